<%@ Page language="c#" Inherits="Ch7SimpleGrid_10_11_05.HuntFinder" AutoEventWireup="false" %>
<HTML>
	<HEAD>
		<title>HuntFinder</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid id="dgHunts" runat="server"></asp:DataGrid>
		</form>
	</body>
</HTML>
