/*
 * A modal dialog that asks for the path of a printer log file. Callers use Show(logPath), which
 * loads the path, clears logPathChanged and returns true only when the dialog closes with OK. OK
 * closes only when the path is non-blank and names an existing file. Browse fills the box from a
 * file picker limited to .txt and .csv files. Cancel and Escape close with Cancel.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Console.VisualInterface
{
public class frmLogPath : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button buttonOk;
    private System.Windows.Forms.Button buttonCancel;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Set by any text change after Show clears it, including a browse selection; the caller reads
    /// it after the dialog closes.
    /// </summary>
    public bool logPathChanged = false;
    private Button buttonBrowse;
    private OpenFileDialog file_browser;
    public TextBox textPath;

    public frmLogPath()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if(components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.textPath = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.file_browser = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Arquivo:";
			// 
			// textPath
			// 
			this.textPath.Location = new System.Drawing.Point(80, 56);
			this.textPath.MaxLength = 255;
			this.textPath.Name = "textPath";
			this.textPath.Size = new System.Drawing.Size(344, 21);
			this.textPath.TabIndex = 1;
			this.textPath.Text = "";
			this.textPath.TextChanged += new System.EventHandler(this.textPath_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(280, 24);
			this.label3.TabIndex = 4;
			this.label3.Text = "Informe a localização do arquivo de log da impressora:";
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(296, 96);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.TabIndex = 5;
			this.buttonOk.Text = "&Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(384, 96);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "&Cancelar";
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBrowse.Location = new System.Drawing.Point(432, 54);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(23, 24);
			this.buttonBrowse.TabIndex = 9;
			this.buttonBrowse.Text = "...";
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// file_browser
			// 
			this.file_browser.DefaultExt = "TXT";
			this.file_browser.Filter = "Logs da Brother (*.txt;*.csv)|*.TXT;*.CSV";
			// 
			// frmLogPath
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(474, 132);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textPath);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogPath";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Localizar arquivo de log";
			this.ResumeLayout(false);

		}
    #endregion

		/// <summary>
		/// Each warning leaves the dialog open and returns focus to the box; only a passing path
		/// sets OK, which Show then returns as true.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
 	    {
            if (textPath.Text.Trim().Length == 0)
            {
                Global.ShowWarning("MSG_FIELD_REQUIRED");
                textPath.Focus();
                return;
            }

            // Checks the untrimmed text, so spaces around an existing path make it fail here.
            if (!System.IO.File.Exists (textPath.Text))
            {
                Global.ShowWarning ("MSG_FILE_DONT_EXISTS");
                textPath.Focus();
                return;
            }            
			DialogResult = DialogResult.OK;
			this.Close();
	    }

        public bool Show (string logPath)
        {
            textPath.Text = logPath;
            // Cleared after assigning Text, because that assignment itself fires TextChanged.
            this.logPathChanged = false;

            return ShowDialog() == DialogResult.OK;
        }

        private void buttonBrowse_Click(object sender, System.EventArgs e)
        {
            if (file_browser.ShowDialog() == DialogResult.OK)
            {
                // The same 255-character limit as textPath.MaxLength.
                if (file_browser.FileName.Length > 255)
                {
                    Global.ShowWarning("MSG_PATH_TOO_BIG", "");
                    return;
                }
                textPath.Text = file_browser.FileName;
            }
        }

        private void textPath_TextChanged(object sender, System.EventArgs e)
        {
            logPathChanged = true;
        }
}
}
