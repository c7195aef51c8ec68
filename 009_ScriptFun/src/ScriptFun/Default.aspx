<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="ScriptFun._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <input type="text" id="Message" />
    <input type="button" value="Click me" onclick="DoClick()" />
</asp:Content>
