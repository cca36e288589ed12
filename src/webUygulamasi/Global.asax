<%@ Application Codebehind="Global.asax.cs" Inherits="webUygulamasi.MvcApplication" Language="C#" %>
