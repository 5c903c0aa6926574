/*
 * On load, sends the product number to the update server, reads the newest version back as text
 * and compares it with the running version. The result label says which is newer. Only a newer
 * server version reveals the Download button, which opens downloadUrl with the default handler.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace TelreRo.Common
{
	/// <summary>
	/// Help > Check for updates: asks the update server (the UpdateServerUrl setting) for the
	/// newest version of the product and compares it with the running version; a newer one can be
	/// downloaded from downloadUrl.
	/// </summary>
	public class CheckForUpdatesForm : System.Windows.Forms.Form
	{
		private int productId;
		private string downloadUrl;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Label labelHeader;
		private System.Windows.Forms.Label labelResult;
		private System.Windows.Forms.Button buttonDownload;
		private System.Windows.Forms.Button buttonClose;
		private System.ComponentModel.Container components = null;

		public CheckForUpdatesForm(int productId, string downloadUrl, Color color)
		{
			InitializeComponent();
			this.productId = productId;
			this.downloadUrl = downloadUrl;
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
			this.labelResult = new System.Windows.Forms.Label();
			this.buttonDownload = new System.Windows.Forms.Button();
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
			this.labelHeader.Text = "Check for updates";
			this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelResult
			// 
			this.labelResult.Location = new System.Drawing.Point(12, 44);
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(376, 32);
			// 
			// buttonDownload
			// 
			this.buttonDownload.Location = new System.Drawing.Point(232, 84);
			this.buttonDownload.Name = "buttonDownload";
			this.buttonDownload.TabIndex = 0;
			this.buttonDownload.Text = "&Download";
			this.buttonDownload.Visible = false;
			this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(312, 84);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			// 
			// CheckForUpdatesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(400, 120);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonDownload);
			this.Controls.Add(this.labelResult);
			this.Controls.Add(this.panelHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CheckForUpdatesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check for updates";
			this.Load += new System.EventHandler(this.CheckForUpdatesForm_Load);
			this.panelHeader.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void CheckForUpdatesForm_Load(object sender, System.EventArgs e)
		{
			string newest;
			using (WebClient client = new WebClient())
			{
				// Invariant culture keeps the number free of culture-specific formatting in the
				// query.
				client.QueryString.Add("product", this.productId.ToString(System.Globalization.CultureInfo.InvariantCulture));
				newest = client.DownloadString(ConfigurationSettings.AppSettings["UpdateServerUrl"]).Trim();
			}
			// Drops anything after a plus sign, so "2.1.0+abc" compares as 2.1.0.
			string running = Application.ProductVersion.Split('+')[0];
			// Parts compare as numbers, so 1.10 is newer than 1.9. A version with fewer parts
			// counts as older, so 2.1 against 2.1.0 reports up to date.
			if (new Version(newest) > new Version(running))
			{
				this.labelResult.Text = "Version " + newest + " is available. You have version " + running + ".";
				this.buttonDownload.Visible = true;
			}
			else
			{
				this.labelResult.Text = "Your copy is up to date (version " + running + ").";
			}
		}

		private void buttonDownload_Click(object sender, System.EventArgs e)
		{
			DefaultBrowser.Open(this.downloadUrl);
		}
	}
}
