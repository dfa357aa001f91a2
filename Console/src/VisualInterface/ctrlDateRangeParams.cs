/*
 * The date range of a report's search panel, with its search button. When more search is enabled,
 * a second button opens the panel's further controls (the report's filter) below it, and closes them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	public class ctrlDateRangeParams : UserControl
	{
		public DateTimePicker dtBegin;
		public DateTimePicker dtEnd;
		private Label lblBegin;
		private Label lblEnd;
		private Button buttonSearch;
		private Button buttonMore;
		private bool bSearchMore = false;
		private bool bMore = false;

		/// <summary>
		/// Raised by the search button, with this control as sender.
		/// </summary>
		public event EventHandler Search;

		public ctrlDateRangeParams()
		{
			InitializeComponent();
			dtBegin.Value = DateTime.Today.AddMonths(-1);
			dtEnd.Value = DateTime.Today;
		}

		public bool SearchMoreEnabled
		{
			get { return bSearchMore; }
			set
			{
				bSearchMore = value;
				buttonMore.Visible = value;
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblBegin = new Label();
			this.dtBegin = new DateTimePicker();
			this.lblEnd = new Label();
			this.dtEnd = new DateTimePicker();
			this.buttonSearch = new Button();
			this.buttonMore = new Button();
			this.SuspendLayout();
			//
			// lblBegin
			//
			this.lblBegin.Location = new Point(8, 10);
			this.lblBegin.Name = "lblBegin";
			this.lblBegin.Size = new Size(28, 16);
			this.lblBegin.Text = "De:";
			//
			// dtBegin
			//
			this.dtBegin.Format = DateTimePickerFormat.Short;
			this.dtBegin.Location = new Point(40, 6);
			this.dtBegin.Name = "dtBegin";
			this.dtBegin.Size = new Size(110, 20);
			//
			// lblEnd
			//
			this.lblEnd.Location = new Point(160, 10);
			this.lblEnd.Name = "lblEnd";
			this.lblEnd.Size = new Size(32, 16);
			this.lblEnd.Text = "Até:";
			//
			// dtEnd
			//
			this.dtEnd.Format = DateTimePickerFormat.Short;
			this.dtEnd.Location = new Point(196, 6);
			this.dtEnd.Name = "dtEnd";
			this.dtEnd.Size = new Size(110, 20);
			//
			// buttonSearch
			//
			this.buttonSearch.Location = new Point(320, 4);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new Size(90, 24);
			this.buttonSearch.Text = "&Pesquisar";
			this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
			//
			// buttonMore
			//
			this.buttonMore.Location = new Point(416, 4);
			this.buttonMore.Name = "buttonMore";
			this.buttonMore.Size = new Size(110, 24);
			this.buttonMore.Text = "&Filtro >>";
			this.buttonMore.Visible = false;
			this.buttonMore.Click += new EventHandler(this.buttonMore_Click);
			//
			// ctrlDateRangeParams
			//
			this.Controls.Add(this.lblBegin);
			this.Controls.Add(this.dtBegin);
			this.Controls.Add(this.lblEnd);
			this.Controls.Add(this.dtEnd);
			this.Controls.Add(this.buttonSearch);
			this.Controls.Add(this.buttonMore);
			this.Name = "ctrlDateRangeParams";
			this.Size = new Size(560, 32);
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			if (Search != null)
				Search(this, EventArgs.Empty);
		}

		/// <summary>
		/// Grows the parent panel by the height of its other controls, or shrinks it back to this one.
		/// </summary>
		private void buttonMore_Click(object sender, EventArgs e)
		{
			bMore = !bMore;
			int nHeight = Height;
			foreach (Control c in Parent.Controls)
				if (bMore && c != this)
					nHeight += c.Height;
			Parent.Height = nHeight;
			buttonMore.Text = bMore ? "&Filtro <<" : "&Filtro >>";
		}
	}
}
