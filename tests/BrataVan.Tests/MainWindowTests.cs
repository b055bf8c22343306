/*
 * Drives the main reporting window through its private handlers against a seeded test database and
 * checks both the controls it shows and the rows it writes back. Each test opens a fresh form,
 * then calls event handlers by name through Private.Call instead of raising real input, and reads
 * controls by field name. Message boxes and file dialogs are answered by the MessageBoxes and
 * Dialogs helpers so no test waits on a user. Tests that change seeded rows, registry values or
 * files put them back in finally blocks, because later tests assert against the same sample
 * machines, reports and components.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BrataVan.Tests
{
    /// <summary>
    /// The main window's jobs, through frmMainNewUI as the program creates it.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The window under test; each test assigns it, and Dispose releases whichever instance it
        /// holds last.
        /// </summary>
        private frmMainNewUI form;

        /// <summary>
        /// xUnit builds a new class instance per test and calls Dispose after each one, so this is
        /// the per-test teardown.
        /// </summary>
        public void Dispose()
        {
            form?.Dispose();
            // The machine preselected from database.txt is static state; clearing it here keeps
            // one test's choice out of the next even when an assertion fails before the test
            // resets it.
            GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = Guid.Empty;
        }

        /// <summary>
        /// Every control accessor below resolves a form member by its string name, so renaming a
        /// field in frmMainNewUI breaks these lookups only at run time.
        /// </summary>
        private T Get<T>(string field) => Private.Get<T>(form, field);
        private DataGridView Machines => Get<DataGridView>("dgMachineLists");
        private DataGridView Reports => Get<DataGridView>("dgReports");
        /// <summary>
        /// Reads the MachineName cell of each grid row in display order, so sort and filter results
        /// can be compared as plain arrays; a row with a null name would throw here.
        /// </summary>
        private string[] MachineNames => Machines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MachineName"].Value.ToString()).ToArray();
        /// <summary>
        /// Cast&lt;Button&gt; throws InvalidCastException if the greasing panel ever holds a
        /// control that is not a Button.
        /// </summary>
        private Button[] GreaseButtons => Get<FlowLayoutPanel>("flowLayoutPanel_GreasingPoints").Controls.Cast<Button>().ToArray();
        /// <summary>
        /// Each tab is a container whose Controls[0] is the visibility PictureBox and Controls[1]
        /// carries the component name, as the tests below index them.
        /// </summary>
        private Control[] ComponentTabs => Get<FlowLayoutPanel>("flowLayoutPanel_ComponentsButtons").Controls.Cast<Control>().ToArray();

        /// <summary>Saving writes the shown texts, Action into Recommendation too: put the sample back.</summary>
        private static void RestoreFanReportMay()
        {
            // Resets the four report texts of the fan's May sample report to their seed values, so
            // tests that save or answer Yes to a save prompt leave the report as later tests
            // expect it.
            TestDb.Execute("UPDATE Reports SET Observation = @o, Diagnostic = @d, Recommendation = @r, Action = '' WHERE ReportId = @id",
                new { o = "Fan DE 5.2 mm/s, 1x.", d = "Unbalance.", r = "Balance within 2 weeks.", id = TestDb.FanReportMay });
        }

        private void ClickMachine(string name)
        {
            // Array.IndexOf gives -1 for a name not in the grid, which is then passed on as the
            // row index.
            int row = Array.IndexOf(MachineNames, name);
            // Column 0 selects the machine; column 1 of the same grid toggles its AddToReport tick
            // instead, as the report tests show.
            Private.Call(form, "DgMachineLists_CellClick", form, new DataGridViewCellEventArgs(0, row));
        }

        [Fact]
        public void StartShowsTheMachineListWithStatusColoursAndTheFirstMachine()
        {
            // Seed data: the fan is orange, the pump green and the gearbox red, and the fan is
            // shown first with two reports, four grease points and two component tabs.
            form = MainWindow.Open();
            Assert.Equal(new[] { "Cooling Fan CF-101", "Feed Pump FP-202", "Gearbox GB-303" }, MachineNames);
            Assert.Equal(new[] { BetavibColors.Orange, BetavibColors.Green, BetavibColors.Red },
                Machines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MachineName"].Style.BackColor).ToArray());
            Assert.Equal("Cooling Fan CF-101", Get<Control>("lblMachine").Text);
            Assert.Equal(2, Reports.Rows.Count);
            Assert.Equal(4, GreaseButtons.Length);
            Assert.Equal(new[] { "Motor", "Fan" }, ComponentTabs.Select(t => t.Controls[1].Text).ToArray());
            // Only the prefix of the title is fixed; the rest of the version string is not
            // asserted.
            Assert.StartsWith("Reporting v1.0.", form.Text);
        }

        [Fact]
        public void StartPrefersTheDatabaseTxtMachineThenTheRegistryValue()
        {
            // A machine from database.txt wins over the default first machine in the list.
            GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = TestDb.Gearbox;
            form = MainWindow.Open();
            Assert.Equal("Gearbox GB-303", Get<Control>("lblMachine").Text);
            // Disposed here because the field is reassigned below, and Dispose only releases the
            // last instance.
            form.Dispose();

            GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = Guid.Empty;
            // With database.txt empty, the ReportMachineId value under the current user's key
            // decides; the finally block writes an empty string back rather than deleting the
            // value.
            Registry.SetValue(@"HKEY_CURRENT_USER\Betavib", "ReportMachineId", TestDb.FeedPump.ToString());
            try
            {
                form = MainWindow.Open(false);
                Assert.Equal("Feed Pump FP-202", Get<Control>("lblMachine").Text);

                // A value written later selects that machine, in the list too.
                Private.Call(form, "_RegistryHelper_ReportMachineId_RegistryValueChanged", "", "ReportMachineId", TestDb.Gearbox.ToString());
                // The change handler updates the title label and also moves the grid selection to
                // the same machine.
                Assert.Equal("Gearbox GB-303", Get<Control>("lblMachineTitle").Text);
                Assert.Equal("Gearbox GB-303", Machines.SelectedRows[0].Cells["MachineName"].Value);
            }
            finally
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Betavib", "ReportMachineId", "");
            }
        }

        [Fact]
        public void DarkThemeFromTheSettingsColoursTheWindow()
        {
            // This test builds the form directly after pointing it at the test database, so the
            // theme in GlobalVariables is read by the constructor.
            TestDb.Use();
            GlobalVariables.Theme = "Dark";
            form = new frmMainNewUI();
            // Dark background 59,56,56 and title text 208,206,206; the same background is expected
            // after the generator hands the Dark theme back.
            Assert.Equal(Color.FromArgb(59, 56, 56), form.BackColor);
            Assert.Equal(Color.FromArgb(208, 206, 206), Get<Control>("lblMachineTitle").ForeColor);
        }

        [Fact]
        public void WindowLayoutFollowsTheWindowSize()
        {
            form = MainWindow.Open();
            form.Width += 300;
            // Pumps pending window messages so the resize layout runs before the table width is
            // compared.
            Application.DoEvents();
            Assert.Equal(form.ClientSize.Width, Get<TableLayoutPanel>("tableLayoutPanel_Main").Width);
        }

        [Fact]
        public void ComponentArrowsScrollToTheLastTabAndBack()
        {
            // Feed Pump with six components: more than four get the arrows.
            string[] names = { "Coupling", "Base", "Valve", "Seal" };
            // Adds four components with Courant 2 to 5 and one point each numbered 3 to 6, giving
            // the pump six tabs; the cleanup deletes exactly PointNumber above 2 and Courant above
            // 1, keeping the seeded rows.
            for (int i = 0; i < names.Length; i++)
            {
                // Builds each ID by appending a digit: i = 0 gives ...000000000023 and i = 3 gives
                // ...000000000026.
                var component = new Guid("c0000000-0000-4000-8000-00000000002" + (i + 3));
                TestDb.Execute("INSERT INTO ComponentTable (ComponentID, ComponentName, MachineName, MachineID, Courant, VisibleInReport) VALUES (@component, @name, 'Feed Pump FP-202', @machine, @position, 1)",
                    new { component, name = names[i], machine = TestDb.FeedPump, position = i + 2 });
                TestDb.Execute("INSERT INTO PointTable (PointID, PointName, PointNumber, MachineName, MachineID, ComponentID, PointsOrder, Visibility, Grease) VALUES (@point, @name, @number, 'Feed Pump FP-202', @machine, @component, @number, 1, 0)",
                    new { point = Guid.NewGuid(), name = names[i], number = i + 3, machine = TestDb.FeedPump, component });
            }
            try
            {
                form = MainWindow.Open();
                ClickMachine("Feed Pump FP-202");
                var strip = Get<FlowLayoutPanel>("flowLayoutPanel_ComponentsButtons");
                Control first = ComponentTabs[0], last = ComponentTabs[5];
                int start = first.Left;
                // Precondition: the sixth tab must overflow the strip, otherwise the arrows would
                // have nothing to scroll.
                Assert.True(last.Right > strip.ClientSize.Width);
                // Twenty clicks are more than enough to reach the end; the assertion then shows
                // scrolling stops with the last tab's right edge within one right margin of the
                // strip's edge.
                for (int i = 0; i < 20; i++)
                    Private.Call(form, "pbArrowRight_Click", form, EventArgs.Empty);
                Assert.InRange(last.Right, strip.ClientSize.Width - last.Margin.Right, strip.ClientSize.Width);
                int end = first.Left;
                Private.Call(form, "pbArrowLeft_Click", form, EventArgs.Empty);
                // One arrow click moves the strip by half a tab width: with a 100-pixel tab, the
                // first tab's Left goes from end to end + 50.
                Assert.Equal(end + first.Width / 2, first.Left);
                for (int i = 0; i < 20; i++)
                    Private.Call(form, "pbArrowLeft_Click", form, EventArgs.Empty);
                // Scrolling left stops at the starting offset, however many extra clicks follow.
                Assert.Equal(start, first.Left);

                // After other machines the strip starts anew: one click is one step.
                Private.Call(form, "pbArrowRight_Click", form, EventArgs.Empty);
                ClickMachine("Gearbox GB-303");
                ClickMachine("Feed Pump FP-202");
                first = ComponentTabs[0];
                Private.Call(form, "pbArrowRight_Click", form, EventArgs.Empty);
                // After switching machines and back, one right click moves exactly half a tab
                // width from the start, so no scroll offset survives the reload.
                Assert.Equal(start - first.Width / 2, first.Left);
            }
            finally
            {
                // Runs even when an assertion fails, so the pump keeps only its seeded components
                // for the other tests.
                TestDb.Execute("DELETE FROM PointTable WHERE MachineID = @machine AND PointNumber > 2", new { machine = TestDb.FeedPump });
                TestDb.Execute("DELETE FROM ComponentTable WHERE MachineID = @machine AND Courant > 1", new { machine = TestDb.FeedPump });
            }
        }

        [Fact]
        public void SelectingAMachineLoadsItsDataGreasePointsReportsAndComponents()
        {
            form = MainWindow.Open();
            ClickMachine("Gearbox GB-303");
            Assert.Equal("GB-303", Get<Control>("txtBoxMacNumber").Text);
            // Parsed as decimals so the check does not depend on how the text box formats 1780.
            Assert.Equal(1780m, decimal.Parse(Get<Control>("dInputSpeed").Text));
            // Stored in HP, after a machine in Kw: shown as stored, not converted.
            Assert.Equal("HP", Get<ComboBox>("cBoxPowerUnit").Text);
            // The gearbox stores 75 in HP; after showing the fan in kW the value is displayed
            // unconverted, unlike a unit change by the user.
            Assert.Equal(75m, decimal.Parse(Get<Control>("dInputPower").Text));
            Assert.Equal("3", Get<ComboBox>("dInputISO").Text);
            // A machine without fault frequencies shows the literal text Not defined.
            Assert.Equal("Not defined", Get<Control>("lblFaultFrequencies").Text);
            Assert.Equal(new[] { "Gearbox input" }, GreaseButtons.Select(b => b.Text).ToArray());
            Assert.Equal("1", Get<Control>("lblNbPoints").Text);
            Assert.Equal(1, Reports.Rows.Count);
            Assert.Equal("Input bearing damaged.", Get<Control>("txtSummary").Text);
            Assert.Equal(new[] { "Gearbox" }, ComponentTabs.Select(t => t.Controls[1].Text).ToArray());
        }

        [Fact]
        public void MachineListSortsByTheMenuAndByHeaderClicks()
        {
            form = MainWindow.Open();
            // Status sort puts green, orange, red: pump, fan, gearbox; the chosen key is kept in
            // GlobalVariables.SortMachineTree.
            Private.Call(form, "byMachineStatusToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "Feed Pump FP-202", "Cooling Fan CF-101", "Gearbox GB-303" }, MachineNames);
            Assert.Equal("StatusNumber", GlobalVariables.SortMachineTree);
            // The next header click goes on to the installation date.
            Private.Call(form, "dgMachineLists_ColumnHeaderMouseClick", Machines, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(new[] { "Gearbox GB-303", "Cooling Fan CF-101", "Feed Pump FP-202" }, MachineNames);
            Assert.Equal("InstallationDate", GlobalVariables.SortMachineTree);
            // The machine on no route comes last in the route order, as SQL Server sorts NULL.
            Private.Call(form, "byRouteOrderToolStripMenuItem_Click", form, EventArgs.Empty);
            // The gearbox has no route, and its NULL route position sorts first ascending, so only
            // the last place is asserted.
            Assert.Equal("Gearbox GB-303", MachineNames.Last());
        }

        [Fact]
        public void MachineListIsSearchedByNameAndFilteredBySiteAndRoute()
        {
            form = MainWindow.Open();
            var search = Get<TextBox>("txtSearchMachine");
            // Setting Text fires the search filter directly; clearing it brings back all three
            // machines.
            search.Text = "Gear";
            Assert.Equal(new[] { "Gearbox GB-303" }, MachineNames);
            search.Text = "";
            Assert.Equal(3, MachineNames.Length);

            // Ctrl+N hides the filter row, then shows it again.
            var filterRow = Get<TableLayoutPanel>("tableLayoutPanelLeftPanelGrids").RowStyles[3];
            Private.Call(form, "FrmMainNewUI_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.N));
            Assert.Equal(0f, filterRow.Height);
            Private.Call(form, "FrmMainNewUI_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.N));
            Assert.NotEqual(0f, filterRow.Height);
            // Filling the plant list also selects the single site and department of the sample
            // data.
            Private.Call(form, "cboPlants_Click", form, EventArgs.Empty);
            var departments = Get<ComboBox>("cboDepartments");
            Assert.Equal("Riverside Mill", Get<ComboBox>("cboSites").Text);
            Assert.Equal("Utilities", departments.Text);
            // Selecting the only department keeps all three machines, as all belong to it.
            Private.Call(form, "CboDepartments_SelectedIndexChanged", departments, EventArgs.Empty);
            Assert.Equal(3, MachineNames.Length);

            var routes = Get<ComboBox>("cboByRoute");
            // The route list is filled on click; route 0 holds the fan and the pump, not the
            // gearbox.
            Private.Call(form, "cboByRoute_Click", routes, EventArgs.Empty);
            routes.SelectedIndex = 0;
            Assert.Equal(new[] { "Cooling Fan CF-101", "Feed Pump FP-202" }, MachineNames);
        }

        [Fact]
        public void AddToReportTicksOneMachineOrAll()
        {
            form = MainWindow.Open();
            var table = Get<DataTable>("_FullMachineList");
            // Column 1, row 1 ticks only the pump in the full machine table, not just in the
            // filtered view.
            Private.Call(form, "DgMachineLists_CellClick", form, new DataGridViewCellEventArgs(1, 1));
            Assert.Equal(new[] { false, true, false }, table.Rows.Cast<DataRow>().Select(r => Convert.ToBoolean(r["AddToReport"])).ToArray());
            // During a search it ticks the machines found.
            var header = Get<CheckBox>("headerCheckBox");
            // Checked is set first because the handler is called directly and reads the box state;
            // with the search active only the gearbox is ticked, and the pump's earlier tick
            // stays.
            header.Checked = true;
            Get<TextBox>("txtSearchMachine").Text = "Gear";
            Private.Call(form, "HeaderCheckBox_Clicked", header, EventArgs.Empty);
            Assert.Equal(new[] { false, true, true }, table.Rows.Cast<DataRow>().Select(r => Convert.ToBoolean(r["AddToReport"])).ToArray());
            Get<TextBox>("txtSearchMachine").Text = "";
            // With the search cleared the same header action ticks every machine.
            Private.Call(form, "HeaderCheckBox_Clicked", header, EventArgs.Empty);
            Assert.True(table.Rows.Cast<DataRow>().All(r => Convert.ToBoolean(r["AddToReport"])));
        }

        [Fact]
        public void ReportTextsAndMachineDataAreSaved()
        {
            form = MainWindow.Open();
            // Kept so the finally block can restore the fan's machine number; speed 1485 and power
            // 55 are the other seed values put back there.
            string number = TestDb.Scalar<string>("SELECT MachineNumber FROM MachineTable WHERE MachineID = @id", new { id = TestDb.CoolingFan });
            try
            {
                Get<Control>("txtDiagnostic").Text = "Unbalance, 1x radial.";
                Get<Control>("txtBoxMacNumber").Text = "CF-101A";
                Get<Control>("dInputSpeed").Text = "1490";
                Get<Control>("dInputPower").Text = "";
                // One Save writes both the report texts and the machine data of the selected
                // machine.
                Private.Call(form, "btnSave_Click", form, EventArgs.Empty);
                Assert.Equal("Unbalance, 1x radial.", TestDb.Scalar<string>("SELECT Diagnostic FROM Reports WHERE ReportId = @id", new { id = TestDb.FanReportMay }));
                Assert.Equal("CF-101A", TestDb.Scalar<string>("SELECT MachineNumber FROM MachineTable WHERE MachineID = @id", new { id = TestDb.CoolingFan }));
                Assert.Equal(1490m, TestDb.Scalar<decimal>("SELECT InputSpeed FROM MachineTable WHERE MachineID = @id", new { id = TestDb.CoolingFan }));
                // An empty power box is stored as 0, not as NULL.
                Assert.Equal(0m, TestDb.Scalar<decimal>("SELECT Power FROM MachineTable WHERE MachineID = @id", new { id = TestDb.CoolingFan }));   // an empty box
            }
            finally
            {
                RestoreFanReportMay();
                TestDb.Execute("UPDATE MachineTable SET MachineNumber = @n, InputSpeed = @s, Power = 55 WHERE MachineID = @id", new { n = number, s = 1485m, id = TestDb.CoolingFan });
            }
        }

        [Fact]
        public void NewReportNeedsSitePlantAndDepartment()
        {
            form = MainWindow.Open();
            // A machine whose reports are gone since the list was loaded: Save makes a new report,
            // and leaves the report shown before alone.
            Guid elsewhere = Guid.NewGuid();
            // Moves the gearbox reports to a random machine ID, so the window still lists them but
            // the database holds none; Save must then create a new report.
            TestDb.Execute("UPDATE Reports SET MachineID = @elsewhere WHERE MachineID = @id", new { elsewhere, id = TestDb.Gearbox });
            try
            {
                ClickMachine("Gearbox GB-303");
                Get<Control>("txtSummary").Text = "New round.";
                using (var boxes = new MessageBoxes())
                {
                    Private.Call(form, "btnSave_Click", form, EventArgs.Empty);
                    // A new report without site, plant and department is refused with this one
                    // message.
                    Assert.Equal(new[] { "You must select Site, Plant and Department" }, boxes.Texts);
                }
                // The fan report shown before must keep its abstract, so the refused save wrote
                // nothing there.
                Assert.Equal("Fan unbalance confirmed.", TestDb.Scalar<string>("SELECT Abstract FROM Reports WHERE ReportId = @id", new { id = TestDb.FanReportMay }));
            }
            finally
            {
                TestDb.Execute("UPDATE Reports SET MachineID = @id WHERE MachineID = @elsewhere", new { elsewhere, id = TestDb.Gearbox });
            }

            ClickMachine("Cooling Fan CF-101");
            // Clearing selectedReport forces the new-report path for the fan as well.
            Private.Set(form, "selectedReport", null);
            Get<Control>("txtSummary").Text = "New round.";
            using (var boxes = new MessageBoxes())
            {
                Private.Call(form, "btnSave_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "You must select Site, Plant and Department" }, boxes.Texts);
            }
            // Choosing the plant fills the departments, which reloads the first machine.
            Private.Call(form, "cboPlants_Click", form, EventArgs.Empty);
            Private.Set(form, "selectedReport", null);
            Get<Control>("txtSummary").Text = "New round.";
            try
            {
                Private.Call(form, "btnSave_Click", form, EventArgs.Empty);
                // Site, plant and department are stored as three columns, joined here with slashes
                // for one comparison.
                var stored = TestDb.Scalar<string>("SELECT Site + '/' + Plant + '/' + Department FROM Reports WHERE MachineID = @id AND Abstract = @a", new { id = TestDb.CoolingFan, a = "New round." });
                Assert.Equal("Riverside Mill/Pulp Plant/Utilities", stored);
            }
            finally
            {
                // Removes only the report created here, found by its abstract.
                TestDb.Execute("DELETE FROM Reports WHERE MachineID = @id AND Abstract = @a", new { id = TestDb.CoolingFan, a = "New round." });
            }
        }

        [Fact]
        public void LeavingAReportWithUnsavedChangesOffersToSaveThem()
        {
            form = MainWindow.Open();
            try
            {
                Get<Control>("txtObservation").Text = "Checked again.";
                // Answers Yes to every box, so switching machines saves the pending observation
                // before loading the pump.
                using (var boxes = new MessageBoxes(text => DialogResult.Yes))
                {
                    ClickMachine("Feed Pump FP-202");
                    Assert.Contains("There are changes that have not being saved, do you want to save them?", boxes.Texts);
                }
                // The saved text reaches the fan's May report, the one shown when the change was
                // made.
                Assert.Equal("Checked again.", TestDb.Scalar<string>("SELECT Observation FROM Reports WHERE ReportId = @id", new { id = TestDb.FanReportMay }));
            }
            finally
            {
                RestoreFanReportMay();
            }
        }

        [Fact]
        public void UnitsConvertAndSpeedAndIsoInputsKeepTheirRules()
        {
            form = MainWindow.Open();
            var speed = Get<TextBox>("dInputSpeed");
            Get<ComboBox>("cBoxSpeedUnit").SelectedItem = "Hz";
            // 1485 CPM divided by 60 gives 24.75 Hz, and switching back gives 1485 again.
            Assert.Equal(24.75m, decimal.Parse(speed.Text));
            Get<ComboBox>("cBoxSpeedUnit").SelectedItem = "CPM";
            Assert.Equal(1485m, decimal.Parse(speed.Text));
            Get<ComboBox>("cBoxPowerUnit").SelectedItem = "HP";
            // 55 kW shown in HP gives 73.76 after rounding to two places (55 × 1.341 ≈ 73.76).
            Assert.Equal(73.76m, decimal.Parse(Get<Control>("dInputPower").Text));

            var letter = new KeyPressEventArgs('a');
            Private.Call(form, "dInputISO_KeyPress", form, letter);
            // Handled true means the ISO box rejects the letter; a digit passes through untouched.
            Assert.True(letter.Handled);
            var digit = new KeyPressEventArgs('3');
            Private.Call(form, "dInputISO_KeyPress", form, digit);
            Assert.False(digit.Handled);

            speed.Text = "100000";
            using (var boxes = new MessageBoxes())
            {
                Private.Call(form, "dInputSpeed_Leave", speed, EventArgs.Empty);
                // A speed of 100000 is over the limit and gives exactly this message.
                Assert.Equal(new[] { "You must enter a limit value 6 numbers or less than 99999" }, boxes.Texts);
                speed.Text = "";
                Private.Call(form, "dInputSpeed_Leave", speed, EventArgs.Empty);
                // An empty speed adds no second message, so empty input is accepted on leave.
                Assert.Single(boxes.Texts);
            }
        }

        [Fact]
        public void MachinePictureIsAddedFromAFileRotatedEnlargedAndDeleted()
        {
            // A 16 × 12 bitmap makes the 90-degree rotation visible as a swapped size.
            string source = Path.Combine(Path.GetTempPath(), "machine-test.png");
            using (var bitmap = new Bitmap(16, 12))
                bitmap.Save(source);
            string pictures = Path.Combine(Application.StartupPath, "Pictures");
            // The Pictures folder is deleted afterwards only if this test created it.
            bool hadPictures = Directory.Exists(pictures);
            form = MainWindow.Open();
            try
            {
                using (Dialogs.ChooseFile(source))
                    Private.Call(form, "selectAnotherPictureToolStripMenuItem_Click", form, EventArgs.Empty);
                // The picture is copied into Pictures under the machine's ID with the source
                // extension, and that full path is stored in MachineTable.
                string stored = Path.Combine(pictures, TestDb.CoolingFan + ".png");
                Assert.Equal(stored, TestDb.Scalar<string>("SELECT Picture FROM MachineTable WHERE MachineID = @id", new { id = TestDb.CoolingFan }));
                Assert.True(File.Exists(stored));

                Private.Call(form, "RotateImageToolStripMenuItem_Click", form, EventArgs.Empty);
                using (var rotated = Image.FromFile(stored))
                    Assert.Equal(new Size(12, 16), rotated.Size);

                Private.Call(form, "enlargePictureToolStripMenuItem_Click", form, EventArgs.Empty);
                // Enlarging opens exactly one frmPicture window.
                Assert.Single(Application.OpenForms.OfType<frmPicture>());

                // Another machine whose picture file is gone: its delete leaves this file alone.
                TestDb.Execute("UPDATE MachineTable SET Picture = @p WHERE MachineID = @id", new { p = Path.Combine(pictures, "gone.png"), id = TestDb.FeedPump });
                ClickMachine("Feed Pump FP-202");
                using (var boxes = new MessageBoxes(text => DialogResult.Yes))
                    Private.Call(form, "btnDeletePicture_Click", form, EventArgs.Empty);
                Assert.True(File.Exists(stored));
                ClickMachine("Cooling Fan CF-101");

                using (var boxes = new MessageBoxes(text => DialogResult.Yes))
                    Private.Call(form, "btnDeletePicture_Click", form, EventArgs.Empty);
                // Deleting the fan's picture removes the file and stores an empty string, not
                // NULL.
                Assert.False(File.Exists(stored));
                Assert.Equal("", TestDb.Scalar<string>("SELECT Picture FROM MachineTable WHERE MachineID = @id", new { id = TestDb.CoolingFan }));
            }
            finally
            {
                // Disposes every enlarged-picture window so no open form carries over into later
                // tests.
                foreach (var enlarged in Application.OpenForms.OfType<frmPicture>().ToList())
                    enlarged.Dispose();
                TestDb.Execute("UPDATE MachineTable SET Picture = NULL WHERE MachineID IN (@fan, @pump)", new { fan = TestDb.CoolingFan, pump = TestDb.FeedPump });
                if (!hadPictures && Directory.Exists(pictures))
                    Directory.Delete(pictures, true);
            }
        }

        [Fact]
        public void GreasePointsToggleAndResetAreStored()
        {
            form = MainWindow.Open();
            Button motorNde = GreaseButtons.Single(b => b.Text == "Motor NDE");
            // The grease handler is called with the button itself as sender, which is how it finds
            // the point through the button's Tag.
            Private.Call(form, "B_Click", motorNde, EventArgs.Empty);
            // A greased point turns 236,100,75, and its PointID, taken from the button's Tag, gets
            // Grease = 1.
            Assert.Equal(Color.FromArgb(236, 100, 75), motorNde.BackColor);
            Assert.Equal(1, TestDb.Scalar<int>("SELECT Grease FROM PointTable WHERE PointID = @id", new { id = new Guid(motorNde.Tag.ToString()) }));

            // Reset clears Grease on every point of the selected machine.
            Private.Call(form, "btnResetPointToGrease_Click", form, EventArgs.Empty);
            Assert.Equal(0, TestDb.Scalar<int>("SELECT COUNT(*) FROM PointTable WHERE MachineID = @id AND Grease <> 0", new { id = TestDb.CoolingFan }));
            // Sets Grease = 1 again on this one point, the seeded greased state that later tests
            // expect.
            TestDb.Execute("UPDATE PointTable SET Grease = 1 WHERE PointID = @id", new { id = new Guid("a0000000-0000-4000-8000-000000000102") });
        }

        [Fact]
        public void ReportsGridLoadsAReportAndItsRatingCellCyclesAndSaves()
        {
            form = MainWindow.Open();
            // A click on column 1 of row 1 loads the second report's texts.
            Private.Call(form, "dgReports_CellClick", Reports, new DataGridViewCellEventArgs(1, 1));
            Assert.Equal("Fan vibration rising.", Get<Control>("txtSummary").Text);

            try
            {
                // The handler is called directly, so CurrentCell is set to the rating cell first,
                // as a real click would.
                Reports.CurrentCell = Reports.Rows[0].Cells[3];
                Private.Call(form, "dgReports_CellClick", Reports, new DataGridViewCellEventArgs(3, 0));
                // One click moves the rating from Orange to Red, stores it and recolours the cell.
                Assert.Equal("Red", TestDb.Scalar<string>("SELECT Rating FROM Reports WHERE ReportId = @id", new { id = TestDb.FanReportMay }));
                Assert.Equal(BetavibColors.Red, Reports.Rows[0].Cells[3].Style.BackColor);
            }
            finally
            {
                TestDb.Execute("UPDATE Reports SET Rating = 'Orange' WHERE ReportId = @id", new { id = TestDb.FanReportMay });
            }
        }

        [Fact]
        public void PreviousReportsAnalysisIsCopiedIntoTheComponentsAndCleared()
        {
            form = MainWindow.Open();
            // selectedComp identifies each component panel, so the fan panel is found by component
            // name rather than by position.
            var fan = Get<FlowLayoutPanel>("flowLayoutPanelComp").Controls.Cast<ctrReportComponent>().Single(c => c.selectedComp.ComponentName == "Fan");
            var analysis = Private.Get<Control>(fan, "txtBoxAnalysis");
            Assert.Equal("1x at fan speed, 5.2 mm/s RH.", analysis.Text);
            // The previous-report copy replaces the analysis text of the fan component, and the
            // clear action empties it.
            Private.Call(form, "button2_Click", form, EventArgs.Empty);
            Assert.Equal("Fan DE velocity above pre-alarm.", analysis.Text);
            Private.Call(form, "button3_Click", form, EventArgs.Empty);
            Assert.Equal("", analysis.Text);
        }

        [Fact]
        public void ComponentTabsSelectHideAndSwapPositions()
        {
            Guid belt = new Guid("c0000000-0000-4000-8000-000000000013");
            // Adds a third tab, Belt, at Courant 2, after the seeded Motor at 0 and Fan at 1.
            TestDb.Execute("INSERT INTO ComponentTable (ComponentID, ComponentName, MachineName, MachineID, Courant, VisibleInReport) VALUES (@belt, 'Belt', 'Cooling Fan CF-101', @machine, 2, 1)", new { belt, machine = TestDb.CoolingFan });
            TestDb.Execute("INSERT INTO PointTable (PointID, PointName, PointNumber, MachineName, MachineID, ComponentID, PointsOrder, Visibility, Grease) VALUES (@point, 'Belt', 5, 'Cooling Fan CF-101', @machine, @belt, 5, 1, 0)",
                new { point = Guid.NewGuid(), machine = TestDb.CoolingFan, belt });
            form = MainWindow.Open();
            var panels = Get<FlowLayoutPanel>("flowLayoutPanelComp").Controls.Cast<Control>().ToArray();
            // The handler takes the tab's label as sender; only the matching component panel stays
            // visible.
            Private.Call(form, "ComponentButton_Click", ComponentTabs[1].Controls[1], EventArgs.Empty);
            Assert.Equal(new[] { false, true, false }, panels.Select(p => p.Visible).ToArray());

            var eye = (PictureBox)ComponentTabs[1].Controls[0];
            try
            {
                // The eye icon hides the fan from the report and stores VisibleInReport as false.
                Private.Call(form, "ComponentVisibility_Click", eye, EventArgs.Empty);
                Assert.False(TestDb.Scalar<bool>("SELECT VisibleInReport FROM ComponentTable WHERE ComponentID = @id", new { id = TestDb.FanComponent }));

                var strip = Get<FlowLayoutPanel>("flowLayoutPanel_ComponentsButtons");
                Control motor = ComponentTabs[0], fan = ComponentTabs[1];
                // DragEventArgs carries screen coordinates, so a point inside the motor tab is
                // converted from strip coordinates.
                Point drop = strip.PointToScreen(new Point(motor.Left + 5, motor.Top + 5));
                using (var boxes = new MessageBoxes())
                {
                    // Dropping the fan on the motor swaps them, saves the order and confirms with
                    // a message.
                    Private.Call(form, "flowLayoutPanel_ComponentsButtons_DragDrop", strip, new DragEventArgs(new DataObject(fan), 0, drop.X, drop.Y, DragDropEffects.All, DragDropEffects.Move));
                    Assert.Equal(new[] { "Changes have been saved." }, boxes.Texts);
                }
                Assert.Equal(new[] { "Fan", "Motor", "Belt" }, ComponentTabs.Select(t => t.Controls[1].Text).ToArray());
                Assert.Equal(0, TestDb.Scalar<int>("SELECT Courant FROM ComponentTable WHERE ComponentID = @id", new { id = TestDb.FanComponent }));

                // Two places on: the tab passed over moves one place, and every position is stored.
                Control last = ComponentTabs[2];
                drop = strip.PointToScreen(new Point(ComponentTabs[0].Left + 5, ComponentTabs[0].Top + 5));
                using (var boxes = new MessageBoxes())
                    Private.Call(form, "flowLayoutPanel_ComponentsButtons_DragDrop", strip, new DragEventArgs(new DataObject(last), 0, drop.X, drop.Y, DragDropEffects.All, DragDropEffects.Move));
                Assert.Equal(new[] { "Belt", "Fan", "Motor" }, ComponentTabs.Select(t => t.Controls[1].Text).ToArray());
                Guid motorComponent = new Guid("c0000000-0000-4000-8000-000000000011");
                // Belt dropped on Fan moves two places to the front; every tab's position is
                // rewritten, Belt 0, Fan 1, Motor 2.
                Assert.Equal(new[] { 0, 1, 2 }, new[] { belt, TestDb.FanComponent, motorComponent }.Select(id => TestDb.Scalar<int>("SELECT Courant FROM ComponentTable WHERE ComponentID = @id", new { id })).ToArray());

                // Dropped beside the tabs, it goes last.
                drop = strip.PointToScreen(new Point(ComponentTabs[2].Right + 5, ComponentTabs[2].Top + 5));
                using (var boxes = new MessageBoxes())
                {
                    Private.Call(form, "flowLayoutPanel_ComponentsButtons_DragDrop", strip, new DragEventArgs(new DataObject(ComponentTabs[0]), 0, drop.X, drop.Y, DragDropEffects.All, DragDropEffects.Move));
                    Assert.Equal(new[] { "Changes have been saved." }, boxes.Texts);
                }
                Assert.Equal(2, TestDb.Scalar<int>("SELECT Courant FROM ComponentTable WHERE ComponentID = @belt", new { belt }));
            }
            finally
            {
                TestDb.Execute("DELETE FROM PointTable WHERE ComponentID = @belt; DELETE FROM ComponentTable WHERE ComponentID = @belt", new { belt });
                // Restores the fan's seeded state: visible, Motor at 0 and Fan at 1.
                TestDb.Execute("UPDATE ComponentTable SET VisibleInReport = 1, Courant = CASE ComponentID WHEN @fan THEN 1 ELSE 0 END WHERE MachineID = @id",
                    new { fan = TestDb.FanComponent, id = TestDb.CoolingFan });
            }
        }

        [Fact]
        public void GenerateReportHandsTheTickedMachinesToTheGeneratorAndTakesItsThemeBack()
        {
            form = MainWindow.Open();
            // Ticks the gearbox only, so it is the single machine the generator should list.
            Private.Call(form, "DgMachineLists_CellClick", form, new DataGridViewCellEventArgs(1, 2));
            string[] listed = null;
            // This is the Windows Forms timer, whose Tick runs on the UI thread's message loop; it
            // acts on the generator while btnGenerateReport_Click is still running.
            var timer = new Timer() { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var generator = GlobalVariables.InstanceOfReportingV2;
                // Polls until the generator instance exists and is shown, then stops so the
                // handler runs once.
                if (generator == null || !generator.Visible)
                    return;
                timer.Stop();
                listed = Private.Get<ListBox>(generator, "lstMachines").Items.Cast<string>().ToArray();
                // Choosing Dark in the generator before closing checks that its theme is taken
                // back into GlobalVariables and the main window.
                Private.Get<ComboBox>(generator, "cboTheme").SelectedItem = "Dark";
                generator.Close();
            };
            timer.Start();
            try
            {
                Private.Call(form, "btnGenerateReport_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "Gearbox GB-303" }, listed);
                Assert.Equal("Dark", GlobalVariables.Theme);
                Assert.Equal(Color.FromArgb(59, 56, 56), form.BackColor);
            }
            finally
            {
                timer.Dispose();
                // The generator instance is static; disposing and clearing it keeps the next test
                // from finding a stale one.
                GlobalVariables.InstanceOfReportingV2.Dispose();
                GlobalVariables.InstanceOfReportingV2 = null;
            }
        }

        [Fact]
        public void QuitOnlyHidesTheWindowWhileTheGeneratorIsOpen()
        {
            form = MainWindow.Open();
            // A shown generator makes Quit hide the main window instead of closing it.
            GlobalVariables.InstanceOfReportingV2 = new Reporting.ReportingV2(GlobalVariables.DatabaseTXTFileContent, TestDb.ConnectionString, form, false, "");
            try
            {
                GlobalVariables.InstanceOfReportingV2.Show();
                Private.Call(form, "btnQuit_Click", form, EventArgs.Empty);
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);

                // The close box does the same. An unsaved change is asked about once, on the
                // close that Application.Exit raises, which is not handed back to Quit.
                form.Show();
                Get<Control>("txtSummary").Text = "Not saved.";
                using (var boxes = new MessageBoxes(text => DialogResult.No))
                {
                    // The close box is also turned into a hide while the generator is open.
                    form.Close();
                    Assert.False(form.Visible);
                    Assert.False(form.IsDisposed);
                    var exitCall = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                    // Both closing handlers get the same ApplicationExitCall arguments; neither
                    // cancels, and only one unsaved-changes prompt appears in total.
                    Private.Call(form, "frmMainNewUI_FormClosing_1", form, exitCall);
                    Private.Call(form, "FrmMainNewUI_FormClosing", form, exitCall);
                    Assert.False(exitCall.Cancel);
                    Assert.Single(boxes.Texts);
                }
            }
            finally
            {
                GlobalVariables.InstanceOfReportingV2.Dispose();
                GlobalVariables.InstanceOfReportingV2 = null;
            }
        }

        [Fact]
        public void TestButtonInsertsAndDeletesARowOfTypeBrisTable()
        {
            form = MainWindow.Open();
            int rowsWhileShown = -1;
            // The callback runs while the message box is open, so it counts TypeBrisTable rows
            // between the insert and the delete.
            using (var boxes = new MessageBoxes(text =>
            {
                rowsWhileShown = TestDb.Scalar<int>("SELECT COUNT(*) FROM TypeBrisTable");
                return DialogResult.OK;
            }))
            {
                Private.Call(form, "btnTest_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "Success, line is delete in table TypeBrisTable after press button OK " }, boxes.Texts);
            }
            // One row exists while the box is shown, and none after OK.
            Assert.Equal(1, rowsWhileShown);
            Assert.Equal(0, TestDb.Scalar<int>("SELECT COUNT(*) FROM TypeBrisTable"));
        }
    }
}
