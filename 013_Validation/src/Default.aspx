<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Validation._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <a href="Stock.aspx">Stock form</a> | <a href="Page-cross.aspx">Cross-page search</a>
</asp:Content>
