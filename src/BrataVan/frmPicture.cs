using System.Drawing;
using System.Windows.Forms;

namespace BrataVan
{
    /// <summary>
    /// Shows one picture enlarged, scaled to fit the window.
    /// </summary>
    public class frmPicture : Form
    {
        private PictureBox pbPicture;

        public frmPicture()
        {
            pbPicture = new PictureBox()
            {
                Dock = DockStyle.Fill,
                SizeMode = PictureBoxSizeMode.Zoom,
                BackColor = BetavibColors.PictureBackgroundColor
            };
            Controls.Add(pbPicture);
            ClientSize = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Picture";
        }

        public void setPic(Image image)
        {
            pbPicture.Image = image;
        }
    }
}
