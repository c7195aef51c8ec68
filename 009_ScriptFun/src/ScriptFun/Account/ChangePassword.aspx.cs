/*
 * Code-behind for a password-change page whose load handler does nothing.
 */
using System;
using System.Web.UI;

namespace ScriptFun.Account {
    public partial class ChangePassword : Page {
        protected void Page_Load(object sender, EventArgs e) {
        }
    }}
