/*
 * The search panel of the directory's users: the start of a login and a button that raises Search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	/// <summary>
	/// A search bar: the user types the start of a login into txtSearchFor, and clicking the button
	/// raises Search with this control as sender, so the handler reads the public text box itself.
	/// </summary>
	public class SearchADUser : UserControl
	{
		public TextBox txtSearchFor;
		private Label lblSearchFor;
		private Button buttonSearch;
		private System.ComponentModel.Container components = null;

		public event EventHandler Search;

		public SearchADUser()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.lblSearchFor = new Label();
			this.txtSearchFor = new TextBox();
			this.buttonSearch = new Button();
			this.SuspendLayout();
			//
			// lblSearchFor
			//
			this.lblSearchFor.Location = new Point(8, 10);
			this.lblSearchFor.Name = "lblSearchFor";
			this.lblSearchFor.Size = new Size(136, 16);
			this.lblSearchFor.TabIndex = 0;
			this.lblSearchFor.Text = "Login começado por:";
			//
			// txtSearchFor
			//
			this.txtSearchFor.Location = new Point(152, 6);
			this.txtSearchFor.Name = "txtSearchFor";
			this.txtSearchFor.Size = new Size(160, 20);
			this.txtSearchFor.TabIndex = 1;
			//
			// buttonSearch
			//
			this.buttonSearch.Location = new Point(320, 5);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.TabIndex = 2;
			this.buttonSearch.Text = "Procurar";
			this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
			//
			// SearchADUser
			//
			this.Controls.Add(this.lblSearchFor);
			this.Controls.Add(this.txtSearchFor);
			this.Controls.Add(this.buttonSearch);
			this.Name = "SearchADUser";
			this.Size = new Size(408, 32);
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			// Search is null while no handler is attached, and this check keeps such a click from
			// throwing.
			if (Search != null)
				Search(this, EventArgs.Empty);
		}
	}
}
