/*
 * Shows one report component as a small tile with three rows: a date label coloured by status, a
 * rating bar, and a show-date checkbox. The constructor only stores values. The Load handler
 * applies them to the child controls, and it raises FirstControlsLoad meanwhile so that setting
 * the checkbox is not written back. Clicking the rating bar moves the shared subReport to the next
 * colour, saves it through da and asks the main form to reload. Clicking the date asks the main
 * form and the report component control to open that report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using THOR_Offline_Monitor.Entities;

namespace BrataVan
{
    public class ctrAlarm : UserControl
    {
        private DateTime date;
        private string status;
        private string rating;
        /// <summary>
        /// Main form; the click handlers call it to refresh the report list or switch tabs.
        /// </summary>
        private frmMainNewUI _frmMainNewUI;
        private ctrReportComponent _ctrReportComponent;
        public THOR_Offline_Monitor.Entities.ReportComponents subReport { get; set; }
        private bool ShowDate = true;
        private int countPicture;
        private BrataVan.DataAccess.DataAccess da = new BrataVan.DataAccess.DataAccess();
        /// <summary>
        /// True only while ctrAlarm_Load runs, so the CheckedChanged it causes skips the database
        /// write.
        /// </summary>
        private bool FirstControlsLoad = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private DevComponents.DotNetBar.LabelX lblStatus;
        private System.Windows.Forms.Panel pRating;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowDateReport;


        /// <summary>
        /// _status and _rating must not be null, because TrimEnd is called on them.
        /// </summary>
        public ctrAlarm(DateTime _date, string _status, string _rating, bool _showDate, THOR_Offline_Monitor.Entities.ReportComponents _subReport, frmMainNewUI frmMainNewUI, ctrReportComponent ctrReportComponent, int _CountPicture)
        {
            _frmMainNewUI = frmMainNewUI;
            _ctrReportComponent = ctrReportComponent;
            InitializeComponent();
            date = _date;
            // Trailing spaces are removed so the upper-cased comparisons in ctrAlarm_Load can
            // match.
            status = _status.TrimEnd();
            rating = _rating.TrimEnd();
            ShowDate = _showDate;
            subReport = _subReport;
            countPicture = _CountPicture;

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            var graphics = e.Graphics;
            // Width and Height are reduced by one so the outline's right and bottom edges fall
            // inside the clip rectangle.
            DrawRoundRect(graphics, Pens.Transparent, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 10);
            base.OnPaint(e);
        }
        private void pRating_Paint(object sender, PaintEventArgs e)
        {
            var graphics = e.Graphics;
            DrawRoundRect(graphics, Pens.Transparent, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 10);
            base.OnPaint(e);
        }

        /// <summary>
        /// Builds the outline from four corner arcs of diameter 2*radius, going clockwise from the
        /// top right, and CloseFigure joins them with straight edges. For example, with X=0,
        /// width=137 and radius=10, the right-hand arcs start at x=117.
        /// </summary>
        public void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }

        /// <summary>
        /// The Tag cycles -1, 0, 1, 2, 3, -1, giving Gray, Green, Yellow, Orange, Red and back to
        /// Gray. A Tag outside these values changes nothing, but the current rating is still saved
        /// and the form is still refreshed.
        /// </summary>
        private void pRating_Click(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            switch (panel.Tag.ToString())
            {
                // Tag starts at the loaded rating (set in ctrAlarm_Load), so a click gives the
                // next colour.
                case "-1":
                    panel.Tag = "0";
                    panel.BackColor = BetavibColors.Green;
                    subReport.Rating = "Green";
                    break;
                case "0":
                    panel.Tag = "1";
                    panel.BackColor = BetavibColors.Yellow;
                    subReport.Rating = "Yellow";
                    break;
                case "1":
                    panel.BackColor = BetavibColors.Orange;
                    panel.Tag = "2";
                    subReport.Rating = "Orange";
                    break;
                case "2":
                    panel.BackColor = BetavibColors.Red;
                    panel.Tag = "3";
                    subReport.Rating = "Red";
                    break;
                case "3":
                    panel.BackColor = BetavibColors.Gray;
                    panel.Tag = "-1";
                    subReport.Rating = "Gray";
                    break;
            }

            // The rating is saved before GetReports so the reload reads the new value, and then
            // the same ReportID is passed to SelectedRowsChange.
            da.updateReportComponentRating(subReport);
            _frmMainNewUI.GetReports();
            _frmMainNewUI.SelectedRowsChange(subReport.ReportID);
        }

        private void ctrAlarm_Load(object sender, EventArgs e)
        {
            FirstControlsLoad = true;
            pRating.BackColor = BetavibColors.FromName(rating);
            // IndexOf gives 0 to 3 for the four named colours and -1 for any other name, for
            // example Gray. So "Orange" becomes Tag "2", and the next click turns it Red.
            pRating.Tag = Array.IndexOf(new[] { "GREEN", "YELLOW", "ORANGE", "RED" }, rating.ToUpper()).ToString();
            lblStatus.BackColor = BetavibColors.FromName(status);
            if (countPicture >0)
            {
                // The picture count is prefixed to a glyph character, and only when there is at
                // least one picture.
                lblStatus.Symbol = countPicture.ToString() + "\uF0C6";
            }
            lblStatus.Text = date.ToShortDateString();
            chkShowDateReport.Checked = ShowDate;

            // Black text on the yellow status colour, white text on every other colour.
            if (status.ToUpper()== "YELLOW")
            {
                lblStatus.ForeColor = Color.Black;
            }
            else
            {
                lblStatus.ForeColor = Color.White;
            }
            FirstControlsLoad = false;
        }

        private void lblStatus_Click(object sender, EventArgs e)
        {
            _frmMainNewUI.ChangeTabDateComponents(subReport.ReportID);
            // The main form changes tab first, and then the report component control loads that
            // same report.
            _ctrReportComponent.loadPrevious(subReport.ReportID);
        }

        private void chkShowDateReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!FirstControlsLoad)
            {
                DevComponents.DotNetBar.Controls.CheckBoxX chk = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
                // Only the database row, keyed by ReportComponentId, is updated;
                // subReport.ShowDate is not changed here.
                da.updateReportComponentShowDate(subReport.ReportComponentId, chk.Checked);
                _ctrReportComponent.SelectCheckedAllDates();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 3x3 table whose middle column takes 90% of the width; it holds the label, the
        /// rating bar and the checkbox in rows of 35%, 35% and 30%. It also wires up every event
        /// handler, and it sets the rating Tag to "-1" until Load replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.lblStatus = new DevComponents.DotNetBar.LabelX();
            this.pRating = new System.Windows.Forms.Panel();
            this.chkShowDateReport = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContent
            // 
            this.tlpContent.BackColor = System.Drawing.Color.Transparent;
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpContent.Controls.Add(this.lblStatus, 1, 0);
            this.tlpContent.Controls.Add(this.pRating, 1, 1);
            this.tlpContent.Controls.Add(this.chkShowDateReport, 1, 2);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 3;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpContent.Size = new System.Drawing.Size(160, 50);
            this.tlpContent.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblStatus.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblStatus.Location = new System.Drawing.Point(11, 3);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(138, 11);
            this.lblStatus.SymbolSize = 10F;
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "-";
            this.lblStatus.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblStatus.Click += new System.EventHandler(this.lblStatus_Click);
            // 
            // pRating
            // 
            this.pRating.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRating.Location = new System.Drawing.Point(11, 20);
            this.pRating.Name = "pRating";
            this.pRating.Size = new System.Drawing.Size(138, 11);
            this.pRating.TabIndex = 2;
            this.pRating.Tag = "-1";
            this.pRating.Click += new System.EventHandler(this.pRating_Click);
            this.pRating.Paint += new System.Windows.Forms.PaintEventHandler(this.pRating_Paint);
            // 
            // chkShowDateReport
            // 
            this.chkShowDateReport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowDateReport.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Top;
            this.chkShowDateReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowDateReport.Location = new System.Drawing.Point(9, 35);
            this.chkShowDateReport.Margin = new System.Windows.Forms.Padding(1);
            this.chkShowDateReport.Name = "chkShowDateReport";
            this.chkShowDateReport.Size = new System.Drawing.Size(142, 14);
            this.chkShowDateReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowDateReport.TabIndex = 0;
            this.chkShowDateReport.CheckedChanged += new System.EventHandler(this.chkShowDateReport_CheckedChanged);
            // 
            // ctrAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tlpContent);
            this.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.Name = "ctrAlarm";
            this.Size = new System.Drawing.Size(160, 50);
            this.Load += new System.EventHandler(this.ctrAlarm_Load);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
