<%@ Application Codebehind="Global.asax.cs" Inherits="KMSRestApi.WebApiApplication" Language="C#" %>
