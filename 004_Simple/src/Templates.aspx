<%@ Page Title="Cities" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Simple.Templates" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:DropDownList ID="Countries" runat="server" AutoPostBack="true" AppendDataBoundItems="true" OnSelectedIndexChanged="Countries_SelectedIndexChanged">
        <asp:ListItem Value="">(choose a country)</asp:ListItem>
    </asp:DropDownList>
    <asp:Repeater ID="Repeater1" runat="server">
        <HeaderTemplate><ul></HeaderTemplate>
        <ItemTemplate><li><%# Eval("City") %></li></ItemTemplate>
        <FooterTemplate></ul>Cities: <%# CalcTotal() %></FooterTemplate>
    </asp:Repeater>
</asp:Content>
