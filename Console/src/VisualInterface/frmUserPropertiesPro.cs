/*
 * The new-user dialog: name, alternative name, container (a domain, workgroup or server), colour,
 * simplex and confirmation flags and quota. create saves the user and adds it to the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Console.Data;
using Console.ListViewItems;
using Console.TreeViewNodes;

namespace Console.VisualInterface
{
	/// <summary>
	/// Dialog for creating one user. create first fills the container combo through loadContainers
	/// and then shows the dialog modally. Only on OK does it build a user row from the controls and
	/// let ucQuota write its fields into that row. It then saves the row through BEUser in the
	/// global transaction and appends it to the list view. buttonOK_Click decides whether OK is
	/// accepted.
	/// </summary>
	public class frmUserPropertiesPro : Form
	{
		private Label lblName;
		private TextBox textName;
		private Label lblUDN;
		private TextBox textUDN;
		private Label lblContainer;
		private ComboBox comboContainer;
		private CheckBox checkColor;
		private CheckBox checkSimplex;
		private CheckBox checkConfirm;
		private UCQuota ucQuota;
		private Button buttonOK;
		private Button buttonCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Rows here are in the same order as the combo items, so a combo index is also a row index
		/// into tblContainer.
		/// </summary>
		private DSContainer containers;

		public frmUserPropertiesPro()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Asks for a new user, by default in the container of the selected node's parent, saves it
		/// and adds it to listView. A failed save is shown and nothing is added.
		/// </summary>
		public void create(listConsole listView)
		{
			loadContainers();
			if (ShowDialog() != DialogResult.OK)
				return;

			BEUser beUser = new BEUser(Global.data.Connection, Global.data.Transaction);
			DSUser ds = new DSUser();
			DSUser.tblUserRow row = beUser.GetNew(ds.tblUser);
			try
			{
				row.nmUser = textName.Text.Trim();
				// Relies on loadContainers having added one combo item per row, in row order.
				row.idContainer = containers.tblContainer[comboContainer.SelectedIndex].idContainer;
				// A blank alternative name leaves dsUDN unset on the new row.
				if (textUDN.Text.Trim().Length > 0)
					row.dsUDN = textUDN.Text.Trim();
				row.stAllowColor = checkColor.Checked ? 1 : 0;
				row.stAllowSimplex = checkSimplex.Checked ? 1 : 0;
				row.stConfirmPrint = checkConfirm.Checked ? 1 : 0;
				ds.tblUser.AddtblUserRow(row);
				// Quota values are written after the row is added to the table and before the
				// save, so they are saved with it.
				ucQuota.Save(row);
				beUser.Set(ds, Global.data.Transaction);
				// If Set throws, AcceptChanges is skipped, the warning is shown and no list item
				// is added.
				ds.AcceptChanges();
			}
			catch (Exception e)
			{
				Global.ShowWarning(e);
				return;
			}
			listView.Items.Add(new listItemDbUser(row));
		}

		private void loadContainers()
		{
			int idDefault = 0;
			TreeNode node = Global.form.TreeView.SelectedNode;
			// The default comes from the selected node's parent; if nothing matches, the combo
			// stays unselected (index -1).
			if (node != null && node.Parent is treeContainerNode)
				idDefault = ((treeContainerNode)node.Parent).idContainer;

			BEContainer beContainer = new BEContainer(Global.data.Connection, Global.data.Transaction);
			containers = beContainer.Get(BEContainer.ContainerType.Domain);
			// Server containers are merged after domains, so they follow the domains in the combo.
			containers.Merge(beContainer.Get(BEContainer.ContainerType.Server));
			foreach (DSContainer.tblContainerRow c in containers.tblContainer.Rows)
			{
				comboContainer.Items.Add(c.nmContainer);
				if (c.idContainer == idDefault)
					comboContainer.SelectedIndex = comboContainer.Items.Count - 1;
			}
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
			this.lblName = new Label();
			this.textName = new TextBox();
			this.lblUDN = new Label();
			this.textUDN = new TextBox();
			this.lblContainer = new Label();
			this.comboContainer = new ComboBox();
			this.checkColor = new CheckBox();
			this.checkSimplex = new CheckBox();
			this.checkConfirm = new CheckBox();
			this.ucQuota = new UCQuota();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			//
			// lblName
			//
			this.lblName.Location = new Point(8, 12);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(112, 16);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Nome:";
			//
			// textName
			//
			this.textName.Location = new Point(128, 8);
			this.textName.Name = "textName";
			this.textName.Size = new Size(224, 20);
			this.textName.TabIndex = 1;
			//
			// lblUDN
			//
			this.lblUDN.Location = new Point(8, 40);
			this.lblUDN.Name = "lblUDN";
			this.lblUDN.Size = new Size(112, 16);
			this.lblUDN.TabIndex = 2;
			this.lblUDN.Text = "Nome alternativo:";
			//
			// textUDN
			//
			this.textUDN.Location = new Point(128, 36);
			this.textUDN.Name = "textUDN";
			this.textUDN.Size = new Size(224, 20);
			this.textUDN.TabIndex = 3;
			//
			// lblContainer
			//
			this.lblContainer.Location = new Point(8, 68);
			this.lblContainer.Name = "lblContainer";
			this.lblContainer.Size = new Size(112, 16);
			this.lblContainer.TabIndex = 4;
			this.lblContainer.Text = "Contêiner:";
			//
			// comboContainer
			//
			this.comboContainer.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboContainer.Location = new Point(128, 64);
			this.comboContainer.Name = "comboContainer";
			this.comboContainer.Size = new Size(224, 21);
			this.comboContainer.TabIndex = 5;
			//
			// checkColor
			//
			this.checkColor.Checked = true;
			this.checkColor.CheckState = CheckState.Checked;
			this.checkColor.Location = new Point(8, 96);
			this.checkColor.Name = "checkColor";
			this.checkColor.Size = new Size(344, 20);
			this.checkColor.TabIndex = 6;
			this.checkColor.Text = "Permite impressão colorida";
			//
			// checkSimplex
			//
			this.checkSimplex.Checked = true;
			this.checkSimplex.CheckState = CheckState.Checked;
			this.checkSimplex.Location = new Point(8, 120);
			this.checkSimplex.Name = "checkSimplex";
			this.checkSimplex.Size = new Size(344, 20);
			this.checkSimplex.TabIndex = 7;
			this.checkSimplex.Text = "Permite impressão simplex (só frente)";
			//
			// checkConfirm
			//
			this.checkConfirm.Location = new Point(8, 144);
			this.checkConfirm.Name = "checkConfirm";
			this.checkConfirm.Size = new Size(344, 20);
			this.checkConfirm.TabIndex = 8;
			this.checkConfirm.Text = "Confirma cada impressão";
			//
			// ucQuota
			//
			this.ucQuota.Location = new Point(0, 168);
			this.ucQuota.Name = "ucQuota";
			this.ucQuota.Size = new Size(240, 72);
			this.ucQuota.TabIndex = 9;
			//
			// buttonOK
			//
			this.buttonOK.Location = new Point(196, 248);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.TabIndex = 10;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(277, 248);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 11;
			this.buttonCancel.Text = "Cancelar";
			//
			// frmUserPropertiesPro
			//
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(360, 280);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.lblUDN);
			this.Controls.Add(this.textUDN);
			this.Controls.Add(this.lblContainer);
			this.Controls.Add(this.comboContainer);
			this.Controls.Add(this.checkColor);
			this.Controls.Add(this.checkSimplex);
			this.Controls.Add(this.checkConfirm);
			this.Controls.Add(this.ucQuota);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserPropertiesPro";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Novo usuário";
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The name and the container are required.
			Control missing = textName.Text.Trim().Length == 0 ? (Control)textName : comboContainer.SelectedIndex < 0 ? comboContainer : null;
			// The name is checked first, so an empty name gets focus even when no container is
			// chosen either.
			if (missing != null)
			{
				Global.ShowWarning("MSG_FIELD_REQUIRED");
				missing.Focus();
				return;
			}
			// Setting DialogResult closes the modal dialog; a failed check returns earlier and
			// keeps it open.
			DialogResult = DialogResult.OK;
		}
	}
}
