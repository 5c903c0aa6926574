using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// File > Backup to email.
	/// </summary>
	public class BackupToEmail : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public BackupToEmail()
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
			this.SuspendLayout();
			// 
			// BackupToEmail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 160);
			this.Name = "BackupToEmail";
			this.Text = "Backup to email";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
