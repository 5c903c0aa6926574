using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// File > Backup to file.
	/// </summary>
	public class BackUp : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public BackUp()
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
			// BackUp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 160);
			this.Name = "BackUp";
			this.Text = "Backup to file";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
