/*
 * Shows an image in a form's picture box; the Image property reads and writes the box's image
 * directly, so setting it replaces what is displayed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Moosaic
{
    public partial class PreviewForm : Form
    {
        public PreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The preview of all the tiles
        /// </summary>
        public Image Image
        {
            get { return previewPictureBox.Image; }
            set { previewPictureBox.Image = value; }
        }
    }
}
