<%@ Page Title="Error" Language="C#" MasterPageFile="~/SiteMaster.master" AutoEventWireup="true" CodeBehind="Error.aspx.cs" Inherits="AppApproval.Error" %>
<asp:Content ID="MainBody" ContentPlaceHolderID="MainContent" runat="server">
    <p>An error occurred while processing your request.</p>
</asp:Content>
