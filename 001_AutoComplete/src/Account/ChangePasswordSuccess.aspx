<%@ Page Title="Change Password" Language="C#" MasterPageFile="~/SiteMaster.master" AutoEventWireup="true" Inherits="AutoComplete.Account.ChangePasswordSuccess" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    Your password has been changed successfully.
</asp:Content>
