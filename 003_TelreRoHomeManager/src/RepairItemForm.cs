using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// A repair of the selected item: a new one, or the one whose key is given.
	/// </summary>
	public class RepairItemForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public RepairItemForm()
		{
			InitializeComponent();
		}

		public RepairItemForm(int repairID)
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
			// RepairItemForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(420, 360);
			this.Name = "RepairItemForm";
			this.Text = "Repair";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
