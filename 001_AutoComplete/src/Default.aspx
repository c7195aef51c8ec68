<%@ Page Title="Home" Language="C#" MasterPageFile="~/SiteMaster.master" AutoEventWireup="true" Inherits="AutoComplete._Default" %>
<asp:Content ContentPlaceHolderID="HeadContent" runat="server">
    <link href="Scripts/jquery-ui.min.css" rel="stylesheet" />
    <script src="Scripts/jquery.min.js"></script>
    <script src="Scripts/jquery-ui.min.js"></script>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:TextBox ID="PlayerName" runat="server" />
    <asp:HiddenField ID="PlayerID" runat="server" />
    <asp:Button ID="Button1" runat="server" Text="Pick" OnClick="Button1_Click" />
    <asp:Label ID="Label1" runat="server" />
    <script>
        $("#<%= PlayerName.ClientID %>").autocomplete({
            source: "PlayersAutoComplete.ashx",
            select: function (event, ui) { $("#<%= PlayerID.ClientID %>").val(ui.item.id); }
        });
    </script>
</asp:Content>
