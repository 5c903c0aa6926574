using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// The Reports view: the inventory report.
	/// </summary>
	public class reportsForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public reportsForm()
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
			// reportsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "reportsForm";
			this.Text = "Reports";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
