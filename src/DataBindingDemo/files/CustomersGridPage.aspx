<%@ Page language="c#" Codebehind="CustomersGridPage.aspx.cs" AutoEventWireup="false" Inherits="DataBindingDemo.CustomersGridPage" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD>
		<title>CustomersGridPage</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid id="DataGrid1" runat="server">
				<ItemStyle BackColor="LightGoldenrodYellow"></ItemStyle>
				<AlternatingItemStyle BackColor="PaleGoldenrod"></AlternatingItemStyle>
			</asp:DataGrid>
		</form>
	</body>
</HTML>
