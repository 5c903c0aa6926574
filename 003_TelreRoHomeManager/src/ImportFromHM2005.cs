using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// File > Import: the items of a 2005 data file.
	/// </summary>
	public class ImportFromHM2005 : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public ImportFromHM2005()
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
			// ImportFromHM2005
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 160);
			this.Name = "ImportFromHM2005";
			this.Text = "Import";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
