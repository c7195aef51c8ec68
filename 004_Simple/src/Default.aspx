<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Simple._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <a href="CountryList.aspx">Customers of checked countries</a> |
    <a href="Radio.aspx">Bullet styles</a> |
    <a href="SimpleBinding.aspx">Customers of one country</a> |
    <a href="Templates.aspx">Cities with customers</a>
</asp:Content>
