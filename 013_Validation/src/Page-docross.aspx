<%@ Page Title="Search results" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Validation.DoSearch" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Label ID="Message" runat="server" />
    <asp:Label ID="KeywordsBeingUsed" runat="server" />
</asp:Content>
