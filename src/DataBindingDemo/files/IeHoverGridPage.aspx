<%@ Page language="c#" Codebehind="IeHoverGridPage.aspx.cs" AutoEventWireup="false" Inherits="DataBindingDemo.IeHoverGridPage" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD>
		<title>IeHoverGridPage</title>
		<style type="text/css">
			.over { background-color: #ffcc66; }
		</style>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid id="DataGrid1" runat="server"></asp:DataGrid>
		</form>
	</body>
</HTML>
