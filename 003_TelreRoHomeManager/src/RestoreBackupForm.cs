using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// File > Restore from backup file.
	/// </summary>
	public class RestoreBackupForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public RestoreBackupForm()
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
			// RestoreBackupForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 160);
			this.Name = "RestoreBackupForm";
			this.Text = "Restore from backup file";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
