/*
 * The dialog has no logic beyond its layout. Each button only sets DialogResult, which ends the
 * dialog when it is shown with ShowDialog. Enter picks Open and Escape picks Exit, and the caller
 * acts on the result.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Says that the data file could not be opened. Open another file answers OK, Create a new
	/// file answers Yes, Exit answers Cancel.
	/// </summary>
	public class DataFileCannotBeOpened : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.Button buttonCreate;
		private System.Windows.Forms.Button buttonExit;
		private System.ComponentModel.Container components = null;

		public DataFileCannotBeOpened()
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
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonOpen = new System.Windows.Forms.Button();
			this.buttonCreate = new System.Windows.Forms.Button();
			this.buttonExit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(12, 12);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(376, 48);
			this.labelMessage.TabIndex = 0;
			this.labelMessage.Text = "Home Manager could not open its data file. It may have been moved or deleted, or it may be in use. Open another data file, create a new one, or exit.";
			// 
			// buttonOpen
			// 
			this.buttonOpen.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOpen.Location = new System.Drawing.Point(12, 72);
			this.buttonOpen.Name = "buttonOpen";
			this.buttonOpen.Size = new System.Drawing.Size(120, 23);
			this.buttonOpen.TabIndex = 1;
			this.buttonOpen.Text = "&Open a data file...";
			// 
			// buttonCreate
			// 
			this.buttonCreate.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonCreate.Location = new System.Drawing.Point(140, 72);
			this.buttonCreate.Name = "buttonCreate";
			this.buttonCreate.Size = new System.Drawing.Size(120, 23);
			this.buttonCreate.TabIndex = 2;
			this.buttonCreate.Text = "&Create a data file...";
			// 
			// buttonExit
			// 
			this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonExit.Location = new System.Drawing.Point(268, 72);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(120, 23);
			this.buttonExit.TabIndex = 3;
			this.buttonExit.Text = "E&xit";
			// 
			// DataFileCannotBeOpened
			// 
			this.AcceptButton = this.buttonOpen;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonExit;
			this.ClientSize = new System.Drawing.Size(400, 108);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.buttonCreate);
			this.Controls.Add(this.buttonOpen);
			this.Controls.Add(this.labelMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DataFileCannotBeOpened";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "The data file cannot be opened";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
