/*
 * Edits one component's entry in a report: four text boxes, picture attachments paged one at a
 * time, work orders and corrective actions, and a strip of per-date alarm controls with an
 * include-all checkbox. loadParameters must run first, as it sets selectedComp and fills the date
 * strip, and load, loadPrevious and the Select methods all read that component's id. They find the
 * matching ReportComponents row, fill the boxes and reload the attachments, keeping a cloned
 * snapshot of them for HasChanged. Save writes only when HasChanged is true: it updates the
 * existing row and its attachments, or inserts a new row through CreateReportComponents. A new
 * picture comes from a file or the clipboard, goes through a details dialog, is copied under the
 * Pictures folder and is stored as JPEG bytes on a new attachment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using THOR_Offline_Monitor.Entities;
using BrataVan.DataAccess;
using BrataVan.Entities;

namespace BrataVan
{
    public partial class ctrReportComponent : UserControl
    {
        private int panelWidth;
        private bool PanelAnalysisHidden;

        private Color DarkGray = Color.White;
        private Color LightGray = Color.White;
        /// <summary>
        /// The component whose entries are shown. It is set by loadParameters and read by load,
        /// loadPrevious, the Select methods, the intervention buttons and CreateReportComponents.
        /// </summary>
        public Component selectedComp;
        /// <summary>
        /// The report row being edited, or null when the current report has none for this
        /// component. A null value makes Save insert a row instead of updating one, and makes
        /// HasChanged test the boxes for blank text.
        /// </summary>
        private ReportComponents selectedSubReport;
        private ReportComponents selectedPreviousSubReport;
        /// <summary>
        /// The report passed to load. CreateReportComponents takes its Date and ReportID, and
        /// ReOrderImagesMenuItem_Click reloads it, so load must have run before either.
        /// </summary>
        private Report _CurrentReport;
        private frmMainNewUI _frmMainNewUI;
        /// <summary>
        /// Attachments in display order; attachementIndex points into this list.
        /// </summary>
        private List<ReportComponentAttachements> _attachments;
        /// <summary>
        /// Per-item Clone copy taken after each loadAttachements and each Save, used by
        /// HaveAttachmentsChanged as the baseline.
        /// </summary>
        private List<ReportComponentAttachements> _attachments_OriginalValues;

        /// <summary>
        /// One data-access object shared by every load, save and lookup in the control.
        /// </summary>
        DataAccess.DataAccess da = new DataAccess.DataAccess();

        /// <summary>
        /// Index of the shown attachment in _attachments, or -1 when none is shown. At -1 the
        /// context menu disables the replace-picture item.
        /// </summary>
        private int attachementIndex = -1;

        /// <summary>
        /// Gate for chkSelectAllDates_CheckedChanged. It is false while code sets the include-all
        /// box, so a programmatic change is not pushed to every date checkbox.
        /// </summary>
        private bool LoadDataDate = false;
        /// <summary>
        /// Cleared while chkSelectAllDates_CheckedChanged ticks the date checkboxes one by one, so
        /// SelectCheckedAllDates returns at once if it is reached during that loop.
        /// </summary>
        private bool RecountCheckedDates = true;
        /// <summary>
        /// Assigning through the setter resets the viewer. A non-empty list shows its first item;
        /// null or empty shows the placeholder and hides the delete button and annotation box.
        /// Items added to the list in place do not run the setter.
        /// </summary>
        public List<ReportComponentAttachements> Attachments
        {
            get
            {

                return _attachments;
            }
            set
            {
                _attachments = value;
                // The arrows are hidden first, and loadAttachement turns them back on to match the
                // index.
                picNextImage.Visible = false;
                picPreviousImage.Visible = false;

                if (_attachments != null && _attachments.Count > 0)
                {
                    attachementIndex = 0;
                    loadAttachement(0);
                    btnDeleteAttachedPicture.Visible = true;
                    txtBoxAnnotation.Visible = true;
                }
                else
                {
                    lblPicturesIndexAndCounter.Text = "";
                    pBox.BackgroundImage = Properties.Resources.Image_placehorlderPNG;
                    btnDeleteAttachedPicture.Visible = false;
                    txtBoxAnnotation.Visible = false;
                }


            }
        }
        /// <summary>
        /// We use this to check if we need to save or not.
        /// Check all the original vallues with the new ones.
        /// </summary>
        public bool HasChanged
        {
            get
            {
                // With no row to compare against, any non-blank text or any attachment difference
                // counts as a change. Save therefore creates a row only when there is something to
                // keep.
                if (selectedSubReport == null)
                {
                    if (string.IsNullOrWhiteSpace(txtBoxAnalysis.Text)
                        && string.IsNullOrWhiteSpace(txtBoxRecommendation.Text)
                        && string.IsNullOrWhiteSpace(txtBoxNotes.Text)
                        && string.IsNullOrWhiteSpace(txtBoxClient.Text)
                        && !HaveAttachmentsChanged())
                    {
                        return false;
                    }
                    return true;
                }
                else if (txtBoxAnalysis.Text != selectedSubReport.Observation
                        || txtBoxRecommendation.Text != selectedSubReport.Action
                        || txtBoxNotes.Text != selectedSubReport.Diagnostic
                        || txtBoxClient.Text != selectedSubReport.Recommendation
                        || HaveAttachmentsChanged()
                        ) return true;
                return false;
            }

        }

        /// <summary>
        /// We use this to check if we need to save or not.
        /// Check all the original vallues with the new ones.
        /// </summary>
        private bool HaveAttachmentsChanged()
        {
            // Both lists exist, so the counts are compared first, then each current item by id
            // against the snapshot.
            if (_attachments != null && _attachments_OriginalValues != null)
            {
                if (_attachments.Count != _attachments_OriginalValues.Count)
                {
                    return true;
                }
                foreach (ReportComponentAttachements reportAtt in _attachments)
                {
                    // oldReportAtt is null for an attachment added since the snapshot: with equal
                    // counts, one id swapped for another is a change too.
                    var oldReportAtt = _attachments_OriginalValues.Where(p => p.ReportComponentAttachmentId == reportAtt.ReportComponentAttachmentId).FirstOrDefault();
                    if (oldReportAtt == null || reportAtt.Picture != oldReportAtt.Picture)
                    {
                        return true;
                    }
                    // The annotation is compared too, since txtBoxAnnotation_TextChanged writes
                    // edits straight into the list item.
                    if (reportAtt.Annotation != oldReportAtt.Annotation)
                    {
                        return true;
                    }
                }
            }
            else
            {
                // Only one list exists. Null or empty on both sides is no change (e.g. a null
                // current list with an empty snapshot); any item on either side is a change.
                if ((_attachments == null || _attachments.Count == 0) && (_attachments_OriginalValues == null || _attachments_OriginalValues.Count == 0))
                {
                    return false;
                }
                return true;
            }
            return false;

        }

        /// <summary>
        /// InitializeComponent must run before the width read and the switch call, as both touch
        /// designer controls.
        /// </summary>
        public ctrReportComponent(frmMainNewUI frmMainNewUI)
        {
            _frmMainNewUI = frmMainNewUI;
            InitializeComponent();
            panelWidth = TableLayoutPanel_MainTop.Width;
            PanelAnalysisHidden = false;

            // Applies the switch's starting value, so the column widths and visibilities match it
            // from the first paint. The handler reads neither sender nor the event args.
            switchPictureWorkHistory_ValueChanged(this, null);
        }

        // LOAD
        public void loadParameters(Component comp)
        {
            // Fills the date strip with one ctrAlarm per report row of the component, up to six.
            // It then sets the include-all box to match their ShowDate flags.
            selectedComp = comp;

            var SelectCount = 0;
            var NoSelectCount = 0;

            int show_report = 5;


            List<ReportComponents> subReports = da.GetSubReportsFromComp(comp.ComponentID, show_report);
            int dateCount = 0;
            // Drops the previous component's date controls before the new ones are added.
            flowLayoutStatusAndRating.Controls.Clear();
            foreach (ReportComponents sr in subReports)
            {
                // At most six rows get a control; later rows from the query are skipped, so
                // dateCount ends as the number of controls added.
                if (dateCount < 6)
                {
                    dateCount++;
                    sr.CountPicture = da.GetCountReportComponentAttachmentsByDate(sr.CompID, sr.Date);



                    // Each date control gets its row, the main form and this control, and is two
                    // pixels shorter than the strip.
                    var ctrAlarm = new ctrAlarm(sr.Date, sr.Status, sr.Rating, sr.ShowDate, sr, _frmMainNewUI, this, sr.CountPicture)
                    {
                        Height = flowLayoutStatusAndRating.Height - 2
                    };
                    flowLayoutStatusAndRating.Controls.Add(ctrAlarm);
                    ctrAlarm.Dock = DockStyle.Top;

                    if (sr.ShowDate)
                    {
                        SelectCount = SelectCount + 1;
                    }
                    else
                        NoSelectCount = NoSelectCount + 1;
                }
            }
            // LoadDataDate is false while the box is set, so the change is not pushed to the date
            // checkboxes. Example: ShowDate true, true, false gives dateCount 3, SelectCount 2 and
            // NoSelectCount 1, so the box is cleared. With no rows, 0 equals 0 and the box is
            // checked.
            LoadDataDate = false;
            if (dateCount == SelectCount)
            {
                chkSelectAllDates.Checked = true;
            }
            else if (dateCount == NoSelectCount)
            {
                chkSelectAllDates.Checked = false;
            }
            else
            {
                chkSelectAllDates.Checked = false;
            }

            LoadDataDate = true;

        }

        /// <summary>
        /// Finds this component's row in the given report and fills the grids, boxes, picture and
        /// attachments. If no row matches, the boxes stay empty and selectedSubReport stays null.
        /// </summary>
        public void load(Report _selectedReport)
        {
            clearBoxes();
            Attachments = null;
            _CurrentReport = _selectedReport;
            List<ReportComponents> subReports = da.GetSubReportsFromReport(_CurrentReport.ReportID);
            foreach (ReportComponents sr in subReports)
            {
                // Stops at the first row whose CompID matches selectedComp.
                if (sr.CompID.Equals(selectedComp.ComponentID))
                {

                    selectedSubReport = sr;

                    break;
                }
            }
            List<Intervention> interventions = da.GetInterventions(selectedComp.ComponentID);
            dgWorkHistory.Rows.Clear();
            dgCorrectiveActions.Rows.Clear();
            foreach (Intervention i in interventions)
            {
                // Interventions are split by type: "wo" goes to the work history grid, "ref" to
                // corrective actions, and any other type is not shown. Each row gets ID,
                // DateOpened and Summary, with ID in a hidden column.
                if (i.InterventionType.Equals("wo"))
                {
                    dgWorkHistory.Rows.Add(new object[] { i.ID, i.DateOpened, i.Summary });
                }
                else if (i.InterventionType.Equals("ref"))
                {
                    dgCorrectiveActions.Rows.Add(new object[] { i.ID, i.DateOpened, i.Summary });
                }
            }
            if (selectedSubReport != null)
            {

                txtBoxAnalysis.Text = selectedSubReport.Observation;
                txtBoxRecommendation.Text = selectedSubReport.Action;
                txtBoxNotes.Text = selectedSubReport.Diagnostic;
                txtBoxClient.Text = selectedSubReport.Recommendation;


                // Any exception while decoding the row's picture is caught and ignored, leaving
                // the previous background image in place.
                try
                {
                    var picture = selectedSubReport.Picture;
                    if (picture == null)
                        pBox.BackgroundImage = Properties.Resources.Image_placehorlderPNG;
                    else
                    {
                        MemoryStream ms = new MemoryStream(picture);
                        pBox.BackgroundImage = Image.FromStream(ms);
                    }
                }
                catch (Exception)
                {
                }
                // loadPrevious then calls Save, which writes only if HasChanged finds a difference
                // from the row just loaded, and reloads the row by its ReportID.
                loadAttachements();
                refreshWorkOrders();
                loadPrevious(selectedSubReport.ReportID);
            }
        }
        /// <summary>
        /// Clears the view without saving, so unsaved text is dropped. SelectFirstDateElement uses
        /// it when the component has no rows.
        /// </summary>
        public void loadComponentEmptyData()
        {
            clearBoxes();
            Attachments = null;
            dgWorkHistory.Rows.Clear();
            dgCorrectiveActions.Rows.Clear();
            txtBoxAnalysis.Text = "";
            txtBoxRecommendation.Text = "";
            txtBoxNotes.Text = "";
            txtBoxClient.Text = "";
        }

        /// <summary>
        /// Reloads the current row's attachments and takes the snapshot that HasChanged compares
        /// against. With no row, both lists become null.
        /// </summary>
        private void loadAttachements()
        {
            resetAttachements();
            // ok now load attachements

            if (selectedSubReport != null)
            {
                // The query gets the row's component id and date, not its ReportComponentId.
                Attachments = da.GetSubReportsAttachementsByDate(selectedSubReport.CompID, selectedSubReport.Date);
                // Count is read with no null check here, so the data layer has to return a list,
                // empty rather than null.
                if (Attachments.Count > 0)
                {
                    sbShowImage.Visible = true;

                    // Only the first item's OrderImage is tested; if it is set, the whole list is
                    // sorted by it. Reassigning through the setter then shows the first sorted
                    // item.
                    if (Attachments[0].OrderImage != null)
                        Attachments = Attachments.OrderBy(o => o.OrderImage).ToList();
                }
                else
                {
                    sbShowImage.Visible = false;

                }
                // Copy original values
                _attachments_OriginalValues = new List<ReportComponentAttachements>(Attachments.Select(x => x.Clone() as ReportComponentAttachements));

            }
            else
            {
                // With no row there is nothing to compare, so both lists are null and
                // HaveAttachmentsChanged reports a change only once a picture is added.
                Attachments = null;
                _attachments_OriginalValues = null;
            }


        }

        /// <summary>
        /// Switches to this component's row in the given report. If that report has none, the boxes
        /// stay cleared and selectedSubReport stays null.
        /// </summary>
        public void loadPrevious(Guid reportID)
        {
            // Save must run before clearBoxes, which nulls selectedSubReport and empties the boxes
            // that Save reads.
            Save();
            clearBoxes();
            Attachments = null;

            List<ReportComponents> subReports = da.GetSubReportsFromReport(reportID);
            foreach (ReportComponents sr in subReports)
            {
                if (sr.CompID.Equals(selectedComp.ComponentID))
                {
                    selectedSubReport = sr;
                    txtBoxAnalysis.Text = selectedSubReport.Observation;
                    txtBoxRecommendation.Text = selectedSubReport.Action;
                    txtBoxNotes.Text = selectedSubReport.Diagnostic;
                    txtBoxClient.Text = selectedSubReport.Recommendation;
                    loadAttachements();
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the component's first row as returned by GetSubReportsFromComponentId, after
        /// telling the main form to switch its date tab to that report. With no rows it clears the
        /// view.
        /// </summary>
        public void SelectFirstDateElement()
        {
            List<ReportComponents> rcList = da.GetSubReportsFromComponentId(selectedComp.ComponentID);

            if (rcList.Count != 0)
            {
                var ReportIdFirst = rcList.FirstOrDefault().ReportID;
                _frmMainNewUI.ChangeTabDateComponents(ReportIdFirst);
                loadPrevious(ReportIdFirst);
            }
            else
            {
                loadComponentEmptyData();
            }

        }

        /// <summary>
        /// Takes the same steps as SelectFirstDateElement: the first row's report is selected on
        /// the main form and loaded.
        /// </summary>
        public void SelectDateElement()
        {
            List<ReportComponents> rcList = da.GetSubReportsFromComponentId(selectedComp.ComponentID);

            if (rcList.Count != 0)
            {
                var ReportIdFirst = rcList.FirstOrDefault().ReportID;
                _frmMainNewUI.ChangeTabDateComponents(ReportIdFirst);
                loadPrevious(ReportIdFirst);
            }
            else
            {
                loadComponentEmptyData();
            }
        }

        /// <summary>
        /// Nulling selectedSubReport means a Save after this call takes the insert path.
        /// </summary>
        private void clearBoxes()
        {
            selectedSubReport = null;
            txtBoxAnalysis.Text = "";
            txtBoxClient.Text = "";
            txtBoxNotes.Text = "";
            txtBoxRecommendation.Text = "";
            // The annotation is set to "-" before Attachments is nulled.
            // txtBoxAnnotation_TextChanged skips "-", so the placeholder never overwrites the
            // shown item's annotation.
            txtBoxAnnotation.Text = "-";
            lblPointName.Text = "";
            pBox.BackgroundImage = Properties.Resources.Image_placehorlderPNG;
            Attachments = null;
            attachementIndex = -1;
        }

        /// <summary>
        /// Shows the item at index, which must be within the list. Arrows appear only where a
        /// neighbour exists, and the counter reads index+1 over the count: index 0 of 3 shows "1 /
        /// 3" with only the next arrow.
        /// </summary>
        private void loadAttachement(int index)
        {
            picNextImage.Visible = (_attachments.Count - 1 > index);
            picPreviousImage.Visible = (index > 0);
            lblPicturesIndexAndCounter.Text = (index + 1).ToString() + " / " + _attachments.Count.ToString();
            sbShowImage.Value = Convert.ToBoolean(!Attachments[index].ShowImageReport == null ? true : Attachments[index].ShowImageReport);
            // Setting the box fires txtBoxAnnotation_TextChanged, which writes the text back to
            // Attachments[attachementIndex]. Every caller sets attachementIndex to index first, so
            // the write lands on this item.
            txtBoxAnnotation.Text = Attachments[index].Annotation;
            lblPointName.Text = Attachments[index].Name;
            if (!Attachments[index].Picture.Equals(DBNull.Value))
            {
                var picture = Attachments[index].Picture;
                if (picture == null)
                    pBox.BackgroundImage = Properties.Resources.Image_placehorlderPNG;
                else
                {
                    // The stream is left open, since an image made with Image.FromStream needs its
                    // stream for as long as the image lives.
                    MemoryStream ms = new MemoryStream(picture);
                    pBox.BackgroundImage = Image.FromStream(ms);
                }
            }
        }

        /// <summary>
        /// Sets "-" before nulling the list, for the same reason as in clearBoxes.
        /// </summary>
        private void resetAttachements()
        {
            txtBoxAnnotation.Text = "-";
            lblPointName.Text = "";
            attachementIndex = -1;
            Attachments = null;
        }

        /// <summary>
        /// Decodes a byte array into a bitmap. Any exception, such as a null or undecodable blob,
        /// gives the machine resource image instead.
        /// </summary>
        public static Bitmap ByteToImage(byte[] blob)
        {
            Bitmap bitmap;
            try
            {
                //let's first write the bytes to a memory stream
                MemoryStream mStream = new MemoryStream();
                mStream.Write(blob, 0, blob.Length);
                //put the memory stream in a bitmap object
                bitmap = new Bitmap(mStream, false);
                //clean up resources
                mStream.Dispose();

            }
            catch (Exception)
            {
                bitmap = Properties.Resources.machine;
            }
            return bitmap;

        }
        /// <summary>
        /// InsertOrUpdateReportComponentAttachements branches only on its option argument. With ""
        /// it takes the file-dialog path and appends a new attachment.
        /// </summary>
        private void changeDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InsertOrUpdateReportComponentAttachements("UpdatePicture", "");
        }

        /// <summary>
        /// A null image gives an empty array; any other image is encoded as GIF.
        /// </summary>
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            if (imageIn == null)
            {
            }
            else
            {
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            }
            return ms.ToArray();
        }
        #region Public Methods

        /// <summary>
        /// Writes nothing unless HasChanged is true. With a row, the text and every attachment are
        /// updated; without one, CreateReportComponents inserts a row from the current text, and
        /// only the row is written on that path.
        /// </summary>
        public void Save()
        {
            if (HasChanged)
            {
                if (selectedSubReport != null)
                {
                    // The boxes map crosswise to fields: txtBoxAnalysis to Observation,
                    // txtBoxNotes to Diagnostic, txtBoxClient to Recommendation and
                    // txtBoxRecommendation to Action. load, loadPrevious, HasChanged and
                    // CreateReportComponents use the same mapping, and all of them must stay in
                    // step.
                    selectedSubReport.Observation = txtBoxAnalysis.Text;
                    selectedSubReport.Diagnostic = txtBoxNotes.Text;
                    selectedSubReport.Recommendation = txtBoxClient.Text;
                    selectedSubReport.Action = txtBoxRecommendation.Text;

                    da.updateReportComponent(selectedSubReport);


                    if (Attachments != null)
                    {
                        // OrderImage is renumbered from list position, so the current order
                        // becomes the stored order; three items get 1, 2 and 3.
                        var OrderReport = 0;
                        foreach (ReportComponentAttachements Ra in Attachments)
                        {
                            OrderReport = OrderReport + 1;
                            try
                            {
                                Ra.OrderImage = OrderReport;
                            }
                            catch
                            {

                            }
                            da.updateReportAttahement(Ra);
                        }

                        // The snapshot is retaken, so the next HasChanged compares against what
                        // was just written.
                        _attachments_OriginalValues = new List<ReportComponentAttachements>(Attachments.Select(x => x.Clone() as ReportComponentAttachements));
                    }

                }
                else
                {
                    CreateReportComponents();
                }
            }
        }

        /// <summary>
        /// Keeps the shown attachment's annotation in step with the box as the user types. With a
        /// non-null list, attachementIndex must be in range here.
        /// </summary>
        private void txtBoxAnnotation_TextChanged(object sender, EventArgs e)
        {
            if (Attachments != null)
            {
                // "-" is the placeholder set by clearBoxes and resetAttachements and is never
                // stored.
                if (txtBoxAnnotation.Text != "-")
                {
                    Attachments[attachementIndex].Annotation = txtBoxAnnotation.Text;
                }
            }
        }

        /// <summary>
        /// The replace-picture item is enabled only when an attachment is shown, and the clipboard
        /// item only when the clipboard holds an image.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (attachementIndex == -1)
            {
                changeDefaultToolStripMenuItem.Enabled = false;
            }
            else
            {
                changeDefaultToolStripMenuItem.Enabled = true;
            }
            if (Clipboard.ContainsImage())
                AddPictureMenuItemFromClipBoard.Enabled = true;
            else AddPictureMenuItemFromClipBoard.Enabled = false;
        }

        /// <summary>
        /// Opens a non-modal window with whatever pBox shows, the placeholder included.
        /// </summary>
        private void enlargePictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPicture frmPicture = new frmPicture();
            frmPicture.setPic(pBox.BackgroundImage);
            frmPicture.Show();
        }

        /// <summary>
        /// The reorder form gets the live list. On any result but Cancel the whole report is
        /// reloaded through load, which rereads the rows and attachments.
        /// </summary>
        private void ReOrderImagesMenuItem_Click(object sender, EventArgs e)
        {
            frmReOrderImages frmReOrderImages = new frmReOrderImages(_attachments);
            frmReOrderImages.ShowDialog();
            if (frmReOrderImages.DialogResult == DialogResult.Cancel)
                return;
            load(_CurrentReport);
        }


        #endregion

        /// <summary>
        /// The menu item's Name is passed as the option. The clipboard item's name selects the
        /// clipboard path, and the folder item opens the file dialog; both items are wired to this
        /// handler.
        /// </summary>
        private void AddPictureMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            InsertOrUpdateReportComponentAttachements("NewPicture", menu.Name);
        }

        /// <summary>
        /// Rebuilds both grids from GetInterventions with the same split by type as load.
        /// </summary>
        public void refreshWorkOrders()
        {
            List<Intervention> interventions = da.GetInterventions(selectedComp.ComponentID);
            dgWorkHistory.Rows.Clear();
            dgCorrectiveActions.Rows.Clear();
            foreach (Intervention i in interventions)
            {
                if (i.InterventionType.Equals("wo"))
                {
                    dgWorkHistory.Rows.Add(new object[] { i.ID, i.DateOpened, i.Summary });
                }
                else if (i.InterventionType.Equals("ref"))
                {
                    dgCorrectiveActions.Rows.Add(new object[] { i.ID, i.DateOpened, i.Summary });
                }
            }
        }

        /// <summary>
        /// The form is opened non-modally, so the grids are not refreshed here when it closes.
        /// </summary>
        private void btnAddWO_Click(object sender, EventArgs e)
        {
            frmIntervention _frmIntervention = new frmIntervention(this, selectedComp, "wo");
            _frmIntervention.Show();
        }

        /// <summary>
        /// The first selected cell's row gives the id from hidden column 0, parsed as a Guid. The
        /// form is modal, so refreshWorkOrders runs after it closes.
        /// </summary>
        private void btnEditWO_Click(object sender, EventArgs e)
        {
            if (dgWorkHistory.SelectedCells.Count > 0)
            {
                int rowIndex = dgWorkHistory.SelectedCells[0].RowIndex;
                frmIntervention _frmIntervention = new frmIntervention(this, selectedComp, "wo", new Guid(dgWorkHistory.Rows[rowIndex].Cells[0].Value.ToString()));
                _frmIntervention.ShowDialog();
                refreshWorkOrders();
            }
            else
            {
                MessageBox.Show("Please select a date to begin edition.");
            }
        }

        private void btnAddRef_Click(object sender, EventArgs e)
        {
            frmIntervention _frmIntervention = new frmIntervention(this, selectedComp, "ref");
            _frmIntervention.Show();
        }

        /// <summary>
        /// The grid uses full-row selection, so a selected cell means a selected row, whose hidden
        /// column 0 holds the id. The form is non-modal, so no refresh follows here.
        /// </summary>
        private void btnEditRef_Click(object sender, EventArgs e)
        {
            if (dgCorrectiveActions.SelectedCells.Count > 0)
            {
                frmIntervention _frmIntervention = new frmIntervention(this, selectedComp, "ref",
                    new Guid(dgCorrectiveActions.SelectedRows[0].Cells[0].Value.ToString()));
                _frmIntervention.Show();
            }
            else
            {
                MessageBox.Show("Please select a date to begin edition.");
            }
        }

        /// <summary>
        /// True shows the history view: the picture column and right-hand picture panel are hidden
        /// and the work-order grids are shown. False does the opposite. The labels are recoloured
        /// to mark which side is active.
        /// </summary>
        private void switchPictureWorkHistory_ValueChanged(object sender, EventArgs e)
        {
            if (switchPictureWorkHistory.Value == true)
            {

                lblAttachments.ForeColor = Color.White;
                lblExtras.ForeColor = BetavibColors.SelectedButton;

                // The column widths are Percent values, so setting one column to 0 and the other
                // to 30 hands the space from the picture column to the grids column, or back.
                tableLayoutPanel_Analysis.ColumnStyles[2].Width = 0;
                tableLayoutPanel_Analysis.ColumnStyles[3].Width = 30;
                pBox.Visible = false;
                txtBoxAnnotation.Visible = false;

                tableLayoutPanel_WorkHistoryTop.Visible = true;
                dgWorkHistory.Visible = true;

                tableLayoutPanel_TopCorrectiveActiobns.Visible = true;
                dgCorrectiveActions.Visible = true;

                tableLayoutPanel_ImageRightlPanel.Visible = false;

            }
            else
            {
                lblAttachments.ForeColor = BetavibColors.SelectedButton;
                lblExtras.ForeColor = Color.White;

                tableLayoutPanel_Analysis.ColumnStyles[2].Width = 30;
                tableLayoutPanel_Analysis.ColumnStyles[3].Width = 0;
                pBox.Visible = true;
                txtBoxAnnotation.Visible = true;

                tableLayoutPanel_WorkHistoryTop.Visible = false;
                dgWorkHistory.Visible = false;

                tableLayoutPanel_TopCorrectiveActiobns.Visible = false;
                dgCorrectiveActions.Visible = false;

                tableLayoutPanel_ImageRightlPanel.Visible = true;
            }
        }

        /// <summary>
        /// Steps forward one item. The arrow is hidden on the last item, and any exception from
        /// loadAttachement is caught and ignored.
        /// </summary>
        private void picNextImage_Click(object sender, EventArgs e)
        {
            try
            {
                attachementIndex++;
                loadAttachement(attachementIndex);
            }
            catch (Exception)
            {
            }
        }

        private void picPreviousImage_Click(object sender, EventArgs e)
        {
            try
            {
                attachementIndex--;
                loadAttachement(attachementIndex);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the shown attachment after a Yes answer, renumbers the rest and reloads the list
        /// from the database.
        /// </summary>
        private void btnDeleteAttachedPicture_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("You are about to delete the displayed attachment." + Environment.NewLine
                + Environment.NewLine
                + "Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int count = 0;
                // The database row is deleted only if the attachment already exists there. One
                // added but never saved disappears from view when loadAttachements rereads the
                // list.
                if (da.GetSubReportAttachementByReportComponentAttachmentId(Attachments[attachementIndex].ReportComponentAttachmentId).Count > 0)
                {
                    da.deleteReportComponentAttachment(Attachments[attachementIndex]);
                }


                // reorder all images for the classification in combo if any
                foreach (ReportComponentAttachements RCA in Attachments)
                {
                    // Every other attachment is renumbered in list order and written at once;
                    // deleting the second of orders 1, 2, 3 leaves 1 and 2. The shown item is
                    // matched by id and skipped.
                    if (Attachments[attachementIndex].ReportComponentAttachmentId != RCA.ReportComponentAttachmentId)
                    {
                        count = count + 1;
                        RCA.OrderImage = count;
                        da.updateReportAttahement(RCA);
                    }
                }

                   
                // Rereads the list and retakes the snapshot.
                loadAttachements();
            }
        }

        private void lblSummaryMachine_Click(object sender, EventArgs e)
        {
            txtBoxAnalysis.Focus();
        }

        private void labelX3_Click(object sender, EventArgs e)
        {
            txtBoxNotes.Focus();
        }

        private void labelX4_Click(object sender, EventArgs e)
        {
            txtBoxRecommendation.Focus();
        }

        private void labelX5_Click(object sender, EventArgs e)
        {
            txtBoxClient.Focus();
        }

        private void labelX6_Click(object sender, EventArgs e)
        {
            txtBoxAnnotation.Focus();
        }

        /// <summary>
        /// Clears the text only; selectedSubReport and the attachments stay, so a later Save writes
        /// the empty text to the row.
        /// </summary>
        public void clearAnalysis()
        {
            txtBoxAnalysis.Text = "";
            txtBoxNotes.Text = "";
            txtBoxClient.Text = "";
            txtBoxRecommendation.Text = "";
        }

        /// <summary>
        /// Adds one attachment: it takes an image from the clipboard or a chosen file and asks for
        /// its details. It then saves a copy under Pictures and stores JPEG bytes on a new item.
        /// Cancelling either dialog returns with nothing changed.
        /// </summary>
        private void InsertOrUpdateReportComponentAttachements(string Action, string option)
        {
            Image newImage = null;
            string fileName = "";

            // This option comes from the clipboard menu item, which is enabled only when the
            // clipboard holds an image (see contextMenuStrip1_Opening).
            if (option == "AddPictureMenuItemFromClipBoard")
            {
                if (Clipboard.ContainsImage())
                    newImage = Clipboard.GetImage();

            }
            else
            {
                openFileDialog1.InitialDirectory = @"c:\";
                openFileDialog1.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Title = "Please select an picture of your machine.";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    openFileDialog1.Dispose();
                    fileName = openFileDialog1.FileName;
                }
                else return;
            }


            // Modal details dialog for this component; its text and combo values fill the new item
            // below.
            ModalDataAttachment modalDataAttachments = new ModalDataAttachment(selectedComp.ComponentID);
            modalDataAttachments.ShowDialog();
            if (modalDataAttachments.DialogResult == DialogResult.Cancel)
                return;
            try
            {
                // For a clipboard image fileName is empty, so extension is empty and the copy's
                // name has none.
                string extension = Path.GetExtension(fileName);

                if (!Directory.Exists(Application.StartupPath + @"\Pictures"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Pictures");
                }
                Guid newReportComponentAttachmentID = Guid.NewGuid();

                // The copy is named MachineID-ComponentID-newId plus the extension; the id is new,
                // so each attachment gets its own file.
                var root = Path.Combine(Application.StartupPath, "Pictures",
                                selectedComp.MachineID.ToString() + "-" + selectedComp.ComponentID.ToString() + "-"
                                + newReportComponentAttachmentID.ToString() + extension);
                if (newImage != null)
                {
                    var bm = new Bitmap(newImage);
                    Clipboard.Clear();
                    bm.Save(root);
                    bm.Dispose();
                    pBox.BackgroundImage = Image.FromFile(root);
                }
                else
                {
                    var bm = new Bitmap(fileName);
                    bm.Save(root);
                    bm.Dispose();
                    pBox.BackgroundImage = Image.FromFile(root);
                }


                byte[] finalOriginal;
                // The stored bytes are the copy re-encoded as JPEG, whatever the source format.
                // tmpImg is disposed so this read keeps no lock on the file.
                using (MemoryStream ms = new MemoryStream())
                {
                    Image tmpImg = Image.FromFile(root);

                    tmpImg.Save(ms, ImageFormat.Jpeg);
                    tmpImg.Dispose();
                    finalOriginal = ms.ToArray();
                }

                ReportComponentAttachements RCA = new ReportComponentAttachements();
                RCA.ReportComponentAttachmentId = newReportComponentAttachmentID;
                // With a row, the new picture also becomes the row's Picture, written with the row
                // on the next update. Without one, CreateReportComponents first inserts a row from
                // the current text, sets selectedSubReport and links the item to it.
                if (selectedSubReport != null)
                {
                    selectedSubReport.Picture = finalOriginal;
                    RCA.ReportComponentId = selectedSubReport.ReportComponentId;
                    RCA.Picture = selectedSubReport.Picture;
                }
                else
                {
                    RCA.ReportComponentId = CreateReportComponents();
                    RCA.Picture = finalOriginal;
                }
                RCA.Annotation = modalDataAttachments.txtAnnotation.Text;
                // "RH", "RV" and "AX" map to Dir 0, 1 and 2, the same values passed to calcStatus
                // in CreateReportComponents. Any other text leaves Dir at its default.
                switch (modalDataAttachments.cbxDirection.Text)
                {
                    case "RH":
                        RCA.Dir = 0;
                        break;
                    case "RV":
                        RCA.Dir = 1;
                        break;
                    case "AX":
                        RCA.Dir = 2;
                        break;
                }
                RCA.Name = modalDataAttachments.cbxName.Text;
                RCA.Point = modalDataAttachments.cbxPointsMachine.Text;
                RCA.TypeDetails = modalDataAttachments.cbxTypeDetails.Text;
                RCA.Type = modalDataAttachments.cbxType.Text;
                // The item is placed after the existing ones: with 3 attachments OrderImage is 4,
                // and with none it is 1.
                RCA.OrderImage = (Attachments == null ? 0 : Attachments.Count) + 1;
                RCA.ShowImageReport = true;


                if (Attachments == null)
                    Attachments = new List<ReportComponentAttachements>();
                // The item is added to the list in place, so the setter does not run and the shown
                // index is not reset. Save writes it, as it finds a larger count than the snapshot
                // (the show switch writes it at once when showing it turns the switch on).
                Attachments.Add(RCA);
                // The shown picture is the new last item: the index points at it, and its own
                // values are shown.
                attachementIndex = Attachments.Count - 1;
                loadAttachement(attachementIndex);
                btnDeleteAttachedPicture.Visible = true;
                txtBoxAnnotation.Visible = true;
                sbShowImage.Visible = true;

            }
            catch (Exception e)
            {
                // Errors from the file, image or data calls are shown in a message box, and the
                // item is added only if every step before Attachments.Add succeeded.
                MessageBox.Show(e.Message);
            }
        }

        private void lblPointName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the switch value on the shown item and, when a row is selected, writes that item
        /// at once rather than waiting for Save.
        /// </summary>
        private void sbShowImage_ValueChanged(object sender, EventArgs e)
        {
            if (_attachments != null)
                if (_attachments[attachementIndex] != null)
                {
                    _attachments[attachementIndex].ShowImageReport = sbShowImage.Value;
                    if (selectedSubReport != null)
                    {
                        da.updateReportAttahement(_attachments[attachementIndex]);
                    }
                }
        }

        /// <summary>
        /// Acts only when LoadDataDate is true, and sets every date control's checkbox to match the
        /// include-all box.
        /// </summary>
        private void chkSelectAllDates_CheckedChanged(object sender, EventArgs e)
        {
            if (LoadDataDate)
            {
                foreach (ctrAlarm c in flowLayoutStatusAndRating.Controls)
                {
                    // A date control's checkboxes are found among the children of its first child
                    // control, matched by full type name.
                    foreach (object child in c.Controls[0].Controls)
                    {
                        if (child.GetType().ToString() == "DevComponents.DotNetBar.Controls.CheckBoxX")
                        {
                            RecountCheckedDates = false;
                            DevComponents.DotNetBar.Controls.CheckBoxX ChkDate = (DevComponents.DotNetBar.Controls.CheckBoxX)child;
                            ChkDate.Checked = chkSelectAllDates.Checked;
                            RecountCheckedDates = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the include-all box from the date checkboxes: checked only when all are
        /// checked, so 2 of 3 gives cleared. With no date controls, 0 equals 0 and it is checked.
        /// dateCount counts controls while the tallies count checkboxes, so each ctrAlarm needs
        /// exactly one checkbox for the test to hold.
        /// </summary>
        public void SelectCheckedAllDates()
        {
            if (RecountCheckedDates)
            {
                var SelectCount = 0;
                var NoSelectCount = 0;
                int dateCount = flowLayoutStatusAndRating.Controls.Count;
                foreach (ctrAlarm c in flowLayoutStatusAndRating.Controls)
                {
                    foreach (object child in c.Controls[0].Controls)
                    {
                        if (child.GetType().ToString() == "DevComponents.DotNetBar.Controls.CheckBoxX")
                        {
                            DevComponents.DotNetBar.Controls.CheckBoxX ChkDate = (DevComponents.DotNetBar.Controls.CheckBoxX)child;

                            if (ChkDate.Checked)
                            {
                                SelectCount = SelectCount + 1;
                            }
                            else
                                NoSelectCount = NoSelectCount + 1;
                        }
                    }
                }

                // LoadDataDate is false while the box is set, so the change is not pushed back to
                // every date.
                LoadDataDate = false;
                if (dateCount == SelectCount)
                {
                    chkSelectAllDates.Checked = true;
                }
                else if (dateCount == NoSelectCount)
                {
                    chkSelectAllDates.Checked = false;
                }
                else
                {
                    chkSelectAllDates.Checked = false;
                }

                LoadDataDate = true;
            }
        }

        /// <summary>
        /// Inserts a new row for selectedComp in _CurrentReport, built from the current text. The
        /// row becomes selectedSubReport and its id is returned. _CurrentReport must be set, so
        /// load has to have run.
        /// </summary>
        Guid CreateReportComponents()
        {
            
            List<THOR_Offline_Monitor.Entities.Point> pointList = da.GetPointFromComponent(selectedComp.ComponentID);
            var machine = da.GetMachine(selectedComp.MachineID);
            int status = -1;
            string NewRating = "Gray";
            // Status is the highest calcStatus over every point and the three directions 0, 1 and
            // 2, starting from -1; results 1, 3 and 2 give 3.
            for (int i = 0; i < pointList.Count; i++)
            {
                var point = pointList[i];
                var NewStatusH = da.calcStatus(machine.MachineID, 0, point.PointNumber, _CurrentReport.Date);
                var NewStatusV = da.calcStatus(machine.MachineID, 1, point.PointNumber, _CurrentReport.Date);
                var NewStatusX = da.calcStatus(machine.MachineID, 2, point.PointNumber, _CurrentReport.Date);
                if (status < NewStatusH)
                {
                    status = NewStatusH;
                }
                if (status < NewStatusV)
                {
                    status = NewStatusV;
                }
                if (status < NewStatusX)
                {
                    status = NewStatusX;
                }
            }
            // The highest status maps to a colour: 1 to 4 give Green, Yellow, Orange or Red, so 3
            // gives "Orange". No points, or any other value (0 included), gives "Gray".
            switch (status)
            {
                case -1:
                    NewRating = "Gray";
                    break;
                case 1:
                    NewRating = "Green";
                    break;
                case 2:
                    NewRating = "Yellow";
                    break;
                case 3:
                    NewRating = "Orange";
                    break;
                case 4:
                    NewRating = "Red";
                    break;

                default:
                    NewRating = "Gray";
                    break;
            }
            selectedSubReport = new ReportComponents();
            selectedSubReport.ReportComponentId = Guid.NewGuid();
            selectedSubReport.Action = "-";
            selectedSubReport.CompID = selectedComp.ComponentID;
            selectedSubReport.CompName = selectedComp.ComponentName;
            selectedSubReport.Date = _CurrentReport.Date;
            // Rating is always "Gray" on insert; the computed colour goes into Status.
            selectedSubReport.Rating = "Gray";
            selectedSubReport.Recommendation = txtBoxClient.Text;
            selectedSubReport.Diagnostic = txtBoxNotes.Text;
            selectedSubReport.Observation = txtBoxAnalysis.Text;
            selectedSubReport.Action = txtBoxRecommendation.Text;
            selectedSubReport.ReportID = _CurrentReport.ReportID;
            selectedSubReport.Status = NewRating;
            da.InsertSubReport(selectedSubReport);
            return selectedSubReport.ReportComponentId;
        }
    }
}
