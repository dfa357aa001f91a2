/*
 * A checked list of users, each shown as container\user. Open fills it from the container that
 * OpenUserContainer gives, checking the users marked stSelected 1; checking or unchecking a user
 * sets its stSelected. Subclasses say where the users come from and how Save writes them.
 */
using System;
using System.Windows.Forms;
using Console.Data;

namespace Console.VisualInterface
{
	public class UCSelectUser : System.Windows.Forms.UserControl
	{
		protected System.Windows.Forms.CheckedListBox listUsers;
		protected DSUserContainer dsUserContainer;
		private System.ComponentModel.Container components = null;

		public UCSelectUser()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.listUsers = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// listUsers
			// 
			this.listUsers.CheckOnClick = true;
			this.listUsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listUsers.Name = "listUsers";
			this.listUsers.TabIndex = 0;
			this.listUsers.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listUsers_ItemCheck);
			// 
			// UCSelectUser
			// 
			this.Controls.Add(this.listUsers);
			this.Name = "UCSelectUser";
			this.Size = new System.Drawing.Size(240, 120);
			this.ResumeLayout(false);
		}
		#endregion

		public void Open()
		{
			dsUserContainer = OpenUserContainer();
			listUsers.Items.Clear();
			foreach (DSUserContainer.tblUserContainerRow row in dsUserContainer.tblUserContainer.Rows)
			{
				listUsers.Items.Add(row.nmContainer + "\\" + row.nmUser, row.stSelected == 1);
			}
			debug(listUsers.Items.Count + " users");
		}

		private void listUsers_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			dsUserContainer.tblUserContainer[e.Index].stSelected = e.NewValue == CheckState.Checked ? 1 : 0;
		}

		protected virtual DSUserContainer OpenUserContainer()
		{
			return new DSUserContainer();
		}

		public virtual bool Save()
		{
			return true;
		}

		protected virtual void debug(string s)
		{
		}
	}
}
