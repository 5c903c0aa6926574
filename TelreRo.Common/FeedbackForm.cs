/*
 * Collects free-text feedback and mails it when Send is clicked. The sender, recipient, server and
 * port are all read from the application settings. A message that is empty or only whitespace is
 * refused with a notice, and the form stays open. After a send the form thanks the user and
 * closes.
 */
using System;
using System.Configuration;
using System.Net.Mail;
using System.Windows.Forms;

namespace TelreRo.Common
{
	/// <summary>
	/// Help > Send Feedback: the message goes to the FeedbackAddress setting through the mail
	/// server of the SmtpServer and SmtpPort settings.
	/// </summary>
	public class FeedbackForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Button buttonSend;
		private System.Windows.Forms.Button buttonClose;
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
			this.labelMessage = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.buttonSend = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(12, 12);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(376, 16);
			this.labelMessage.Text = "Tell us what you think of Home Manager:";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(12, 32);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMessage.Size = new System.Drawing.Size(376, 160);
			this.txtMessage.TabIndex = 0;
			// 
			// buttonSend
			// 
			this.buttonSend.Location = new System.Drawing.Point(232, 200);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.TabIndex = 1;
			this.buttonSend.Text = "&Send";
			this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(312, 200);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "Close";
			// 
			// FeedbackForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(400, 236);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonSend);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.labelMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FeedbackForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Send Feedback";
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonSend_Click(object sender, System.EventArgs e)
		{
			if (this.txtMessage.Text.Trim().Length == 0)
			{
				MessageBoxes.MessageBoxInformation.Show("Please write your feedback before sending it.", "Missing feedback");
				return;
			}
			// The using block disposes the message once Send returns. The form closes only after a
			// send completes, so an exception from Send leaves the typed text in place.
			using (MailMessage message = new MailMessage(ConfigurationSettings.AppSettings["MailFrom"], ConfigurationSettings.AppSettings["FeedbackAddress"]))
			{
				message.Subject = "Feedback on " + LicenseManager.ProductName;
				message.Body = this.txtMessage.Text;
				SmtpClient client = new SmtpClient(ConfigurationSettings.AppSettings["SmtpServer"], Convert.ToInt32(ConfigurationSettings.AppSettings["SmtpPort"]));
				client.Send(message);
			}
			MessageBoxes.MessageBoxInformation.Show("Thank you for your feedback.", "Feedback sent");
			this.Close();
		}
	}
}
