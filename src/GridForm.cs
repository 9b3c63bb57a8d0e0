/*
 * Shows a photo scaled to at most 600 pixels wide with a draggable grid over it, then cuts the
 * matching area of the full-size photo into tiles, previews them and uploads each tile through the
 * FlickrNet client. Mouse events move the two corner handles, which changes the grid corners in
 * display pixels and redraws the overlay through drawGrid. The width and height combo boxes set
 * the tile counts the same way. On save, doSaveToolStrip scales the display grid back to
 * original-image pixels, builds a preview bitmap, and only after the preview dialog returns OK
 * does it write each tile to a temp JPEG and upload it with a shared tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FlickrNet;

namespace Moosaic
{
	/// <summary>
	/// Summary description for GridForm.
	/// </summary>
	public class GridForm : Form
	{
		private static int imageWidth = 70;
		private static int imageHeight = 28;
		/// <summary>
		/// Derived from the static 70 by 28 sizes, so 70 / 28 = 2.5; doSaveToolStrip uses it to get
		/// the tile height from the tile width.
		/// </summary>
		private float aspectRatio = (float)imageWidth / imageHeight;
		/// <summary>
		/// Images at least this wide are shrunk to this width for display; narrower ones are shown
		/// as they are.
		/// </summary>
		private int maxWidth=600;
		private string photoTitle;
		private string moosaicImageFilename;
		private Flickr flickr;
		private string username;

		private float gridWidthValue, gridHeightValue;
		private int xTilesValue=0,yTilesValue=0;
		Bitmap originalImage=null,safeImage=null;
        	Bitmap gridImage;
             	/// <summary>
             	/// Grid corners in picture-box pixels: gridX/gridY is the top-left corner,
             	/// gridBX/gridBY the bottom-right.
             	/// </summary>
             	int gridXValue, gridYValue,gridBXValue,gridBYValue;
             	Pen drawPen = Pens.White;

		Rectangle topLeftHandle=new Rectangle();
		Rectangle botomRightHandle=new Rectangle();
		/// <summary>
		/// Half the side of a handle square; the drawn handle is twice this on each side.
		/// </summary>
		int handleWidth=10,handleHeight=10;
		/// <summary>
		/// Last mouse position, so each move event applies only the change since the previous
		/// event.
		/// </summary>
		int previousMouseX,previousMouseY;
		enum handleStates {nothingSelected, topLeftHandle,bottomRightHandle };
		handleStates handleStateValue;

		private PreviewForm previewForm=null;

		public string[] MosaicFilenames;

		private bool flickrLive = true;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The drag state machine: down on a handle selects it, move drags it, up clears it.
		/// </summary>
		handleStates handleState
		{
			get { return handleStateValue;  }
			set {  handleStateValue = value;  }
		}
		/// <summary>
		/// Does nothing unless no handle is held; the top-left handle is tested first, so where the
		/// two squares overlap it wins.
		/// </summary>
		void doPictureMouseDown( int x, int y  )
		{
			switch (handleState)
			{
				case handleStates.nothingSelected:
					if (topLeftHandle.Contains(x,y))
					{
						previousMouseX = x;
						previousMouseY = y;
						handleState = handleStates.topLeftHandle;
					}
					else if (botomRightHandle.Contains(x,y))
					{
						previousMouseX = x;
						previousMouseY = y;
						handleState = handleStates.bottomRightHandle;

					}
				break;
				case handleStates.topLeftHandle:
				break;
			case handleStates.bottomRightHandle:
				break;
			}
		}
		/// <summary>
		/// Releasing the button anywhere ends a drag.
		/// </summary>
		void doPictureMouseUp( int x, int y  )
		{
			switch (handleState)
			{
			case handleStates.nothingSelected:
				break;
			case handleStates.topLeftHandle:
				handleState = handleStates.nothingSelected;
				break;
			case handleStates.bottomRightHandle:
				handleState = handleStates.nothingSelected;
				break;
			}
		}
		/// <summary>
		/// The cursor hint is updated on every move, even while no handle is held.
		/// </summary>
		void doPictureMouseMove( int x, int y  )
		{
			// dx is previous minus current, so subtracting it adds the mouse movement; moving
			// right 5 pixels gives dx = -5 and the corner moves +5.
			int dx = previousMouseX - x;
			int dy = previousMouseY - y;
			if (topLeftHandle.Contains(x,y) || botomRightHandle.Contains(x,y))
			{
				this.Cursor = Cursors.SizeNWSE;
			}else
			{
				this.Cursor = Cursors.Default;
			}
				
			switch (handleState)
			{
			case handleStates.nothingSelected:
				return;
			case handleStates.topLeftHandle:
				gridXValue -= dx;

				// Each corner is kept inside the picture box, from 0 to Width-1 and from 0 to
				// Height-1.
				if (gridXValue < 0)
				{ gridXValue = 0;  }
				if (gridXValue >= gridPictureBox.Width)
				{ gridXValue = gridPictureBox.Width-1;  }
				
				gridYValue -= dy;
				
				if (gridYValue < 0)
				{ gridYValue = 0;  }
				if (gridYValue >= gridPictureBox.Height)
				{ gridYValue = gridPictureBox.Height-1;  }

				drawGrid();

				break;
			case handleStates.bottomRightHandle:
				gridBXValue -= dx;

				if (gridBXValue < 0)
				{ gridBXValue = 0;  }
				if (gridBXValue >= gridPictureBox.Width)
				{ gridBXValue = gridPictureBox.Width-1;  }
				
				gridBYValue -= dy;
				
				if (gridBYValue < 0)
				{ gridBYValue = 0;  }
				if (gridBYValue >= gridPictureBox.Height)
				{ gridBYValue = gridPictureBox.Height-1;  }

				drawGrid();

				break;
			}

			// Saved even when the position was clamped, so the next delta is measured from the
			// real mouse position.
			previousMouseX = x;
			previousMouseY = y;
		}

		/// <summary>
		/// Initializes image
		/// </summary>
		/// <remarks>
		/// Resize the image so its smaller than the maximum size
		/// Adjust the grid picturebox size
		/// </remarks>
		public Bitmap Image
		{
			get
			{
				return safeImage;
			}
			set
			{
				// originalImage is kept at full size; only safeImage is used for display.
				originalImage = value;
				// A width of exactly 600 takes the resize branch, which gives a copy of the same
				// size.
				if (originalImage.Width < maxWidth)
				{
					safeImage = originalImage;
				}else
				{
					// Keeps the proportions: 1200 by 900 gives a ratio of 1.333 and a new size of
					// 600 by 450.
					float aspectRatio = (float)originalImage.Width / originalImage.Height;
					int newHeight = (int)(maxWidth / aspectRatio);

					Size resizeTarget = new Size(maxWidth,newHeight);

					safeImage  = new Bitmap(originalImage,resizeTarget);
				}
				// gridImage is the copy that gets drawn on, so safeImage stays clean and each
				// redraw can start from it.
				gridImage = new Bitmap(safeImage);
				gridPictureBox.Width = gridImage.Width; 
				gridPictureBox.Height = gridImage.Height; 

				// The 15 and 65 pixel margins leave room for the window frame, the tool strip and
				// the progress bar.
				this.Width = gridPictureBox.Width + 15;
				this.Height = gridPictureBox.Height + 65;
				resetGridCursors();
				
			}
		}

		/// <summary>
		/// Resets the grid cursors to the corners of the picture
		/// </summary>
		private void resetGridCursors()
		{
			// The grid is reset to cover the whole picture; the next drawGrid call shows it.
			gridXValue = 0;
			gridYValue = 0;
			gridBXValue = gridPictureBox.Width-1;
			gridBYValue = gridPictureBox.Height-1;
		}

		// Designer stuff
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton saveToolStripButton;
		private System.Windows.Forms.ToolStripButton abortToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.PictureBox gridPictureBox;

		private System.Windows.Forms.ToolStripLabel widthToolStripLabel;
		private System.Windows.Forms.ToolStripComboBox widthToolStripComboBox;
		private System.Windows.Forms.ToolStripLabel heightToolStripLabel;
		private System.Windows.Forms.ToolStripComboBox heightToolStripComboBox;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripLabel gridInfoLabel;
		private System.Windows.Forms.ProgressBar uploadProgressBar;

		/// <summary>
		/// Initialses the GridForm
		/// </summary>
		/// <param name="inInitialImage"></param>
		/// <param name="inPhotoTitle"></param>
		/// <param name="inMoosaicImageFilename"></param>
		/// <param name="inFlickr"></param>
		/// <param name="inUsername"></param>
		public GridForm(Bitmap inInitialImage, string inPhotoTitle, string inMoosaicImageFilename, Flickr inFlickr, string inUsername)
		{

			InitializeComponent();
			photoTitle = inPhotoTitle;
			moosaicImageFilename = inMoosaicImageFilename;
			flickr = inFlickr;
			username = inUsername;
			// Must come before the combo boxes are set, so the picture box is sized and the
			// corners are reset before the first drawGrid.
			Image = inInitialImage;

			// Index 3 is the item "4", so the grid starts at 4 by 4; these selections fire the
			// change handlers, and the second one draws the first grid.
			widthToolStripComboBox.SelectedIndex = 3;
			heightToolStripComboBox.SelectedIndex = 3;
		}

		/// <summary>
		/// Handles change of Xtile maximum
		/// </summary>
		public int XTiles
		{
			get {  return xTilesValue;  }
                set 
			 {  
				// Setting the same count again skips the redraw.
				if (xTilesValue == value)
				{ return;}

				xTilesValue = value;  
				
				// Drawing waits until the other count has also been set.
				if (yTilesValue != 0)
				{  drawGrid(); }
			 }
		}

		/// <summary>
		/// Handles change of Ytile maximum
		/// </summary>
		public int YTiles
		{
             	set	{  
					if (yTilesValue == value)
					{ return;}
				yTilesValue = value;  
				
				if (xTilesValue != 0)
				{  drawGrid(); }
			  }
		}

		/// <summary>
		/// Handles moving Grid X cursor
		/// </summary>
		public int GridX
		{
			get
			{
				return gridXValue;
			}
			set
			{
				// These setters do not clamp and do not move the handles until drawGrid runs.
				if (value == gridXValue)
				{
					return; // No action possible
				}
				
				gridXValue = value;  
 				drawGrid();
			}
		}


		/// <summary>
		/// Handles moving Grid Y cursor
		/// </summary>
		public int GridY
		{
			get
			{
				return gridYValue;
			}
			set
			{
				if (value == gridYValue)
				{
					 return; // No action possible
				}
				
				gridYValue = value;  
 				drawGrid();
			}
		}

		/// <summary>
		/// Handles moving Grid BX cursor
		/// </summary>		
		public int GridBX
		{
			get
			{
				return gridBXValue;
			}
			set
			{
				if (value == gridBXValue)
				{
					return; // No action possible
				}
				
				gridBXValue = value;  
 				drawGrid();
			}
		}

		/// <summary>
		/// Handles moving Grid BY cursor
		/// </summary>		
		public int GridBY
		{
			get
			{
				return gridBYValue;
			}
			set
			{
				if (value == gridBYValue)
				{
					return; // No action possible
				}
				
				gridBYValue = value;  
 				drawGrid();
			}
		}


		/// <summary>
                 /// Draws grid on Image
                 /// </summary>
		private void drawGrid()
		{
			int n, m;
			if (gridImage == null)
			{  return;}

			if (xTilesValue == 1 && yTilesValue == 1)
			{
				// The label uses the singular form for a single tile and the product of the two
				// counts otherwise.
				gridInfoLabel.Text = "1 tile";
			}else
			{
				gridInfoLabel.Text = (xTilesValue * yTilesValue).ToString() + " tiles";
			}

				// Cell sizes are floats: gridX 0, gridBX 599 and 4 columns give 149.75, so the
				// lines fall at 0, 149.75, 299.5, 449.25 and 599.
				gridWidthValue = (float)(gridBXValue - gridXValue) / xTilesValue;
				gridHeightValue = (float)(gridBYValue - gridYValue) / yTilesValue;

			Graphics g = Graphics.FromImage(gridImage);
			try
			{
				// Painting the clean image first clears the previous lines and handles.
				g.DrawImage(safeImage,0,0);
				// There is one more line than tiles in each direction, because both outer edges
				// are drawn.
				for (n = 0; n <= xTilesValue; n++) 
				{
					g.DrawLine(drawPen,gridXValue + n * gridWidthValue,gridYValue, gridXValue + n * gridWidthValue,gridBYValue);
				}
				for (m = 0; m <= yTilesValue; m++)
				{
					g.DrawLine(drawPen,gridXValue,gridYValue + m * gridHeightValue, gridBXValue,gridYValue + m * gridHeightValue);
				}
			
				// Draw the handles
				topLeftHandle.X =  gridXValue - handleWidth;
				topLeftHandle.Y =  gridYValue - handleHeight;
				// With X and Y set back by the half-size, the 20 by 20 square is centred on the
				// top-left corner; the mouse handlers test clicks against this rectangle.
				topLeftHandle.Width = handleWidth + handleWidth;
				topLeftHandle.Height = handleHeight + handleHeight;
				g.FillRectangle(Brushes.White,topLeftHandle);
				g.DrawRectangle(Pens.Black,topLeftHandle);

				// xTiles * gridWidth brings this back to gridBX, apart from float rounding, so
				// this square is centred on the bottom-right corner.
				botomRightHandle.X = (int)(gridXValue  + xTilesValue * gridWidthValue - handleWidth);
				botomRightHandle.Y = (int)(gridYValue  + yTilesValue * gridHeightValue - handleHeight);
				botomRightHandle.Width = handleWidth + handleWidth;
				botomRightHandle.Height = handleHeight + handleHeight;
				g.FillRectangle(Brushes.Black,botomRightHandle);
				g.DrawRectangle(Pens.White,botomRightHandle);
			}finally
			{
				if (g != null) g.Dispose();
			}

			// Handing the bitmap to the picture box shows the redrawn overlay.
			gridPictureBox.Image = gridImage;
		}

		/// <summary>
     	/// Executes when the width selection changes
        /// </summary>
		private void widthToolStripComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			XTiles = int.Parse(widthToolStripComboBox.SelectedItem.ToString());
		}

		/// <summary>
     	/// Executes when the height selection changes
        /// </summary>
		private void heightToolStripComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			YTiles = int.Parse(heightToolStripComboBox.SelectedItem.ToString());
		}

		/// <summary>
		/// Executes when mouse is pressed down on the Grid
		/// </summary>
		private void gridPictureBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			doPictureMouseDown(e.X, e.Y);
		}

		/// <summary>
          	/// Executes when the mouse is moved on the grid
		/// </summary>
		private void gridPictureBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			doPictureMouseMove(e.X, e.Y);
		}

		/// <summary>
		/// Executes when mouse is lifted up from the grid
		/// </summary>
		private void gridPictureBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			doPictureMouseUp(e.X, e.Y);
		}

		// Executes when the save button is clicked
     		private void saveToolStripButton_Click(object sender, System.EventArgs e)
		{
		    doSaveToolStrip();
		}

		/// <summary>
		/// Saves the image
		/// </summary>
		private void doSaveToolStrip()
		{
			// Get cursor values
			float ratio = (float)originalImage.Width / safeImage.Width;
			// ratio maps display pixels to original pixels: a 1200-wide original shown at 600
			// gives 2, so a corner at display x 50 is at original x 100.
			float subGridX = gridXValue * ratio;
			float subGridY = gridYValue * ratio;
			float subGridW = gridWidthValue * ratio;
			float subGridH = gridHeightValue * ratio;

			int tileWidth = (int)(subGridW + 0.5f);
			// Height comes from the width and the 2.5 ratio: a scaled cell 100 wide gives tiles of
			// 100 by 40.
			int tileHeight = (int)(subGridW / aspectRatio + 0.5f);
			// Stops before a zero-size Bitmap is created.
			if (tileWidth < 1 || tileHeight < 1)
			{
				MessageBox.Show("The grid is too small to cut into tiles.", "Moosaic Grid");
				return;
			}

			Bitmap tileImage = new Bitmap(tileWidth, tileHeight);
			Bitmap PreviewImage = new Bitmap(tileWidth * xTilesValue, tileHeight * yTilesValue);

			Rectangle sourceRectangle = new Rectangle(0, 0, tileWidth, tileHeight);
			// destRectangle is the area read from originalImage; DrawImage takes the target
			// rectangle first, so sourceRectangle and previewRectangle are the areas drawn into.
			Rectangle destRectangle = new Rectangle(0,0, (int)(subGridW + 0.5f), (int)(subGridH + 0.5f));
			Rectangle previewRectangle = new Rectangle(0,0,tileWidth,tileHeight);

			// Draw to preview image

			for (int i=0; i < xTilesValue; i++)
			{
				for (int j=0; j < yTilesValue; j++)
				{
					// Cell positions are rounded to the nearest pixel by adding 0.5 before the
					// cast.
					destRectangle.X = (int)(i * subGridW + subGridX + 0.5f);
					destRectangle.Y = (int)(j * subGridH + subGridY + 0.5f);
					previewRectangle.X = tileWidth * i;
					previewRectangle.Y = tileHeight * j;

					Graphics g2 = Graphics.FromImage(PreviewImage);
					try
					{
						// Each grid cell is scaled into a fixed tileWidth by tileHeight slot in
						// the preview, with a white outline.
						g2.DrawImage(originalImage,previewRectangle,destRectangle,GraphicsUnit.Pixel);
						g2.DrawRectangle(Pens.White,previewRectangle);
					}finally
					{
						if (g2 != null) g2.Dispose();
					}
				}
			}

			// Draw the preview border
			previewRectangle.X = 0;
			previewRectangle.Y = 0;
			// Less one pixel so the right and bottom border lines fall inside the bitmap.
			previewRectangle.Width = PreviewImage.Width - 1; 
			previewRectangle.Height = PreviewImage.Height - 1;

			Graphics g3 = Graphics.FromImage(PreviewImage);

			try
			{
                		g3.DrawRectangle(Pens.White, previewRectangle);
			}finally
			{
				if (g3 != null) g3.Dispose();
			}
            // The preview form is created once and reused for later saves.
            if (previewForm == null)
            {
                previewForm = new PreviewForm();
            }
			previewForm.Image = PreviewImage;
			previewForm.ShowDialog();

			// Cancelling the preview returns before any file is written or the mosaic counter
			// changes.
			if (previewForm.DialogResult != DialogResult.OK)
			{
				return;
			}
			// Save each tile to the temp directory
			// and upload it tagged with the mosaic tag
			int totalMosaics = xTilesValue * yTilesValue;
			int currentMosaic = 0;
			uploadProgressBar.Visible = true;

			// Every tile of one mosaic gets the same tag, built from the user name and the current
			// mosaic number.
			string tagList = username + "Mosaic" + Settings.MosaicNumber.ToString();

			// The number is raised before uploading, so the next save gets a new tag even if
			// uploads fail.
			Settings.MosaicNumber = Settings.MosaicNumber + 1;		

			string tempFileName;
			string photoID;
			for (int i=0; i < xTilesValue; i++)
			{
				for (int j=0; j < yTilesValue; j++)
				{
					// Set before counting the tile, so 16 tiles show 0, 6, 12 and so on up to 93;
					// the bar is set to 100 at the end.
					uploadProgressBar.Value =  (int) (((float)currentMosaic / totalMosaics) * 100f);
					currentMosaic++;

					
					destRectangle.X = (int)(i * subGridW + subGridX + 0.5f);
					destRectangle.Y = (int)(j * subGridH + subGridY + 0.5f);
					
					// Lets the form repaint the progress bar between the blocking uploads.
					Application.DoEvents();
					Graphics g1 = Graphics.FromImage(tileImage);
					try
					{
						g1.DrawImage(originalImage,sourceRectangle,destRectangle,GraphicsUnit.Pixel);

						try 
						{
							Cursor = Cursors.WaitCursor;
							
							// The column and row digits are joined, so column 2, row 3 is written
							// as tile23.jpg.
							tempFileName = Settings.TempFileDir + "\\tile" + i + j  + ".jpg";
							tileImage.Save(tempFileName);
							if (flickrLive)
							{
								photoID = flickr.UploadPicture(tempFileName, photoTitle + " : " + i + j, "Moosaic tile " + i + j + " with tag " + tagList,
									tagList, false, true, true);
							}else
							{
								// With flickrLive off, a 3-second pause takes the place of the
								// upload.
								System.Threading.Thread.Sleep(3000);
							}
						}catch (FlickrNet.FlickrException ex)
						{
							// Only FlickrNet errors are caught; the message is shown and the loop
							// goes on to the next tile.
							MessageBox.Show("Picture Upload Failed : " + ex.Message,"Flickr Picture Upload");
						}finally
						{
							Cursor = Cursors.Default;
						}
					}finally
					{
						if (g1 != null) g1.Dispose();
					}
				}
			}
			uploadProgressBar.Value =  100 ;
			uploadProgressBar.Visible = false;
		}

         /// <summary>
         /// standard designer created declarations
         /// </summary>
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit Dispose, then the base form
			// cleans up.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridForm));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.abortToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.widthToolStripLabel = new System.Windows.Forms.ToolStripLabel();
			this.widthToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.heightToolStripLabel = new System.Windows.Forms.ToolStripLabel();
			this.heightToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.gridInfoLabel = new System.Windows.Forms.ToolStripLabel();
			this.gridPictureBox = new System.Windows.Forms.PictureBox();
			this.uploadProgressBar = new System.Windows.Forms.ProgressBar();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.abortToolStripButton,
            this.toolStripSeparator2,
            this.widthToolStripLabel,
            this.widthToolStripComboBox,
            this.toolStripSeparator1,
            this.heightToolStripLabel,
            this.heightToolStripComboBox,
            this.toolStripSeparator3,
            this.gridInfoLabel});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(531, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// saveToolStripButton
			// 
			this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
			this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveToolStripButton.Name = "saveToolStripButton";
			this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.saveToolStripButton.Text = "Save Grid and Exit";
			this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
			// 
			// abortToolStripButton
			// 
			this.abortToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.abortToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("abortToolStripButton.Image")));
			this.abortToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.abortToolStripButton.Name = "abortToolStripButton";
			this.abortToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.abortToolStripButton.Text = "Abort Grid Action";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// widthToolStripLabel
			// 
			this.widthToolStripLabel.Name = "widthToolStripLabel";
			this.widthToolStripLabel.Size = new System.Drawing.Size(35, 22);
			this.widthToolStripLabel.Text = "Width";
			// 
			// widthToolStripComboBox
			// 
			this.widthToolStripComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
			this.widthToolStripComboBox.Name = "widthToolStripComboBox";
			this.widthToolStripComboBox.Size = new System.Drawing.Size(75, 25);
			this.widthToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.widthToolStripComboBox_SelectedIndexChanged);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// heightToolStripLabel
			// 
			this.heightToolStripLabel.Name = "heightToolStripLabel";
			this.heightToolStripLabel.Size = new System.Drawing.Size(38, 22);
			this.heightToolStripLabel.Text = "Height";
			// 
			// heightToolStripComboBox
			// 
			this.heightToolStripComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
			this.heightToolStripComboBox.Name = "heightToolStripComboBox";
			this.heightToolStripComboBox.Size = new System.Drawing.Size(75, 25);
			this.heightToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.heightToolStripComboBox_SelectedIndexChanged);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// gridInfoLabel
			// 
			this.gridInfoLabel.Name = "gridInfoLabel";
			this.gridInfoLabel.Size = new System.Drawing.Size(30, 22);
			this.gridInfoLabel.Text = "1 tile";
			// 
			// gridPictureBox
			// 
			this.gridPictureBox.Location = new System.Drawing.Point(0, 28);
			this.gridPictureBox.Name = "gridPictureBox";
			this.gridPictureBox.Size = new System.Drawing.Size(531, 383);
			this.gridPictureBox.TabIndex = 1;
			this.gridPictureBox.TabStop = false;
			this.gridPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridPictureBox_MouseDown);
			this.gridPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridPictureBox_MouseMove);
			this.gridPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridPictureBox_MouseUp);
			// 
			// uploadProgressBar
			// 
			this.uploadProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.uploadProgressBar.Location = new System.Drawing.Point(8, 420);
			this.uploadProgressBar.Name = "uploadProgressBar";
			this.uploadProgressBar.Size = new System.Drawing.Size(511, 11);
			this.uploadProgressBar.TabIndex = 2;
			this.uploadProgressBar.Visible = false;
			// 
			// GridForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(531, 443);
			this.Controls.Add(this.uploadProgressBar);
			this.Controls.Add(this.gridPictureBox);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "GridForm";
			this.Text = "Moosaic Grid";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
