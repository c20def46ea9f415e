<%@ Page language="c#" Codebehind="CustomersDataListPage.aspx.cs" AutoEventWireup="false" Inherits="DataBindingDemo.CustomersDataListPage" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD>
		<title>CustomersDataListPage</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataList id="DataList1" runat="server">
				<ItemTemplate>
					<b><%# DataBinder.Eval(Container.DataItem, "CompanyName") %></b>
					(<%# DataBinder.Eval(Container.DataItem, "ContactName") %>)
				</ItemTemplate>
			</asp:DataList>
		</form>
	</body>
</HTML>
