using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// The Main view: the residence's details.
	/// </summary>
	public class residenceForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public residenceForm()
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
			// residenceForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "residenceForm";
			this.Text = "Residence";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
