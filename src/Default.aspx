<%@ Page Title="Application Request" Language="C#" MasterPageFile="~/SiteMaster.master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="AppApproval._Default" %>
<asp:Content ID="MainBody" ContentPlaceHolderID="MainContent" runat="server">
    <p>User: <asp:Label ID="lblUser" runat="server" /></p>
    <p>Application: <asp:Label ID="lblApplication" runat="server" /></p>
    <p>User's comments: <asp:Label ID="lblComment" runat="server" /></p>
    <p>Your comments: <asp:TextBox ID="txtComments" runat="server" /></p>
    <p>
        <asp:DropDownList ID="ddlApprove" runat="server">
            <asp:ListItem>Approve</asp:ListItem>
            <asp:ListItem>Deny</asp:ListItem>
        </asp:DropDownList>
        <asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
    </p>
</asp:Content>
