/*
 * Provides a search field with placeholder text that runs a keyword search on an Assets business
 * object and raises SearchExecuted with that object as sender. Focus changes swap the placeholder
 * and the typed text, along with the text colour. A click on the picture or the Return key starts
 * the search. One Assets instance is reused for every search and exposed through SearchResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Summary description for SearchBox.
	/// </summary>
	public class SearchBox : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Raised after each search, with the Assets object holding the results as sender and null
		/// args.
		/// </summary>
		public event EventHandler SearchExecuted;


		private TelreRo.UI.Controls.HighlightingTextBox txtSearch;
		private System.Windows.Forms.PictureBox btnPicture;

		/// <summary>
		/// Created once in the constructor and shared by every search.
		/// </summary>
		private TelreRo.HomeManager.BLL.Assets assets;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        #region CTors
		public SearchBox()
		{
            //
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            assets = new TelreRo.HomeManager.BLL.Assets();

		}
        #endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SearchBox));
            this.txtSearch = new TelreRo.UI.Controls.HighlightingTextBox();
            this.btnPicture = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.AcceptsReturn = true;
            this.txtSearch.AllowDrop = true;
            this.txtSearch.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.None;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.FocusColor = System.Drawing.Color.White;
            this.txtSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.txtSearch.Location = new System.Drawing.Point(5, 5);
            this.txtSearch.MaxLength = 25;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NormalColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.txtSearch.PanelNumber = 0;
            this.txtSearch.Size = new System.Drawing.Size(166, 20);
            this.txtSearch.StatusBar = null;
            this.txtSearch.StatusBarText = "";
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Text = " Search your inventory";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            // 
            // btnPicture
            // 
            this.btnPicture.BackColor = System.Drawing.Color.White;
            this.btnPicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPicture.Image = ((System.Drawing.Image)(resources.GetObject("btnPicture.Image")));
            this.btnPicture.Location = new System.Drawing.Point(149, 7);
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.Size = new System.Drawing.Size(17, 16);
            this.btnPicture.TabIndex = 2;
            this.btnPicture.TabStop = false;
            this.btnPicture.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // SearchBox
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.btnPicture);
            this.Controls.Add(this.txtSearch);
            this.Name = "SearchBox";
            this.Size = new System.Drawing.Size(176, 32);
            this.ResumeLayout(false);

        }
		#endregion

		private void btnPicture_Click(object sender, System.EventArgs e)
		{
			// The placeholder is no keyword: with it shown, every item is searched for.
			assets.SearchbyKeyword(txtSearch.Text == " Search your inventory" ? string.Empty : txtSearch.Text);

			// Skips raising the event when nothing has subscribed.
			if (SearchExecuted != null)
			{
				SearchExecuted(assets, null);
			}
		}

		/// <summary>
		/// Return runs the same path as clicking the picture.
		/// </summary>
		private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Check if enter key was pressed
			if (e.KeyCode == System.Windows.Forms.Keys.Return) btnPicture_Click(null, null);

		}

		/// <summary>
		/// The comparison must match the designer's Text exactly, leading space included, or the
		/// placeholder stays in the box on focus.
		/// </summary>
		private void txtSearch_Enter(object sender, System.EventArgs e)
		{
			if (txtSearch.Text == " Search your inventory")
			{
				txtSearch.Text = string.Empty;
				txtSearch.ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// Puts the gray placeholder back when the box is left empty, which the click handler then
		/// treats as no keyword.
		/// </summary>
		private void txtSearch_Leave(object sender, System.EventArgs e)
		{
			if (txtSearch.Text == string.Empty)
			{
				txtSearch.ForeColor = Color.DarkGray;
				txtSearch.Text = " Search your inventory";
			}
		}

        #region Property Pseudo-Methods

        public TelreRo.HomeManager.BLL.Assets SearchResult
        {
            get { return this.assets; }
        }

        /// <summary>
        /// Returns the raw text, which is the placeholder string while the box is empty and
        /// unfocused.
        /// </summary>
        public string SearchText
        {
            get { return this.txtSearch.Text; }
        }
        #endregion
	}

}
