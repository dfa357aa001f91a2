/*
 * A tree node that lists the printers of the database, one listItemPrinter each, under the columns
 * that Columns numbers. Its Properties command, in the task menu and in the list's menu, opens the
 * properties dialog on the selected printers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Console.Data;
using Console.ListViewItems;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treePrintersNode : treeConsoleNode
	{
		/// <summary>
		/// The list-view column of each printer setting; column 0 is the printer's name.
		/// </summary>
		public class Columns
		{
			public int keepJobHistory = 1;
			public int archive = 2;
			public int watermark = 3;
			public int identifyHardware = 4;
			public int verifyJobCancelation = 5;
			public int snmpCommunity = 6;
		}

		public static Columns column = new Columns();
		protected Database data;

		public treePrintersNode(string sText, int nImage, Database data, frmConsole f) : base(sText, nImage, f)
		{
			this.data = data;
		}

		public override void ResetView()
		{
			base.ResetView();
			form.ListView.Columns.Add("Histórico", 70, HorizontalAlignment.Left);
			form.ListView.Columns.Add("Arquivar", 70, HorizontalAlignment.Left);
			form.ListView.Columns.Add("Marca d'água", 80, HorizontalAlignment.Left);
			form.ListView.Columns.Add("Identificar equipamento", 130, HorizontalAlignment.Left);
			form.ListView.Columns.Add("Conferir cancelamento", 130, HorizontalAlignment.Left);
			form.ListView.Columns.Add("Comunidade SNMP", 110, HorizontalAlignment.Left);
		}

		public override void ConfigureMenu()
		{
			base.ConfigureMenu();
			form.menuTask.MenuItems.AddRange(GetListViewMenuItems());
		}

		public override MenuItem[] GetListViewMenuItems()
		{
			return new MenuItem[] { new MenuItem("&Propriedades", new EventHandler(properties_Click)) };
		}

		protected override bool Load()
		{
			foreach (DataRow row in new BEPrinter(data.Connection, data.Transaction).GetAll().Rows)
				form.ListView.Items.Add(new listItemPrinter(row));
			bLoaded = true;
			return true;
		}

		private void properties_Click(object sender, EventArgs e)
		{
			using (frmPrinterPropertiesCorp dialog = new frmPrinterPropertiesCorp())
			{
				if (dialog.Open(form))
					dialog.ShowDialog(form);
			}
		}
	}
}
