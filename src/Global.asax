<%@ Application Codebehind="Global.asax.cs" Inherits="AppApproval.Global" Language="C#" %>
