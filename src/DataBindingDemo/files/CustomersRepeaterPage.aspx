<%@ Page language="c#" Codebehind="CustomersRepeaterPage.aspx.cs" AutoEventWireup="false" Inherits="DataBindingDemo.CustomersRepeaterPage" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD>
		<title>CustomersRepeaterPage</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:Repeater id="Repeater1" runat="server">
				<HeaderTemplate>
					<table border="1">
						<tr><th>CustomerID</th><th>CompanyName</th><th>ContactName</th></tr>
				</HeaderTemplate>
				<ItemTemplate>
						<tr>
							<td><%# DataBinder.Eval(Container.DataItem, "CustomerID") %></td>
							<td><%# DataBinder.Eval(Container.DataItem, "CompanyName") %></td>
							<td><%# DataBinder.Eval(Container.DataItem, "ContactName") %></td>
						</tr>
				</ItemTemplate>
				<FooterTemplate>
					</table>
				</FooterTemplate>
			</asp:Repeater>
		</form>
	</body>
</HTML>
