/*
 * The About dialog reads the product name and version from the running application, not from fixed
 * text. OK is both the accept and the cancel button, so Enter, Escape and OK all close it.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Help > About: the program's name and version.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelProduct;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Button buttonOK;
		private System.ComponentModel.Container components = null;

		public frmAbout()
		{
			InitializeComponent();
			this.labelProduct.Text = Application.ProductName;
			// Only the part before the first '+' is shown. For example, "2.1.0+abc123" becomes
			// "Version 2.1.0", and a version without '+' is shown whole.
			this.labelVersion.Text = "Version " + Application.ProductVersion.Split('+')[0];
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
			this.labelProduct = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProduct
			// 
			this.labelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelProduct.Location = new System.Drawing.Point(12, 16);
			this.labelProduct.Name = "labelProduct";
			this.labelProduct.Size = new System.Drawing.Size(336, 28);
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(12, 52);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(336, 16);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(272, 84);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// frmAbout
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(360, 120);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelProduct);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Home Manager";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Close also ends the form when it is shown without ShowDialog, where DialogResult alone
		/// would not close it.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
