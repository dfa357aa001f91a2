/*
 * The console's main window: the tree of nodes on the left, the selected node's list on the right
 * with its search panel above it, and the task menu that the selected node fills.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Console.Data;
using Console.ListViewItems;
using Console.TreeViewNodes;

namespace Console.VisualInterface
{
	public class frmConsole : Form
	{
		/// <summary>
		/// Public, like ListView, panelSearch and menuTask, so code outside the form, such as the
		/// nodes given this form, can reach them.
		/// </summary>
		public treeConsole TreeView;
		public listConsole ListView;
		public Panel panelSearch;
		public MenuItem menuTask;
		public ResourceManager resourceManager = Global.strings;
		private Panel panelList;
		private Splitter splitter;
		private ImageList imageList;
		private ContextMenu contextMenuTree;
		private MainMenu mainMenu;
		private MenuItem menuFile;
		private MenuItem menuRefresh;
		private MenuItem menuSeparator;
		private MenuItem menuExit;
		private MenuItem menuTools;
		private MenuItem menuOptions;
		private System.ComponentModel.IContainer components = null;

		public frmConsole()
		{
			InitializeComponent();
			// Blank placeholder pictures, one for each image index the nodes use.
			for (int i = 0; i < 25; i++)
				imageList.Images.Add(new Bitmap(16, 16));
			// Set before LoadTree, so the form is already in Global.form while the nodes are
			// built.
			Global.form = this;
			LoadTree();
		}

		private void LoadTree()
		{
			TreeView.Nodes.Add(new NetworkCORP());
			// Only the exact string "1" gives separate account and item account nodes; any other
			// value, null included, gives the single accounts node.
			if (Global.data.GetParameterValue(BEConfiguration.Parameters.UseIndependentItemAccount) == "1")
			{
				TreeView.Nodes.Add(new treeAccountsLeafNode());
				TreeView.Nodes.Add(new treeItemsAccountNode());
			}
			else
				TreeView.Nodes.Add(new treeAccountsNoLeafNode());
			// The report node's title comes from the resources, while its children use fixed
			// labels; all of them use image index 0.
			treeConsoleNode reports = new treeConsoleNode(Global.strings.GetString("DS_REPORTS"), 0, this);
			reports.Nodes.Add(new treeReportSummaryByDay("Páginas por dia", 0, this));
			reports.Nodes.Add(new treeReportConsumptionSummaryNode("Consumo por usuário", 0, this));
			reports.Nodes.Add(new treeReportBillingSummary("Faturamento", 0, this, true));
			reports.Nodes.Add(new treeReportHardwarePrinterSummary("Resumo por impressora", 0, this));
			reports.Nodes.Add(new treeReportUserQuota("Cota de usuários", 0, this));
			TreeView.Nodes.Add(reports);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.TreeView = new treeConsole();
			this.ListView = new listConsole();
			this.panelSearch = new Panel();
			this.panelList = new Panel();
			this.splitter = new Splitter();
			this.imageList = new ImageList(this.components);
			this.contextMenuTree = new ContextMenu();
			this.mainMenu = new MainMenu();
			this.menuFile = new MenuItem();
			this.menuRefresh = new MenuItem();
			this.menuSeparator = new MenuItem();
			this.menuExit = new MenuItem();
			this.menuTask = new MenuItem();
			this.menuTools = new MenuItem();
			this.menuOptions = new MenuItem();
			this.panelList.SuspendLayout();
			this.SuspendLayout();
			//
			// imageList
			//
			this.imageList.ImageSize = new Size(16, 16);
			//
			// TreeView
			//
			this.TreeView.ContextMenu = this.contextMenuTree;
			this.TreeView.Dock = DockStyle.Left;
			this.TreeView.HideSelection = false;
			this.TreeView.ImageList = this.imageList;
			this.TreeView.Name = "TreeView";
			this.TreeView.Width = 240;
			this.TreeView.AfterSelect += new TreeViewEventHandler(this.TreeView_AfterSelect);
			this.TreeView.MouseDown += new MouseEventHandler(this.TreeView_MouseDown);
			//
			// splitter
			//
			this.splitter.Dock = DockStyle.Left;
			this.splitter.Name = "splitter";
			//
			// ListView
			//
			this.ListView.Dock = DockStyle.Fill;
			this.ListView.FullRowSelect = true;
			this.ListView.Name = "ListView";
			this.ListView.SmallImageList = this.imageList;
			this.ListView.View = View.Details;
			this.ListView.ItemActivate += new EventHandler(this.ListView_ItemActivate);
			this.ListView.MouseUp += new MouseEventHandler(this.ListView_MouseUp);
			//
			// panelSearch
			//
			this.panelSearch.Dock = DockStyle.Top;
			this.panelSearch.Height = 64;
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Visible = false;
			//
			// panelList
			//
			this.panelList.Controls.Add(this.ListView);
			this.panelList.Controls.Add(this.panelSearch);
			this.panelList.Dock = DockStyle.Fill;
			this.panelList.Name = "panelList";
			//
			// mainMenu
			//
			this.mainMenu.MenuItems.AddRange(new MenuItem[] { this.menuFile, this.menuTask });
			this.menuFile.Index = 0;
			this.menuFile.Text = "&Arquivo";
			this.menuFile.MenuItems.AddRange(new MenuItem[] { this.menuRefresh, this.menuSeparator, this.menuExit });
			this.menuRefresh.Index = 0;
			this.menuRefresh.Shortcut = Shortcut.F5;
			this.menuRefresh.Text = "A&tualizar";
			this.menuRefresh.Click += new EventHandler(this.menuRefresh_Click);
			this.menuSeparator.Index = 1;
			this.menuSeparator.Text = "-";
			this.menuExit.Index = 2;
			this.menuExit.Text = "Sai&r";
			this.menuExit.Click += new EventHandler(this.menuExit_Click);
			this.menuTask.Index = 1;
			this.menuTask.Text = "A&ção";
			this.menuTask.Visible = false;
			this.mainMenu.MenuItems.Add(this.menuTools);
			this.menuTools.Index = 2;
			this.menuTools.Text = "&Ferramentas";
			this.menuTools.MenuItems.Add(this.menuOptions);
			this.menuOptions.Index = 0;
			this.menuOptions.Text = "&Opções...";
			this.menuOptions.Click += new EventHandler(this.menuOptions_Click);
			//
			// frmConsole
			//
			this.ClientSize = new Size(800, 520);
			this.Controls.Add(this.panelList);
			this.Controls.Add(this.splitter);
			this.Controls.Add(this.TreeView);
			this.Menu = this.mainMenu;
			this.Name = "frmConsole";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Console de gerenciamento";
			this.panelList.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Other node types do nothing; an error in OnSelect is shown instead of escaping the
			// event.
			treeConsoleNode node = e.Node as treeConsoleNode;
			if (node == null)
				return;
			try
			{
				node.OnSelect();
			}
			catch (Exception ex)
			{
				Global.ShowError(ex);
			}
		}

		private void TreeView_MouseDown(object sender, MouseEventArgs e)
		{
			// The context menu acts on the node under the mouse, so that node is selected first.
			if (e.Button == MouseButtons.Right)
			{
				// Over empty space GetNodeAt returns null and the current selection is kept.
				TreeNode node = TreeView.GetNodeAt(e.X, e.Y);
				if (node != null)
					TreeView.SelectedNode = node;
			}
		}

		private void ListView_MouseUp(object sender, MouseEventArgs e)
		{
			treeConsoleNode node = TreeView.SelectedNode as treeConsoleNode;
			if (e.Button != MouseButtons.Right || node == null)
				return;
			// A new menu each click: the node's list entries, then the clicked item's own; nothing
			// appears when both add none.
			ContextMenu menu = new ContextMenu(node.GetListViewMenuItems());
			listItemConsole item = ListView.GetItemAt(e.X, e.Y) as listItemConsole;
			if (item != null)
				item.FillMenu(menu);
			if (menu.MenuItems.Count > 0)
				menu.Show(ListView, new Point(e.X, e.Y));
		}

		private void ListView_ItemActivate(object sender, EventArgs e)
		{
			if (ListView.SelectedItems.Count == 0)
				return;
			// Only the first selected item counts; selecting its tree node fires AfterSelect,
			// which runs that node's OnSelect.
			listItemConsole item = ListView.SelectedItems[0] as listItemConsole;
			if (item != null && item.treeNode != null)
				TreeView.SelectedNode = item.treeNode;
		}

		private void menuRefresh_Click(object sender, EventArgs e)
		{
			treeConsoleNode node = TreeView.SelectedNode as treeConsoleNode;
			// Also reached by F5; only the selected node refreshes.
			if (node != null)
				node.Refresh();
		}

		private void menuExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void menuOptions_Click(object sender, EventArgs e)
		{
			// The using block disposes the options dialog once it closes.
			using (frmOptionsCorp options = new frmOptionsCorp())
				options.ShowDialog(this);
		}
	}
}
