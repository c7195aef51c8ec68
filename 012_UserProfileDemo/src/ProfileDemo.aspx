<%@ Page Title="Weather" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="UserProfileDemo.ProfileDemo" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    Wind: <asp:Label ID="lblWindSpeed" runat="server" /><br />
    Temperature: <asp:Label ID="lblTemperature" runat="server" /><br />
    <asp:CheckBox ID="chkEuroMetric" runat="server" Text="Euro metric system" />
    <asp:RadioButtonList ID="rdlTempSystem" runat="server">
        <asp:ListItem Value="F">Fahrenheit</asp:ListItem>
        <asp:ListItem Value="C">Celsius</asp:ListItem>
    </asp:RadioButtonList>
    <asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click" />
</asp:Content>
