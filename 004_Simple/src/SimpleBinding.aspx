<%@ Page Title="Customers" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Simple.SimpleBinding" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:DropDownList ID="Countries" runat="server" AutoPostBack="true" DataSourceID="ObjectDataSource2" />
    <asp:ObjectDataSource ID="ObjectDataSource2" runat="server" TypeName="Simple.DAL.CustomerRepository" SelectMethod="GetCountries" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="CompanyName" HeaderText="Company" />
            <asp:BoundField DataField="City" HeaderText="City" />
        </Columns>
    </asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Simple.DAL.CustomerRepository" SelectMethod="GetCustomersByCountry">
        <SelectParameters>
            <asp:ControlParameter Name="country" ControlID="Countries" PropertyName="SelectedValue" Type="String" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
