<%@ Application Codebehind="Global.asax.cs" Inherits="KendoUIMVC5.MvcApplication" Language="C#" %>
