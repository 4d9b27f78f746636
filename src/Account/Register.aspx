<%@ Page Title="Register" Language="C#" MasterPageFile="~/SiteMaster.master" %>
<asp:Content ID="MainBody" ContentPlaceHolderID="MainContent" runat="server">
    <asp:CreateUserWizard ID="RegisterUser" runat="server" />
</asp:Content>
