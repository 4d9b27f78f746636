<%@ Page Title="No Request" Language="C#" MasterPageFile="~/SiteMaster.master" %>
<asp:Content ID="MainBody" ContentPlaceHolderID="MainContent" runat="server">
    <p>No pending application request matches this link.</p>
</asp:Content>
