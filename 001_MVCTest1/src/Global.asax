<%@ Application Codebehind="Global.asax.cs" Inherits="MVCTest1.MvcApplication" Language="C#" %>
