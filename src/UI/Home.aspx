<%@ Page Title="Issues" Language="C#" MasterPageFile="~/UI/Site.Master" AutoEventWireup="true" CodeBehind="Home.aspx.cs" Inherits="IssuesManagement.UI.Home" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:GridView ID="GridViewIssues" runat="server" AutoGenerateSelectButton="True" />
    <asp:Label ID="LabelMessage" runat="server" />
    <br />
    <asp:Button ID="ButtonCreate" runat="server" Text="Create" PostBackUrl="~/UI/CreateIssue.aspx" />
    <asp:Button ID="ButtonEdit" runat="server" Text="Edit" OnClick="ButtonEdit_Click1" />
</asp:Content>
