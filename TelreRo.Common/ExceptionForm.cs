/*
 * Shows an exception's message, and its full text with the stack trace in a read-only scrolling
 * box. Close is also the accept button, so Enter closes the dialog too.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace TelreRo.Common
{
	/// <summary>
	/// Shows an error that reached the user interface thread.
	/// </summary>
	public class ExceptionForm : Form
	{
		private Label labelMessage;
		private TextBox textBoxDetails;
		private Button buttonClose;

		public ExceptionForm(ThreadExceptionEventArgs e)
		{
			InitializeComponent();
			this.labelMessage.Text = e.Exception.Message;
			this.textBoxDetails.Text = e.Exception.ToString();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelMessage = new System.Windows.Forms.Label();
			this.textBoxDetails = new System.Windows.Forms.TextBox();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(8, 8);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(424, 32);
			this.labelMessage.TabIndex = 0;
			// 
			// textBoxDetails
			// 
			this.textBoxDetails.Location = new System.Drawing.Point(8, 48);
			this.textBoxDetails.Multiline = true;
			this.textBoxDetails.Name = "textBoxDetails";
			this.textBoxDetails.ReadOnly = true;
			this.textBoxDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxDetails.Size = new System.Drawing.Size(424, 200);
			this.textBoxDetails.TabIndex = 1;
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Location = new System.Drawing.Point(352, 256);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// ExceptionForm
			// 
			this.AcceptButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(440, 288);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.textBoxDetails);
			this.Controls.Add(this.labelMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExceptionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Home Manager error";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
