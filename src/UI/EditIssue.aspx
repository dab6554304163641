<%@ Page Title="Edit Issue" Language="C#" MasterPageFile="~/UI/Site.Master" AutoEventWireup="true" CodeBehind="EditIssue.aspx.cs" Inherits="IssuesManagement.UI.EditIssue" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Label ID="LabelEdit" runat="server" Text="Edit the issue" /></h2>
    <asp:Label ID="LabelTitle" runat="server" Text="Title" AssociatedControlID="TextBoxTitle" /><br />
    <asp:TextBox ID="TextBoxTitle" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidatorTitle" runat="server" ControlToValidate="TextBoxTitle" ErrorMessage="Please enter a title" ForeColor="Red" /><br />
    <asp:Label ID="LabelDesc" runat="server" Text="Description" AssociatedControlID="TextBoxDesc" /><br />
    <asp:TextBox ID="TextBoxDesc" runat="server" TextMode="MultiLine" Rows="5" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidatorDesc" runat="server" ControlToValidate="TextBoxDesc" ErrorMessage="Please enter a description" ForeColor="Red" /><br />
    <asp:Label ID="Label2" runat="server" Text="Status" AssociatedControlID="DropDownListStatus" /><br />
    <asp:DropDownList ID="DropDownListStatus" runat="server" /><br />
    <asp:Label ID="LabelMessage" runat="server" /><br />
    <asp:Button ID="ButtonUpdate" runat="server" Text="Update" OnClick="ButtonUpdate_Click" />
    <asp:Button ID="ButtonHome" runat="server" Text="Home" PostBackUrl="~/UI/Home.aspx" CausesValidation="false" />
</asp:Content>
