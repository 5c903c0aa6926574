using System;
using System.Windows.Forms;

namespace TelreRo.Common
{
	/// <summary>
	/// Help > Check for updates.
	/// </summary>
	public class CheckForUpdatesForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public CheckForUpdatesForm(int productId, string downloadUrl, System.Drawing.Color color)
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
			// CheckForUpdatesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 200);
			this.Name = "CheckForUpdatesForm";
			this.Text = "Check for updates";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
