<%@ Application Codebehind="Global.asax.cs" Inherits="DataBindingDemo.Global" %>
