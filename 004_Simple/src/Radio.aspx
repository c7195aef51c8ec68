<%@ Page Title="Bullet styles" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Simple.Radio" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:RadioButtonList ID="BulletOptions" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="BulletOptions_SelectedIndexChanged" />
    <asp:BulletedList ID="BulletedList1" runat="server" />
</asp:Content>
