/*
 * Manages the accounts node of the console tree: it fills either child nodes or the list view with
 * account rows, adds menu items, and handles adding accounts, importing them and the show-inactive
 * toggle. Load fetches either all accounts or only active ones into ds, depending on the checked
 * state of showInactive, and then sets the node's loaded flag. OnAddItem and the importer call
 * Load first when that flag is false. The leaf setting read in the constructor decides whether
 * accounts appear as tree children or only as list items. Toggling inactive display stores the
 * choice and refreshes the node.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Console.Data;
using Console.ListViewItems;
using Console.TreeViewNodes;

namespace Console.VisualInterface {
	public class VIAccounts {

		protected DSAccount ds;
		private treeConsoleNode accountsNode;
		/// <summary>
		/// True when the UseIndependentItemAccount parameter is "1"; accounts are then shown only
		/// in the list view, never as child tree nodes.
		/// </summary>
		private bool bIsLeaf;
		protected MenuItem showInactive;


		public VIAccounts(treeConsoleNode aNode) {
			accountsNode = aNode;
			accountsNode.ImageIndex = (int)treeConsole.Images.Account;
			accountsNode.SelectedImageIndex = (int)treeConsole.Images.Account;
			accountsNode.Text = Global.strings.GetString("DS_ACCOUNTS");
			bIsLeaf = (Global.data.GetParameterValue(BEConfiguration.Parameters.UseIndependentItemAccount) == "1");
			showInactive = new MenuItem(Global.strings.GetString("DS_SHOW_INACTIVE"), new EventHandler(ShowInactive));
			showInactive.Checked = new BEConfiguration(Global.data.Connection, Global.data.Transaction).showInactiveAccounts();
		}

		public void ConfigureMenu() {
			MenuItem m = Global.form.menuTask;
			MenuItem mAdd = new MenuItem(Global.strings.GetString("DS_MENU_ADD_ACCOUNT"), new EventHandler(this.OnAddItem));
			MenuItem mImport = new Importer(this);
			m.MenuItems.Add(mAdd);
			Global.form.TreeView.ContextMenu.MenuItems.Add(mImport);
			Global.form.TreeView.ContextMenu.MenuItems.Add(mAdd.CloneMenu());
			Global.form.TreeView.ContextMenu.MenuItems.Add(new MenuItem("-"));
			Global.form.TreeView.ContextMenu.MenuItems.Add(showInactive);
			m.Visible = true;
		}

		/// <summary>
		/// An empty parameter gives day 1; otherwise the stored text is converted, so "15" yields
		/// 15.
		/// </summary>
		public int RenewDay {
			get {
				int iDay = 1;
				string sRenew = Global.data.GetParameterValue(BEConfiguration.Parameters.RenewBalanceDay);
				if (sRenew.Length > 0) {
					iDay = Convert.ToInt32(sRenew);
				}
				return iDay;
			}
		}

		/// <summary>
		/// Flips the check first so the saved value "1" or "0" matches the new state, then
		/// refreshes the node to reload with that filter.
		/// </summary>
		public void ShowInactive(object sender, EventArgs e) {
			showInactive.Checked = !showInactive.Checked;
			new BEConfiguration(Global.data.Connection, Global.data.Transaction).Set(BEConfiguration.Parameters.ShowInactiveAccounts, "Show inactive accounts", showInactive.Checked ? "1" : "0");
			accountsNode.Refresh();
		}

		public void OnAddItem(object sender, EventArgs e) {
			frmAccountProperties form;
			treeAccountNode node = null;
			// form.New needs ds, which is only filled once Load has run.
			if (!accountsNode.bLoaded) {
				Load();
			}
			form = new frmAccountProperties();

			using (form)
			if (form.New(ds)) {
				if (!bIsLeaf) {
					node = new treeAccountNode(form.row);
					accountsNode.Nodes.Add(node);
				}
				// Only a selected node has its accounts in the list view, so the item is added
				// there directly; otherwise the node is selected.
				if (accountsNode.IsSelected) {
					listItemAccount item = new listItemAccount(form.row);
					if (node != null) {
						item.treeNode = node;
					}
					Global.form.ListView.Items.Add(item);
				} else {
					Global.form.TreeView.SelectedNode = accountsNode;
				}
			}
		}



		public bool Load() {
			if (accountsNode.IsSelected) {
				Global.form.ListView.Items.Clear();
			}
			if (showInactive.Checked) {
				ds = new BEAccount(Global.data.Connection, Global.data.Transaction).Get();
			} else {
				ds = new BEAccount(Global.data.Connection, Global.data.Transaction).GetActive();
			}
			// Existing child nodes are cleared before rebuilding so a reload does not duplicate
			// them.
			if (!bIsLeaf) {
				if (accountsNode.Nodes.Count > 0) {
					accountsNode.Nodes.Clear();
				}
				foreach (DSAccount.tblAccountRow r in ds.tblAccount.Rows) {
					accountsNode.Nodes.Add(new treeAccountNode(r));
				}
			} else if (accountsNode.IsSelected) {
				foreach (DSAccount.tblAccountRow r in ds.tblAccount.Rows) {
					Global.form.ListView.Items.Add(new listItemAccount(r));
				}
			}
			accountsNode.bLoaded = true;
			return true;
		}


		public void ResetView() {
			Global.form.ListView.Columns.Add(Global.strings.GetString("DS_BALANCE"), 80, HorizontalAlignment.Right);
			Global.form.ListView.Columns.Add(Global.strings.GetString("DS_QUOTA"), 80, HorizontalAlignment.Right);
		}

		public MenuItem[] GetListViewMenuItems() {
			MenuItem[] retValue = new MenuItem[2];
			retValue[0] = new MenuItem(Global.strings.GetString("DS_MENU_ADD_ACCOUNT"), new EventHandler(this.OnAddItem));
			retValue[1] = new Importer(this);
			return retValue;
		}


		private class Importer : MenuItem {
			private VIAccounts m_manager;
			public Importer(VIAccounts a_manager) {
				m_manager = a_manager;
				Text = Global.strings.GetString("DS_MENU_IMPORT");
				Click += new EventHandler(onClick);
			}

			private void onClick(object sender, EventArgs e) {
				import();
				m_manager.accountsNode.Refresh();
			}

			/// <summary>
			/// Compares upper-case names; because of the break, each loaded account deletes at most
			/// the first imported row with the same name.
			/// </summary>
			private void removeDuplicate(DSAccount data) {
				if (!m_manager.accountsNode.bLoaded) {
					m_manager.Load();
				}
				if (m_manager.ds != null) {
					foreach (DSAccount.tblAccountRow row in m_manager.ds.tblAccount.Rows) {
						foreach (DSAccount.tblAccountRow newRow in data.tblAccount.Rows) {
							if (newRow.nmAccountUpper == row.nmAccountUpper) {
								newRow.Delete();
								break;
							}
						}
					}
				}
			}

			private void save(DSAccount data) {
				removeDuplicate(data);
				Global.data.Save(data, Global.numberFormatInfo);
			}

			private void import() {
				using (OpenFileDialog dlgOpen = new OpenFileDialog()) {
					dlgOpen.Filter = Global.strings.GetString("DS_FILTER_FILES_TXT_ALL");
					if (dlgOpen.ShowDialog() == DialogResult.OK) {
						try {
							// Any failure while reading, parsing or saving the file is shown as an
							// error instead of propagating; onClick still refreshes the node
							// afterwards.
							using (StreamReader reader = new StreamReader(dlgOpen.OpenFile()))
								save(new AccountImporter().import(reader));
						} catch (Exception ex) {
							Global.ShowError(ex);
						}
					}
				}
			}
		}
	}
}
