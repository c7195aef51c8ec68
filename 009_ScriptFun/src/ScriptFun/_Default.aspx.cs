using System;
using System.Text;
using System.Collections.Generic;
using System.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ScriptFun {
    /// <summary>
    /// Simple structure that holds the name, type and client-side script code for the client script block
    /// that we will dynamically create.
    /// </summary>
    public class ScriptBlock {
        private string _name;
        private string _code;
        private Type _type;
        private bool _requiresScriptTag;

        public string Name {
            get { return _name; }
            set { _name = value; }
        }

        public string Code {
            get { return _code; }
            set { _code = value; }
        }

        public Type Type {
            get { return _type; }
            set { _type = value; }
        }

        public bool RequiresScriptTag {
            get { return _requiresScriptTag; }
            set { _requiresScriptTag = value; }
        }
    }

    public partial class _Default : Page {
        /// <summary>
        /// Before the page renders, register the dynamic client scripts that are not registered yet.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e) {
            // Retrieve the collection of dynamic client scripts we would like to add.
            //
            IList<ScriptBlock> scriptBlocks = this.BuildScriptBlocks();

            // Check each of the scripts exist, if not then add them to the page.
            //
            ClientScriptManager cs = this.Page.ClientScript;
            // This flag is reused for all three checks and is overwritten before each read.
            bool scriptExists = false;

            // Handle the startup script.
            //
            scriptExists = cs.IsStartupScriptRegistered(scriptBlocks[0].Type, scriptBlocks[0].Name);
            // Index 0 is the popup, which matches the order that BuildScriptBlocks adds entries;
            // reordering that list breaks these lookups.
            if (!scriptExists) cs.RegisterStartupScript(scriptBlocks[0].Type, scriptBlocks[0].Name, scriptBlocks[0].Code, scriptBlocks[0].RequiresScriptTag);

            // Handle the client script include for jQuery.
            //
            scriptExists = cs.IsClientScriptIncludeRegistered(scriptBlocks[1].Type, scriptBlocks[1].Name);
            // An include registers only a path, so RequiresScriptTag is not used here.
            if (!scriptExists) cs.RegisterClientScriptInclude(scriptBlocks[1].Type, scriptBlocks[1].Name, scriptBlocks[1].Code);

            // Handle the client script block for the button click handler.
            //
            scriptExists = cs.IsClientScriptBlockRegistered(scriptBlocks[2].Type, scriptBlocks[2].Name);
            // RequiresScriptTag is false because this code already carries its own script tags.
            if (!scriptExists) cs.RegisterClientScriptBlock(scriptBlocks[2].Type, scriptBlocks[2].Name, scriptBlocks[2].Code, scriptBlocks[2].RequiresScriptTag);
        }

        /// <summary>
        /// Build a list of client scripts that we would like to add to the page.
        /// </summary>
        /// <returns>
        /// A list containing client scripts we would like to add to the page.
        /// </returns>
        private IList<ScriptBlock> BuildScriptBlocks() {
            // Create a list to hold our client scripts.
            //
            List<ScriptBlock> scriptBlocks = new List<ScriptBlock>();

            // Create the startup popup script, this is a startup script block that will display a popup javascript
            // alert when executed when the page loads.
            //
            ScriptBlock popupScript = new ScriptBlock();
            popupScript.Name = "PopupScript";
            // The type and name together form the registration key, so a second block with the
            // same pair is skipped.
            popupScript.Type = typeof(TextBox); // We just use the TextBox type here.
            popupScript.Code = "alert('Hello World');"; // Very simple alert script as the code of our script block.
            popupScript.RequiresScriptTag = true;       // Include the script tags.
            scriptBlocks.Add(popupScript);              // Add this script block to the list of scripts to be included.

            // Create the include block for jQuery, this will reference a relative .js include on the current
            // project site.  This way we can know that the current site will be using the same version of jQuery
            // and also means we would not have to include it in each page manually.
            //
            ScriptBlock jQueryScript = new ScriptBlock();
            jQueryScript.Name = "jQueryScript";
            // The include and click handler are keyed by the page type, so they only collide with
            // the same names on this page.
            jQueryScript.Type = this.GetType(); // We just use the current page type here.
            // The path is root-relative, so it only resolves when the site runs at the server
            // root.
            jQueryScript.Code = "/Scripts/jquery-1.4.1.min.js"; // Path to the script.
            jQueryScript.RequiresScriptTag = true;             // Include the script tags.
            scriptBlocks.Add(jQueryScript);

            // Create the code for our dynamically included block script.  This defines a small javascript
            // click handler that fills the Message field on our page with a fixed text.
            //
            ScriptBlock buttonClickScript = new ScriptBlock();
            buttonClickScript.Name = "ButtonClickScript";
            buttonClickScript.Type = this.GetType();
            // False is required because the Code below writes its own script element.
            buttonClickScript.RequiresScriptTag = false;
            StringBuilder scriptCode = new StringBuilder();
            scriptCode.Append("<script type=\"text/javascript\"> function DoClick() {");
            // The closing tag is split across two appends, so "</script>" never appears whole
            // inside the C# text.
            scriptCode.Append("$('#Message').val('Text from client script.');} </");
            scriptCode.Append("script>");
            buttonClickScript.Code = scriptCode.ToString();
            scriptBlocks.Add(buttonClickScript);

            // Page_PreRender reads exactly three entries in this order: popup, jQuery, click
            // handler.
            return scriptBlocks;
        }
    }
}
