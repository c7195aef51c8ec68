<%@ Page Title="Search" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Validation.Crosspage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    Keyword: <asp:TextBox ID="Keyword" runat="server" />
    <asp:RequiredFieldValidator ID="Validator1" runat="server" ControlToValidate="Keyword" ErrorMessage="Enter a keyword." />
    <asp:CustomValidator ID="CustomValidator1" runat="server" ControlToValidate="Keyword" OnServerValidate="EnsureValidKeywords" ErrorMessage="Not a valid keyword." />
    <asp:Button ID="buttonPost" runat="server" Text="Search" PostBackUrl="~/Page-docross.aspx" />
</asp:Content>
