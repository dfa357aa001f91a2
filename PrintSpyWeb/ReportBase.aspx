<%@ Page language="c#" Codebehind="src/ReportBase.aspx.cs" AutoEventWireup="false" Inherits="PrintSpyWeb.ReportBase" %>
<%-- The markup of the base report page: a report page copies it, names its own code-behind in Inherits and gives the grid its columns. --%>
<html>
	<head>
		<meta http-equiv="Content-Type" content="text/html; charset=utf-8">
		<title>Relatório de trabalhos</title>
		<style>.DataGrid_Header { background-color: #336699; color: white; font-weight: bold; }</style>
	</head>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid id="dgJobs" runat="server" DataSource="<%# dvJobs %>" AllowSorting="True" AllowPaging="True" PageSize="5" CellPadding="3">
				<HeaderStyle CssClass="DataGrid_Header"></HeaderStyle>
			</asp:DataGrid>
		</form>
	</body>
</html>
