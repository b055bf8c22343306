/*
 * Shows a borderless dialog for picking a point, type, type detail, direction and annotation for
 * one component, and reports only OK or Cancel through DialogResult. The constructor builds the
 * controls and picks a colour set from GlobalVariables.Theme, applying it before data is loaded.
 * It then fills the point list from the component's points and the two type lists from the first
 * two tables of one DataSet. The input controls are public fields, so their values remain readable
 * after the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrataVan
{
    public partial class ModalDataAttachment : Form
    {

        /// <summary>
        /// One DataAccess instance serves both the point query and the type lists.
        /// </summary>
        DataAccess.DataAccess da = new DataAccess.DataAccess();



        /// <summary>
        /// These values stay in force when the theme is neither "Dark" nor "Light"; SelectedButton
        /// and LabelText are never changed by SeletedTheme.
        /// </summary>
        private Color MainWindow = Color.FromArgb(59, 56, 56);
        private Color SecondaryWindowsforsections = Color.FromArgb(59, 56, 56);
        private Color TextColor = Color.FromArgb(0, 0, 0);
        private Color PictureBackgroundColor = Color.FromArgb(54, 54, 54);
        private Color SelectedButton = Color.FromArgb(27, 118, 189);
        private Color LabelText = Color.FromArgb(27, 118, 189);





        /// <summary>
        /// InitializeComponent must run first, because the theme and data steps write to the
        /// controls it creates.
        /// </summary>
        public ModalDataAttachment(Guid ComponentID)
        {
            this.InitializeComponent();
            SeletedTheme(GlobalVariables.Theme);
            this.ChangeTheme();


            // The list holds only PointName strings, so the selected item is a name, not a point
            // object.
            cbxPointsMachine.DataSource = da.GetPointBycomponent(ComponentID).Select(p => p.PointName).ToList();
            

            DataSet ds = da.GetDataModalAttachment();

            // Table 0 feeds the type list and table 1 the details list, and a DataSet with fewer
            // than two tables makes the indexer throw. DisplayMember names the column shown for
            // each row.
            cbxType.DataSource = ds.Tables[0].DefaultView;
            cbxType.DisplayMember = "Type";

            cbxTypeDetails.DataSource = ds.Tables[1].DefaultView;
            cbxTypeDetails.DisplayMember = "TypeDetails";


        }


        /// <summary>
        /// Sets the colour fields only, and nothing changes on screen until ChangeTheme runs. Any
        /// other theme text keeps the current values.
        /// </summary>
        private void SeletedTheme(string Theme)
        {

            if (Theme== "Dark")
            {
                MainWindow = Color.FromArgb(59, 56, 56);
                SecondaryWindowsforsections = Color.FromArgb(64, 64, 64);
                TextColor = Color.FromArgb(208, 206, 206);
                PictureBackgroundColor = Color.FromArgb(54, 54, 54);


            }
            else if (Theme == "Light")
            {
                MainWindow = Color.FromArgb(231, 230, 230);
                SecondaryWindowsforsections = Color.FromArgb(208, 206, 206);
                TextColor = Color.FromArgb(0, 0, 0);
                PictureBackgroundColor = Color.FromArgb(175, 171, 171);
            }


        }


        /// <summary>
        /// Applies the chosen colours to the header, the form background and the seven labels. The
        /// combo boxes, text box and buttons keep their designer colours.
        /// </summary>
        private void ChangeTheme()
        {
            this.pnxHead.Style.BackColor1.Color = MainWindow;
            this.pnxHead.Style.BackColor2.Color = MainWindow;

            this.BackColor = MainWindow;

            lblName.ForeColor = TextColor;
            lblAnnotation.ForeColor = TextColor;
            lblDirection.ForeColor = TextColor;
            lblPoints.ForeColor = TextColor;
            lblTitle.ForeColor = TextColor;
            lblType.ForeColor = TextColor;
            lblTypeDetails.ForeColor = TextColor;





        }

        // To Drag The Modal From his Super Panel
        //============================================================================================
        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
        private void pnxHead_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a move with the left button held drags the dialog.
            if (e.Button != MouseButtons.Left) return;
            // Releasing the mouse capture and then sending this message hands the move to the
            // window system, so the borderless dialog can be dragged by its header.
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }
        //====================================================================================

        private void pbClosed_Click(object sender, EventArgs e)
        {
            // The close icon and Cancel both return Cancel, so only Save yields OK.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes OK the value that ShowDialog returns to the
            // caller.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
