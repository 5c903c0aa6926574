using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Help > About.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public frmAbout()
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
			// frmAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 200);
			this.Name = "frmAbout";
			this.Text = "About Home Manager";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
