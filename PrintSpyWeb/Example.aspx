<%@ Page language="c#" Codebehind="src/Example.aspx.cs" AutoEventWireup="false" Inherits="PrintSpyWeb.Example" %>
<%-- An example report page on ReportBase: the jobs of App_Data/jobs.xml. --%>
<html>
	<head>
		<meta http-equiv="Content-Type" content="text/html; charset=utf-8">
		<title>Trabalhos impressos</title>
		<style>.DataGrid_Header { background-color: #336699; color: white; font-weight: bold; }</style>
	</head>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid id="dgJobs" runat="server" DataSource="<%# dvJobs %>" AllowSorting="True" AllowPaging="True" PageSize="5" CellPadding="3" AutoGenerateColumns="False">
				<HeaderStyle CssClass="DataGrid_Header"></HeaderStyle>
				<Columns>
					<asp:BoundColumn DataField="nmUser" HeaderText="Usuário" SortExpression="nmUser"></asp:BoundColumn>
					<asp:BoundColumn DataField="nmPrinter" HeaderText="Impressora" SortExpression="nmPrinter"></asp:BoundColumn>
					<asp:BoundColumn DataField="nuPages" HeaderText="Páginas" SortExpression="nuPages"></asp:BoundColumn>
					<asp:BoundColumn DataField="vlJobCost" HeaderText="Custo" SortExpression="vlJobCost" DataFormatString="{0:n4}"></asp:BoundColumn>
				</Columns>
			</asp:DataGrid>
		</form>
	</body>
</html>
