/*
 * Shows the pictures stored for the selected inventory item one at a time, scaled to fit and
 * centred above a toolbar for adding, deleting and stepping through them. A change of the selected
 * item reloads the picture rows into one shared AssetPictures object, and the other methods work
 * on its current row, tracked by a 1-based position counter. Pictures are added through an
 * open-file dialog or by dropping image files, each saved as a new row, and a left click on the
 * picture opens a JPEG copy of it in the default browser. The constructor subscribes to two static
 * events and Dispose removes both handlers.
 */
using System;
using System.Windows.Forms;
using TelreRo.HomeManager.BLL;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace TelreRo.HomeManager.UserControls
{
	public class InventoryPictureControl : System.Windows.Forms.UserControl
{
		private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private int currentpictureid;
        /// <summary>
        /// 1-based position of the shown row within pictures, 0 while the item has no pictures; it
        /// is kept in step with the row cursor by hand, because navigation only rewinds and moves
        /// forward.
        /// </summary>
        private int currentpictureposition;
        private Panel panelPictureNavigation;
        /// <summary>
        /// Rows for the selected item only; its current row is the picture shown, the one Delete
        /// removes and the one a click opens.
        /// </summary>
        private TelreRo.HomeManager.BLL.AssetPictures pictures;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panelToolbar;
		private System.Windows.Forms.ToolBarButton toolBarButtonNew;
		private System.Windows.Forms.ToolBarButton toolBarButtonDelete;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolBar toolBarPicture;
		private System.Windows.Forms.Panel panelLine;
		private System.Windows.Forms.Label labelPictureNavIndicator;
		private System.Windows.Forms.ToolBarButton toolBarButtonPreviousPicture;
		private System.Windows.Forms.ToolBarButton toolBarButtonNextPicture;
		private System.ComponentModel.IContainer components;

    public InventoryPictureControl()
    {
      InitializeComponent();
			
      pictures = new AssetPictures();
      // Both handlers hang on static events, which hold a reference to this control until Dispose
      // removes them; C# matches the new delegates there by target and method.
      ApplicationModel.SelectedAssetIDChanged += new EventHandler(ApplicationModel_SelectedAssetIDChanged);
			this.pictureBox2.AllowDrop = true;
		  	
      System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);
    }

    private void Application_Idle(object sender, EventArgs e)
    {
      // Runs on every idle pass, so Add is enabled only while an item with an ID above 0 is
      // selected, and Delete only while the item has a picture.
      this.toolBarButtonNew.Enabled = ApplicationModel.SelectedAssetID > 0;
      this.toolBarButtonDelete.Enabled = this.PictureCount > 0;
    }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				ApplicationModel.SelectedAssetIDChanged -= new EventHandler(ApplicationModel_SelectedAssetIDChanged);
				System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle);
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InventoryPictureControl));
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panelPictureNavigation = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelToolbar = new System.Windows.Forms.Panel();
			this.toolBarPicture = new System.Windows.Forms.ToolBar();
			this.toolBarButtonNew = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonDelete = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panelLine = new System.Windows.Forms.Panel();
			this.labelPictureNavIndicator = new System.Windows.Forms.Label();
			this.toolBarButtonPreviousPicture = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonNextPicture = new System.Windows.Forms.ToolBarButton();
			this.panelPictureNavigation.SuspendLayout();
			this.panelToolbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox2.Location = new System.Drawing.Point(1, 4);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(230, 52);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 25;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox2_DragDrop);
			this.pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseUp);
			this.pictureBox2.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox2_DragOver);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Image Files|*.jpg;*.tif;*.png;*.gif;*.bmp;*.jpeg";
			// 
			// panelPictureNavigation
			// 
			this.panelPictureNavigation.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.panelPictureNavigation.BackColor = System.Drawing.Color.Transparent;
			this.panelPictureNavigation.Controls.Add(this.labelPictureNavIndicator);
			this.panelPictureNavigation.Location = new System.Drawing.Point(190, 2);
			this.panelPictureNavigation.Name = "panelPictureNavigation";
			this.panelPictureNavigation.Size = new System.Drawing.Size(56, 24);
			this.panelPictureNavigation.TabIndex = 30;
			// 
			// panelToolbar
			// 
			this.panelToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelToolbar.BackgroundImage")));
			this.panelToolbar.Controls.Add(this.panelPictureNavigation);
			this.panelToolbar.Controls.Add(this.toolBarPicture);
			this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelToolbar.Location = new System.Drawing.Point(0, 168);
			this.panelToolbar.Name = "panelToolbar";
			this.panelToolbar.Size = new System.Drawing.Size(248, 32);
			this.panelToolbar.TabIndex = 75;
			// 
			// toolBarPicture
			// 
			this.toolBarPicture.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBarPicture.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							   this.toolBarButtonNew,
																							   this.toolBarButtonDelete,
																							   this.toolBarButtonPreviousPicture,
																							   this.toolBarButtonNextPicture});
			this.toolBarPicture.Divider = false;
			this.toolBarPicture.Dock = System.Windows.Forms.DockStyle.None;
			this.toolBarPicture.DropDownArrows = true;
			this.toolBarPicture.ImageList = this.imageList1;
			this.toolBarPicture.Location = new System.Drawing.Point(0, 2);
			this.toolBarPicture.Name = "toolBarPicture";
			this.toolBarPicture.ShowToolTips = true;
			this.toolBarPicture.Size = new System.Drawing.Size(561, 32);
			this.toolBarPicture.TabIndex = 0;
			this.toolBarPicture.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.toolBarPicture.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarPicture_ButtonClick);
			// 
			// toolBarButtonNew
			// 
			this.toolBarButtonNew.ImageIndex = 2;
			this.toolBarButtonNew.Text = "Add";
			this.toolBarButtonNew.ToolTipText = "Add a new picture.";
			// 
			// toolBarButtonDelete
			// 
			this.toolBarButtonDelete.ImageIndex = 1;
			this.toolBarButtonDelete.Text = "Delete";
			this.toolBarButtonDelete.ToolTipText = "Delete the selected picture.";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(22, 22);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panelLine
			// 
			this.panelLine.BackColor = System.Drawing.SystemColors.GrayText;
			this.panelLine.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelLine.Location = new System.Drawing.Point(0, 167);
			this.panelLine.Name = "panelLine";
			this.panelLine.Size = new System.Drawing.Size(248, 1);
			this.panelLine.TabIndex = 76;
			// 
			// labelPictureNavIndicator
			// 
			this.labelPictureNavIndicator.BackColor = System.Drawing.Color.Transparent;
			this.labelPictureNavIndicator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelPictureNavIndicator.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPictureNavIndicator.Location = new System.Drawing.Point(0, 8);
			this.labelPictureNavIndicator.Name = "labelPictureNavIndicator";
			this.labelPictureNavIndicator.Size = new System.Drawing.Size(56, 16);
			this.labelPictureNavIndicator.TabIndex = 31;
			this.labelPictureNavIndicator.Text = "0 of 0";
			// 
			// toolBarButtonPreviousPicture
			// 
			this.toolBarButtonPreviousPicture.ImageIndex = 3;
			this.toolBarButtonPreviousPicture.ToolTipText = "Move to the previous picture.";
			// 
			// toolBarButtonNextPicture
			// 
			this.toolBarButtonNextPicture.ImageIndex = 4;
			this.toolBarButtonNextPicture.ToolTipText = "Move to the next picture.";
			// 
			// InventoryPictureControl
			// 
			this.AllowDrop = true;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Controls.Add(this.panelLine);
			this.Controls.Add(this.panelToolbar);
			this.Controls.Add(this.pictureBox2);
			this.Name = "InventoryPictureControl";
			this.Size = new System.Drawing.Size(248, 200);
			this.Resize += new System.EventHandler(this.InventoryPictureControl_Resize);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.InventoryPictureControl_DragDrop);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.InventoryPictureControl_DragOver);
			this.panelPictureNavigation.ResumeLayout(false);
			this.panelToolbar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// The selected inventory item is saved before the dialog opens, so it is saved even when
		/// the dialog is cancelled and nothing is added.
		/// </summary>
		private void addpicture()
		{
          ApplicationModel.SaveInventoryItem();
          if (openFileDialog1.ShowDialog() == DialogResult.OK)
          {
            AddPicture(openFileDialog1.FileName);
          }
        }

    private void AddPicture(string filename)
    {
      try
      {
				// An ArgumentException raised while reading the file skips the row creation below
				// and shows the invalid-image message.
				byte[] pictureFile = ApplicationModel.ReadBitmap2ByteArray(filename, true);
				this.pictures.AddNew();
				this.pictures.Asset_ID = ApplicationModel.SelectedAssetID;
				this.pictures.PictureFile = pictureFile;
				try
				{
					// A database error on save is reported, but the code below still moves to the
					// last row and redraws.
					this.pictures.Save();
				}
				catch (FirebirdSql.Data.FirebirdClient.FbException)
				{
					TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("The picture could not be added.  Please check that an inventory item has been selected before adding pictures.", "Cannot add picture.");
				}
				// After AddNew the new row is current and last, so its position equals RowCount,
				// e.g. 4 after adding to three pictures.
				currentpictureposition = this.pictures.RowCount;
				this.showPicture();
			}
      catch (System.ArgumentException)
      {
        TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("The selected file does not appear to be a valid image.", "Please select a valid image.");
      }
    }

    /// <summary>
    /// Decodes the current row's bytes into the picture box and records its ID; with no rows it
    /// only refreshes the label.
    /// </summary>
    private void showPicture()
    {
        try
        {
          if (this.pictures.RowCount > 0)
          {
            byte[] streambits = this.pictures.PictureFile;
            // The stream is not disposed here, since a Bitmap built from a stream needs that
            // stream for as long as the image lives.
            System.IO.Stream filestream = new MemoryStream(streambits);
            System.Drawing.Bitmap bitmap = new Bitmap(filestream);
            // The previous image is released before it is replaced, so repeated navigation does
            // not pile up undisposed bitmaps.
            if (pictureBox2.Image != null) pictureBox2.Image.Dispose();
            pictureBox2.Image = bitmap;
            this.sizePictureBox();
            currentpictureid = this.pictures.PictureID;
          }
          SetNavLabel();
       }
       catch (System.ArgumentException)
       {
         TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("The selected file does not appear to be a valid image.", "Please select a valid image.");
       }
    }

    /// <summary>
    /// Ignored while no item with an ID of 1 or more is selected; otherwise a left click with at
    /// least one picture opens the current one.
    /// </summary>
    private void pictureBox2_MouseUp(object sender, MouseEventArgs e)
    {
      if (ApplicationModel.SelectedAssetID < 1)
        return;

      if (this.PictureCount > 0 && e.Button == MouseButtons.Left)
      {
        // Every click writes to the same temp file name, overwriting the previous copy.
        string fileName = System.IO.Path.GetTempPath() + "HomeManagerPicture.jpg";
        byte[] streambits = this.pictures.PictureFile;
        System.IO.Stream filestream = new MemoryStream(streambits);
        System.Drawing.Bitmap bitmap = new Bitmap(filestream);
        bitmap.Save(fileName, ImageFormat.Jpeg);
        bitmap.Dispose();
        System.Windows.Forms.Application.DoEvents();
        try
        {
            TelreRo.Common.DefaultBrowser.Open(fileName);
        }
        catch (System.ComponentModel.Win32Exception)
        {
            // When the default browser cannot be started, Internet Explorer is started with the
            // file instead.
            System.Diagnostics.ProcessStartInfo procinfo = new System.Diagnostics.ProcessStartInfo("iexplore", fileName);
            procinfo.WorkingDirectory = @"C:\";
            System.Diagnostics.Process.Start(procinfo);
        }
     }
    }

    /// <summary>
    /// Scales the picture box to the image's aspect ratio inside the room left above the toolbar,
    /// never enlarging past the image's own size. Example, control 248x200 and image 400x300: room
    /// is 248x160, width fit gives 248x186, too tall, so height fit gives 213x160.
    /// </summary>
    private void sizePictureBox()
    {
      Image img = pictureBox2.Image;
      if (img != null)
      {
        float imgheight = img.Height;
        float imgwidth = img.Width;
        // 40 pixels of the height stay free at the bottom, where the docked toolbar panel and line
        // sit.
        float availableheight = this.Height - 40;
        float availablewidth = this.Width;
        if (img.Height < availableheight)
        {
          availableheight = img.Height;
        }
        if (img.Width < Width)
        {
          availablewidth = img.Width;
        }
        if (availableheight > availablewidth)
        {
          pictureBox2.Height = Convert.ToInt32(availableheight);
          pictureBox2.Width = Convert.ToInt32(imgwidth*(availableheight/imgheight));
        }
        else
        {
          pictureBox2.Width = Convert.ToInt32(availablewidth);
          pictureBox2.Height = Convert.ToInt32(imgheight*(availablewidth/imgwidth));

          // A picture still too tall for the room left by its width is fitted by its height.
          if (pictureBox2.Height > availableheight)
          {
            pictureBox2.Height = Convert.ToInt32(availableheight);
            pictureBox2.Width = Convert.ToInt32(imgwidth*(availableheight/imgheight));
          }
        }
      }
      this.centerpicturebox();
    }
    
    /// <summary>
    /// Centres within the same room; with the 213x160 example, Left = (248-213)/2 = 17 and Top =
    /// (200-40-160)/2 = 0.
    /// </summary>
    private void centerpicturebox()
    {
      pictureBox2.Left = (Width - pictureBox2.Width)/2;
      pictureBox2.Top = (Height - 40 - pictureBox2.Height)/2;
    }

    private void InventoryPictureControl_Resize(object sender, EventArgs e)
    {
      sizePictureBox();
    }

    /// <summary>
    /// Example, deleting picture 3 of 4: the reload shows row 1, position 3 is restored, then
    /// moveprevious shows picture 2 of 3. Deleting picture 1 leaves the reload's first row shown,
    /// since moveprevious does nothing at position 1.
    /// </summary>
    private void deletepicture()
    {
			int savedposition = currentpictureposition;
      pictures.MarkAsDeleted();
      pictures.Save();
	 		ApplicationModel_SelectedAssetIDChanged(null,null);
			currentpictureposition = savedposition;
      moveprevious();
    }

    /// <summary>
    /// Also called directly by deletepicture with null arguments to reload after a delete.
    /// </summary>
    private void ApplicationModel_SelectedAssetIDChanged(object sender, EventArgs e)
    {
      currentpictureposition = 0;
      if (pictureBox2.Image != null) pictureBox2.Image.Dispose();
      pictureBox2.Image = null;
			this.pictures.Where.Asset_ID.Value = ApplicationModel.SelectedAssetID;
			this.pictures.Where.Asset_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
      this.pictures.Query.Load();
      if (pictures.RowCount > 0)
      {
        showPicture();
				currentpictureposition = 1;
			}
			// showPicture set the label while the position was still 0, so this call is needed to
			// show the final position.
			this.SetNavLabel();
    }

    private void pictureBox2_DragDrop(object sender, DragEventArgs e)
    {
      // The progress window is closed in finally, so it goes away even if adding a file throws.
      Processing processing = new Processing();
      try
      {
        string[] filename;
        if (GetFileName(out filename, e))
        {
          processing.Show();
          System.Windows.Forms.Application.DoEvents();
          // There is one step per accepted file.
          processing.MaxIncrement = filename.Length;
          foreach (string fn in filename)
          {
            if (fn.Length > 0)
            {
              AddPicture(fn);
            }
            processing.Increment(1);
            System.Windows.Forms.Application.DoEvents();
          }
        }
      }
      finally
      {
        processing.Close();
      }
    }

    /// <summary>
    /// Drops on the control's surface outside the picture add the same files, without the progress
    /// window.
    /// </summary>
    private void InventoryPictureControl_DragDrop(object sender, DragEventArgs e)
    {
      string[] filename;
      if (GetFileName(out filename, e))
      {
        foreach (string fn in filename)
        {
          if (fn.Length > 0)
          {
            AddPicture(fn);
          }
        }
      }
    }

    private void pictureBox2_DragOver(object sender, DragEventArgs e)
    {
      e.Effect = DragDropEffects.All;
    }

    private void InventoryPictureControl_DragOver(object sender, DragEventArgs e)
    {
      e.Effect = DragDropEffects.All;
    }

		/// <summary>
		/// Returns true only when copying is allowed, file-drop data exists and at least one name
		/// has an image extension, compared in lower case. Example: a.JPG, b.txt, c.png gives
		/// a.JPG, c.png and true.
		/// </summary>
		protected bool GetFileName(out string[] filename, DragEventArgs e)
		{  
			bool rv=false;
			int i=0;
			filename=(string[]) e.Data.GetData("FileDrop");
			if((e.AllowedEffect & DragDropEffects.Copy)==DragDropEffects.Copy && filename != null)
			{  
				string extension;
				foreach(string fn in filename)
				{
          extension = System.IO.Path.GetExtension(fn).ToLower();
          if (extension == ".jpg" || extension == ".png" || extension == ".bmp" || extension == ".tif" || extension == ".jpeg" || extension == ".gif")
					{  
            try
            {
              filename[i] = fn;
              i++;
              rv=true;
            }
            catch(Exception ex)
            { 
              MessageBox.Show(ex.Message); 
            }
					}
				}
				// Only the accepted names, now at the front, are handed back.
				Array.Resize(ref filename, i);
			}
			return rv;
		}

    /// <summary>
    /// The rows can only be walked forward, so stepping back rewinds and moves forward; from
    /// position 3 it rewinds to 1 and moves once to reach 2.
    /// </summary>
    private void moveprevious()
    {
			if (this.currentpictureposition > 1)
			{
				int newposition = this.currentpictureposition-1;
				this.pictures.Rewind();
				currentpictureposition = 1;
        while (newposition > currentpictureposition)
        {
          this.pictures.MoveNext();
          currentpictureposition++;
        }
				this.showPicture();
			}
    }

    private void movenext()
    {
      // The position check stops at the last row before MoveNext is tried, and the position only
      // advances when MoveNext succeeds.
      if (this.currentpictureposition < this.PictureCount && this.pictures.MoveNext())
      {
				this.currentpictureposition++;
				this.showPicture();
			}
    }

    public int PictureCount
    {
      get
      {
        return this.pictures.RowCount;
      }
    }

    public void SetNavLabel()
    {
            // Reads as position of count, e.g. "2 of 5", or "0 of 0" when the item has no
            // pictures.
            this.labelPictureNavIndicator.Text = this.currentpictureposition.ToString() + " of " + this.PictureCount.ToString();
    }

		private void toolBarPicture_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Buttons are told apart by tooltip text, so these strings must match the ToolTipText
			// values set in InitializeComponent; a changed tooltip makes its button do nothing.
			switch(e.Button.ToolTipText)
			{
				case "Add a new picture.":
					this.addpicture();
					break;
				case "Delete the selected picture.":
					this.deletepicture();
					break;
				case "Move to the previous picture.":
					this.moveprevious();
					break;
				case "Move to the next picture.":
					this.movenext();
					break;
			}
		}
	}
}
