/*
 * Shows a captured fingerprint so the user can confirm it or scan again. DrawImage decodes a raw
 * grayscale buffer into a bitmap and shows it in the picture box together with its area ratio.
 * Confirm closes the dialog with OK, and Re-scan hides the form and sets Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace FingerTID_Demo
{
    public partial class Frm_FPPreview : Form
    {

        public Frm_FPPreview()
        {
            InitializeComponent();

            global.frm_FPPreview = this;
        }

        /// <summary>
        /// Draw image method.
        /// </summary>
        /// <param name="imgData"> Raw image data.</param>
        /// <param name="Imagetqlty"> Image area ratio in percent.</param>

        /// <returns> Drawn fingerprint bitmap.</returns>
        public Bitmap DrawImage(byte[] imgData, int Imagetqlty)
        {
            int Gray_color;
            // The first four bytes hold the width and height, high byte first. For example, bytes
            // 01 00 00 F0 give a 256 x 240 image. Width*height gray bytes follow from offset 4,
            // stored row by row.
            int width = ((int)imgData[0] << 8) + (int)imgData[1];
            int height = ((int)imgData[2] << 8) + (int)imgData[3];
            Bitmap mybitmap = new Bitmap(width, height);
            // The bitmap is attached before its pixels are set, so the Refresh below repaints it
            // with the finished image.
            picBxPeview.Image = mybitmap;
            int size = imgData.Length;
            byte[] rawImage = new byte[width * height];
            System.Array.Copy(imgData, 4, rawImage, 0, rawImage.Length);

            for (int x = 0; x < mybitmap.Width; x++)
            {
                for (int y = 0; y < mybitmap.Height; y++)
                {
                    Gray_color = rawImage[y * mybitmap.Width + x];
                    mybitmap.SetPixel(x, y, Color.FromArgb(Gray_color, Gray_color, Gray_color));
                }
            }

            picBxPeview.Refresh();
            lblimage.Text = "Area Ratio: " + Imagetqlty + " %";


            return mybitmap;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            DialogResult = DialogResult.OK;        
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Hide();

                DialogResult = DialogResult.Cancel;


            }
            catch (Exception)
            {
                

            }
        }
    }
}
