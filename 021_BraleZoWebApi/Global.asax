<%@ Application Codebehind="Global.asax.cs" Inherits="BraleZo.WebApi.WebApiApplication" Language="C#" %>
