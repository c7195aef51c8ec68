<%@ Page Title="Customers" Language="C#" AutoEventWireup="true" Inherits="BindScript.Test" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Customers</title>
</head>
<body>
    <form runat="server">
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:Northwind %>"
            ProviderName="<%$ ConnectionStrings:Northwind.ProviderName %>"
            SelectCommand="SELECT CustomerID, CompanyName, City, Country FROM Customers" />
    </form>
</body>
</html>
