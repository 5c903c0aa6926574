/*
 * Holds an image and a target size, and GetThumbnail draws the image into a new bitmap of that
 * size. Setting Image resets the size to the image's own. PreserveAspectRatio must be on before
 * Width or Height is set for the other side to follow.
 */
using System.Drawing;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// Makes a smaller copy of an image. With PreserveAspectRatio, setting one side gives the
	/// other in proportion.
	/// </summary>
	public class ImageResize
	{
		private Image image;
		private bool preserveAspectRatio;
		private int width;
		private int height;

		public Image Image
		{
			get { return this.image; }
			set
			{
				this.image = value;
				this.width = value.Width;
				this.height = value.Height;
			}
		}

		public bool PreserveAspectRatio
		{
			get { return this.preserveAspectRatio; }
			set { this.preserveAspectRatio = value; }
		}

		public int Width
		{
			get { return this.width; }
			set
			{
				this.width = value;
				if (this.preserveAspectRatio)
				{
					// Integer maths, multiplying before dividing: an 800x600 image set to width
					// 200 gets height 600*200/800 = 150.
					this.height = this.image.Height * value / this.image.Width;
				}
			}
		}

		public int Height
		{
			get { return this.height; }
			set
			{
				this.height = value;
				if (this.preserveAspectRatio)
				{
					this.width = this.image.Width * value / this.image.Height;
				}
			}
		}

		public Image GetThumbnail()
		{
			return new Bitmap(this.image, this.width, this.height);
		}
	}
}
