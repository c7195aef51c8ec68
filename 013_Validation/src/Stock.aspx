<%@ Page Title="Stock" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Validation.Stock" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    First name: <asp:TextBox ID="fname" runat="server" />
    <asp:RequiredFieldValidator ID="fnameValidator" runat="server" ControlToValidate="fname" Text="*" ErrorMessage="First name is required." /><br />
    Last name: <asp:TextBox ID="lname" runat="server" />
    <asp:RequiredFieldValidator ID="lnameValidator" runat="server" ControlToValidate="lname" Text="*" ErrorMessage="Last name is required." /><br />
    Age: <asp:TextBox ID="age" runat="server" />
    <asp:CompareValidator ID="ageValidator" runat="server" ControlToValidate="age" Operator="DataTypeCheck" Type="Integer" Text="*" ErrorMessage="Age must be a whole number." /><br />
    E-mail: <asp:TextBox ID="email" runat="server" />
    <asp:RegularExpressionValidator ID="emailValidator" runat="server" ControlToValidate="email" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" Text="*" ErrorMessage="E-mail must be an e-mail address." /><br />
    Hired: <asp:TextBox ID="hired" runat="server" />
    <asp:CompareValidator ID="hiredValidator" runat="server" ControlToValidate="hired" Operator="DataTypeCheck" Type="Date" Text="*" ErrorMessage="Hired must be a date." />
    <asp:RangeValidator ID="hiredDateValidator" runat="server" ControlToValidate="hired" Type="Date" MinimumValue="1/1/2000" MaximumValue="12/31/2030" Text="*" ErrorMessage="Hired must be between 1/1/2000 and 12/31/2030." /><br />
    Membership: <asp:TextBox ID="membership" runat="server" />
    <asp:CustomValidator ID="membershipValidator" runat="server" ControlToValidate="membership" Text="*" ErrorMessage="Membership is not valid." /><br />
    <asp:LinkButton ID="Linkbutton1" runat="server" Text="Check" />
    <asp:Button ID="Button1" runat="server" Text="Submit" />
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
</asp:Content>
