/*
 * A fixed dialog that states the item limit of an unregistered copy. Close is the cancel button,
 * so Escape and Close both end the dialog with Cancel. Enter License Key opens the shared licence
 * form on top of this dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Says that an unregistered copy holds 5 items, and offers the licence form.
	/// </summary>
	public class TrialForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonEnterLicenseKey;
		private System.Windows.Forms.Button buttonClose;
		private System.ComponentModel.Container components = null;

		public TrialForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonEnterLicenseKey = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(12, 12);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(376, 64);
			this.labelMessage.TabIndex = 0;
			this.labelMessage.Text = "This copy of Home Manager is not registered. An unregistered copy holds 5 inventory items. Enter a license key to add more.";
			// 
			// buttonEnterLicenseKey
			// 
			this.buttonEnterLicenseKey.Location = new System.Drawing.Point(148, 84);
			this.buttonEnterLicenseKey.Name = "buttonEnterLicenseKey";
			this.buttonEnterLicenseKey.Size = new System.Drawing.Size(140, 23);
			this.buttonEnterLicenseKey.TabIndex = 1;
			this.buttonEnterLicenseKey.Text = "&Enter License Key...";
			this.buttonEnterLicenseKey.Click += new System.EventHandler(this.buttonEnterLicenseKey_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(296, 84);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(92, 23);
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "Close";
			// 
			// TrialForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(400, 120);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonEnterLicenseKey);
			this.Controls.Add(this.labelMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TrialForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Home Manager trial";
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonEnterLicenseKey_Click(object sender, System.EventArgs e)
		{
			// The licence form is shown modally and its result is not read. This dialog stays open
			// afterwards until the user closes it.
			TelreRo.Common.LicenseForm licensingForm = new TelreRo.Common.LicenseForm(1, "http://www.telrero.example/purchase/homemanager", Color.DarkGreen);
			licensingForm.ShowDialog();
		}
	}
}
