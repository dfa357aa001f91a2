/*
 * An example of the licence control: a form that hosts UCLicense and, when Gerar is clicked,
 * shows under it the line that Open returns or the message that Open throws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LicenseUI;

namespace LicenseExample
{
	public class frmLicenseExample : System.Windows.Forms.Form
	{
		private LicenseUI.UCLicense ucLicense;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.Label labelResult;

		public frmLicenseExample()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.ucLicense = new LicenseUI.UCLicense();
			this.buttonOpen = new System.Windows.Forms.Button();
			this.labelResult = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// ucLicense
			// 
			this.ucLicense.Location = new System.Drawing.Point(8, 8);
			this.ucLicense.Name = "ucLicense";
			this.ucLicense.TabIndex = 0;
			// 
			// buttonOpen
			// 
			this.buttonOpen.Location = new System.Drawing.Point(8, 216);
			this.buttonOpen.Name = "buttonOpen";
			this.buttonOpen.TabIndex = 1;
			this.buttonOpen.Text = "Gerar";
			this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
			// 
			// labelResult
			// 
			this.labelResult.Location = new System.Drawing.Point(8, 248);
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(344, 32);
			this.labelResult.TabIndex = 2;
			// 
			// frmLicenseExample
			// 
			this.ClientSize = new System.Drawing.Size(360, 288);
			this.Controls.Add(this.labelResult);
			this.Controls.Add(this.buttonOpen);
			this.Controls.Add(this.ucLicense);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmLicenseExample";
			this.Text = "Licença";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Windows Forms needs a single-threaded apartment on its UI thread, for the clipboard and
		/// the common dialogs among others.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new frmLicenseExample());
		}

		/// <summary>
		/// Shows the line Open returns; an ApplicationException from Open shows its message
		/// instead, while any other exception is not caught here.
		/// </summary>
		private void buttonOpen_Click(object sender, System.EventArgs e)
		{
			try
			{
				labelResult.Text = ucLicense.Open();
			}
			catch (ApplicationException ex)
			{
				labelResult.Text = ex.Message;
			}
		}
	}
}
