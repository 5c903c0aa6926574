/*
 * Takes a licence key and sends it, with the product id, as query-string values to the server that
 * the LicenseServerUrl setting names. LicenseManager.Register runs only when the trimmed reply is
 * exactly "accepted". Any other reply shows a refusal and leaves the form open so the user can try
 * again. The purchase link opens purchaseUrl in the default browser, and the constructor colours
 * the header panel.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace TelreRo.Common
{
	/// <summary>
	/// Help > Enter License Key: the licence server, whose address the LicenseServerUrl setting
	/// gives, accepts the key for the product or refuses it; only an accepted key registers the
	/// copy.
	/// </summary>
	public class LicenseForm : System.Windows.Forms.Form
	{
		private int productId;
		private string purchaseUrl;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Label labelHeader;
		private System.Windows.Forms.Label labelKey;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.LinkLabel linkPurchase;
		private System.Windows.Forms.Button buttonRegister;
		private System.Windows.Forms.Button buttonClose;
		private System.ComponentModel.Container components = null;

		public LicenseForm(int productId, string purchaseUrl, Color color)
		{
			InitializeComponent();
			this.productId = productId;
			this.purchaseUrl = purchaseUrl;
			this.panelHeader.BackColor = color;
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
			this.panelHeader = new System.Windows.Forms.Panel();
			this.labelHeader = new System.Windows.Forms.Label();
			this.labelKey = new System.Windows.Forms.Label();
			this.txtKey = new System.Windows.Forms.TextBox();
			this.linkPurchase = new System.Windows.Forms.LinkLabel();
			this.buttonRegister = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.panelHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelHeader
			// 
			this.panelHeader.Controls.Add(this.labelHeader);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(400, 32);
			// 
			// labelHeader
			// 
			this.labelHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelHeader.ForeColor = System.Drawing.Color.White;
			this.labelHeader.Name = "labelHeader";
			this.labelHeader.Text = "Enter your license key";
			this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelKey
			// 
			this.labelKey.Location = new System.Drawing.Point(12, 48);
			this.labelKey.Name = "labelKey";
			this.labelKey.Size = new System.Drawing.Size(80, 16);
			this.labelKey.Text = "License key";
			// 
			// txtKey
			// 
			this.txtKey.Location = new System.Drawing.Point(96, 44);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(292, 20);
			this.txtKey.TabIndex = 0;
			// 
			// linkPurchase
			// 
			this.linkPurchase.Location = new System.Drawing.Point(12, 80);
			this.linkPurchase.Name = "linkPurchase";
			this.linkPurchase.Size = new System.Drawing.Size(200, 16);
			this.linkPurchase.TabIndex = 1;
			this.linkPurchase.TabStop = true;
			this.linkPurchase.Text = "Purchase a license key";
			this.linkPurchase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPurchase_LinkClicked);
			// 
			// buttonRegister
			// 
			this.buttonRegister.Location = new System.Drawing.Point(232, 76);
			this.buttonRegister.Name = "buttonRegister";
			this.buttonRegister.TabIndex = 2;
			this.buttonRegister.Text = "&Register";
			this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(312, 76);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "Close";
			// 
			// LicenseForm
			// 
			this.AcceptButton = this.buttonRegister;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(400, 112);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonRegister);
			this.Controls.Add(this.linkPurchase);
			this.Controls.Add(this.txtKey);
			this.Controls.Add(this.labelKey);
			this.Controls.Add(this.panelHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LicenseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enter License Key";
			this.panelHeader.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonRegister_Click(object sender, System.EventArgs e)
		{
			// A key of only spaces counts as missing, so no request is sent.
			if (this.txtKey.Text.Trim().Length == 0)
			{
				MessageBoxes.MessageBoxInformation.Show("Please enter your license key.", "Missing license key");
				return;
			}
			string answer;
			using (WebClient client = new WebClient())
			{
				// InvariantCulture keeps the product id as plain digits whatever the user's
				// culture.
				client.QueryString.Add("product", this.productId.ToString(System.Globalization.CultureInfo.InvariantCulture));
				client.QueryString.Add("key", this.txtKey.Text.Trim());
				answer = client.DownloadString(ConfigurationSettings.AppSettings["LicenseServerUrl"]);
			}
			// The match is exact and case-sensitive after trimming whitespace, so a reply such as
			// "Accepted" counts as a refusal.
			if (answer.Trim() == "accepted")
			{
				// Register runs before the message, so CurrentLicense already reads Registered by
				// the time the thank-you appears.
				LicenseManager.Register();
				MessageBoxes.MessageBoxInformation.Show("Thank you for registering " + LicenseManager.ProductName + ".", "Registered");
				this.Close();
			}
			else
			{
				MessageBoxes.MessageBoxInformation.Show("The license key was not accepted. Please check the key and try again.", "License key not accepted");
			}
		}

		private void linkPurchase_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DefaultBrowser.Open(this.purchaseUrl);
		}
	}
}
