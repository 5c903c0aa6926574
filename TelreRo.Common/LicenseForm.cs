using System;
using System.Windows.Forms;

namespace TelreRo.Common
{
	/// <summary>
	/// Help > Enter License Key.
	/// </summary>
	public class LicenseForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public LicenseForm(int productId, string purchaseUrl, System.Drawing.Color color)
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
			// LicenseForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 200);
			this.Name = "LicenseForm";
			this.Text = "Enter License Key";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
