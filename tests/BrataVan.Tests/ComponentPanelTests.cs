/*
 * Drives the component panel of the main window by calling its private event handlers against the
 * seeded test database, then checks both the controls and the stored rows. Each test opens the
 * window on the Cooling Fan through OpenPanel and acts on a ctrReportComponent panel or its
 * ctrAlarm date tiles. It then asserts on ReportComponents, Reports, ReportComponentAttachments or
 * InterventionTable. Dialogs the panel opens are answered by callbacks registered with
 * Dialogs.Drive, Dialogs.ChooseFile or MessageBoxes before the handler that opens them is called.
 * Each test puts the seed rows it touched back in its finally block, and Dispose closes every open
 * form and clears the global machine id.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using DevComponents.DotNetBar.Controls;
using THOR_Offline_Monitor.Entities;
using Xunit;

namespace BrataVan.Tests
{
    /// <summary>
    /// The component panel's jobs (texts, date tiles, attachments, work history) through the
    /// main window's ctrReportComponent panels, their ctrAlarm tiles and the dialogs they open.
    /// </summary>
    public class ComponentPanelTests : IDisposable
    {
        /// <summary>
        /// The seeded picture of the May Fan entry; the attachment test puts back its
        /// ShowImageReport, OrderImage and Annotation afterwards.
        /// </summary>
        static readonly Guid FanAttachment = new Guid("3a000000-0000-4000-8000-000000000001");
        /// <summary>
        /// The Fan entry of the March report, which the panel shows as the second date tile.
        /// </summary>
        static readonly Guid FanEntryMarch = new Guid("3c000000-0000-4000-8000-000000001112");
        /// <summary>
        /// Set by OpenPanel; the window is disposed through Application.OpenForms in Dispose, not
        /// through this field.
        /// </summary>
        private frmMainNewUI form;

        public void Dispose()
        {
            // ToList copies the collection first, so the loop does not enumerate OpenForms while
            // disposing forms changes it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            // Clears the global machine id, so state left by one test's window does not carry into
            // the next test.
            GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = Guid.Empty;
        }

        /// <summary>Opens the main window on the Cooling Fan and shows the named component's panel by its tab.</summary>
        private ctrReportComponent OpenPanel(string component, bool byTab = true)
        {
            // A new main window for each call; the panels below are searched inside this window.
            form = MainWindow.Open();
            // Without a tab click, returns the panel as first loaded, matched by component name;
            // Single throws if the name is missing or appears twice.
            if (!byTab)
                return Private.Get<FlowLayoutPanel>(form, "flowLayoutPanelComp").Controls.Cast<ctrReportComponent>().Single(c => c.selectedComp.ComponentName == component);
            // Each tab container holds its clickable control at index 1, and the one whose text
            // equals the component name is taken.
            Control tab = Private.Get<FlowLayoutPanel>(form, "flowLayoutPanel_ComponentsButtons").Controls.Cast<Control>()
                .Select(t => t.Controls[1]).Single(b => b.Text == component);
            // The private click handler is called directly, in place of a user click on the tab.
            Private.Call(form, "ComponentButton_Click", tab, EventArgs.Empty);
            // DoEvents lets pending visibility changes apply before the search below, which needs
            // exactly one visible panel.
            Application.DoEvents();
            return Private.Get<FlowLayoutPanel>(form, "flowLayoutPanelComp").Controls.Cast<ctrReportComponent>().Single(c => c.Visible);
        }

        /// <summary>
        /// The date tiles in display order; the tests take index 0 as May and index 1 as March,
        /// newest first.
        /// </summary>
        private static ctrAlarm[] Tiles(ctrReportComponent panel) => Private.Get<FlowLayoutPanel>(panel, "flowLayoutStatusAndRating").Controls.Cast<ctrAlarm>().ToArray();

        [Fact]
        public void TextsAreSavedAndAComponentWithNoEntryGetsOneWithItsComputedStatus()
        {
            // A newer report of the Cooling Fan, on the day of the May measurements, with no entries yet.
            Guid report = Guid.NewGuid();
            // Status and Rating start as Gray; the finally block removes this report together with
            // any entries the saves create.
            TestDb.Execute("INSERT INTO Reports (ReportId, MachineName, MachineID, Site, Plant, Department, Status, Rating, Abstract, Date) VALUES (@report, 'Cooling Fan CF-101', @machine, 'Riverside Mill', 'Pulp Plant', 'Utilities', 'Gray', 'Gray', 'new', @date)",
                new { report, machine = TestDb.CoolingFan, date = new DateTime(2026, 5, 10, 12, 0, 0) });
            try
            {
                // The panel is taken as loaded for this newest report, so the Fan has no entry for
                // it yet.
                ctrReportComponent fan = OpenPanel("Fan", byTab: false);   // as loaded for the newest report
                Private.Get<TextBoxX>(fan, "txtBoxAnalysis").Text = "Fan DE 5.0 mm/s.";
                // The first Save inserts the missing entry, taking its Status from that day's
                // measurements and leaving the Rating Gray.
                fan.Save();
                // Fan DE grades 3 and Fan NDE 2 that day: the worst, Orange, is the new entry's status.
                Assert.Equal("Orange|Gray|Fan DE 5.0 mm/s.", TestDb.Scalar<string>("SELECT Status + '|' + Rating + '|' + Observation FROM ReportComponents WHERE ReportID = @report AND CompID = @comp", new { report, comp = TestDb.FanComponent }));

                Private.Get<TextBoxX>(fan, "txtBoxNotes").Text = "Unbalance.";
                Private.Get<TextBoxX>(fan, "txtBoxClient").Text = "Balance it.";
                // A second Save updates the same entry instead of adding one, so the count stays
                // at 1 and the new notes and recommendation are stored.
                fan.Save();
                Assert.Equal(1, TestDb.Scalar<int>("SELECT COUNT(*) FROM ReportComponents WHERE ReportID = @report", new { report }));
                Assert.Equal("Unbalance.|Balance it.", TestDb.Scalar<string>("SELECT Diagnostic + '|' + Recommendation FROM ReportComponents WHERE ReportID = @report", new { report }));
            }
            finally
            {
                // Entries are deleted before their report.
                TestDb.Execute("DELETE FROM ReportComponents WHERE ReportID = @report", new { report });
                TestDb.Execute("DELETE FROM Reports WHERE ReportId = @report", new { report });
            }
        }

        [Fact]
        public void DateTileLoadsItsEntryCyclesTheRatingAndTogglesShowDate()
        {
            try
            {
                // The Fan panel opened through its tab shows the May and March tiles.
                ctrReportComponent fan = OpenPanel("Fan");
                ctrAlarm may = Tiles(fan)[0], march = Tiles(fan)[1];
                // A click on the March tile's status label loads that date's entry into the
                // panel's text boxes.
                Private.Call(march, "lblStatus_Click", march, EventArgs.Empty);
                Assert.Equal("Fan DE velocity above pre-alarm.", Private.Get<TextBoxX>(fan, "txtBoxAnalysis").Text);

                // A click on the May strip gives the colour after its Orange; the May report's rating follows.
                Panel rating = Private.Get<Panel>(may, "pRating");
                Private.Call(may, "pRating_Click", rating, EventArgs.Empty);
                Assert.Equal(BetavibColors.Red, rating.BackColor);
                // The new colour is written to the May entry at once, without a Save.
                Assert.Equal("Red", TestDb.Scalar<string>("SELECT Rating FROM ReportComponents WHERE ReportComponentId = @id", new { id = TestDb.FanEntryMay }));
                // The report's own Rating is rewritten from the entry as well.
                Assert.Equal("Red", TestDb.Scalar<string>("SELECT Rating FROM Reports WHERE ReportId = @id", new { id = TestDb.FanReportMay }));

                CheckBoxX selectAll = Private.Get<CheckBoxX>(fan, "chkSelectAllDates");
                Assert.True(selectAll.Checked);
                // Unticking one tile writes ShowDate false for its entry straight away, and the
                // panel's select-all box clears because not every tile is ticked.
                Private.Get<CheckBoxX>(march, "chkShowDateReport").Checked = false;
                Assert.False(TestDb.Scalar<bool>("SELECT ShowDate FROM ReportComponents WHERE ReportComponentId = @id", new { id = FanEntryMarch }));
                Assert.False(selectAll.Checked);

                // Ticking select-all ticks every tile again and stores ShowDate 1 for both Fan
                // entries, which gives the count of 2.
                selectAll.Checked = true;
                Assert.True(Private.Get<CheckBoxX>(march, "chkShowDateReport").Checked);
                Assert.Equal(2, TestDb.Scalar<int>("SELECT COUNT(*) FROM ReportComponents WHERE CompID = @comp AND ShowDate = 1", new { comp = TestDb.FanComponent }));
            }
            finally
            {
                // Puts back the seed values: the May entry Orange and shown, the March entry
                // shown, the May report Orange.
                TestDb.Execute("UPDATE ReportComponents SET Rating = 'Orange', ShowDate = 1 WHERE ReportComponentId = @id", new { id = TestDb.FanEntryMay });
                TestDb.Execute("UPDATE ReportComponents SET ShowDate = 1 WHERE ReportComponentId = @id", new { id = FanEntryMarch });
                TestDb.Execute("UPDATE Reports SET Rating = 'Orange' WHERE ReportId = @id", new { id = TestDb.FanReportMay });
            }
        }

        [Fact]
        public void PictureIsAddedThroughTheAttachmentDialogAnnotatedBrowsedHiddenAndDeleted()
        {
            // A temporary PNG that the file dialog below returns.
            string picture = Path.Combine(Path.GetTempPath(), "panel-test.png");
            string pictures = Path.Combine(Application.StartupPath, "Pictures");
            // Remembers whether the Pictures folder existed, so the finally block removes it only
            // when this test created it.
            bool hadPictures = Directory.Exists(pictures);
            Directory.CreateDirectory(pictures);
            // A small blank bitmap written to the temporary file.
            using (var bitmap = new Bitmap(16, 12))
                bitmap.Save(picture);
            try
            {
                ctrReportComponent fan = OpenPanel("Fan");
                Control counter = Private.Get<Control>(fan, "lblPicturesIndexAndCounter");
                TextBoxX annotation = Private.Get<TextBoxX>(fan, "txtBoxAnnotation");
                SwitchButton show = Private.Get<SwitchButton>(fan, "sbShowImage");
                // The May entry starts with its one seeded picture.
                Assert.Equal("1 / 1", counter.Text);
                // Turning the switch off writes ShowImageReport false for the shown picture at
                // once.
                show.Value = false;
                Assert.False(TestDb.Scalar<bool>("SELECT ShowImageReport FROM ReportComponentAttachments WHERE ReportComponentAttachmentId = @id", new { id = FanAttachment }));

                // ChooseFile answers the file picker with the temporary picture; the Drive
                // callback fills the attachment dialog and saves it.
                using (Dialogs.ChooseFile(picture))
                using (Dialogs.Drive<ModalDataAttachment>(d =>
                {
                    Private.Call(d, "pnxHead_MouseMove", d, new MouseEventArgs(MouseButtons.Left, 0, 5, 5, 0));   // user32 stand-in
                    d.cbxName.Text = "Fan NDE after";
                    d.cbxPointsMachine.SelectedItem = "Fan NDE";
                    d.cbxDirection.Text = "RV";
                    d.txtAnnotation.Text = "After balancing";
                    Private.Call(d, "btnSave_Click", d, EventArgs.Empty);
                }))
                    Private.Call(fan, "AddPictureMenuItem_Click", Private.Get<ToolStripMenuItem>(fan, "AddPictureMenuItem"), EventArgs.Empty);
                // The new picture is appended and shown, so the counter reads 2 / 2 with its
                // annotation and its switch on.
                Assert.Equal("2 / 2", counter.Text);
                Assert.Equal("After balancing", annotation.Text);
                Assert.True(show.Value);

                // The annotation box edits the picture shown, the new one.
                annotation.Text = "After balancing, 1.1 mm/s";
                // Save writes the edited annotation to the picture being shown, not to the seeded
                // one.
                fan.Save();
                // Sorted by OrderImage so the seeded picture comes first.
                var stored = new DataAccess.DataAccess().GetSubReportsAttachements(TestDb.FanEntryMay).OrderBy(a => a.OrderImage).ToArray();
                Assert.Equal(new[] { "1x peak at fan speed", "After balancing, 1.1 mm/s" }, stored.Select(a => a.Annotation).ToArray());
                // Type and TypeDetails were not set in the dialog yet are stored as Spectrum and
                // Velocity; the direction text RV is stored as 1.
                Assert.Equal("Fan NDE after|Fan NDE|1|Spectrum|Velocity", string.Join("|", stored[1].Name, stored[1].Point, stored[1].Dir, stored[1].Type, stored[1].TypeDetails));
                // The save keeps the first picture hidden.
                Assert.Equal(new bool?[] { false, true }, stored.Select(a => a.ShowImageReport).ToArray());

                // Going back shows the seeded picture with its annotation and its switch off, as
                // set earlier.
                Private.Call(fan, "picPreviousImage_Click", null, EventArgs.Empty);
                Assert.Equal("1 / 2", counter.Text);
                Assert.Equal("1x peak at fan speed", annotation.Text);
                Assert.False(show.Value);

                // Steps forward to the new picture, and the message box callback answers Yes so
                // the delete goes ahead.
                Private.Call(fan, "picNextImage_Click", null, EventArgs.Empty);
                using (var boxes = new MessageBoxes(text => DialogResult.Yes))
                    Private.Call(fan, "btnDeleteAttachedPicture_Click", null, EventArgs.Empty);
                // Only the seeded picture is left for the May entry.
                Assert.Equal(FanAttachment, TestDb.Scalar<Guid>("SELECT ReportComponentAttachmentId FROM ReportComponentAttachments WHERE ReportComponentId = @id", new { id = TestDb.FanEntryMay }));
                Assert.Equal("1 / 1", counter.Text);

                // The first picture of a date with none shows its show switch too.
                ctrAlarm march = Tiles(fan)[1];
                // The March entry has no pictures, so the show switch is hidden.
                Private.Call(march, "lblStatus_Click", march, EventArgs.Empty);
                Assert.False(show.Visible);
                // The dialog is saved without edits; the first picture of the date then makes the
                // switch visible.
                using (Dialogs.ChooseFile(picture))
                using (Dialogs.Drive<ModalDataAttachment>(d => Private.Call(d, "btnSave_Click", d, EventArgs.Empty)))
                    Private.Call(fan, "AddPictureMenuItem_Click", Private.Get<ToolStripMenuItem>(fan, "AddPictureMenuItem"), EventArgs.Empty);
                Assert.Equal("1 / 1", counter.Text);
                Assert.True(show.Visible);
            }
            finally
            {
                // Deletes every attachment added in the test and puts the seeded one back to
                // shown, first in order and with its annotation.
                TestDb.Execute("DELETE FROM ReportComponentAttachments WHERE ReportComponentId = @id AND ReportComponentAttachmentId <> @keep", new { id = TestDb.FanEntryMay, keep = FanAttachment });
                TestDb.Execute("DELETE FROM ReportComponentAttachments WHERE ReportComponentId = @id", new { id = FanEntryMarch });
                TestDb.Execute("UPDATE ReportComponentAttachments SET ShowImageReport = 1, OrderImage = 1, Annotation = '1x peak at fan speed' WHERE ReportComponentAttachmentId = @id", new { id = FanAttachment });
                File.Delete(picture);
                // Removes the files the panel saved into Pictures under this name prefix.
                foreach (string saved in Directory.GetFiles(pictures, "4d000000-0000-4000-8000-000000000001-*"))
                    File.Delete(saved);
                if (!hadPictures)
                    Directory.Delete(pictures);
                if (Directory.Exists(Application.StartupPath + @"\Pictures"))   // made by the code's backslash path without MONO_IOMAP
                    Directory.Delete(Application.StartupPath + @"\Pictures");
            }
        }

        [Fact]
        public void ReOrderDialogSavesTheDraggedOrder()
        {
            // TestDb.Use comes first because DataAccess is called here before any window is
            // opened.
            TestDb.Use();
            Guid second = Guid.NewGuid();
            // The seeded picture's bytes are reused, so the second attachment has a readable
            // image.
            byte[] png = TestDb.Scalar<byte[]>("SELECT Picture FROM ReportComponentAttachments WHERE ReportComponentAttachmentId = @id", new { id = FanAttachment });
            // With a new id this call inserts the row; OrderImage 2 places it after the seeded
            // picture.
            new DataAccess.DataAccess().updateReportAttahement(new ReportComponentAttachements() { ReportComponentAttachmentId = second, ReportComponentId = TestDb.FanEntryMay, Name = "Fan NDE", Picture = png, Annotation = "second", ShowImageReport = true, OrderImage = 2 });
            try
            {
                ctrReportComponent fan = OpenPanel("Fan");
                Control dropped = null;
                using (var boxes = new MessageBoxes())
                using (Dialogs.Drive<frmReOrderImages>(d =>
                {
                    Private.Call(d, "pnxHead_MouseMove", d, new MouseEventArgs(MouseButtons.Left, 0, 5, 5, 0));   // user32 stand-in
                    FlowLayoutPanel thumbnails = Private.Get<FlowLayoutPanel>(d, "flpShowImages");
                    // The thumbnails start in stored order: the seeded picture first, the added
                    // one last.
                    OrderPicture first = (OrderPicture)thumbnails.Controls[0], last = (OrderPicture)thumbnails.Controls[1];
                    // A press on the thumbnail beside its picture and box.
                    Private.Call(last, "tlpComponentImage_MouseDown", last.Controls[0], new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // Drag the second thumbnail's layout onto the first, as pbAttach's mouse move starts it.
                    Point drop = thumbnails.PointToScreen(new Point(first.Left + 5, first.Top + 5));
                    // The drop point lies inside the first thumbnail, and the dragged data is the
                    // last thumbnail's layout control, so the last one moves to the front.
                    Private.Call(d, "flpShowImages_DragDrop", thumbnails, new DragEventArgs(new DataObject(last.Controls[0]), 0, drop.X, drop.Y, DragDropEffects.All, DragDropEffects.Move));
                    // Read inside the callback, while the dialog still holds its thumbnails.
                    dropped = thumbnails.Controls[0];
                    Private.Call(d, "btnSave_Click", d, EventArgs.Empty);
                }))
                    Private.Call(fan, "ReOrderImagesMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(second, ((OrderPicture)dropped).ReportComponentAttachements.ReportComponentAttachmentId);

                // The saved order numbers the positions from 0: the moved picture gets 0 and the
                // seeded one 1.
                Assert.Equal(0, TestDb.Scalar<int>("SELECT OrderImage FROM ReportComponentAttachments WHERE ReportComponentAttachmentId = @id", new { id = second }));
                Assert.Equal(1, TestDb.Scalar<int>("SELECT OrderImage FROM ReportComponentAttachments WHERE ReportComponentAttachmentId = @id", new { id = FanAttachment }));
                // After the dialog the panel reloads and shows the picture that is now first.
                Assert.Equal("second", Private.Get<TextBoxX>(fan, "txtBoxAnnotation").Text);   // reloaded in the new order
            }
            finally
            {
                TestDb.Execute("DELETE FROM ReportComponentAttachments WHERE ReportComponentAttachmentId = @id", new { id = second });
                // Removes the added picture and gives the seeded one back its OrderImage 1.
                TestDb.Execute("UPDATE ReportComponentAttachments SET OrderImage = 1 WHERE ReportComponentAttachmentId = @id", new { id = FanAttachment });
            }
        }

        [Fact]
        public void WorkOrderAndCorrectiveActionAreAddedAndEdited()
        {
            // The seeded open corrective action, edited below.
            Guid action = new Guid("1e000000-0000-4000-8000-000000000002");
            try
            {
                ctrReportComponent fan = OpenPanel("Fan");
                DataGridView workHistory = Private.Get<DataGridView>(fan, "dgWorkHistory"), actions = Private.Get<DataGridView>(fan, "dgCorrectiveActions");
                // Switching to work history shows the grid and hides the picture box.
                Private.Get<SwitchButton>(fan, "switchPictureWorkHistory").Value = true;
                Assert.True(workHistory.Visible);
                Assert.False(Private.Get<PictureBox>(fan, "pBox").Visible);

                // The add button opens a frmIntervention; Single requires exactly one such form to
                // be open.
                Private.Call(fan, "btnAddWO_Click", null, EventArgs.Empty);
                frmIntervention add = Application.OpenForms.OfType<frmIntervention>().Single();
                Private.Get<TextBox>(add, "txtSummary").Text = "WO-4800 balance fan";
                Private.Call(add, "btnSave_Click", null, EventArgs.Empty);
                // Column 2 holds the summary; both lists are sorted because the grid's row order
                // is not checked.
                Assert.Equal(new[] { "WO-4711 clean fan wheel", "WO-4800 balance fan" }, workHistory.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).OrderBy(s => s).ToArray());
                // A work order from this button is stored with InterventionType 'wo'.
                Assert.Equal(1, TestDb.Scalar<int>("SELECT COUNT(*) FROM InterventionTable WHERE Summary = 'WO-4800 balance fan' AND InterventionType = 'wo'"));

                // The open corrective action (no closing date) opens for editing.
                actions.Rows[0].Selected = true;
                Private.Call(fan, "btnEditRef_Click", null, EventArgs.Empty);
                // Filtered on Visible because the add form can still be in OpenForms, but hidden.
                frmIntervention edit = Application.OpenForms.OfType<frmIntervention>().Single(f => f.Visible);
                // The edit form is filled from the selected action's stored row.
                Assert.Equal("J. Martin", Private.Get<TextBox>(edit, "txtResponsible").Text);
                Private.Get<TextBox>(edit, "txtSummary").Text = "Balance fan wheel, two planes";
                Private.Call(edit, "btnSave_Click", null, EventArgs.Empty);
                // The grid row and the stored row both carry the new summary.
                Assert.Equal("Balance fan wheel, two planes", actions.Rows[0].Cells[2].Value);
                Assert.Equal("Balance fan wheel, two planes", TestDb.Scalar<string>("SELECT Summary FROM InterventionTable WHERE ID = @action", new { action }));
            }
            finally
            {
                TestDb.Execute("DELETE FROM InterventionTable WHERE Summary = 'WO-4800 balance fan'");
                // Puts the summary back and clears DateClosed, so the action is open again for the
                // next run.
                TestDb.Execute("UPDATE InterventionTable SET Summary = 'Balance fan wheel', DateClosed = NULL WHERE ID = @action", new { action });
            }
        }
    }
}
