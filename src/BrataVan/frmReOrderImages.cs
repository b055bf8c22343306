/*
 * Shows a borderless dialog in which a caller's attachments appear as picture thumbnails in a flow
 * panel, can be reordered by drag and drop, and are then saved. The constructor picks theme
 * colours and then builds one thumbnail per attachment in list order. Thumbnail mouse events start
 * a drag, and the drop handler moves the thumbnail control inside the flow panel. Until Save
 * writes it to each attachment and stores them one by one, the new order exists only as the
 * thumbnails' positions in the flow panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BrataVan
{
    public partial class frmReOrderImages : Form
    {
        OrderPicture lastSelectedContainer;

        private List<THOR_Offline_Monitor.Entities.ReportComponentAttachements> _Attachments { get; set; }

        /// <summary>
        /// These defaults stay in place when the theme name matches neither case in SeletedTheme.
        /// </summary>
        Color MainWindow = Color.FromArgb(59, 56, 56);
        Color SecondaryWindowsforsections = Color.FromArgb(59, 56, 56);
        Color TextColor = Color.FromArgb(0, 0, 0);
        Color PictureBackgroundColor = Color.FromArgb(54, 54, 54);
        Color SelectedButton = Color.FromArgb(27, 118, 189);
        Color LabelText = Color.FromArgb(27, 118, 189);

        DataAccess.DataAccess da = new DataAccess.DataAccess();

        public frmReOrderImages(List<THOR_Offline_Monitor.Entities.ReportComponentAttachements> Attachments)
        {
            InitializeComponent();

            // The theme must be chosen before FillListOrderPictures runs, because each thumbnail's
            // checkbox takes TextColor when it is built.
            SeletedTheme(GlobalVariables.Theme);
            ChangeTheme();
            _Attachments = Attachments;
            FillListOrderPictures();
        }

        /// <summary>
        /// The sender is a two-item list holding the attachment and a direction string. Every other
        /// attachment that shares Attach's OrderImage is shifted by one. For example, if Attach has
        /// 2 and another item also has 2, "Up" makes that item 3 and any other direction makes it
        /// 1.
        /// </summary>
        private void OrderPicture_OnChangueOrder(object sender, EventArgs e)
        {
            var Info = (List<object>)sender;
            var Attach = (THOR_Offline_Monitor.Entities.ReportComponentAttachements)Info[0];
            var ChangueOrder = Info[1].ToString();

            foreach (var item in _Attachments)
            {
                if (Attach.OrderImage == item.OrderImage && Attach.ReportComponentAttachmentId != item.ReportComponentAttachmentId)
                {
                    if (ChangueOrder == "Up")
                        item.OrderImage = item.OrderImage + 1;
                    else
                        item.OrderImage = item.OrderImage - 1;
                }
            }

            // The list is sorted before the rebuild because FillListOrderPictures adds thumbnails
            // in list order.
            _Attachments = _Attachments.OrderBy(o => o.OrderImage).ToList();
            flpShowImages.Controls.Clear();
            FillListOrderPictures();
        }


        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        private void pnxHead_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a move with the left button held drags the dialog.
            if (e.Button != MouseButtons.Left) return;
            // Releasing capture and then sending this system command hands the drag to Windows,
            // which moves the window while the button stays down. The form has no border or title
            // bar of its own to drag by.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void SeletedTheme(string Theme)
        {
            switch (Theme)
            {
                case "Dark":
                    MainWindow = Color.FromArgb(59, 56, 56);
                    SecondaryWindowsforsections = Color.FromArgb(64, 64, 64);
                    TextColor = Color.FromArgb(208, 206, 206);
                    PictureBackgroundColor = Color.FromArgb(54, 54, 54);
                    break;
                case "Light":
                    MainWindow = Color.FromArgb(231, 230, 230);
                    SecondaryWindowsforsections = Color.FromArgb(208, 206, 206);
                    TextColor = Color.FromArgb(0, 0, 0);
                    PictureBackgroundColor = Color.FromArgb(175, 171, 171);
                    break;
            }
        }

        private void ChangeTheme()
        {
            pnxHead.Style.BackColor1.Color = MainWindow;
            pnxHead.Style.BackColor2.Color = MainWindow;

            this.BackColor = MainWindow;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void pbClosed_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each attachment's Picture bytes are decoded into the thumbnail's image. A null Picture
        /// makes the MemoryStream constructor throw.
        /// </summary>
        private void FillListOrderPictures()
        {
            int OrderPic = 0;
            foreach (var items in _Attachments)
            {
                var OrderPicture = new OrderPicture();
                // The stream is left open because an image made by Image.FromStream needs its
                // stream for as long as the image is used.
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(items.Picture);
                OrderPicture.pbAttach.BackgroundImage = System.Drawing.Image.FromStream(memoryStream);
                OrderPic = OrderPic + 1;
                // A missing OrderImage becomes the 1-based list position, and values already set
                // are kept. For three items with null, 5, null the result is 1, 5, 3.
                items.OrderImage = items.OrderImage == null ? OrderPic : items.OrderImage;
                OrderPicture.ReportComponentAttachements = items;
                OrderPicture.chkShowImagesReport.ForeColor = TextColor;
                // A null ShowImageReport is shown as checked.
                OrderPicture.chkShowImagesReport.Checked = items.ShowImageReport == null ? true : Convert.ToBoolean(items.ShowImageReport);
                OrderPicture.TabIndex = 3;
                OrderPicture.OnMouseDown += OrderPicture_OnMouseDown;
                OrderPicture.OnMouseMove += OrderPicture_OnMouseMove;
                OrderPicture.MouseMove += OrderPicture_MouseMove;

                flpShowImages.Controls.Add(OrderPicture);
            }
        }

        private void OrderPicture_OnMouseMove(object sender, EventArgs e)
        {
            // Drags the sender's parent, which is the whole thumbnail when the sender is its
            // layout panel, so the drop handler takes its thumbnail-type branch.
            Dragging(((Control)sender).Parent);
        }

        private void OrderPicture_OnMouseDown(object sender, EventArgs e)
        {
            // Remember which thumbnail got the mouse down, because the drop handler uses this
            // field rather than the dragged data. The sender is the thumbnail's layout panel.
            lastSelectedContainer = (OrderPicture)((Control)sender).Parent;
        }

        /// <summary>
        /// DoDragDrop does not return until the drop ends. The control itself is the drag data, so
        /// the drop handler can look it up by type.
        /// </summary>
        private void Dragging(Control control)
        {
            DoDragDrop(control, DragDropEffects.All);
        }

        private void OrderPicture_MouseMove(object sender, MouseEventArgs e)
        {
            // The thumbnail's layout panel is dragged, as from its picture, which is what the drop
            // handler reads.
            if (e.Button == MouseButtons.Left) Dragging(((Control)sender).Controls[0]);
        }

        private void OrderPicture_MouseDown(object sender, MouseEventArgs e)
        {
            lastSelectedContainer = (OrderPicture)sender;
        }

        /// <summary>
        /// Saves the order shown on screen: each thumbnail's attachment gets its 0-based child
        /// index in the flow panel. Thumbnails shown as B, A, C are saved as B=0, A=1, C=2.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int OrderImg = 0;
                foreach (OrderPicture item in flpShowImages.Controls)
                {
                    item.ReportComponentAttachements.OrderImage = OrderImg;                    
                    // Each attachment is stored on its own call. If one call throws, the earlier
                    // ones are already stored and the failing one keeps its new OrderImage only in
                    // memory.
                    da.updateReportAttahement(item.ReportComponentAttachements);
                    OrderImg = OrderImg + 1;
                }
                // The dialog closes only after every update succeeds; after an error the message
                // is shown and the dialog stays open.
                MessageBox.Show(this, "Changes have been saved!", "Order Images", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Order Images", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
            }
        }

        private void flpShowImages_DragDrop(object sender, DragEventArgs e)
        {
            Control objectBeingDragged;
            Control panel;
            Point cp;
            Control dragToControl;
            int index;

            // Data of the thumbnail type is not read itself; the thumbnail comes from
            // lastSelectedContainer, which is set on mouse down.
            if (e.Data.GetData(typeof(OrderPicture)) != null)
            {
                objectBeingDragged = lastSelectedContainer;
                panel = objectBeingDragged.Parent;
            }
            else
            {
                // Otherwise the data is a thumbnail's table layout panel, whose parent is the
                // thumbnail and whose grandparent is the flow panel.
                objectBeingDragged = (TableLayoutPanel)e.Data.GetData(typeof(TableLayoutPanel));
                panel = (FlowLayoutPanel)objectBeingDragged.Parent.Parent;
            }
            cp = panel.PointToClient(new Point(e.X, e.Y));
            dragToControl = panel.GetChildAtPoint(cp);
            // Dropping on empty space finds no child, so GetChildIndex returns -1 and
            // SetChildIndex moves the thumbnail to the end. Dropping D onto B in A, B, C, D gives
            // A, D, B, C.
            index = panel.Controls.GetChildIndex(dragToControl, false);
            panel.Controls.SetChildIndex(objectBeingDragged.Parent, index);
        }

        private void flpShowImages_DragEnter(object sender, DragEventArgs e)
        {
            // DragDrop is raised only when the effect is not None, so every drag over the panel is
            // accepted as a move.
            e.Effect = DragDropEffects.Move;
        }
    }
}
