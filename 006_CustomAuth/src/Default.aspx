<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="CustomAuth._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Logged in at: <asp:Label ID="CurrentTimeOfLogIn" runat="server" /></p>
    <p>Random number: <asp:Label ID="RandomNumberForLogIn" runat="server" /></p>
</asp:Content>
