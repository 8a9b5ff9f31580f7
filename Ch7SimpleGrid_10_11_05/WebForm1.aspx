<%@ Page language="c#" Inherits="Ch7SimpleGrid_10_11_05.WebForm1" AutoEventWireup="false" %>
<HTML>
	<HEAD>
		<title>WebForm1</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DropDownList id="ddlHuntDates" runat="server" AutoPostBack="True"></asp:DropDownList>
			<asp:Label id="lblStateCode" runat="server" Text='<%# DataBinder.Eval(DsHuntInfo1, "Tables[Hunts].DefaultView.[0].State") %>'></asp:Label>
			<asp:DataGrid id="dgHuntInfo" runat="server" DataSource="<%# DsHuntInfo1 %>" DataMember="Hunts"></asp:DataGrid>
		</form>
	</body>
</HTML>
