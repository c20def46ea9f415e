<%@ Page language="c#" Codebehind="PlainGridPage.aspx.cs" AutoEventWireup="false" Inherits="DataBindingDemo.PlainGridPage" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD>
		<title>PlainGridPage</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid id="DataGrid1" runat="server"></asp:DataGrid>
		</form>
	</body>
</HTML>
