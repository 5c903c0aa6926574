using System;
using System.Windows.Forms;

namespace TelreRo.Common
{
	/// <summary>
	/// Help > Send Feedback.
	/// </summary>
	public class FeedbackForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public FeedbackForm()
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
			// FeedbackForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Name = "FeedbackForm";
			this.Text = "Send Feedback";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
