using System.Drawing;
using System.Windows.Forms;

namespace BrataVan.Helpers
{
    /// <summary>
    /// Lets the user move a control with the left mouse button held down.
    /// </summary>
    public static class ControlExtension
    {
        // Where the mouse went down in the control being moved; one drag runs at a time.
        private static Point _dragStart;

        /// <summary>
        /// Enables or disables moving the control with the mouse.
        /// </summary>
        public static void Draggable(this Control control, bool enable)
        {
            control.MouseDown -= control_MouseDown;
            control.MouseMove -= control_MouseMove;
            if (enable)
            {
                control.MouseDown += control_MouseDown;
                control.MouseMove += control_MouseMove;
            }
        }

        private static void control_MouseDown(object sender, MouseEventArgs e)
        {
            _dragStart = e.Location;
        }

        private static void control_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Control control = (Control)sender;
            control.Left += e.X - _dragStart.X;
            control.Top += e.Y - _dragStart.Y;
        }
    }
}
