using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Says that an unregistered copy holds 5 items.
	/// </summary>
	public class TrialForm : System.Windows.Forms.Form
	{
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
			this.SuspendLayout();
			// 
			// TrialForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 200);
			this.Name = "TrialForm";
			this.Text = "Home Manager trial";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
