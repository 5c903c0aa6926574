/*
 * Shows a fixed, topmost progress dialog for a picture import that runs on the UI thread. A caller
 * sets MaxIncrement to the item count and calls Increment after each item, which advances the bar,
 * rewrites the status line and pumps pending window messages so the dialog repaints.
 */
using System;
using System.Drawing;
using System.ComponentModel ;
using System.Windows.Forms ;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Summary description for Processing.
	/// </summary>
	public class Processing : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label labelProcessingMessage;
		private System.Windows.Forms.Label labelMessage;
	
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Processing()
		{
			InitializeComponent();
			// Pumps messages so the new form can paint before the caller's work begins.
			Application.DoEvents() ;
		}

		public int MaxIncrement
		{
			set
			{
				progressBar1.Maximum = value ;
			}
			get
			{
				return(progressBar1.Maximum) ;
			}
		}

		public void Increment(int incrementValue)
		{
			progressBar1.Increment(incrementValue) ;
			// Shows the bar's value, clamped at its maximum, against that maximum; for example,
			// "Processing 3 of 10" after three calls with 1 and MaxIncrement 10.
			this.labelMessage.Text = "Processing " + progressBar1.Value + " of " + this.MaxIncrement.ToString() ;
			Application.DoEvents() ;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.labelProcessingMessage = new System.Windows.Forms.Label();
			this.labelMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(8, 56);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(304, 23);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 0;
			// 
			// labelProcessingMessage
			// 
			this.labelProcessingMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelProcessingMessage.Location = new System.Drawing.Point(8, 16);
			this.labelProcessingMessage.Name = "labelProcessingMessage";
			this.labelProcessingMessage.Size = new System.Drawing.Size(304, 32);
			this.labelProcessingMessage.TabIndex = 1;
			this.labelProcessingMessage.Text = "Home Manager is importing your pictures...";
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(8, 104);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(304, 16);
			this.labelMessage.TabIndex = 2;
			// 
			// Processing
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(322, 142);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.labelProcessingMessage);
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Processing";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Processing";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
