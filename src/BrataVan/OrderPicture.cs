/*
 * A user control that shows one attachment image next to a "Show Image in Report" checkbox and
 * relays its mouse input to the parent. The checkbox and the up and down handlers all write to the
 * ReportComponentAttachements property, so it must be assigned before the user can interact with
 * the control. Up and down steps change the stored order by one and then raise OnChangueOrder so
 * listeners can reorder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace BrataVan
{
    public partial class OrderPicture : UserControl
    {

        #region "Events"

        /// <summary>
        /// Sender is a two-item list holding the attachment and the string "Up" or "Down"; event
        /// args are null.
        /// </summary>
        public event EventHandler OnChangueOrder;
        /// <summary>
        /// Both mouse events pass the original sender and the MouseEventArgs through unchanged, so
        /// handlers can cast them back.
        /// </summary>
        public event EventHandler OnMouseDown;
        public event EventHandler OnMouseMove;
        #endregion

        #region Properties

        public THOR_Offline_Monitor.Entities.ReportComponentAttachements ReportComponentAttachements
        { get; set; }
        #endregion


        #region Constructor

        public OrderPicture()
        {
            InitializeComponent();
        }
        #endregion

        #region "Picture Handle Events"


        private void pbUp_Click(object sender, EventArgs e)
        {
            // Example: an OrderImage of 3 becomes 2; the stored value is first converted to a
            // 16-bit integer.
            ReportComponentAttachements.OrderImage = Convert.ToInt16(ReportComponentAttachements.OrderImage) - 1;
            List<object> objs = new List<object>();
            objs.Add(ReportComponentAttachements);
            objs.Add("Up");
            OnChangueOrder?.Invoke(objs, null);
        }

        private void pbDown_Click(object sender, EventArgs e)
        {
            // Mirror of the up step: 3 becomes 4, and listeners receive "Down".
            ReportComponentAttachements.OrderImage = Convert.ToInt16(ReportComponentAttachements.OrderImage) + 1;
            List<object> objs = new List<object>();
            objs.Add(ReportComponentAttachements);
            objs.Add("Down");
            OnChangueOrder?.Invoke(objs, null);
        }

        private void chkShowImagesReport_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            // Keeps the attachment's report flag equal to the checkbox state on every toggle.
            ReportComponentAttachements.ShowImageReport = chk.Checked;

        }
        #endregion

        #region "Drag && Drop"


        private void tlpComponentImage_MouseDown(object sender, MouseEventArgs e)
        {
           this.OnMouseDown?.Invoke(sender, e);
        }

        private void Dragging(Control control)
        {
            // This in the code when we start the dragging.  
            // Here we specify which which control we wish to drag and 
            // what effects could be there  
            // (Either It will be MOVE, COPY or all of them)
            this.DoDragDrop(control, DragDropEffects.All);
        }

       
        private void pbAttach_MouseMove(object sender, MouseEventArgs e)
        {
            // Only left-button moves are forwarded, and only when a listener is attached.
            if (OnMouseMove != null)
                if (e.Button == MouseButtons.Left)
                    OnMouseMove.Invoke(sender, e);


        }
        #endregion
    }
}
