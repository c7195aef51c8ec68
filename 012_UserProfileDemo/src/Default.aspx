<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="UserProfileDemo._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <a href="ProfileDemo.aspx">Weather in your units</a>
</asp:Content>
