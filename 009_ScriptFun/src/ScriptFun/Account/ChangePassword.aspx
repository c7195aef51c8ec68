<%@ Page Title="Change Password" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="ScriptFun.Account.ChangePassword" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:ChangePassword ID="ChangeUserPassword" runat="server" SuccessPageUrl="~/Account/ChangePasswordSuccess.aspx" />
</asp:Content>
