using System;
using System.Drawing;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	public partial class frmOptionsCorp : frmOptionsPro
	{
		private void InitializeMailAlertWebAndAccountTabs()
		{
			//lint -save -esym(527, i18n)
			System.Resources.ResourceManager resources = new	System.Resources.ResourceManager(typeof(frmOptionsCorp));
			label7.AccessibleDescription = ((string)(resources.GetObject("label7.AccessibleDescription")));
			label7.AccessibleName = ((string)(resources.GetObject("label7.AccessibleName")));
			label7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label7.Anchor")));
			label7.AutoSize = ((bool)(resources.GetObject("label7.AutoSize")));
			label7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label7.Dock")));
			label7.Enabled = ((bool)(resources.GetObject("label7.Enabled")));
			label7.Font = ((System.Drawing.Font)(resources.GetObject("label7.Font")));
			label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
			label7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.ImageAlign")));
			label7.ImageIndex = ((int)(resources.GetObject("label7.ImageIndex")));
			label7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label7.ImeMode")));
			label7.Location = ((System.Drawing.Point)(resources.GetObject("label7.Location")));
			label7.Name = "label7";
			label7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label7.RightToLeft")));
			label7.Size = ((System.Drawing.Size)(resources.GetObject("label7.Size")));
			label7.TabIndex = ((int)(resources.GetObject("label7.TabIndex")));
			label7.Text = resources.GetString("label7.Text");
			label7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.TextAlign")));
			label7.Visible = ((bool)(resources.GetObject("label7.Visible")));
			// 
			// textLowQuotaMemberPercent
			// 
			textLowQuotaMemberPercent.AccessibleDescription = ((string)(resources.GetObject("textLowQuotaMemberPercent.AccessibleDescription")));
			textLowQuotaMemberPercent.AccessibleName = ((string)(resources.GetObject("textLowQuotaMemberPercent.AccessibleName")));
			textLowQuotaMemberPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textLowQuotaMemberPercent.Anchor")));
			textLowQuotaMemberPercent.AutoSize = ((bool)(resources.GetObject("textLowQuotaMemberPercent.AutoSize")));
			textLowQuotaMemberPercent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textLowQuotaMemberPercent.BackgroundImage")));
			textLowQuotaMemberPercent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textLowQuotaMemberPercent.Dock")));
			textLowQuotaMemberPercent.Enabled = ((bool)(resources.GetObject("textLowQuotaMemberPercent.Enabled")));
			textLowQuotaMemberPercent.Font = ((System.Drawing.Font)(resources.GetObject("textLowQuotaMemberPercent.Font")));
			textLowQuotaMemberPercent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textLowQuotaMemberPercent.ImeMode")));
			textLowQuotaMemberPercent.Location = ((System.Drawing.Point)(resources.GetObject("textLowQuotaMemberPercent.Location")));
			textLowQuotaMemberPercent.MaxLength = ((int)(resources.GetObject("textLowQuotaMemberPercent.MaxLength")));
			textLowQuotaMemberPercent.Multiline = ((bool)(resources.GetObject("textLowQuotaMemberPercent.Multiline")));
			textLowQuotaMemberPercent.Name = "textLowQuotaMemberPercent";
			textLowQuotaMemberPercent.PasswordChar = ((char)(resources.GetObject("textLowQuotaMemberPercent.PasswordChar")));
			textLowQuotaMemberPercent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textLowQuotaMemberPercent.RightToLeft")));
			textLowQuotaMemberPercent.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textLowQuotaMemberPercent.ScrollBars")));
			textLowQuotaMemberPercent.Size = ((System.Drawing.Size)(resources.GetObject("textLowQuotaMemberPercent.Size")));
			textLowQuotaMemberPercent.TabIndex = ((int)(resources.GetObject("textLowQuotaMemberPercent.TabIndex")));
			textLowQuotaMemberPercent.Text = resources.GetString("textLowQuotaMemberPercent.Text");
			textLowQuotaMemberPercent.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textLowQuotaMemberPercent.TextAlign")));
			textLowQuotaMemberPercent.Visible = ((bool)(resources.GetObject("textLowQuotaMemberPercent.Visible")));
			textLowQuotaMemberPercent.WordWrap = ((bool)(resources.GetObject("textLowQuotaMemberPercent.WordWrap")));
			// 
			// label6
			// 
			label6.AccessibleDescription = ((string)(resources.GetObject("label6.AccessibleDescription")));
			label6.AccessibleName = ((string)(resources.GetObject("label6.AccessibleName")));
			label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label6.Anchor")));
			label6.AutoSize = ((bool)(resources.GetObject("label6.AutoSize")));
			label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label6.Dock")));
			label6.Enabled = ((bool)(resources.GetObject("label6.Enabled")));
			label6.Font = ((System.Drawing.Font)(resources.GetObject("label6.Font")));
			label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
			label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.ImageAlign")));
			label6.ImageIndex = ((int)(resources.GetObject("label6.ImageIndex")));
			label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label6.ImeMode")));
			label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
			label6.Name = "label6";
			label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label6.RightToLeft")));
			label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
			label6.TabIndex = ((int)(resources.GetObject("label6.TabIndex")));
			label6.Text = resources.GetString("label6.Text");
			label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
			label6.Visible = ((bool)(resources.GetObject("label6.Visible")));
			// 
			// textLowQuotaGroupPercent
			// 
			textLowQuotaGroupPercent.AccessibleDescription = ((string)(resources.GetObject("textLowQuotaGroupPercent.AccessibleDescription")));
			textLowQuotaGroupPercent.AccessibleName = ((string)(resources.GetObject("textLowQuotaGroupPercent.AccessibleName")));
			textLowQuotaGroupPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textLowQuotaGroupPercent.Anchor")));
			textLowQuotaGroupPercent.AutoSize = ((bool)(resources.GetObject("textLowQuotaGroupPercent.AutoSize")));
			textLowQuotaGroupPercent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textLowQuotaGroupPercent.BackgroundImage")));
			textLowQuotaGroupPercent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textLowQuotaGroupPercent.Dock")));
			textLowQuotaGroupPercent.Enabled = ((bool)(resources.GetObject("textLowQuotaGroupPercent.Enabled")));
			textLowQuotaGroupPercent.Font = ((System.Drawing.Font)(resources.GetObject("textLowQuotaGroupPercent.Font")));
			textLowQuotaGroupPercent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textLowQuotaGroupPercent.ImeMode")));
			textLowQuotaGroupPercent.Location = ((System.Drawing.Point)(resources.GetObject("textLowQuotaGroupPercent.Location")));
			textLowQuotaGroupPercent.MaxLength = ((int)(resources.GetObject("textLowQuotaGroupPercent.MaxLength")));
			textLowQuotaGroupPercent.Multiline = ((bool)(resources.GetObject("textLowQuotaGroupPercent.Multiline")));
			textLowQuotaGroupPercent.Name = "textLowQuotaGroupPercent";
			textLowQuotaGroupPercent.PasswordChar = ((char)(resources.GetObject("textLowQuotaGroupPercent.PasswordChar")));
			textLowQuotaGroupPercent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textLowQuotaGroupPercent.RightToLeft")));
			textLowQuotaGroupPercent.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textLowQuotaGroupPercent.ScrollBars")));
			textLowQuotaGroupPercent.Size = ((System.Drawing.Size)(resources.GetObject("textLowQuotaGroupPercent.Size")));
			textLowQuotaGroupPercent.TabIndex = ((int)(resources.GetObject("textLowQuotaGroupPercent.TabIndex")));
			textLowQuotaGroupPercent.Text = resources.GetString("textLowQuotaGroupPercent.Text");
			textLowQuotaGroupPercent.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textLowQuotaGroupPercent.TextAlign")));
			textLowQuotaGroupPercent.Visible = ((bool)(resources.GetObject("textLowQuotaGroupPercent.Visible")));
			textLowQuotaGroupPercent.WordWrap = ((bool)(resources.GetObject("textLowQuotaGroupPercent.WordWrap")));
			// 
			// labelLowQuotaGroupPercent
			// 
			labelLowQuotaGroupPercent.AccessibleDescription = ((string)(resources.GetObject("labelLowQuotaGroupPercent.AccessibleDescription")));
			labelLowQuotaGroupPercent.AccessibleName = ((string)(resources.GetObject("labelLowQuotaGroupPercent.AccessibleName")));
			labelLowQuotaGroupPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelLowQuotaGroupPercent.Anchor")));
			labelLowQuotaGroupPercent.AutoSize = ((bool)(resources.GetObject("labelLowQuotaGroupPercent.AutoSize")));
			labelLowQuotaGroupPercent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelLowQuotaGroupPercent.Dock")));
			labelLowQuotaGroupPercent.Enabled = ((bool)(resources.GetObject("labelLowQuotaGroupPercent.Enabled")));
			labelLowQuotaGroupPercent.Font = ((System.Drawing.Font)(resources.GetObject("labelLowQuotaGroupPercent.Font")));
			labelLowQuotaGroupPercent.Image = ((System.Drawing.Image)(resources.GetObject("labelLowQuotaGroupPercent.Image")));
			labelLowQuotaGroupPercent.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLowQuotaGroupPercent.ImageAlign")));
			labelLowQuotaGroupPercent.ImageIndex = ((int)(resources.GetObject("labelLowQuotaGroupPercent.ImageIndex")));
			labelLowQuotaGroupPercent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelLowQuotaGroupPercent.ImeMode")));
			labelLowQuotaGroupPercent.Location = ((System.Drawing.Point)(resources.GetObject("labelLowQuotaGroupPercent.Location")));
			labelLowQuotaGroupPercent.Name = "labelLowQuotaGroupPercent";
			labelLowQuotaGroupPercent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelLowQuotaGroupPercent.RightToLeft")));
			labelLowQuotaGroupPercent.Size = ((System.Drawing.Size)(resources.GetObject("labelLowQuotaGroupPercent.Size")));
			labelLowQuotaGroupPercent.TabIndex = ((int)(resources.GetObject("labelLowQuotaGroupPercent.TabIndex")));
			labelLowQuotaGroupPercent.Text = resources.GetString("labelLowQuotaGroupPercent.Text");
			labelLowQuotaGroupPercent.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLowQuotaGroupPercent.TextAlign")));
			labelLowQuotaGroupPercent.Visible = ((bool)(resources.GetObject("labelLowQuotaGroupPercent.Visible")));
			// 
			// labelLowQuotaUserPercent
			// 
			labelLowQuotaUserPercent.AccessibleDescription = ((string)(resources.GetObject("labelLowQuotaUserPercent.AccessibleDescription")));
			labelLowQuotaUserPercent.AccessibleName = ((string)(resources.GetObject("labelLowQuotaUserPercent.AccessibleName")));
			labelLowQuotaUserPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelLowQuotaUserPercent.Anchor")));
			labelLowQuotaUserPercent.AutoSize = ((bool)(resources.GetObject("labelLowQuotaUserPercent.AutoSize")));
			labelLowQuotaUserPercent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelLowQuotaUserPercent.Dock")));
			labelLowQuotaUserPercent.Enabled = ((bool)(resources.GetObject("labelLowQuotaUserPercent.Enabled")));
			labelLowQuotaUserPercent.Font = ((System.Drawing.Font)(resources.GetObject("labelLowQuotaUserPercent.Font")));
			labelLowQuotaUserPercent.Image = ((System.Drawing.Image)(resources.GetObject("labelLowQuotaUserPercent.Image")));
			labelLowQuotaUserPercent.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLowQuotaUserPercent.ImageAlign")));
			labelLowQuotaUserPercent.ImageIndex = ((int)(resources.GetObject("labelLowQuotaUserPercent.ImageIndex")));
			labelLowQuotaUserPercent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelLowQuotaUserPercent.ImeMode")));
			labelLowQuotaUserPercent.Location = ((System.Drawing.Point)(resources.GetObject("labelLowQuotaUserPercent.Location")));
			labelLowQuotaUserPercent.Name = "labelLowQuotaUserPercent";
			labelLowQuotaUserPercent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelLowQuotaUserPercent.RightToLeft")));
			labelLowQuotaUserPercent.Size = ((System.Drawing.Size)(resources.GetObject("labelLowQuotaUserPercent.Size")));
			labelLowQuotaUserPercent.TabIndex = ((int)(resources.GetObject("labelLowQuotaUserPercent.TabIndex")));
			labelLowQuotaUserPercent.Text = resources.GetString("labelLowQuotaUserPercent.Text");
			labelLowQuotaUserPercent.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLowQuotaUserPercent.TextAlign")));
			labelLowQuotaUserPercent.Visible = ((bool)(resources.GetObject("labelLowQuotaUserPercent.Visible")));
			// 
			// label2
			// 
			label2.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
			label2.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
			label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			label2.Name = "label2";
			label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			label2.Text = resources.GetString("label2.Text");
			label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// label3
			// 
			label3.AccessibleDescription = ((string)(resources.GetObject("label3.AccessibleDescription")));
			label3.AccessibleName = ((string)(resources.GetObject("label3.AccessibleName")));
			label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			label3.Name = "label3";
			label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			label3.Text = resources.GetString("label3.Text");
			label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// labelLowQuotaMemberPercent
			// 
			labelLowQuotaMemberPercent.AccessibleDescription = ((string)(resources.GetObject("labelLowQuotaMemberPercent.AccessibleDescription")));
			labelLowQuotaMemberPercent.AccessibleName = ((string)(resources.GetObject("labelLowQuotaMemberPercent.AccessibleName")));
			labelLowQuotaMemberPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelLowQuotaMemberPercent.Anchor")));
			labelLowQuotaMemberPercent.AutoSize = ((bool)(resources.GetObject("labelLowQuotaMemberPercent.AutoSize")));
			labelLowQuotaMemberPercent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelLowQuotaMemberPercent.Dock")));
			labelLowQuotaMemberPercent.Enabled = ((bool)(resources.GetObject("labelLowQuotaMemberPercent.Enabled")));
			labelLowQuotaMemberPercent.Font = ((System.Drawing.Font)(resources.GetObject("labelLowQuotaMemberPercent.Font")));
			labelLowQuotaMemberPercent.Image = ((System.Drawing.Image)(resources.GetObject("labelLowQuotaMemberPercent.Image")));
			labelLowQuotaMemberPercent.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLowQuotaMemberPercent.ImageAlign")));
			labelLowQuotaMemberPercent.ImageIndex = ((int)(resources.GetObject("labelLowQuotaMemberPercent.ImageIndex")));
			labelLowQuotaMemberPercent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelLowQuotaMemberPercent.ImeMode")));
			labelLowQuotaMemberPercent.Location = ((System.Drawing.Point)(resources.GetObject("labelLowQuotaMemberPercent.Location")));
			labelLowQuotaMemberPercent.Name = "labelLowQuotaMemberPercent";
			labelLowQuotaMemberPercent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelLowQuotaMemberPercent.RightToLeft")));
			labelLowQuotaMemberPercent.Size = ((System.Drawing.Size)(resources.GetObject("labelLowQuotaMemberPercent.Size")));
			labelLowQuotaMemberPercent.TabIndex = ((int)(resources.GetObject("labelLowQuotaMemberPercent.TabIndex")));
			labelLowQuotaMemberPercent.Text = resources.GetString("labelLowQuotaMemberPercent.Text");
			labelLowQuotaMemberPercent.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLowQuotaMemberPercent.TextAlign")));
			labelLowQuotaMemberPercent.Visible = ((bool)(resources.GetObject("labelLowQuotaMemberPercent.Visible")));
			// 
			// groupBox4
			// 
			groupBox4.AccessibleDescription = ((string)(resources.GetObject("groupBox4.AccessibleDescription")));
			groupBox4.AccessibleName = ((string)(resources.GetObject("groupBox4.AccessibleName")));
			groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
			groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
			groupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
			groupBox4.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
			groupBox4.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
			groupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
			groupBox4.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
			groupBox4.Name = "groupBox4";
			groupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
			groupBox4.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
			groupBox4.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
			groupBox4.TabStop = false;
			groupBox4.Text = resources.GetString("groupBox4.Text");
			groupBox4.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
			// 
			// textLowQuotaInterval
			// 
			textLowQuotaInterval.AccessibleDescription = ((string)(resources.GetObject("textLowQuotaInterval.AccessibleDescription")));
			textLowQuotaInterval.AccessibleName = ((string)(resources.GetObject("textLowQuotaInterval.AccessibleName")));
			textLowQuotaInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textLowQuotaInterval.Anchor")));
			textLowQuotaInterval.AutoSize = ((bool)(resources.GetObject("textLowQuotaInterval.AutoSize")));
			textLowQuotaInterval.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textLowQuotaInterval.BackgroundImage")));
			textLowQuotaInterval.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textLowQuotaInterval.Dock")));
			textLowQuotaInterval.Enabled = ((bool)(resources.GetObject("textLowQuotaInterval.Enabled")));
			textLowQuotaInterval.Font = ((System.Drawing.Font)(resources.GetObject("textLowQuotaInterval.Font")));
			textLowQuotaInterval.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textLowQuotaInterval.ImeMode")));
			textLowQuotaInterval.Location = ((System.Drawing.Point)(resources.GetObject("textLowQuotaInterval.Location")));
			textLowQuotaInterval.MaxLength = ((int)(resources.GetObject("textLowQuotaInterval.MaxLength")));
			textLowQuotaInterval.Multiline = ((bool)(resources.GetObject("textLowQuotaInterval.Multiline")));
			textLowQuotaInterval.Name = "textLowQuotaInterval";
			textLowQuotaInterval.PasswordChar = ((char)(resources.GetObject("textLowQuotaInterval.PasswordChar")));
			textLowQuotaInterval.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textLowQuotaInterval.RightToLeft")));
			textLowQuotaInterval.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textLowQuotaInterval.ScrollBars")));
			textLowQuotaInterval.Size = ((System.Drawing.Size)(resources.GetObject("textLowQuotaInterval.Size")));
			textLowQuotaInterval.TabIndex = ((int)(resources.GetObject("textLowQuotaInterval.TabIndex")));
			textLowQuotaInterval.Text = resources.GetString("textLowQuotaInterval.Text");
			textLowQuotaInterval.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textLowQuotaInterval.TextAlign")));
			textLowQuotaInterval.Visible = ((bool)(resources.GetObject("textLowQuotaInterval.Visible")));
			textLowQuotaInterval.WordWrap = ((bool)(resources.GetObject("textLowQuotaInterval.WordWrap")));
			// 
			// labelLowQuotaInterval
			// 
			labelLowQuotaInterval.AccessibleDescription = ((string)(resources.GetObject("labelLowQuotaInterval.AccessibleDescription")));
			labelLowQuotaInterval.AccessibleName = ((string)(resources.GetObject("labelLowQuotaInterval.AccessibleName")));
			labelLowQuotaInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelLowQuotaInterval.Anchor")));
			labelLowQuotaInterval.AutoSize = ((bool)(resources.GetObject("labelLowQuotaInterval.AutoSize")));
			labelLowQuotaInterval.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelLowQuotaInterval.Dock")));
			labelLowQuotaInterval.Enabled = ((bool)(resources.GetObject("labelLowQuotaInterval.Enabled")));
			labelLowQuotaInterval.Font = ((System.Drawing.Font)(resources.GetObject("labelLowQuotaInterval.Font")));
			labelLowQuotaInterval.Image = ((System.Drawing.Image)(resources.GetObject("labelLowQuotaInterval.Image")));
			labelLowQuotaInterval.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLowQuotaInterval.ImageAlign")));
			labelLowQuotaInterval.ImageIndex = ((int)(resources.GetObject("labelLowQuotaInterval.ImageIndex")));
			labelLowQuotaInterval.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelLowQuotaInterval.ImeMode")));
			labelLowQuotaInterval.Location = ((System.Drawing.Point)(resources.GetObject("labelLowQuotaInterval.Location")));
			labelLowQuotaInterval.Name = "labelLowQuotaInterval";
			labelLowQuotaInterval.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelLowQuotaInterval.RightToLeft")));
			labelLowQuotaInterval.Size = ((System.Drawing.Size)(resources.GetObject("labelLowQuotaInterval.Size")));
			labelLowQuotaInterval.TabIndex = ((int)(resources.GetObject("labelLowQuotaInterval.TabIndex")));
			labelLowQuotaInterval.Text = resources.GetString("labelLowQuotaInterval.Text");
			labelLowQuotaInterval.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLowQuotaInterval.TextAlign")));
			labelLowQuotaInterval.Visible = ((bool)(resources.GetObject("labelLowQuotaInterval.Visible")));
			// 
			// label1
			// 
			label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			label1.Name = "label1";
			label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			label1.Text = resources.GetString("label1.Text");
			label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// textLowQuotaUserPercent
			// 
			textLowQuotaUserPercent.AccessibleDescription = ((string)(resources.GetObject("textLowQuotaUserPercent.AccessibleDescription")));
			textLowQuotaUserPercent.AccessibleName = ((string)(resources.GetObject("textLowQuotaUserPercent.AccessibleName")));
			textLowQuotaUserPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textLowQuotaUserPercent.Anchor")));
			textLowQuotaUserPercent.AutoSize = ((bool)(resources.GetObject("textLowQuotaUserPercent.AutoSize")));
			textLowQuotaUserPercent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textLowQuotaUserPercent.BackgroundImage")));
			textLowQuotaUserPercent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textLowQuotaUserPercent.Dock")));
			textLowQuotaUserPercent.Enabled = ((bool)(resources.GetObject("textLowQuotaUserPercent.Enabled")));
			textLowQuotaUserPercent.Font = ((System.Drawing.Font)(resources.GetObject("textLowQuotaUserPercent.Font")));
			textLowQuotaUserPercent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textLowQuotaUserPercent.ImeMode")));
			textLowQuotaUserPercent.Location = ((System.Drawing.Point)(resources.GetObject("textLowQuotaUserPercent.Location")));
			textLowQuotaUserPercent.MaxLength = ((int)(resources.GetObject("textLowQuotaUserPercent.MaxLength")));
			textLowQuotaUserPercent.Multiline = ((bool)(resources.GetObject("textLowQuotaUserPercent.Multiline")));
			textLowQuotaUserPercent.Name = "textLowQuotaUserPercent";
			textLowQuotaUserPercent.PasswordChar = ((char)(resources.GetObject("textLowQuotaUserPercent.PasswordChar")));
			textLowQuotaUserPercent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textLowQuotaUserPercent.RightToLeft")));
			textLowQuotaUserPercent.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textLowQuotaUserPercent.ScrollBars")));
			textLowQuotaUserPercent.Size = ((System.Drawing.Size)(resources.GetObject("textLowQuotaUserPercent.Size")));
			textLowQuotaUserPercent.TabIndex = ((int)(resources.GetObject("textLowQuotaUserPercent.TabIndex")));
			textLowQuotaUserPercent.Text = resources.GetString("textLowQuotaUserPercent.Text");
			textLowQuotaUserPercent.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textLowQuotaUserPercent.TextAlign")));
			textLowQuotaUserPercent.Visible = ((bool)(resources.GetObject("textLowQuotaUserPercent.Visible")));
			textLowQuotaUserPercent.WordWrap = ((bool)(resources.GetObject("textLowQuotaUserPercent.WordWrap")));
			// 
			// groupBox1
			// 
			groupBox1.AccessibleDescription = ((string)(resources.GetObject("groupBox1.AccessibleDescription")));
			groupBox1.AccessibleName = ((string)(resources.GetObject("groupBox1.AccessibleName")));
			groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			groupBox1.Name = "groupBox1";
			groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			groupBox1.TabStop = false;
			groupBox1.Text = resources.GetString("groupBox1.Text");
			groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// groupBox3
			// 
			groupBox3.AccessibleDescription = ((string)(resources.GetObject("groupBox3.AccessibleDescription")));
			groupBox3.AccessibleName = ((string)(resources.GetObject("groupBox3.AccessibleName")));
			groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
			groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
			groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
			groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
			groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
			groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
			groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
			groupBox3.Name = "groupBox3";
			groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
			groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
			groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
			groupBox3.TabStop = false;
			groupBox3.Text = resources.GetString("groupBox3.Text");
			groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
			// 
			// tabWeb
			// 
			tabWeb.AccessibleDescription = ((string)(resources.GetObject("tabWeb.AccessibleDescription")));
			tabWeb.AccessibleName = ((string)(resources.GetObject("tabWeb.AccessibleName")));
			tabWeb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabWeb.Anchor")));
			tabWeb.AutoScroll = ((bool)(resources.GetObject("tabWeb.AutoScroll")));
			tabWeb.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabWeb.AutoScrollMargin")));
			tabWeb.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabWeb.AutoScrollMinSize")));
			tabWeb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabWeb.BackgroundImage")));
			tabWeb.Controls.Add(this.groupBox6);
			tabWeb.Controls.Add(this.inputIdentifyPrinterHardware);
			tabWeb.Controls.Add(this.labelWebDetails);
			tabWeb.Controls.Add(this.checkBoxWebAdmAccount);
			tabWeb.Controls.Add(this.checkBoxWebShowCost);
			tabWeb.Controls.Add(this.buttonWebDetail);
			tabWeb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabWeb.Dock")));
			tabWeb.Enabled = ((bool)(resources.GetObject("tabWeb.Enabled")));
			tabWeb.Font = ((System.Drawing.Font)(resources.GetObject("tabWeb.Font")));
			tabWeb.ImageIndex = ((int)(resources.GetObject("tabWeb.ImageIndex")));
			tabWeb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabWeb.ImeMode")));
			tabWeb.Location = ((System.Drawing.Point)(resources.GetObject("tabWeb.Location")));
			tabWeb.Name = "tabWeb";
			tabWeb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabWeb.RightToLeft")));
			tabWeb.Size = ((System.Drawing.Size)(resources.GetObject("tabWeb.Size")));
			tabWeb.TabIndex = ((int)(resources.GetObject("tabWeb.TabIndex")));
			tabWeb.Text = resources.GetString("tabWeb.Text");
			tabWeb.ToolTipText = resources.GetString("tabWeb.ToolTipText");
			tabWeb.Visible = ((bool)(resources.GetObject("tabWeb.Visible")));
			// 
			// groupBox6
			// 
			groupBox6.AccessibleDescription = ((string)(resources.GetObject("groupBox6.AccessibleDescription")));
			groupBox6.AccessibleName = ((string)(resources.GetObject("groupBox6.AccessibleName")));
			groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox6.Anchor")));
			groupBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox6.BackgroundImage")));
			groupBox6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox6.Dock")));
			groupBox6.Enabled = ((bool)(resources.GetObject("groupBox6.Enabled")));
			groupBox6.Font = ((System.Drawing.Font)(resources.GetObject("groupBox6.Font")));
			groupBox6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox6.ImeMode")));
			groupBox6.Location = ((System.Drawing.Point)(resources.GetObject("groupBox6.Location")));
			groupBox6.Name = "groupBox6";
			groupBox6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox6.RightToLeft")));
			groupBox6.Size = ((System.Drawing.Size)(resources.GetObject("groupBox6.Size")));
			groupBox6.TabIndex = ((int)(resources.GetObject("groupBox6.TabIndex")));
			groupBox6.TabStop = false;
			groupBox6.Text = resources.GetString("groupBox6.Text");
			groupBox6.Visible = ((bool)(resources.GetObject("groupBox6.Visible")));
			// 
			// inputIdentifyPrinterHardware
			// 
			inputIdentifyPrinterHardware.AccessibleDescription = ((string)(resources.GetObject("inputIdentifyPrinterHardware.AccessibleDescription")));
			inputIdentifyPrinterHardware.AccessibleName = ((string)(resources.GetObject("inputIdentifyPrinterHardware.AccessibleName")));
			inputIdentifyPrinterHardware.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("inputIdentifyPrinterHardware.Anchor")));
			inputIdentifyPrinterHardware.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("inputIdentifyPrinterHardware.Appearance")));
			inputIdentifyPrinterHardware.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("inputIdentifyPrinterHardware.BackgroundImage")));
			inputIdentifyPrinterHardware.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("inputIdentifyPrinterHardware.CheckAlign")));
			inputIdentifyPrinterHardware.Checked = true;
			inputIdentifyPrinterHardware.CheckState = System.Windows.Forms.CheckState.Checked;
			inputIdentifyPrinterHardware.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("inputIdentifyPrinterHardware.Dock")));
			inputIdentifyPrinterHardware.Enabled = ((bool)(resources.GetObject("inputIdentifyPrinterHardware.Enabled")));
			inputIdentifyPrinterHardware.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("inputIdentifyPrinterHardware.FlatStyle")));
			inputIdentifyPrinterHardware.Font = ((System.Drawing.Font)(resources.GetObject("inputIdentifyPrinterHardware.Font")));
			inputIdentifyPrinterHardware.Image = ((System.Drawing.Image)(resources.GetObject("inputIdentifyPrinterHardware.Image")));
			inputIdentifyPrinterHardware.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("inputIdentifyPrinterHardware.ImageAlign")));
			inputIdentifyPrinterHardware.ImageIndex = ((int)(resources.GetObject("inputIdentifyPrinterHardware.ImageIndex")));
			inputIdentifyPrinterHardware.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("inputIdentifyPrinterHardware.ImeMode")));
			inputIdentifyPrinterHardware.Location = ((System.Drawing.Point)(resources.GetObject("inputIdentifyPrinterHardware.Location")));
			inputIdentifyPrinterHardware.Name = "inputIdentifyPrinterHardware";
			inputIdentifyPrinterHardware.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("inputIdentifyPrinterHardware.RightToLeft")));
			inputIdentifyPrinterHardware.Size = ((System.Drawing.Size)(resources.GetObject("inputIdentifyPrinterHardware.Size")));
			inputIdentifyPrinterHardware.TabIndex = ((int)(resources.GetObject("inputIdentifyPrinterHardware.TabIndex")));
			inputIdentifyPrinterHardware.Text = resources.GetString("inputIdentifyPrinterHardware.Text");
			inputIdentifyPrinterHardware.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("inputIdentifyPrinterHardware.TextAlign")));
			inputIdentifyPrinterHardware.Visible = ((bool)(resources.GetObject("inputIdentifyPrinterHardware.Visible")));
			// 
			// labelWebDetails
			// 
			labelWebDetails.AccessibleDescription = ((string)(resources.GetObject("labelWebDetails.AccessibleDescription")));
			labelWebDetails.AccessibleName = ((string)(resources.GetObject("labelWebDetails.AccessibleName")));
			labelWebDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelWebDetails.Anchor")));
			labelWebDetails.AutoSize = ((bool)(resources.GetObject("labelWebDetails.AutoSize")));
			labelWebDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelWebDetails.Dock")));
			labelWebDetails.Enabled = ((bool)(resources.GetObject("labelWebDetails.Enabled")));
			labelWebDetails.Font = ((System.Drawing.Font)(resources.GetObject("labelWebDetails.Font")));
			labelWebDetails.Image = ((System.Drawing.Image)(resources.GetObject("labelWebDetails.Image")));
			labelWebDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelWebDetails.ImageAlign")));
			labelWebDetails.ImageIndex = ((int)(resources.GetObject("labelWebDetails.ImageIndex")));
			labelWebDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelWebDetails.ImeMode")));
			labelWebDetails.Location = ((System.Drawing.Point)(resources.GetObject("labelWebDetails.Location")));
			labelWebDetails.Name = "labelWebDetails";
			labelWebDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelWebDetails.RightToLeft")));
			labelWebDetails.Size = ((System.Drawing.Size)(resources.GetObject("labelWebDetails.Size")));
			labelWebDetails.TabIndex = ((int)(resources.GetObject("labelWebDetails.TabIndex")));
			labelWebDetails.Text = resources.GetString("labelWebDetails.Text");
			labelWebDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelWebDetails.TextAlign")));
			labelWebDetails.Visible = ((bool)(resources.GetObject("labelWebDetails.Visible")));
			// 
			// checkBoxWebAdmAccount
			// 
			checkBoxWebAdmAccount.AccessibleDescription = ((string)(resources.GetObject("checkBoxWebAdmAccount.AccessibleDescription")));
			checkBoxWebAdmAccount.AccessibleName = ((string)(resources.GetObject("checkBoxWebAdmAccount.AccessibleName")));
			checkBoxWebAdmAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxWebAdmAccount.Anchor")));
			checkBoxWebAdmAccount.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxWebAdmAccount.Appearance")));
			checkBoxWebAdmAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxWebAdmAccount.BackgroundImage")));
			checkBoxWebAdmAccount.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxWebAdmAccount.CheckAlign")));
			checkBoxWebAdmAccount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxWebAdmAccount.Dock")));
			checkBoxWebAdmAccount.Enabled = ((bool)(resources.GetObject("checkBoxWebAdmAccount.Enabled")));
			checkBoxWebAdmAccount.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxWebAdmAccount.FlatStyle")));
			checkBoxWebAdmAccount.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxWebAdmAccount.Font")));
			checkBoxWebAdmAccount.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxWebAdmAccount.Image")));
			checkBoxWebAdmAccount.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxWebAdmAccount.ImageAlign")));
			checkBoxWebAdmAccount.ImageIndex = ((int)(resources.GetObject("checkBoxWebAdmAccount.ImageIndex")));
			checkBoxWebAdmAccount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxWebAdmAccount.ImeMode")));
			checkBoxWebAdmAccount.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxWebAdmAccount.Location")));
			checkBoxWebAdmAccount.Name = "checkBoxWebAdmAccount";
			checkBoxWebAdmAccount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxWebAdmAccount.RightToLeft")));
			checkBoxWebAdmAccount.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxWebAdmAccount.Size")));
			checkBoxWebAdmAccount.TabIndex = ((int)(resources.GetObject("checkBoxWebAdmAccount.TabIndex")));
			checkBoxWebAdmAccount.Text = resources.GetString("checkBoxWebAdmAccount.Text");
			checkBoxWebAdmAccount.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxWebAdmAccount.TextAlign")));
			checkBoxWebAdmAccount.Visible = ((bool)(resources.GetObject("checkBoxWebAdmAccount.Visible")));
			// 
			// checkBoxWebShowCost
			// 
			checkBoxWebShowCost.AccessibleDescription = ((string)(resources.GetObject("checkBoxWebShowCost.AccessibleDescription")));
			checkBoxWebShowCost.AccessibleName = ((string)(resources.GetObject("checkBoxWebShowCost.AccessibleName")));
			checkBoxWebShowCost.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxWebShowCost.Anchor")));
			checkBoxWebShowCost.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxWebShowCost.Appearance")));
			checkBoxWebShowCost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxWebShowCost.BackgroundImage")));
			checkBoxWebShowCost.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxWebShowCost.CheckAlign")));
			checkBoxWebShowCost.Checked = true;
			checkBoxWebShowCost.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBoxWebShowCost.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxWebShowCost.Dock")));
			checkBoxWebShowCost.Enabled = ((bool)(resources.GetObject("checkBoxWebShowCost.Enabled")));
			checkBoxWebShowCost.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxWebShowCost.FlatStyle")));
			checkBoxWebShowCost.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxWebShowCost.Font")));
			checkBoxWebShowCost.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxWebShowCost.Image")));
			checkBoxWebShowCost.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxWebShowCost.ImageAlign")));
			checkBoxWebShowCost.ImageIndex = ((int)(resources.GetObject("checkBoxWebShowCost.ImageIndex")));
			checkBoxWebShowCost.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxWebShowCost.ImeMode")));
			checkBoxWebShowCost.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxWebShowCost.Location")));
			checkBoxWebShowCost.Name = "checkBoxWebShowCost";
			checkBoxWebShowCost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxWebShowCost.RightToLeft")));
			checkBoxWebShowCost.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxWebShowCost.Size")));
			checkBoxWebShowCost.TabIndex = ((int)(resources.GetObject("checkBoxWebShowCost.TabIndex")));
			checkBoxWebShowCost.Text = resources.GetString("checkBoxWebShowCost.Text");
			checkBoxWebShowCost.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxWebShowCost.TextAlign")));
			checkBoxWebShowCost.Visible = ((bool)(resources.GetObject("checkBoxWebShowCost.Visible")));
			// 
			// buttonWebDetail
			// 
			buttonWebDetail.AccessibleDescription = ((string)(resources.GetObject("buttonWebDetail.AccessibleDescription")));
			buttonWebDetail.AccessibleName = ((string)(resources.GetObject("buttonWebDetail.AccessibleName")));
			buttonWebDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonWebDetail.Anchor")));
			buttonWebDetail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonWebDetail.BackgroundImage")));
			buttonWebDetail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonWebDetail.Dock")));
			buttonWebDetail.Enabled = ((bool)(resources.GetObject("buttonWebDetail.Enabled")));
			buttonWebDetail.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonWebDetail.FlatStyle")));
			buttonWebDetail.Font = ((System.Drawing.Font)(resources.GetObject("buttonWebDetail.Font")));
			buttonWebDetail.Image = ((System.Drawing.Image)(resources.GetObject("buttonWebDetail.Image")));
			buttonWebDetail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonWebDetail.ImageAlign")));
			buttonWebDetail.ImageIndex = ((int)(resources.GetObject("buttonWebDetail.ImageIndex")));
			buttonWebDetail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonWebDetail.ImeMode")));
			buttonWebDetail.Location = ((System.Drawing.Point)(resources.GetObject("buttonWebDetail.Location")));
			buttonWebDetail.Name = "buttonWebDetail";
			buttonWebDetail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonWebDetail.RightToLeft")));
			buttonWebDetail.Size = ((System.Drawing.Size)(resources.GetObject("buttonWebDetail.Size")));
			buttonWebDetail.TabIndex = ((int)(resources.GetObject("buttonWebDetail.TabIndex")));
			buttonWebDetail.Text = resources.GetString("buttonWebDetail.Text");
			buttonWebDetail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonWebDetail.TextAlign")));
			buttonWebDetail.Visible = ((bool)(resources.GetObject("buttonWebDetail.Visible")));
			buttonWebDetail.Click += new System.EventHandler(this.buttonWebDetail_Click);
			// 
			// labelAdImportCC
			// 
			labelAdImportCC.AccessibleDescription = ((string)(resources.GetObject("labelAdImportCC.AccessibleDescription")));
			labelAdImportCC.AccessibleName = ((string)(resources.GetObject("labelAdImportCC.AccessibleName")));
			labelAdImportCC.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAdImportCC.Anchor")));
			labelAdImportCC.AutoSize = ((bool)(resources.GetObject("labelAdImportCC.AutoSize")));
			labelAdImportCC.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAdImportCC.Dock")));
			labelAdImportCC.Enabled = ((bool)(resources.GetObject("labelAdImportCC.Enabled")));
			labelAdImportCC.Font = ((System.Drawing.Font)(resources.GetObject("labelAdImportCC.Font")));
			labelAdImportCC.Image = ((System.Drawing.Image)(resources.GetObject("labelAdImportCC.Image")));
			labelAdImportCC.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdImportCC.ImageAlign")));
			labelAdImportCC.ImageIndex = ((int)(resources.GetObject("labelAdImportCC.ImageIndex")));
			labelAdImportCC.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAdImportCC.ImeMode")));
			labelAdImportCC.Location = ((System.Drawing.Point)(resources.GetObject("labelAdImportCC.Location")));
			labelAdImportCC.Name = "labelAdImportCC";
			labelAdImportCC.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAdImportCC.RightToLeft")));
			labelAdImportCC.Size = ((System.Drawing.Size)(resources.GetObject("labelAdImportCC.Size")));
			labelAdImportCC.TabIndex = ((int)(resources.GetObject("labelAdImportCC.TabIndex")));
			labelAdImportCC.Text = resources.GetString("labelAdImportCC.Text");
			labelAdImportCC.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdImportCC.TextAlign")));
			labelAdImportCC.Visible = ((bool)(resources.GetObject("labelAdImportCC.Visible")));
			// 
			// comboAdImport
			// 
			comboAdImport.AccessibleDescription = ((string)(resources.GetObject("comboAdImport.AccessibleDescription")));
			comboAdImport.AccessibleName = ((string)(resources.GetObject("comboAdImport.AccessibleName")));
			comboAdImport.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboAdImport.Anchor")));
			comboAdImport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboAdImport.BackgroundImage")));
			comboAdImport.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboAdImport.Dock")));
			comboAdImport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboAdImport.Enabled = ((bool)(resources.GetObject("comboAdImport.Enabled")));
			comboAdImport.Font = ((System.Drawing.Font)(resources.GetObject("comboAdImport.Font")));
			comboAdImport.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboAdImport.ImeMode")));
			comboAdImport.IntegralHeight = ((bool)(resources.GetObject("comboAdImport.IntegralHeight")));
			comboAdImport.ItemHeight = ((int)(resources.GetObject("comboAdImport.ItemHeight")));
			comboAdImport.Items.AddRange(new object[] {
																									((object)(resources.GetObject("comboAdImport.Items"))),
																									((object)(resources.GetObject("comboAdImport.Items1"))),
																									((object)(resources.GetObject("comboAdImport.Items2"))),
																									((object)(resources.GetObject("comboAdImport.Items3")))});
			comboAdImport.Location = ((System.Drawing.Point)(resources.GetObject("comboAdImport.Location")));
			comboAdImport.MaxDropDownItems = ((int)(resources.GetObject("comboAdImport.MaxDropDownItems")));
			comboAdImport.MaxLength = ((int)(resources.GetObject("comboAdImport.MaxLength")));
			comboAdImport.Name = "comboAdImport";
			comboAdImport.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboAdImport.RightToLeft")));
			comboAdImport.Size = ((System.Drawing.Size)(resources.GetObject("comboAdImport.Size")));
			comboAdImport.TabIndex = ((int)(resources.GetObject("comboAdImport.TabIndex")));
			comboAdImport.Text = resources.GetString("comboAdImport.Text");
			comboAdImport.Visible = ((bool)(resources.GetObject("comboAdImport.Visible")));
			comboAdImport.SelectedIndexChanged += new System.EventHandler(this.comboAdImport_SelectedIndexChanged);
			// 
			// textADOther
			// 
			textADOther.AccessibleDescription = ((string)(resources.GetObject("textADOther.AccessibleDescription")));
			textADOther.AccessibleName = ((string)(resources.GetObject("textADOther.AccessibleName")));
			textADOther.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textADOther.Anchor")));
			textADOther.AutoSize = ((bool)(resources.GetObject("textADOther.AutoSize")));
			textADOther.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textADOther.BackgroundImage")));
			textADOther.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textADOther.Dock")));
			textADOther.Enabled = ((bool)(resources.GetObject("textADOther.Enabled")));
			textADOther.Font = ((System.Drawing.Font)(resources.GetObject("textADOther.Font")));
			textADOther.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textADOther.ImeMode")));
			textADOther.Location = ((System.Drawing.Point)(resources.GetObject("textADOther.Location")));
			textADOther.MaxLength = ((int)(resources.GetObject("textADOther.MaxLength")));
			textADOther.Multiline = ((bool)(resources.GetObject("textADOther.Multiline")));
			textADOther.Name = "textADOther";
			textADOther.PasswordChar = ((char)(resources.GetObject("textADOther.PasswordChar")));
			textADOther.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textADOther.RightToLeft")));
			textADOther.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textADOther.ScrollBars")));
			textADOther.Size = ((System.Drawing.Size)(resources.GetObject("textADOther.Size")));
			textADOther.TabIndex = ((int)(resources.GetObject("textADOther.TabIndex")));
			textADOther.Text = resources.GetString("textADOther.Text");
			textADOther.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textADOther.TextAlign")));
			textADOther.Visible = ((bool)(resources.GetObject("textADOther.Visible")));
			textADOther.WordWrap = ((bool)(resources.GetObject("textADOther.WordWrap")));
			// 
			// checkBoxImportEmail
			// 
			checkBoxImportEmail.AccessibleDescription = ((string)(resources.GetObject("checkBoxImportEmail.AccessibleDescription")));
			checkBoxImportEmail.AccessibleName = ((string)(resources.GetObject("checkBoxImportEmail.AccessibleName")));
			checkBoxImportEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxImportEmail.Anchor")));
			checkBoxImportEmail.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxImportEmail.Appearance")));
			checkBoxImportEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxImportEmail.BackgroundImage")));
			checkBoxImportEmail.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxImportEmail.CheckAlign")));
			checkBoxImportEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxImportEmail.Dock")));
			checkBoxImportEmail.Enabled = ((bool)(resources.GetObject("checkBoxImportEmail.Enabled")));
			checkBoxImportEmail.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxImportEmail.FlatStyle")));
			checkBoxImportEmail.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxImportEmail.Font")));
			checkBoxImportEmail.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxImportEmail.Image")));
			checkBoxImportEmail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxImportEmail.ImageAlign")));
			checkBoxImportEmail.ImageIndex = ((int)(resources.GetObject("checkBoxImportEmail.ImageIndex")));
			checkBoxImportEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxImportEmail.ImeMode")));
			checkBoxImportEmail.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxImportEmail.Location")));
			checkBoxImportEmail.Name = "checkBoxImportEmail";
			checkBoxImportEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxImportEmail.RightToLeft")));
			checkBoxImportEmail.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxImportEmail.Size")));
			checkBoxImportEmail.TabIndex = ((int)(resources.GetObject("checkBoxImportEmail.TabIndex")));
			checkBoxImportEmail.Text = resources.GetString("checkBoxImportEmail.Text");
			checkBoxImportEmail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxImportEmail.TextAlign")));
			checkBoxImportEmail.Visible = ((bool)(resources.GetObject("checkBoxImportEmail.Visible")));
			// 
			// labelOUInitialLevel
			// 
			labelOUInitialLevel.AccessibleDescription = ((string)(resources.GetObject("labelOUInitialLevel.AccessibleDescription")));
			labelOUInitialLevel.AccessibleName = ((string)(resources.GetObject("labelOUInitialLevel.AccessibleName")));
			labelOUInitialLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelOUInitialLevel.Anchor")));
			labelOUInitialLevel.AutoSize = ((bool)(resources.GetObject("labelOUInitialLevel.AutoSize")));
			labelOUInitialLevel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelOUInitialLevel.Dock")));
			labelOUInitialLevel.Enabled = ((bool)(resources.GetObject("labelOUInitialLevel.Enabled")));
			labelOUInitialLevel.Font = ((System.Drawing.Font)(resources.GetObject("labelOUInitialLevel.Font")));
			labelOUInitialLevel.Image = ((System.Drawing.Image)(resources.GetObject("labelOUInitialLevel.Image")));
			labelOUInitialLevel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelOUInitialLevel.ImageAlign")));
			labelOUInitialLevel.ImageIndex = ((int)(resources.GetObject("labelOUInitialLevel.ImageIndex")));
			labelOUInitialLevel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelOUInitialLevel.ImeMode")));
			labelOUInitialLevel.Location = ((System.Drawing.Point)(resources.GetObject("labelOUInitialLevel.Location")));
			labelOUInitialLevel.Name = "labelOUInitialLevel";
			labelOUInitialLevel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelOUInitialLevel.RightToLeft")));
			labelOUInitialLevel.Size = ((System.Drawing.Size)(resources.GetObject("labelOUInitialLevel.Size")));
			labelOUInitialLevel.TabIndex = ((int)(resources.GetObject("labelOUInitialLevel.TabIndex")));
			labelOUInitialLevel.Text = resources.GetString("labelOUInitialLevel.Text");
			labelOUInitialLevel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelOUInitialLevel.TextAlign")));
			labelOUInitialLevel.Visible = ((bool)(resources.GetObject("labelOUInitialLevel.Visible")));
			// 
			// textOuInitialLevel
			// 
			textOuInitialLevel.AccessibleDescription = ((string)(resources.GetObject("textOuInitialLevel.AccessibleDescription")));
			textOuInitialLevel.AccessibleName = ((string)(resources.GetObject("textOuInitialLevel.AccessibleName")));
			textOuInitialLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textOuInitialLevel.Anchor")));
			textOuInitialLevel.AutoSize = ((bool)(resources.GetObject("textOuInitialLevel.AutoSize")));
			textOuInitialLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textOuInitialLevel.BackgroundImage")));
			textOuInitialLevel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textOuInitialLevel.Dock")));
			textOuInitialLevel.Enabled = ((bool)(resources.GetObject("textOuInitialLevel.Enabled")));
			textOuInitialLevel.Font = ((System.Drawing.Font)(resources.GetObject("textOuInitialLevel.Font")));
			textOuInitialLevel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textOuInitialLevel.ImeMode")));
			textOuInitialLevel.Location = ((System.Drawing.Point)(resources.GetObject("textOuInitialLevel.Location")));
			textOuInitialLevel.MaxLength = ((int)(resources.GetObject("textOuInitialLevel.MaxLength")));
			textOuInitialLevel.Multiline = ((bool)(resources.GetObject("textOuInitialLevel.Multiline")));
			textOuInitialLevel.Name = "textOuInitialLevel";
			textOuInitialLevel.PasswordChar = ((char)(resources.GetObject("textOuInitialLevel.PasswordChar")));
			textOuInitialLevel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textOuInitialLevel.RightToLeft")));
			textOuInitialLevel.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textOuInitialLevel.ScrollBars")));
			textOuInitialLevel.Size = ((System.Drawing.Size)(resources.GetObject("textOuInitialLevel.Size")));
			textOuInitialLevel.TabIndex = ((int)(resources.GetObject("textOuInitialLevel.TabIndex")));
			textOuInitialLevel.Text = resources.GetString("textOuInitialLevel.Text");
			textOuInitialLevel.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textOuInitialLevel.TextAlign")));
			textOuInitialLevel.Visible = ((bool)(resources.GetObject("textOuInitialLevel.Visible")));
			textOuInitialLevel.WordWrap = ((bool)(resources.GetObject("textOuInitialLevel.WordWrap")));
			// 
			// tabPageAccount
			// 
			tabPageAccount.AccessibleDescription = ((string)(resources.GetObject("tabPageAccount.AccessibleDescription")));
			tabPageAccount.AccessibleName = ((string)(resources.GetObject("tabPageAccount.AccessibleName")));
			tabPageAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageAccount.Anchor")));
			tabPageAccount.AutoScroll = ((bool)(resources.GetObject("tabPageAccount.AutoScroll")));
			tabPageAccount.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageAccount.AutoScrollMargin")));
			tabPageAccount.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageAccount.AutoScrollMinSize")));
			tabPageAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageAccount.BackgroundImage")));
			tabPageAccount.Controls.Add(this.checkRequireCommentWhenSelectingAccount);
			tabPageAccount.Controls.Add(this.checkRequestAccountAdmin);
			tabPageAccount.Controls.Add(this.checkBoxUseIndependentItemAccount);
			tabPageAccount.Controls.Add(this.checkBoxRequestAccountFirstTime);
			tabPageAccount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageAccount.Dock")));
			tabPageAccount.Enabled = ((bool)(resources.GetObject("tabPageAccount.Enabled")));
			tabPageAccount.Font = ((System.Drawing.Font)(resources.GetObject("tabPageAccount.Font")));
			tabPageAccount.ImageIndex = ((int)(resources.GetObject("tabPageAccount.ImageIndex")));
			tabPageAccount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageAccount.ImeMode")));
			tabPageAccount.Location = ((System.Drawing.Point)(resources.GetObject("tabPageAccount.Location")));
			tabPageAccount.Name = "tabPageAccount";
			tabPageAccount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageAccount.RightToLeft")));
			tabPageAccount.Size = ((System.Drawing.Size)(resources.GetObject("tabPageAccount.Size")));
			tabPageAccount.TabIndex = ((int)(resources.GetObject("tabPageAccount.TabIndex")));
			tabPageAccount.Text = resources.GetString("tabPageAccount.Text");
			tabPageAccount.ToolTipText = resources.GetString("tabPageAccount.ToolTipText");
			tabPageAccount.Visible = ((bool)(resources.GetObject("tabPageAccount.Visible")));
			// 
			// checkRequireCommentWhenSelectingAccount
			// 
			checkRequireCommentWhenSelectingAccount.AccessibleDescription = ((string)(resources.GetObject("checkRequireCommentWhenSelectingAccount.AccessibleDescription")));
			checkRequireCommentWhenSelectingAccount.AccessibleName = ((string)(resources.GetObject("checkRequireCommentWhenSelectingAccount.AccessibleName")));
		} //InitializeMailAlertWebAndAccountTabs
		//lint -restore (527)

	} // frmOptionsCorp class
} // end namespace
