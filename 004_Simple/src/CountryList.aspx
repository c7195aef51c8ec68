<%@ Page Title="Countries" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Simple.CountryList" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:CheckBoxList ID="Countries" runat="server" />
    <asp:Button ID="Button1" runat="server" Text="Show customers" OnClick="Button1_Click" />
    <asp:ListBox ID="CustomerList" runat="server" Rows="20" />
</asp:Content>
