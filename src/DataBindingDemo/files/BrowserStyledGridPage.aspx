<%@ Page language="c#" Codebehind="BrowserStyledGridPage.aspx.cs" AutoEventWireup="false" Inherits="DataBindingDemo.BrowserStyledGridPage" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD>
		<title>BrowserStyledGridPage</title>
		<link id="dg3Style" rel="stylesheet" type="text/css" runat="server" />
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server" />
			<asp:DataGrid id="DataGrid1" runat="server" CssClass="dg3"></asp:DataGrid>
		</form>
	</body>
</HTML>
