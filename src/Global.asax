<%@ Application Codebehind="Global.asax.cs" Inherits="Almuhasba.MvcApplication" Language="C#" %>
