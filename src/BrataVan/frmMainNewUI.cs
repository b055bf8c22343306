/*
 * Runs a reporting window for machines. On the left is a machine list that can be filtered and
 * sorted; on the right are the selected machine's parameters, picture, grease points, report
 * texts, and one report panel per component, reached through a tab strip whose tabs can be dragged
 * into a new order. Shown picks the starting machine from the shared machine id or from the
 * registry value, then clicks its grid row in code. DgMachineLists_CellClick then reloads
 * parameters, grease points and the report grid, and clicking a report row rebuilds the component
 * panels through loadComponents. These handlers share selectedMachine, selectedReport, _comps and
 * _FullMachineList, and the grid may show only part of _FullMachineList. CheckForUnsavedSchanges
 * runs before anything replaces the shown report, and Save writes the report by update or insert
 * before it writes the machine's own fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using THOR_Offline_Monitor.Entities;
using BrataVan.DataAccess;
using BrataVan.Entities;
using BrataVan.Helpers;
using BrataVan;
using System.IO;
using Reporting;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Point = System.Drawing.Point;

namespace BrataVan
{
    public partial class frmMainNewUI : Form
    {
        /// <summary>
        /// Gray tab colours for component tabs that are not selected; both gradient ends use the
        /// same palette colour.
        /// </summary>
        private Color NotSelectedComponentTab_BackColor = BetavibColors.Gray;
        private Color NotSelectedComponentTab_BackColor2 = BetavibColors.Gray;

        /// <summary>
        /// Row index in dgReports of the report last clicked. It starts at -1, and button2_Click
        /// reads the row just below it, so with -1 it reads row 0.
        /// </summary>
        private int selectReportIndex = -1;
        private Guid MachineID = Guid.Parse("7B987DA2-4522-464A-8B91-41E41255809D");

        /// <summary>
        /// Full height of the grease slider panel, read in the constructor before any animation
        /// runs; timer1_Tick opens the panel back to this height.
        /// </summary>
        private int panelHeight;
        /// <summary>
        /// True once the grease slider has finished closing. timer1_Tick reads it to decide whether
        /// the next run opens or closes the panel.
        /// </summary>
        private bool Hidden;
        /// <summary>
        /// The machine whose data fills the right side. A row click first overwrites only its
        /// MachineID, and SetMachineParameters then fetches the whole record again by that id.
        /// </summary>
        Machine selectedMachine;
        /// <summary>
        /// Components of selectedMachine in the order the data layer returns them. Index i here is
        /// also the child index in flowLayoutPanelComp and the Tag of the matching tab label.
        /// </summary>
        private List<THOR_Offline_Monitor.Entities.Component> _comps;

        /// <summary>
        /// The single data access object that every query and update in this form goes through.
        /// </summary>
        DataAccess.DataAccess da = new DataAccess.DataAccess();
        /// <summary>
        /// Grease button colours: green stands for a stored grease value of 0 and red for 1.
        /// B_Click compares a button's BackColor with kindaGreen to decide which way to toggle, so
        /// the colour also serves as the state.
        /// </summary>
        Color kindaGreen = Color.FromArgb(46, 204, 113);
        Color kindaRed = Color.FromArgb(236, 100, 75);

        private List<SitePlantDep> _SitesPlantsDeps = null;
        /// <summary>
        /// Designer height of row 3 of the left grid table, which holds the filter combos. It is
        /// saved before the constructor collapses that row to 0, so Ctrl+N and Shown can restore
        /// it.
        /// </summary>
        private float _OriginaCellFiletiringCombosHeight = 0;
        /// <summary>
        /// Backing table for the machine grid, and the holder of each machine's AddToReport flag.
        /// The grid may show a filtered or sorted subset. A reload replaces this table only when
        /// the query returns rows, so an empty result keeps the previous list.
        /// </summary>
        private DataTable _FullMachineList = null;
        /// <summary>
        /// Header cell style of the machine grid; dgReports_CellFormatting uses its font for every
        /// cell that does not hold the selected machine's name.
        /// </summary>
        private DataGridViewCellStyle dgMachineListsCellStyle;
        /// <summary>
        /// Style whose bold, underlined 16 pt font marks the cell that holds the selected machine's
        /// name.
        /// </summary>
        private DataGridViewCellStyle dgMachineListsCellStyleSelected = new DataGridViewCellStyle();
        /// <summary>
        /// Date of the report last loaded by a click in dgReports.
        /// </summary>
        private DateTime DateSeleted;
        /// <summary>
        /// Sort direction handed to the report window. It is reset to ascending after that window
        /// changes the machine tree sort.
        /// </summary>
        private String _Order = "asc";
        /// <summary>
        /// Checkbox and caption that Shown places over the AddToReport column header; together they
        /// check or uncheck every visible row.
        /// </summary>
        private CheckBox headerCheckBox = new CheckBox();
        private Label HeaderLabel = new Label();
        private int HorizontalScrollMaximun = 0;
        private int SizeComponents = 0;
        private int AcuSizeComponents = 0;
        /// <summary>
        /// Tab container last passed to Dragging. The drop handler uses it when the drag data does
        /// not carry a TableLayoutPanel.
        /// </summary>
        private TableLayoutPanel lastSelectedContainer;
        /// <summary>
        /// Report shown in the text boxes. Null means none, and Save then inserts a new report
        /// instead of updating one.
        /// </summary>
        private Report selectedReport;
        /// <summary>
        /// Index (0 to 3) of the sort key that the next header click or menu choice applies.
        /// SortMachineListFunction advances it after each use.
        /// </summary>
        private int CountSortMachineHeader = 0;
        /// <summary>
        /// Stays false until Shown has finished. Handlers that check it (site combo, speed unit,
        /// power unit) do nothing while the form is still being filled.
        /// </summary>
        private bool LoadFormCompleted = false;
        private String _SiteName = "";
        /// <summary>
        /// Watches the ReportMachineId registry value. A change raises RegistryValueChanged, which
        /// selects that machine in the grid.
        /// </summary>
        private RegistryHelper _RegistryHelper_ReportMachineId = new RegistryHelper("ReportMachineId",true, "HKEY_USERS", "Betavib");
        /// <summary>
        /// Current horizontal scroll offset of the tab strip in pixels. The arrow handlers keep it
        /// in step with AutoScrollPosition, and loadComponents resets it to 0.
        /// </summary>
        int location = 0;
        /// <summary>
        /// Builds the form, sets up the database connection and theme, collapses the filter row and
        /// subscribes to registry changes. Loading data waits for Shown.
        /// </summary>
        public frmMainNewUI()
        {
            // Handlers guarded by this flag stay inert until Shown sets it to true.
            LoadFormCompleted = false;
            InitializeComponent();
            // The connection string must be copied into DBName before the first data access call
            // below.
            DBName.connectionString = GlobalVariables.connection.ConnectionString;
            // Runs on every start, before any component is queried.
            da.AddColumnInComponentTable();
            Version reportingVersion = new Version(Application.ProductVersion);
            Text = "Reporting v" + reportingVersion.Major.ToString() + "." + reportingVersion.Minor.ToString() + "." + reportingVersion.Build.ToString();
            // The palette must be chosen first, because ChangeTheme only applies the colours it
            // finds there.
            SeletedTheme(GlobalVariables.Theme);
            ChangeTheme();
            // Aligns the header-click sort cycle with the sort key saved in the global settings.
            UpdatesortMachineNumber();
            // Clears the captions the designer gave these group panels, so no title text is drawn
            // on them.
            groupPanel_Machine.Text = "";
            groupPanelComponents.Text = "";
            // panelHeight holds the slider's full height, the target used when it reopens.
            panelHeight = panelSlider.Height;
            Hidden = false;
            // Saves the filter row's height, then collapses the row to 0. Shown reopens it through
            // ShowtableLayoutPanelLeftPanelGrids.
            _OriginaCellFiletiringCombosHeight = tableLayoutPanelLeftPanelGrids.RowStyles[3].Height;
            tableLayoutPanelLeftPanelGrids.RowStyles[3].Height = 0;

            // Keeps the header style, whose font is used as the normal font in the grids'
            // CellFormatting.
            dgMachineListsCellStyle = dgMachineLists.ColumnHeadersDefaultCellStyle;
            // Font that marks the selected machine's name in the grids.
            dgMachineListsCellStyleSelected.Font = new Font("Segoe UI", 16, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));

            //REGISTRY HELPER
            _RegistryHelper_ReportMachineId.RegistryValueChanged += _RegistryHelper_ReportMachineId_RegistryValueChanged;
        }
        /// <summary>
        /// Maps the saved sort key to CountSortMachineHeader. SortMachineListFunction applies the
        /// key at the counter and only then advances it, so after "InstallationDate" maps to 1, the
        /// next header click sorts by InstallationDate again. An unknown key leaves the counter as
        /// it was.
        /// </summary>
        private void UpdatesortMachineNumber()
        {
            // Each case here matches the case in SortMachineListFunction that sets the same key.
            switch (GlobalVariables.SortMachineTree)
            {
                case "StatusNumber":
                    CountSortMachineHeader = 0;
                    break;
                case "InstallationDate":
                    CountSortMachineHeader = 1;
                    break;
                case "MachineName":
                    CountSortMachineHeader = 2;
                    break;
                case "Position":
                    CountSortMachineHeader = 3;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs when the watched registry value changes. A non-blank value is parsed as a Guid
        /// (Guid.Parse throws on other text), the machine is fetched, and its grid row is selected
        /// and clicked in code.
        /// </summary>
        private void _RegistryHelper_ReportMachineId_RegistryValueChanged(String path, String valueName, String value)
        {
            // A blank value leaves the current selection unchanged.
            if (string.IsNullOrWhiteSpace(value) == false)
            {
                //SELECT_MACHINE

                GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = da.GetMachineByID(Guid.Parse(value)).MachineID;

                // Stays 0 when no row carries the machine's id, so the first row is selected
                // instead.
                int selectedRowIndex = 0;
                foreach (DataGridViewRow dr in dgMachineLists.Rows)
                {
                    if (dr.Cells["MachineIDColumn"].Value.ToString().Equals(GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE.ToString())) //ID
                    {
                        selectedRowIndex = dr.Index;
                        break;
                    }
                }
                // Selects the row and scrolls it to the top of the grid, then runs the click
                // handler so the right side loads.
                dgMachineLists.Rows[selectedRowIndex].Selected = true;
                dgMachineLists.FirstDisplayedScrollingRowIndex = selectedRowIndex;
                // Column 0 is used so the click takes the machine-selection branch; column 1 would
                // toggle AddToReport instead.
                DgMachineLists_CellClick(this, new DataGridViewCellEventArgs(0, selectedRowIndex));
            }
        }

        /// <summary>
        /// Applies the header checkbox state to every row shown, and to the same machine in
        /// _FullMachineList.
        /// </summary>
        private void HeaderCheckBox_Clicked(Object sender, EventArgs e)
        {
            // Commits any pending cell edit, so the loop's values are not overwritten by an edit
            // in progress.
            dgMachineLists.EndEdit();
            foreach (DataGridViewRow dr in dgMachineLists.Rows)
            {
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dr.Cells["AddToReport"];
                chk.Value = headerCheckBox.Checked;
                // Copies the flag into the backing table, because report generation reads
                // _FullMachineList and not the grid.
                FullMachineListRow(dr)["AddToReport"] = headerCheckBox.Checked;
            }
        }

        /// <summary>
        /// The row of _FullMachineList for a grid row, found by name, not by grid index, because the
        /// grid may show a filtered subset. Single quotes are doubled so the name is valid inside a
        /// DataTable.Select expression, e.g. O'Neil becomes 'O''Neil'.
        /// </summary>
        private DataRow FullMachineListRow(DataGridViewRow row)
        {
            // With duplicate machine names the first match is used. With no match, indexing [0]
            // throws. A null cell value gives the expression MachineName = ''.
            return _FullMachineList.Select("MachineName = '" + row.Cells["MachineName"].Value?.ToString()?.Replace("'", "''") + "'")[0];
        }

        /// <summary>
        /// Runs once, when the form is first shown. It resolves the starting machine, fills the
        /// grids, selects the machine's row, and adds the header checkbox and its caption over the
        /// AddToReport column.
        /// </summary>
        private void frmMainNewUI_Shown(object sender, EventArgs e)
        {
            // With no machine chosen yet (empty Guid), the machine id stored in the registry is
            // used, if there is one.
            if (GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE.Equals(Guid.Empty))
            {
                if (string.IsNullOrWhiteSpace(_RegistryHelper_ReportMachineId.GetValue()) == false)
                {
                    GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = da.GetMachineByID(Guid.Parse(_RegistryHelper_ReportMachineId.GetValue())).MachineID;
                }

            }
            // A null result means no machine could be found for the id. The process then ends with
            // exit code 1 after the warning.
            selectedMachine = da.GetMachine(GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE);
            lblMachineTitle.Text = selectedMachine?.MachineName;
            if (selectedMachine == null)
            {
                MessageBox.Show("There Are No Machines In Database", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Environment.Exit(1);
            }
            {
                // The global id is reset to the fetched machine's id, so later code sees the same
                // machine.
                lblMachine.Text = selectedMachine.MachineName;
                GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = selectedMachine.MachineID;
            }

            // Starts timer1. Because Hidden is false, the grease slider starts closing.
            btnPointsToGrease.PerformClick();
            GetPointsToGrease();
            // The machine list must be loaded before the loop below searches its rows for the
            // machine's id.
            GetMachineListAndLoad();
            int selectedRowIndex = 0;
            Guid MachineId = selectedMachine.MachineID;
            // If no row matches, row 0 is selected and clicked.
            if (MachineId != Guid.Empty)
            {
                foreach (DataGridViewRow dr in dgMachineLists.Rows)
                {
                    if (dr.Cells["MachineIDColumn"].Value.ToString() == selectedMachine.MachineID.ToString())
                    {
                        selectedRowIndex = dr.Index;
                        break;
                    }
                }
                dgMachineLists.Rows[selectedRowIndex].Selected = true;
                dgMachineLists.FirstDisplayedScrollingRowIndex = selectedRowIndex;
                DgMachineLists_CellClick(this, new DataGridViewCellEventArgs(0, selectedRowIndex));
            }
            else
            {
                // Reached only when the machine id is empty. The first row is then highlighted
                // without loading it.
                if (dgMachineLists.Rows.Count > 0)
                {
                    dgMachineLists.Rows[0].Selected = true;
                }
            }
            // Centres a 50 px wide label over header cell 1. For example, a 150 px header gives an
            // X offset of (150-50)/2 = 50. The label sits 5 px below the header top.
            Point headerLocation = dgMachineLists.GetCellDisplayRectangle(1, -1, false).Location;
            // Reads the same header rectangle again for its width.
            HeaderLabel.Location = new Point(headerLocation.X + (dgMachineLists.GetCellDisplayRectangle(1, -1, false).Width - 50) / 2, headerLocation.Y + 5);
            HeaderLabel.Text = "Add To Report";
            HeaderLabel.Font = new Font("Calibri", 11, FontStyle.Bold);
            HeaderLabel.BackColor = Color.Transparent;
            HeaderLabel.Size = new Size(56, 44);
            dgMachineLists.Controls.Add(HeaderLabel);

            // Centres the checkbox horizontally and places it 44+4 = 48 px below the header top,
            // under the caption. With a 150 px header the X offset is (150-15)/2 = 67.
            headerCheckBox.Location = new Point(headerLocation.X + (dgMachineLists.GetCellDisplayRectangle(1, -1, false).Width - 15) / 2, headerLocation.Y + HeaderLabel.Size.Height + 4);
            headerCheckBox.BackColor = dgMachineLists.ColumnHeadersDefaultCellStyle.BackColor;
            headerCheckBox.Size = new Size(18, 18);
            headerCheckBox.Click += new EventHandler(HeaderCheckBox_Clicked);
            dgMachineLists.Controls.Add(headerCheckBox);
            // Fills the site combo and reopens the filter row. LoadFormCompleted is still false
            // here, so CboSites_SelectedIndexChanged does not load plants yet.
            ShowtableLayoutPanelLeftPanelGrids();
            // From here on the guarded handlers respond to user changes.
            LoadFormCompleted = true;
        }

        /// <summary>
        /// Loads every machine; the four null arguments mean no site, plant, department or route
        /// filter.
        /// </summary>
        private void GetMachineListAndLoad()
        {
            DataTable dt = da.GetMachinesWithStatus(null, null, null, null);
            // A null or empty result keeps the previous _FullMachineList. If none was loaded yet,
            // LoadMachineGrid receives null, and its catch leaves the grid empty.
            if (dt != null && dt.Rows.Count > 0)
            {
                _FullMachineList = dt.Copy();
            }
            LoadMachineGrid(_FullMachineList);
        }

        /// <summary>
        /// The close box goes through Quit. The close that Application.Exit itself raises is not
        /// handed back, or the two would call each other.
        /// </summary>
        private void FrmMainNewUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                btnQuit_Click(sender, e);
        }

        /// <summary>
        /// timer1_Tick animates the slider closed or open, depending on Hidden.
        /// </summary>
        private void btnPointsToGrease_Click(object sender, EventArgs e)
        {
            timer1.Start();
        }

        /// <summary>
        /// Animates the grease panel 5 px per tick (30 ms interval). It opens until it reaches its
        /// original height in panelHeight, or closes to 0. Example: a 92 px panel takes 19 ticks,
        /// about 0.55 s, to close.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Hidden)
            {
                panelSlider.Height = panelSlider.Height + 5;
                // The 5 px step can overshoot. Opening from 0 toward 92 px stops at 95.
                if (panelSlider.Height >= panelHeight)
                {
                    timer1.Stop();
                    Hidden = false;
                    this.Refresh();
                }
            }
            else
            {
                // Closing shrinks the panel by 5 px per tick until its height reaches 0 or less.
                panelSlider.Height = panelSlider.Height - 5;
                if (panelSlider.Height <= 0)
                {
                    timer1.Stop();
                    Hidden = true;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Saves the report and machine fields first. The component panels are saved only when that
        /// succeeds, that is, not when a new report is refused for missing combo choices.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var ret = Save();
            if (ret)
            {
                // Each component is saved on its own. A failure shows a message, and the loop goes
                // on with the next component.
                foreach (ctrReportComponent ctrl in flowLayoutPanelComp.Controls)
                {
                    try
                    {
                        ctrl.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("We found an error when trying to save the Component data for the Report."+Environment.NewLine+Environment.NewLine+"Details: "+ex.Message,"", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Hides this form instead of exiting while the report window is open and visible.
        /// Otherwise it ends the application.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.InstanceOfReportingV2 != null && GlobalVariables.InstanceOfReportingV2.Visible)
            {
                // The arguments are FormClosingEventArgs only when this is called from
                // FrmMainNewUI_FormClosing. Cancelling them keeps the form alive, and it is only
                // hidden.
                if (e is FormClosingEventArgs)
                { ((FormClosingEventArgs)e).Cancel = true; }
                this.Hide();
            }
            else
            {
                // Application.Exit closes the form again, this time with CloseReason
                // ApplicationExitCall. That close runs the unsaved-changes prompt and is not
                // handed back here.
                Application.Exit();
            }
        }

        /// <summary>
        /// Writes the shown report and the machine's fields to the database. It returns false only
        /// when a new report would be needed but site, plant or department is not chosen.
        /// </summary>
        bool Save()
        {
            // An existing report is updated in place from the four text boxes and the picture
            // path.
            if (selectedReport != null)
            {
                selectedReport.Abstract = txtSummary.Text;
                selectedReport.Action = txtAction.Text;
                selectedReport.Diagnostic = txtDiagnostic.Text;
                selectedReport.Observation = txtObservation.Text;
                selectedReport.Recommendation = txtAction.Text;
                selectedReport.Path = PicMachine.ImageLocation;
                da.updateReport(selectedReport);
            }
            else
            {
                // A new report needs the ids of the chosen site, plant and department, so all
                // three combos must have a selection.
                if (cboSites.SelectedValue == null || cboDepartments.SelectedValue == null || cboPlants.SelectedValue == null)
                {
                    MessageBox.Show("You must select Site, Plant and Department", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    selectedReport = new Report();
                    selectedReport.MachineName = selectedMachine.MachineName;
                    selectedReport.MachineID = selectedMachine.MachineID;
                    selectedReport.Abstract = txtSummary.Text;
                    selectedReport.Action = txtAction.Text;
                    selectedReport.Diagnostic = txtDiagnostic.Text;
                    selectedReport.Observation = txtObservation.Text;
                    selectedReport.Recommendation = txtAction.Text;
                    selectedReport.Path = PicMachine.ImageLocation;
                    selectedReport.Site = cboSites.Text;
                    // SelectedValue holds the id as text; Guid.Parse turns it back into a Guid.
                    selectedReport.SiteID = Guid.Parse(cboSites.SelectedValue.ToString());
                    selectedReport.Department = cboDepartments.Text;
                    selectedReport.DepID = Guid.Parse(cboDepartments.SelectedValue.ToString());
                    selectedReport.Plant = cboPlants.Text;
                    selectedReport.PlantID = Guid.Parse(cboPlants.SelectedValue.ToString());
                    // Keeps the new report's id, so the next Save updates this report instead of
                    // inserting another.
                    selectedReport.ReportID = da.InsertReport(selectedReport);
                }
            }
            // The machine fields are written whether the report was updated or inserted.
            selectedMachine.MachineNumber = txtBoxMacNumber.Text;

            // An empty box is stored as 0, as a missing value is shown. Convert.ToDecimal and
            // Convert.ToInt32 throw on non-numeric text in these boxes.
            selectedMachine.InputSpeed = string.IsNullOrWhiteSpace(dInputSpeed.Text) ? 0 : Convert.ToDecimal(dInputSpeed.Text);
            selectedMachine.SpeedUnit = cBoxSpeedUnit.Text;
            selectedMachine.Power = string.IsNullOrWhiteSpace(dInputPower.Text) ? 0 : Convert.ToDecimal(dInputPower.Text);
            selectedMachine.PowerUnit = cBoxPowerUnit.Text;
            selectedMachine.IsoCat = string.IsNullOrWhiteSpace(dInputISO.Text) ? 0 : Convert.ToInt32(dInputISO.Text);
            // An installation date outside the SQL datetime range falls back to the machine's
            // first report date, and then to now.
            if (!IsValidSqlDatetime(selectedMachine.InstallationDate.ToString()))
            {
             
                selectedMachine.InstallationDate = da.GetFirstReportDateByMachine(selectedMachine.MachineID);
                if (!IsValidSqlDatetime(selectedMachine.InstallationDate.ToString()))
                {
                    selectedMachine.InstallationDate = DateTime.Now;
                }
            }
            // The machine is written after its installation date has been made valid.
            da.updateMachineInfo(selectedMachine);
            return true;
        }
        /// <summary>
        /// Parses the text with DateTime.TryParse. It is true only for a date between the two
        /// bounds built below that also differs from DateTime.MinValue as text. An unset DateTime
        /// (year 1) fails, and so does unparsable text.
        /// </summary>
        private bool IsValidSqlDatetime(String someval)
        {
            bool returnvalue = false;
            DateTime tempdate;
            DateTime mindatelimit = new DateTime(1753, 1, 1);
            DateTime maxdatelimit = new DateTime(9999, 12, 31, 23, 59, 59, 997);
            if (DateTime.TryParse(someval, out tempdate))
            {
                // Compares the text forms because the value arrives as a string; a date that
                // prints like DateTime.MinValue is rejected.
                if ((tempdate >= mindatelimit && tempdate <= maxdatelimit) && tempdate.ToString() != DateTime.MinValue.ToString())
                {
                    returnvalue = true;
                }
            }
            return returnvalue;
        }
        /// <summary>
        /// Builds a flat 100 x 50 grease button with no margin. The caller sets its colour and puts
        /// the point id in Tag.
        /// </summary>
        private Button greaseButton(string pointName)
        {
            Button b = new Button();
            b.FlatAppearance.BorderSize = 0;
            b.FlatStyle = FlatStyle.Flat;
            b.Text = pointName;
            b.Width = 100;
            b.Height = 50;
            b.Click += new System.EventHandler(B_Click);
            // Padding is a value type, so it is copied, changed and assigned back. Setting
            // b.Margin.All directly would not compile.
            Padding p = b.Margin;
            p.All = 0;
            b.Margin = p;
            return b;
        }

        /// <summary>
        /// Toggles one grease point. Green writes 1 and turns the button red; any other colour
        /// writes 0 and turns it green. The point id is read from Tag.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // Any colour other than kindaGreen counts as red here.
            if (b.BackColor.Equals(kindaGreen))
            {
                b.BackColor = kindaRed;
                da.updatePointGrease(new Guid(b.Tag.ToString()), 1);
            }
            else
            {
                b.BackColor = kindaGreen;
                da.updatePointGrease(new Guid(b.Tag.ToString()), 0);
            }
        }

        /// <summary>
        /// Adds one grease button per point of the selected machine, in the order the data layer
        /// returns them. It does not clear the panel, so callers clear it before reloading.
        /// </summary>
        private void GetPointsToGrease()
        {
            List<THOR_Offline_Monitor.Entities.Point> ps = da.GetPointFromMachineOrder(selectedMachine.MachineID);
            for (int i = 0; i < ps.Count; i++)
            {
                Button b = greaseButton(ps[i].PointName);
                // A null or 0 grease value counts as not greased and shows green.
                if (ps[i].Grease.Equals(DBNull.Value) || ps[i].Grease == 0)
                {
                    b.BackColor = kindaGreen;
                }
                else
                {
                    b.BackColor = kindaRed;
                }
                // The id is stored as text; B_Click and the reset handler parse it back with new
                // Guid.
                b.Tag = ps[i].PointID.ToString();
                flowLayoutPanel_GreasingPoints.Controls.Add(b);
            }

            // With no points the count label keeps its previous text.
            if (ps.Count > 0)
            {
                lblNbPoints.Text = ps.Count.ToString();
            }
        }

        /// <summary>
        /// Marks every grease point as not greased, both on screen and in the database. Every child
        /// of the panel is cast to Button.
        /// </summary>
        private void btnResetPointToGrease_Click(object sender, EventArgs e)
        {
            foreach (Button b in flowLayoutPanel_GreasingPoints.Controls)
            {
                b.BackColor = kindaGreen;
                da.updatePointGrease(new Guid(b.Tag.ToString()), 0);
            }
        }

        /// <summary>
        /// Fetches the selected machine again by id, then fills the title, picture, number, speed,
        /// power, ISO class and fault-frequency label. Any exception is shown as a message, which
        /// can leave some fields showing the previous machine.
        /// </summary>
        private void SetMachineParameters()
        {
            try
            {
                // Replaces the whole object, because a row click has only overwritten its
                // MachineID.
                selectedMachine = da.GetMachine(selectedMachine.MachineID);
                lblMachineTitle.Text = selectedMachine.MachineName;
                // The previous machine's picture path goes, so that neither Delete nor Save acts
                // on it.
                PicMachine.ImageLocation = "";
                // No stored picture: the box is emptied, and the menu offers to add one.
                if (String.IsNullOrWhiteSpace(selectedMachine.Picture))
                {
                    PicMachine.Image = null;
                    selectAnotherPictureToolStripMenuItem.Text = "Add Machine Picture";
                    btnDeletePicture.Visible = true;
                }
                else
                {
                    // A stored path whose file still exists is loaded through ImageLocation. A
                    // missing file shows the placeholder and leaves ImageLocation empty, so Delete
                    // finds no file there.
                    FileInfo info = new FileInfo(selectedMachine.Picture);
                    if (info.Exists)
                    {
                        PicMachine.ImageLocation = selectedMachine.Picture;
                        btnDeletePicture.Visible = true;
                        selectAnotherPictureToolStripMenuItem.Text = "Replace Existing Picture";
                    }
                    else
                    {
                        // The placeholder is a resource image, not a file path.
                        PicMachine.Image = Properties.Resources.Image_placehorlderPNG;
                        btnDeletePicture.Visible = true;
                    }
                    
                }
                
                // Null text fields fall back to "NA", "CPM" and "HP".
                if (selectedMachine.MachineNumber==null)
                    txtBoxMacNumber.Text = "NA";
                else
                    txtBoxMacNumber.Text = selectedMachine.MachineNumber;
                if (selectedMachine.SpeedUnit == null)
                    cBoxSpeedUnit.Text = "CPM";
                else
                    cBoxSpeedUnit.Text = selectedMachine.SpeedUnit;
                // Speed and power are shown rounded to 2 decimals. For example, 1480.456 shows as
                // 1480.46.
                if (selectedMachine.InputSpeed.Equals(DBNull.Value))
                    dInputSpeed.Text = "0";
                else
                    dInputSpeed.Text =Math.Round(selectedMachine.InputSpeed,2).ToString();
                if (selectedMachine.PowerUnit == null)
                    cBoxPowerUnit.Text = "HP";
                else
                    cBoxPowerUnit.Text = selectedMachine.PowerUnit;
                if (selectedMachine.Power.Equals(DBNull.Value))
                    dInputPower.Text = "0";
                else
                    dInputPower.Text = Math.Round(selectedMachine.Power,2).ToString();
                if (selectedMachine.IsoCat.Equals(DBNull.Value))
                    dInputISO.Text = "0";
                else
                    dInputISO.Text = selectedMachine.IsoCat.ToString();
                // The label only says whether the machine has any kinematic rows.
                List<Kinematic> listKinematic = da.GetKinematic(selectedMachine.MachineID);
                if (listKinematic.Count > 0)
                {
                    lblFaultFrequencies.Text = "Defined";
                }
                else
                {
                    lblFaultFrequencies.Text = "Not defined";
                }
                btnDeletePicture.Visible = true;
            }
            catch (Exception ex)
            {
                // Shows the message only; the caller goes on loading grease points and reports.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebinds dgReports to a new table with one row per report of the selected machine: date,
        /// id, status code and rating code. Colour names map to codes 1 to 5, and unknown names map
        /// to 1 (Gray). Cells are then coloured by code.
        /// </summary>
        public void GetReports()
        {
            List<Report> reports = da.GetReportsFromMachine(selectedMachine.MachineID);
            // Unbinds the old source before the new table is assigned.
            dgReports.DataBindings.Clear();
            dgReports.DataSource = null;
            // The columns are read by index later: 0 date, 1 id, 2 status code, 3 rating code.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Mahine Status", typeof(DateTime));
            dataTable.Columns.Add("ID", typeof(Guid));
            dataTable.Columns.Add("S", typeof(int));
            dataTable.Columns.Add("Rating", typeof(int));
            int _riskMachineColor = 0;
            int _riskRatingColor = 0;
            foreach (Report rep in reports)
            {
                // Gray=1, Green=2, Yellow=3, Orange=4, Red=5. dgReports_CellClick cycles the
                // rating through the same codes.
                switch (rep.Rating)
                {
                    case "Gray":
                        _riskRatingColor = 1;
                        break;
                    case "Green":
                        _riskRatingColor = 2;
                        break;
                    case "Yellow":
                        _riskRatingColor = 3;
                        break;
                    case "Orange":
                        _riskRatingColor = 4;
                        break;
                    case "Red":
                        _riskRatingColor = 5;
                        break;
                    default:
                        _riskRatingColor = 1;
                        break;
                }
                switch (rep.Status)
                {
                    case "Gray":
                        _riskMachineColor = 1;
                        break;
                    case "Green":
                        _riskMachineColor = 2;
                        break;
                    case "Yellow":
                        _riskMachineColor = 3;
                        break;
                    case "Orange":
                        _riskMachineColor = 4;
                        break;
                    case "Red":
                        _riskMachineColor = 5;
                        break;
                    default:
                        _riskMachineColor = 1;
                        break;
                }

                // Rows keep the order in which GetReportsFromMachine returns the reports.
                dataTable.Rows.Add(rep.Date, rep.ReportID, _riskMachineColor, _riskRatingColor);
            }
            // Binding creates the grid columns from the table, so the column settings below must
            // come after it.
            dgReports.DataSource = dataTable;
            dgReports.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            // The id and status code stay in the table for lookups but are hidden.
            dgReports.Columns[1].Visible = false;
            dgReports.Columns[2].Visible = false;
            // Under Mono the hidden columns keep their share of the filled width until a layout.
            dgReports.PerformLayout();
            dgReports.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            // The tiny font, together with a fore colour equal to the back colour, leaves the
            // rating cell showing only its colour.
            dgReports.Columns[3].DefaultCellStyle.Font = new Font("Arial", .001f);

            // The date cell shows the status colour; the rating cell shows the rating colour.
            foreach (DataGridViewRow dataGridViewRow in dgReports.Rows)
            {
                switch ((int)dataGridViewRow.Cells[2].Value)
                {
                    case 1:
                        dataGridViewRow.Cells[0].Style.BackColor = BetavibColors.Gray;
                        break;
                    case 2:
                        dataGridViewRow.Cells[0].Style.BackColor = BetavibColors.Green;
                        break;
                    case 3:
                        dataGridViewRow.Cells[0].Style.BackColor = BetavibColors.Yellow;
                        break;
                    case 4:
                        dataGridViewRow.Cells[0].Style.BackColor = BetavibColors.Orange;
                        break;
                    case 5:
                        dataGridViewRow.Cells[0].Style.BackColor = BetavibColors.Red;
                        break;
                    default:
                        dataGridViewRow.Cells[0].Style.BackColor = BetavibColors.Gray;
                        break;
                }
                // The cast needs an int in the cell. The table column is typed int, so bound
                // values satisfy it.
                switch ((int)dataGridViewRow.Cells[3].Value)
                {
                    case 1:
                        dataGridViewRow.Cells[3].Style.BackColor = BetavibColors.Gray;
                        dataGridViewRow.Cells[3].Style.ForeColor = BetavibColors.Gray;
                        break;
                    case 2:
                        dataGridViewRow.Cells[3].Style.BackColor = BetavibColors.Green;
                        dataGridViewRow.Cells[3].Style.ForeColor = BetavibColors.Green;
                        break;
                    case 3:
                        dataGridViewRow.Cells[3].Style.BackColor = BetavibColors.Yellow;
                        dataGridViewRow.Cells[3].Style.ForeColor = BetavibColors.Yellow;
                        break;
                    case 4:
                        dataGridViewRow.Cells[3].Style.BackColor = BetavibColors.Orange;
                        dataGridViewRow.Cells[3].Style.ForeColor = BetavibColors.Orange;
                        break;
                    case 5:
                        dataGridViewRow.Cells[3].Style.BackColor = BetavibColors.Red;
                        dataGridViewRow.Cells[3].Style.ForeColor = BetavibColors.Red;
                        break;
                    default:
                        dataGridViewRow.Cells[3].Style.BackColor = BetavibColors.Gray;
                        dataGridViewRow.Cells[3].Style.ForeColor = BetavibColors.Gray;
                        break;
                }
            }
        }
        /// <summary>
        /// Rebuilds every component panel and its tab for the selected machine. Only the first
        /// component is shown and highlighted. Each panel loads selectedReport, or empty data when
        /// there is none. The arrow columns appear when there are more than four components.
        /// </summary>
        private void loadComponents(Report _selectedReport)
        {
            // Hidden while children are added, and shown again once the strip is built.
            flowLayoutPanelComp.Visible = false;
            // The order of _comps decides both the panel order and the tab order.
            _comps = da.GetComponentByOrder(selectedMachine.MachineID);
            flowLayoutPanelComp.Controls.Clear();
            int i = 0;
            int position = 0;
            // The rebuilt strip starts unscrolled, and its width is summed anew.
            location = 0;
            AcuSizeComponents = 0;
            flowLayoutPanel_ComponentsButtons.Controls.Clear();
            flowLayoutPanelComp.Visible = false; 
            foreach (THOR_Offline_Monitor.Entities.Component comp in _comps)
            {
                ctrReportComponent _ctrReportComponent = new ctrReportComponent(this);
                _ctrReportComponent.Visible = false;
                // A component with no Courant value gets its position written as its current
                // index.
                if (comp.Courant == null)
                {
                    da.UpdatePositionComponent(comp.ComponentID, i);
                }
                _ctrReportComponent.loadParameters(comp);
                // The count is shown on the tab as a symbol.
                int countComponentAttached = da.GetCountReportComponentAttachments(comp.ComponentID, 5);
                _ctrReportComponent.BackColor = BetavibColors.SecondaryWindowsforsections;
                flowLayoutPanelComp.Controls.Add(_ctrReportComponent);
                _ctrReportComponent.Dock = DockStyle.Top;
                // Reads the field, not the parameter; callers pass the same report.
                if (selectedReport != null)
                {
                    _ctrReportComponent.load(selectedReport);
                }
                else
                {
                    _ctrReportComponent.loadComponentEmptyData();
                }


                // Each tab is a two-cell table: the visibility icon in 15% of its width and the
                // name label in 85%, sized like the machine title (550 x 60 in the designer).
                TableLayoutPanel tableLayoutPanelbutton = new TableLayoutPanel()
                {
                    ColumnCount = 2,
                    ColumnStyles = {
                        new ColumnStyle(SizeType.Percent, 15f),
                        new ColumnStyle(SizeType.Percent, 85f)},
                    RowCount = 1,
                    RowStyles = {
                        new RowStyle(SizeType.Percent, 100f)
                    },
                    Size = new Size(lblMachineTitle.Width, lblMachineTitle.Height),
                    Margin = new Padding(0, 3, 15, 0),
                    Location = new Point(position, 3),
                    BackColor = lblMachineTitle.BackgroundStyle.BackColor
                };
                // Tag holds the component's VisibleInReport flag, which ComponentVisibility_Click
                // flips. AccessibleName carries the component id for the update.
                PictureBox buttonComponentVisibility = new PictureBox()
                {
                    Name = "VisibilityButton" + i.ToString(),
                    Tag = comp.VisibleInReport, //Boolean to know the state of the Visiblity Element of Component 
                    AccessibleName = comp.ComponentID.ToString(),
                    Cursor = Cursors.Hand,
                    Dock = DockStyle.Fill,
                    BackgroundImage = comp.VisibleInReport ? Properties.Resources.Show_Icon : Properties.Resources.Hide_Icon,
                    BackgroundImageLayout = ImageLayout.Center,
                    Margin = new Padding(0)
                };
                // Tag is the index of this component's panel in flowLayoutPanelComp. Dragging
                // reorders only the tab strip, so the Tag keeps pointing at its own panel.
                DevComponents.DotNetBar.LabelX buttonComponent = new DevComponents.DotNetBar.LabelX()
                {
                    Name = "ComponentButton" + i.ToString(),
                    Tag = i, //Index of the component control in the flowLayout
                    Text = comp.ComponentName, //Comp name that show me on the button
                    AccessibleName = comp.ComponentID.ToString(), //We need for remebering the other controls of this button
                    Font = lblMachineTitle.Font,
                    ForeColor = BetavibColors.TextColor,
                    TextAlignment = StringAlignment.Center,
                    Cursor = Cursors.Hand,
                    ImagePosition = DevComponents.DotNetBar.eImagePosition.Right,
                    Symbol = countComponentAttached > 0 ? countComponentAttached.ToString() + "\uF0C6" : "",
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0)
                };
                // Steps by width plus 15 px. With 550 px tabs, the third tab starts at 1130.
                position += tableLayoutPanelbutton.Width + 15;
                buttonComponent.BackgroundStyle.BackColorGradientAngle = lblMachineTitle.BackgroundStyle.BackColorGradientAngle;
                buttonComponent.BackgroundStyle.CornerType = lblMachineTitle.BackgroundStyle.CornerType;
                // The label selects the component; the icon toggles whether it appears in the
                // report.
                buttonComponent.Click += new System.EventHandler(this.ComponentButton_Click);
                buttonComponentVisibility.Click += new System.EventHandler(this.ComponentVisibility_Click);
                // Moving the mouse with the left button down starts a drag of the whole tab
                // container.
                buttonComponent.MouseMove += new MouseEventHandler(ComponentButton_MouseMove);
                buttonComponentVisibility.MouseMove += new MouseEventHandler(ComponentButton_MouseMove);
                buttonComponent.DragEnter += new DragEventHandler(this.ComponentButton_DragEnter);
                buttonComponentVisibility.DragEnter += new DragEventHandler(this.ComponentButton_DragEnter);
                tableLayoutPanelbutton.Controls.Add(buttonComponentVisibility, 0, 0);
                tableLayoutPanelbutton.Controls.Add(buttonComponent, 1, 0);
                // The label is added second, so in each tab Controls[1] is the label. The drop
                // handler reads the component id from it.
                flowLayoutPanel_ComponentsButtons.Controls.Add(tableLayoutPanelbutton);
                tableLayoutPanelbutton.Draggable(true);
                // The first component starts selected and visible; the others are hidden with the
                // base colour.
                if (i > 0)
                {
                    _ctrReportComponent.Visible = false;
                    buttonComponent.BackgroundStyle.BackColor = BetavibColors.ButtonBase;
                    buttonComponent.BackgroundStyle.BackColor2 = BetavibColors.ButtonBase;
                    buttonComponentVisibility.BackColor = BetavibColors.ButtonBase;
                }
                else
                {
                    _ctrReportComponent.Visible = true;
                    buttonComponent.BackgroundStyle.BackColor = BetavibColors.SelectedButton;
                    buttonComponent.BackgroundStyle.BackColor2 = BetavibColors.SelectedButton;
                    buttonComponentVisibility.BackColor = BetavibColors.SelectedButton;
                }
                i++;
                // SizeComponents is half of one button's width and is the step used by the arrow
                // scrolling. AcuSizeComponents accumulates width plus margin for every button.
                SizeComponents = tableLayoutPanelbutton.Size.Width / 2;
                AcuSizeComponents += tableLayoutPanelbutton.Size.Width + tableLayoutPanelbutton.Margin.Right;
            }
            // Applies the current theme to the panels just created.
            foreach (Control c in groupPanelComponents.Controls)
            {
                RecursiveChangedTheme(c);
            }

            TableLayoutPanel_ComponentsButtons.Controls.Clear();
            TableLayoutPanel_ComponentsButtons.ColumnStyles.Clear();
            // More than four tabs get the scroll arrows at 2% each side. Four or fewer fill the
            // row without arrows.
            if (_comps.Count > 4)
            {
                TableLayoutPanel_ComponentsButtons.ColumnCount = 3;
                TableLayoutPanel_ComponentsButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2f));
                TableLayoutPanel_ComponentsButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 96f));
                TableLayoutPanel_ComponentsButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2f));

                TableLayoutPanel_ComponentsButtons.Controls.Add(flowLayoutPanel_ComponentsButtons, 1, 0);
                TableLayoutPanel_ComponentsButtons.Controls.Add(pbArrowLeft, 0, 0);
                TableLayoutPanel_ComponentsButtons.Controls.Add(pbArrowRight, 2, 0);
            }
            else
            {
                // The arrows are left out of the table, so they cannot be clicked.
                TableLayoutPanel_ComponentsButtons.ColumnCount = 1;
                TableLayoutPanel_ComponentsButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
                TableLayoutPanel_ComponentsButtons.Controls.Add(flowLayoutPanel_ComponentsButtons);
            }

            //Forcing an update on the orderning of the flowLayout (Righ now I cannot if we the user is drag and dropiing the control that is not updating correctly)
            // It ends with the designer's AutoScroll on: Mono scrolls the strip only then.
            flowLayoutPanel_ComponentsButtons.AutoScroll = false;
            flowLayoutPanel_ComponentsButtons.AutoScroll = true;
            flowLayoutPanelComp.Visible = true;
        }

        private void ComponentButton_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Effect == DragDropEffects.Move)
            {
            }
        }

        /// <summary>
        /// Writes the negated visibility flag for the component. The icon and Tag are flipped only
        /// if the update returns true. For example, Tag true writes false, shows the hide icon and
        /// stores false.
        /// </summary>
        private void ComponentVisibility_Click(object sender, EventArgs e)
        {
            PictureBox selectedPictureBox = sender as PictureBox;
            bool ret = da.updateVisibilityComponentOfReport(Guid.Parse(selectedPictureBox.AccessibleName), !Convert.ToBoolean(selectedPictureBox.Tag));
            // On failure the icon and flag stay as they were.
            if (ret)
            {
                if (Convert.ToBoolean(selectedPictureBox.Tag))
                {
                    selectedPictureBox.BackgroundImage = Properties.Resources.Hide_Icon;
                }
                else
                {
                    selectedPictureBox.BackgroundImage = Properties.Resources.Show_Icon;
                }
                // Tag is flipped last because the test above reads the old value.
                selectedPictureBox.Tag = !Convert.ToBoolean(selectedPictureBox.Tag);
            }
        }
        /// <summary>
        /// Reacts only while the left button is held; the parent is the tab container.
        /// </summary>
        private void ComponentButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Dragging(((Control)sender).Parent);
        }
        /// <summary>
        /// Remembers the container, then starts the drag. DoDragDrop does not return until the drop
        /// or cancel.
        /// </summary>
        private void Dragging(Control control)
        {
            lastSelectedContainer = (TableLayoutPanel)control;
            // The container is passed as the drag data, so it is stored under its own type,
            // TableLayoutPanel.
            this.DoDragDrop(control, DragDropEffects.All);
        }

        /// <summary>
        /// Any drag over the strip is accepted as a move, which lets DragDrop fire.
        /// </summary>
        private void flowLayoutPanel_ComponentsButtons_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Moves the dropped tab to the child index under the mouse. If its index changed, it
        /// rewrites the stored position of every tab, from 0 up in strip order. For example, moving
        /// A from 0 to 2 in A B C D gives B=0, C=1, A=2, D=3.
        /// </summary>
        private void flowLayoutPanel_ComponentsButtons_DragDrop(object sender, DragEventArgs e)
        {
            // First get the control that is being dragged 
            Control destinationControl, draggedContainer;
            // GetData by type returns null when the data holds no object of that exact type, so a
            // dragged tab takes the else branch.
            if (e.Data.GetData(typeof(FlowLayoutPanel)) != null)
            {
                draggedContainer = lastSelectedContainer;
                destinationControl = draggedContainer.Parent;
            }
            else
            {
                // The tab's parent is the strip; FlowLayoutPanel derives from Panel, so the cast
                // holds.
                draggedContainer = (TableLayoutPanel)e.Data.GetData(typeof(TableLayoutPanel));
                destinationControl = (Panel)draggedContainer.Parent;
            }
            // Gets the mouse position and set its new Index in the control
            // Then gets the Control of the new position 
            Point p = destinationControl.PointToClient(new Point(e.X, e.Y));
            // Screen coordinates are turned into the strip's client coordinates before the hit
            // test.
            var itemBelow = destinationControl.GetChildAtPoint(p);
            // GetChildIndex with false returns -1 instead of throwing when no child sits under the
            // drop point; the button then goes last.
            int destinationIndex = destinationControl.Controls.GetChildIndex(itemBelow, false); //Gets destino index
            // With no tab under the point, the tab moves to the last index.
            if (destinationIndex == -1) destinationIndex = destinationControl.Controls.Count - 1;
            // Read before SetChildIndex, so it is the old index.
            int draggedIndex = destinationControl.Controls.GetChildIndex(draggedContainer, false); //Gets origin index
            //Then will replace the Control in the index 
            destinationControl.Controls.SetChildIndex(draggedContainer, destinationIndex);
            // Repaints the strip at once so the new order is visible before the database writes.
            flowLayoutPanel_ComponentsButtons.Refresh(); //We are forcying to refresh to see the changes on the layout
            // A drop at the same index writes nothing.
            if (!(destinationIndex == draggedIndex))
            {
                try
                {
                    //Then it will update the value the our CLASSIC DataBase: every button between
                    // the two has moved one place too.
                    for (int index = 0; index < flowLayoutPanel_ComponentsButtons.Controls.Count; index++)
                        da.UpdatePositionComponent(Guid.Parse(flowLayoutPanel_ComponentsButtons.Controls[index].Controls[1].AccessibleName), index);
                    MessageBox.Show("Changes have been saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exc)
                {
                    MessageBox.Show("changes were not saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Resets every tab to the base colour and hides every component panel, then highlights the
        /// clicked tab and shows its panel with the matching component selected. Any exception
        /// leaves the tabs as far as they got.
        /// </summary>
        private void ComponentButton_Click(object sender, EventArgs e)
        {
            try // This TryCatch is required since sometimes we are geting a NullRefException
            {
                // Every child of the strip must be a TableLayoutPanel for this loop.
                foreach (TableLayoutPanel tlpButton in flowLayoutPanel_ComponentsButtons.Controls)
                {
                    foreach (Control control in tlpButton.Controls)
                    {
                        if (control is DevComponents.DotNetBar.LabelX)
                        {
                            ((DevComponents.DotNetBar.LabelX)control).BackgroundStyle.BackColor = BetavibColors.ButtonBase;
                            ((DevComponents.DotNetBar.LabelX)control).BackgroundStyle.BackColor2 = BetavibColors.ButtonBase;
                            ((DevComponents.DotNetBar.LabelX)control).ForeColor = BetavibColors.TextColor;
                            ((DevComponents.DotNetBar.LabelX)control).Refresh();
                            ((ctrReportComponent)flowLayoutPanelComp.Controls[Convert.ToInt16(((DevComponents.DotNetBar.LabelX)control).Tag)]).Visible = false;

                        }
                        if (control is PictureBox)
                        {
                            ((PictureBox)control).BackColor = BetavibColors.ButtonBase;
                            ((PictureBox)control).Refresh();
                        }
                    }
                }
                
                // The sender is the tab's label; its Tag is the panel index.
                DevComponents.DotNetBar.LabelX selectedControl = sender as DevComponents.DotNetBar.LabelX;
                // Finds the icon in the same tab by the name built from the same index.
                System.Windows.Forms.PictureBox tableLayoutVisibilityButton = selectedControl.Parent.Controls.Find("VisibilityButton" + selectedControl.Tag.ToString(), true).FirstOrDefault() as System.Windows.Forms.PictureBox;
                // A name that is not a whole number gets the selected colour. A name that is a
                // whole number gets the title colours with white text.
                if (!int.TryParse(selectedControl.Text, out _))
                {

                    tableLayoutVisibilityButton.BackColor = BetavibColors.SelectedButton;
                    tableLayoutVisibilityButton.Refresh();
                    selectedControl.BackgroundStyle.BackColor = BetavibColors.SelectedButton;
                    selectedControl.BackgroundStyle.BackColor2 = BetavibColors.SelectedButton;
                    selectedControl.ForeColor = BetavibColors.TextColor;
                    selectedControl.Refresh();
                }
                else
                {
                    // Uses the machine title's gradient colours.
                    tableLayoutVisibilityButton.BackColor = lblMachineTitle.BackgroundStyle.BackColor;
                    tableLayoutVisibilityButton.Refresh();
                    selectedControl.BackgroundStyle.BackColor = lblMachineTitle.BackgroundStyle.BackColor;
                    selectedControl.BackgroundStyle.BackColor2 = lblMachineTitle.BackgroundStyle.BackColor2;
                    selectedControl.ForeColor = Color.White;
                    selectedControl.Refresh();
                }

                    ((ctrReportComponent)flowLayoutPanelComp.Controls[Convert.ToInt16(selectedControl.Tag)]).selectedComp = _comps.Where(x => x.ComponentID == Guid.Parse(selectedControl.AccessibleName)).FirstOrDefault();
                    ((ctrReportComponent)flowLayoutPanelComp.Controls[Convert.ToInt16(selectedControl.Tag)]).Select();
                    ((ctrReportComponent)flowLayoutPanelComp.Controls[Convert.ToInt16(selectedControl.Tag)]).SelectFirstDateElement();
                    // The panel is shown after its component and first date element have been set.
                    flowLayoutPanelComp.Controls[Convert.ToInt16(selectedControl.Tag)].Visible = true;
            }
            catch { }

        }
        /// <summary>
        /// Copies only the stored rating into selectedReport, which must not be null.
        /// </summary>
        public void SelectedRowsChange(Guid ReportId)
        {
            selectedReport.Rating = da.GetReport(ReportId).Rating;
        }
        /// <summary>
        /// Highlights, in every component panel, the entry whose report id matches, and resets the
        /// others. Child controls are looked up by name; a missing name gives null.
        /// </summary>
        public void ChangeTabDateComponents(Guid ReportId)
        {
            foreach (ctrReportComponent ctrReportComponent in flowLayoutPanelComp.Controls)
            {
                // Every child of that flow panel must be a ctrAlarm.
                foreach (ctrAlarm subReport in ctrReportComponent.Controls["TableLayoutPanel_MainTop"].Controls["flowLayoutStatusAndRating"].Controls)
                {
                    if (subReport.subReport.ReportID == ReportId)
                        subReport.Controls["tlpContent"].BackColor = BetavibColors.SelectedButton;
                    else
                        subReport.Controls["tlpContent"].BackColor = BetavibColors.SecondaryWindowsforsections;
                }
            }
        }
        /// <summary>
        /// Matches on the report date alone, across every component panel.
        /// </summary>
        public void ChangeTabDateComponents(DateTime Date, Guid CompID)
        {
            foreach (ctrReportComponent ctrReportComponent in flowLayoutPanelComp.Controls)
            {
                foreach (ctrAlarm subReport in ctrReportComponent.Controls["TableLayoutPanel_MainTop"].Controls["flowLayoutStatusAndRating"].Controls)
                {
                    if (subReport.subReport.Date == Date)
                        subReport.Controls["tlpContent"].BackColor = BetavibColors.SelectedButton;
                    else
                        subReport.Controls["tlpContent"].BackColor = BetavibColors.SecondaryWindowsforsections;
                }
            }
        }
        public void ChangeTabDateComponents(List<Guid> ListReportId, Guid CompID)
        {
            foreach (ctrReportComponent ctrReportComponent in flowLayoutPanelComp.Controls)
            {
                foreach (ctrAlarm subReport in ctrReportComponent.Controls["TableLayoutPanel_MainTop"].Controls["flowLayoutStatusAndRating"].Controls)
                {
                    foreach (Guid _guid in ListReportId)
                    {
                        if (subReport.subReport.ReportID == _guid && subReport.subReport.CompID == CompID)
                            subReport.Controls["tlpContent"].BackColor = BetavibColors.SelectedButton;
                        else
                            subReport.Controls["tlpContent"].BackColor = BetavibColors.SecondaryWindowsforsections;
                    }
                }
            }
        }


        /// <summary>
        /// Loads the clicked report into the text boxes and rebuilds the component panels for it. A
        /// click in column 3 also steps the rating 1, 2, 3, 4, 5 and back to 1, then saves it. For
        /// example, Green (2) becomes Yellow (3).
        /// </summary>
        private void dgReports_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The header row (-1) is ignored.
                if (e.RowIndex != -1)
                {
                    // The prompt runs while the old report and texts are still loaded.
                    CheckForUnsavedSchanges();
                    clearReport();
                    // Column 1 holds the hidden report id.
                    selectedReport = da.GetReport(new Guid(dgReports.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    txtSummary.Text = selectedReport.Abstract;
                    txtObservation.Text = selectedReport.Observation;
                    txtAction.Text = selectedReport.Action;
                    txtDiagnostic.Text = selectedReport.Diagnostic;
                    DateSeleted = selectedReport.Date;
                    // loadComponents clears the strip too; here it is emptied before the rebuild
                    // starts.
                    flowLayoutPanel_ComponentsButtons.Controls.Clear();
                    loadComponents(selectedReport);

                    // Finds the component tied to the report, then highlights that report's date
                    // in every panel.
                    Guid GuidComponent = da.GetComponentIDFromReportID(selectedReport.ReportID);
                    List<Guid> _guids = da.GetReportIDsFromReportIDAndCompId(selectedReport.ReportID, GuidComponent);
                    ChangeTabDateComponents(selectedReport.Date, GuidComponent);
                    // Remembered so button2_Click can read the row below it.
                    selectReportIndex = e.RowIndex;
                    // Only the rating column cycles. Row clicks made in code use column 1 and skip
                    // this.
                    if (e.ColumnIndex == 3)
                    {
                        // The cell holds the rating code; codes outside 1 to 5 leave it unchanged.
                        switch (Convert.ToInt16(dgReports.CurrentCell.Value))
                        {
                            case 5:
                                dgReports.CurrentCell.Style.BackColor = BetavibColors.Gray;
                                dgReports.CurrentCell.Style.ForeColor = BetavibColors.Gray;
                                dgReports.CurrentCell.Value = 1;
                                selectedReport.Rating = "Gray";
                                break;
                            case 1:
                                dgReports.CurrentCell.Style.BackColor = BetavibColors.Green;
                                dgReports.CurrentCell.Style.ForeColor = BetavibColors.Green;
                                dgReports.CurrentCell.Value = 2;
                                selectedReport.Rating = "Green";
                                break;
                            case 2:
                                dgReports.CurrentCell.Style.BackColor = BetavibColors.Yellow;
                                dgReports.CurrentCell.Style.ForeColor = BetavibColors.Yellow;
                                dgReports.CurrentCell.Value = 3;
                                selectedReport.Rating = "Yellow";
                                break;
                            case 3:
                                dgReports.CurrentCell.Style.BackColor = BetavibColors.Orange;
                                dgReports.CurrentCell.Style.ForeColor = BetavibColors.Orange;
                                dgReports.CurrentCell.Value = 4;
                                selectedReport.Rating = "Orange";
                                break;
                            case 4:
                                dgReports.CurrentCell.Style.BackColor = BetavibColors.Red;

                                dgReports.CurrentCell.Style.ForeColor = BetavibColors.Red;
                                dgReports.CurrentCell.Value = 5;
                                selectedReport.Rating = "Red";
                                break;
                            default:
                                break;
                        }
                        // Also writes the text boxes, which were just loaded from the stored
                        // report.
                        da.updateReport(selectedReport);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Empties the four report boxes; callers run it after the unsaved check.
        /// </summary>
        private void clearReport()
        {
            txtSummary.Text = "";
            txtAction.Text = "";
            txtDiagnostic.Text = "";
            txtObservation.Text = "";
        }

        /// <summary>
        /// Re-saves the picked image through Bitmap as &lt;MachineID&gt;&lt;extension&gt; in the
        /// Pictures folder beside the program. That path is shown and stored for the machine, so a
        /// later pick with the same extension replaces the file.
        /// </summary>
        private void selectAnotherPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Please select an picture of your machine.";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string selectedFileName = openFileDialog1.FileName;
                try
                {
                    string extension = Path.GetExtension(openFileDialog1.FileName);
                    // Creates the folder on first use.
                    if (!Directory.Exists(Application.StartupPath + "\\Pictures"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "\\Pictures");
                    }
                    // One name per machine and extension.
                    string newFileName = Path.Combine(Application.StartupPath, "Pictures", selectedMachine.MachineID.ToString() + extension);
                    // Disposing right after saving releases the lock the Bitmap holds on the
                    // picked file.
                    Bitmap bmp = new Bitmap(selectedFileName);
                    bmp.Save(newFileName);
                    bmp.Dispose();

                    // The box loads the saved copy from its new path.
                    PicMachine.ImageLocation = newFileName;
                    PicMachine.BackColor = BetavibColors.PictureBackgroundColor;
                    selectedMachine.Picture = newFileName;
                    btnDeletePicture.Visible = true;
                    selectAnotherPictureToolStripMenuItem.Text = "Replace Existing Picture";
                    // The path is written to the database at once, independent of Save.
                    da.updateMachinePicture(selectedMachine.MachineID, selectedMachine.Picture);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }


        /// <summary>
        /// Opens a new viewer window for each click, showing the current image.
        /// </summary>
        private void enlargePictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPicture frm = new frmPicture();
            frm.setPic(PicMachine.Image);
            frm.Show();
        }

        /// <summary>
        /// Turns the stored picture 90 degrees clockwise and saves it over the same file in its own
        /// format. A missing file does nothing.
        /// </summary>
        private void RotateImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(selectedMachine.Picture))
            {
                Bitmap myBitmap;
                System.Drawing.Imaging.ImageFormat format;
                // Copying into a new Bitmap inside using releases the file, so it can be written
                // back to the same path.
                using (Image original = Image.FromFile(selectedMachine.Picture))
                {
                    myBitmap = new Bitmap(original);
                    format = original.RawFormat;
                }
                // Rotate90FlipNone turns the image clockwise.
                myBitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                myBitmap.Save(selectedMachine.Picture, format);
                PicMachine.Image = myBitmap;
            }
        }

        /// <summary>
        /// Loads into every component panel the report one row below the selected one. With no
        /// selection (-1) that is row 0.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no row below.
            if (selectReportIndex + 1 < dgReports.Rows.Count)
            {
                foreach (ctrReportComponent ctrReportComponent in flowLayoutPanelComp.Controls)
                {
                    ctrReportComponent.loadPrevious(new Guid(dgReports.Rows[selectReportIndex + 1].Cells[1].Value.ToString()));
                }
            }
        }

        /// <summary>
        /// Shared by both grids. It keeps each cell's colour when the row is selected, and marks
        /// with the selected font any cell whose text equals the selected machine's name.
        /// </summary>
        private void dgReports_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Without this, selection would paint over the status and rating colours.
            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
            // e.Value must not be null here.
            if (selectedMachine.MachineName == e.Value.ToString())
            {
                e.CellStyle.Font = dgMachineListsCellStyleSelected.Font;
            }
            else
            {
                e.CellStyle.Font = dgMachineListsCellStyle.Font;
            }
        }

        /// <summary>
        /// Clears the analysis in every component panel.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            foreach (ctrReportComponent ctrReportComponent in flowLayoutPanelComp.Controls)
            {
                ctrReportComponent.clearAnalysis();
            }
        }

        /// <summary>
        /// Collects the machines marked AddToReport and opens the report window with them. The
        /// window is created once and reused. ShowDialog blocks until it closes when it was not
        /// already visible.
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            CheckForUnsavedSchanges();
            this.Cursor = Cursors.WaitCursor;
            Dictionary<Guid, String> _Machines = new Dictionary<Guid, string>();
            // Reads the backing table, so machines hidden by a filter but still marked are
            // included.
            foreach (System.Data.DataRow dataRow in this._FullMachineList.Rows)
            {
                // The flag's text must read True or False; an empty value throws. A repeated
                // MachineID makes Dictionary.Add throw.
                if (Convert.ToBoolean(dataRow["AddToReport"].ToString()))
                {
                    _Machines.Add(Guid.Parse(dataRow["MachineID"].ToString()), dataRow["MachineName"].ToString());
                }
            }

            List<Guid> _guids = new List<Guid>();
            // Later clicks reuse the same window and only update its fields.
            if (GlobalVariables.InstanceOfReportingV2 == null)
            { GlobalVariables.InstanceOfReportingV2 = new Reporting.ReportingV2(GlobalVariables.DatabaseTXTFileContent,GlobalVariables.connection.ConnectionString, this, false, GlobalVariables.AppSource); }
            GlobalVariables.InstanceOfReportingV2._HaveMachines = true;
            GlobalVariables.InstanceOfReportingV2._DictionaryMachines = _Machines;
            GlobalVariables.InstanceOfReportingV2._ListDateComponentMachine = _guids;
            GlobalVariables.InstanceOfReportingV2.OnChildThemeChanged += child_OnChildThemeChanged;
            GlobalVariables.InstanceOfReportingV2.OnChildMachineTreeSortingChanged += OnChildMachineTreeSortingChanged;
            GlobalVariables.InstanceOfReportingV2.SortType = this._Order;
            GlobalVariables.InstanceOfReportingV2._SortMachineTree = GlobalVariables.SortMachineTree;
            GlobalVariables.InstanceOfReportingV2.UpdateSort();
            // An already visible window is only brought to the front.
            if (!GlobalVariables.InstanceOfReportingV2.Visible)
            {
                GlobalVariables.InstanceOfReportingV2.ShowDialog();
            }
            // Runs after ShowDialog returns, or at once when the window was already visible.
            GlobalVariables.InstanceOfReportingV2.BringToFront();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The report window sends the theme name as the sender.
        /// </summary>
        private void child_OnChildThemeChanged(object sender, EventArgs e)
        {
            GlobalVariables.Theme = (string)sender;
            this.SeletedTheme(GlobalVariables.Theme);
            this.ChangeTheme();
        }
        /// <summary>
        /// The sender carries the new sort key; the list is reloaded and the direction reset.
        /// </summary>
        private void OnChildMachineTreeSortingChanged(object sender, EventArgs e)
        {
            GlobalVariables.SortMachineTree = (string)sender;
            this.UpdatesortMachineNumber();
            this.GetMachineListAndLoad();
            this._Order = "asc";
        }

        /// <summary>
        /// Asks once, on the close that Application.Exit raises: every other close is handed to
        /// Quit, which exits or only hides the form.
        /// </summary>
        private void frmMainNewUI_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall)
                CheckForUnsavedSchanges();
        }

        /// <summary>
        /// A click in column 1 toggles AddToReport in the grid and in the backing table, swallowing
        /// any error. A click elsewhere on a data row selects that machine and reloads the right
        /// side.
        /// </summary>
        private void DgMachineLists_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click in column 1 fails at Rows[-1], and the catch ignores it.
            if (e.ColumnIndex == 1)
            {
                try
                {
                    // Finds the backing row by name, because grid and table indexes can differ
                    // under a filter.
                    int index = _FullMachineList.Rows.IndexOf(FullMachineListRow(dgMachineLists.Rows[e.RowIndex]));
                    if (Convert.ToBoolean(dgMachineLists.Rows[e.RowIndex].Cells["AddToReport"].Value))
                    {
                        dgMachineLists.Rows[e.RowIndex].Cells["AddToReport"].Value = false;
                        _FullMachineList.Rows[index]["AddToReport"] = false;
                    }
                    else
                    {
                        dgMachineLists.Rows[e.RowIndex].Cells["AddToReport"].Value = true;
                        _FullMachineList.Rows[index]["AddToReport"] = true;
                    }
                }
                catch (Exception ex)
                {}
            }
            else
            {
                // Prompts while the previous machine's report is still loaded.
                CheckForUnsavedSchanges();
                // Header clicks (-1) load nothing.
                if (e.RowIndex != -1)
                {
                    // Only the id changes here; SetMachineParameters fetches the rest.
                    selectedMachine.MachineID = Guid.Parse(dgMachineLists.Rows[e.RowIndex].Cells["MachineIDColumn"].Value.ToString());
                    GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = selectedMachine.MachineID;
                    SetMachineParameters();
                    // Clears the old buttons before GetPointsToGrease appends the new ones.
                    flowLayoutPanel_GreasingPoints.Controls.Clear();
                    GetPointsToGrease();
                    GetReports();
                    // With reports present, the first is loaded through the report grid's own
                    // click handler.
                    if (dgReports.Rows.Count > 0)
                    {
                        dgReports.Rows[0].Selected = true;
                        // Column 1 loads the report without cycling its rating.
                        dgReports_CellClick(this, new DataGridViewCellEventArgs(1, 0));
                        if (selectedReport != null)
                        {
                            ((ctrReportComponent)flowLayoutPanelComp.Controls[0]).SelectFirstDateElement();
                        }
                    }
                    else
                    {
                        // With no reports there is no selected report: the components load empty,
                        // and Save creates a new report.
                        selectedReport = null;
                        // Passes null, so every component panel loads empty data.
                        loadComponents(selectedReport);
                    }
                }
            }
        }

        /// <summary>
        /// After startup, a site change loads that site's plants. The new source raises the plant
        /// combo's SelectedIndexChanged, which in turn loads departments and then machines.
        /// </summary>
        private void CboSites_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadFormCompleted)
            {
                CheckForUnsavedSchanges();
                Site stemp = (Site)cboSites.SelectedItem;
                // Plants are looked up by site name, not by id.
                cboPlants.DataSource = da.GetPlantsFromSite(stemp.SiteName);
                cboPlants.DisplayMember = "PlantName";
                cboPlants.ValueMember = "PlantID";
            }
        }
        /// <summary>
        /// Fills the plant list on click when it is still empty, for example when the site handler
        /// ran before startup finished.
        /// </summary>
        private void cboPlants_Click(object sender, EventArgs e)
        {
            if (cboPlants.Items.Count.Equals(0))
            {
                CheckForUnsavedSchanges();
                Site stemp = (Site)cboSites.SelectedItem;
                cboPlants.DataSource = da.GetPlantsFromSite(stemp.SiteName);
                cboPlants.DisplayMember = "PlantName";
                cboPlants.ValueMember = "PlantID";
            }
        }

        /// <summary>
        /// Loads the chosen plant's departments, which again cascades to the machine list. It is
        /// not guarded by LoadFormCompleted.
        /// </summary>
        private void CboPlants_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckForUnsavedSchanges();
            Plant ptemp = (Plant)cboPlants.SelectedItem;
            cboDepartments.DataSource = da.GetDepartmentsFromPlant(ptemp.PlantName);
            cboDepartments.DisplayMember = "DepName";
            cboDepartments.ValueMember = "DepID";
        }

        /// <summary>
        /// Filters the machine list by the chosen site, plant and department names, then selects
        /// and loads the first row.
        /// </summary>
        private void CboDepartments_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckForUnsavedSchanges();
            Site stemp = (Site)cboSites.SelectedItem;
            Plant ptemp = (Plant)cboPlants.SelectedItem;
            Department dtemp = (Department)cboDepartments.SelectedItem;

            // The route argument stays null, so only these three filters apply.
            DataTable dt = da.GetMachinesWithStatus(stemp.SiteName, ptemp.PlantName, dtemp.DepName, null);
            if (dt != null && dt.Rows.Count > 0)
            {
                _FullMachineList = dt.Copy();
            }
            LoadMachineGrid(_FullMachineList);
            // Column 0 makes the click load the machine.
            if (dgMachineLists.Rows.Count > 0)
            {
                dgMachineLists.Rows[0].Selected = true;
                DgMachineLists_CellClick(this, new DataGridViewCellEventArgs(0, 0));
            }
        }
        /// <summary>
        /// Rebuilds the grid rows from a table. An exception ends filling quietly, keeping the rows
        /// already added. The Position column is left empty.
        /// </summary>
        private void LoadMachineGrid(DataTable dt)
        {
            // Old rows go first, so the grid never mixes two lists.
            dgMachineLists.Rows.Clear();
            try
            {
                foreach (DataRow dataRow in dt.Rows)
                {
                    int index = dgMachineLists.Rows.Add();
                    DataGridViewRow r = dgMachineLists.Rows[index];
                    // The status name picks the back colour of the machine name cell.
                    r.Cells["MachineName"].Style.BackColor = BetavibColors.FromName(dataRow["Status"].ToString());
                    r.Cells["MachineName"].Value = dataRow["MachineName"].ToString();
                    r.Cells["AddToReport"].Value = Convert.ToBoolean(dataRow["AddToReport"].ToString());
                    r.Cells["AddToReport"].Style.BackColor = BetavibColors.SecondaryWindowsforsections;
                    r.Cells["StatusNumber"].Value = dataRow["StatusNumber"].ToString();
                    r.Cells["MachineDate"].Value = dataRow["InstallationDate"].ToString();
                    r.Cells["MachineIDColumn"].Value = dataRow["MachineID"].ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees key presses before the focused control.
        /// </summary>
        private void FrmMainNewUI_KeyDown(object sender, KeyEventArgs e)
        {

            // Ctrl+N toggles the filter row.
            if ((e.Control) && (e.KeyCode == Keys.N))
            {

                int actualHeight = (int)tableLayoutPanelLeftPanelGrids.RowStyles[3].Height;
                // Height 0 means collapsed: the row is reopened with the sites reloaded.
                if (actualHeight == 0)
                {
                    ShowtableLayoutPanelLeftPanelGrids();
                }
                else
                {
                    // Collapsing also drops the filter by reloading every machine.
                    tableLayoutPanelLeftPanelGrids.RowStyles[3].Height = 0;
                    GetMachineListAndLoad();
                }
            }
        }
        /// <summary>
        /// Refills the site combo and restores the filter row's height.
        /// </summary>
        private void ShowtableLayoutPanelLeftPanelGrids()
        {
            cboSites.DataSource = da.GetSites().ToList<Site>();
            cboSites.DisplayMember = "SiteName";
            cboSites.ValueMember = "SiteID";
            tableLayoutPanelLeftPanelGrids.RowStyles[3].Height = _OriginaCellFiletiringCombosHeight;
        }

        /// <summary>
        /// Only a loaded report is checked: the four texts against the stored values, and any
        /// component panel reporting changes. Yes runs btnSave_Click; No goes on and the changes
        /// are lost when the caller reloads.
        /// </summary>
        private void CheckForUnsavedSchanges()
        {
            bool unsaved = false;
            // With no report loaded nothing is compared and nothing is asked.
            if (selectedReport != null)
            {
                if (txtSummary.Text != selectedReport.Abstract || txtObservation.Text != selectedReport.Observation || txtAction.Text != selectedReport.Action || txtDiagnostic.Text != selectedReport.Diagnostic)
                {
                    unsaved = true;
                }
                // One changed panel is enough to ask.
                foreach (ctrReportComponent ctrl in flowLayoutPanelComp.Controls)
                {
                    if (ctrl.HasChanged)
                    {
                        unsaved = true;
                        break;
                    }
                }
            }
            if (unsaved)
            {
                // The save runs before the caller replaces what is shown.
                DialogResult dialogResult = MessageBox.Show("There are changes that have not being saved, do you want to save them?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    btnSave_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Only "Dark" and "Light" change the palette; any other name keeps the current colours.
        /// </summary>
        private void SeletedTheme(string Theme)
        {
            if (Theme == "Dark")
            {
                BetavibColors.MainWindow = Color.FromArgb(59, 56, 56);
                BetavibColors.SecondaryWindowsforsections = Color.FromArgb(64, 64, 64);
                BetavibColors.TextColor = Color.FromArgb(208, 206, 206);
                BetavibColors.PictureBackgroundColor = Color.FromArgb(54, 54, 54);
            }
            else if (Theme == "Light")
            {
                BetavibColors.MainWindow = Color.FromArgb(231, 230, 230);
                BetavibColors.SecondaryWindowsforsections = Color.FromArgb(208, 206, 206);
                BetavibColors.TextColor = Color.FromArgb(0, 0, 0);
                BetavibColors.PictureBackgroundColor = Color.FromArgb(175, 171, 171);
            }
        }
        /// <summary>
        /// Applies the palette to the fixed controls and to every component panel, with layout
        /// suspended throughout.
        /// </summary>
        private void ChangeTheme()
        {
            tableLayoutPanel_Main.SuspendLayout();
            Panel_MainRightSide.SuspendLayout();
            groupPanelComponents.SuspendLayout();
            groupPanel_Machine.SuspendLayout();
            panelMachine.SuspendLayout();
            cNenueStripPicture.SuspendLayout();
            panelSlider.SuspendLayout();
            panel11.SuspendLayout();
            flowLayoutPanel_GreasingPoints.SuspendLayout();
            panel5.SuspendLayout();
            tableLayoutTopButtons.SuspendLayout(); panelLeftMenu.SuspendLayout();
            tableLayoutPanelLeftPanelGrids.SuspendLayout();
            groupPanelMachines.SuspendLayout();
            groupPanelMeasurements.SuspendLayout();
            TableLayoutPanelFilteringComobos.SuspendLayout();
            this.SuspendLayout();
            // The form and margin panels take the main window colour; the sections take the
            // secondary one.
            BackColor = BetavibColors.MainWindow;
            PanelVerticalMargin2.BackColor = BetavibColors.MainWindow;
            panelLeftMenu.BackColor = BetavibColors.MainWindow;
            PanelVerticalMargin1.BackColor = BetavibColors.MainWindow;
            groupPanelMachines.BackColor = BetavibColors.SecondaryWindowsforsections;
            groupPanelMachines.Style.TextColor = BetavibColors.TextColor;
            groupPanelMeasurements.BackColor = BetavibColors.SecondaryWindowsforsections;
            groupPanelMeasurements.Style.TextColor = BetavibColors.TextColor;
            btnGenerateReport.FlatAppearance.BorderColor = BetavibColors.MainWindow;
            btnQuit.FlatAppearance.BorderColor = BetavibColors.MainWindow;
            btnSave.FlatAppearance.BorderColor = BetavibColors.MainWindow;
            dgMachineLists.BackgroundColor = BetavibColors.SecondaryWindowsforsections;
            dgReports.BackgroundColor = BetavibColors.SecondaryWindowsforsections;
            lblMachineTitle.ForeColor = BetavibColors.TextColor;
            Panel_MainRightSide.BackColor = BetavibColors.SecondaryWindowsforsections;
            lblMachineTitle.BackgroundStyle.BackColor = BetavibColors.SecondaryWindowsforsections;
            lblMachineTitle.BackgroundStyle.BackColor2 = BetavibColors.SecondaryWindowsforsections;
            flowLayoutPanelComp.BackColor = BetavibColors.SecondaryWindowsforsections;
            groupPanel_Machine.BackColor = BetavibColors.SecondaryWindowsforsections;
            label2.ForeColor = BetavibColors.TextColor;
            label3.ForeColor = BetavibColors.TextColor;
            label6.ForeColor = BetavibColors.TextColor;
            lblNbPoints.ForeColor = BetavibColors.TextColor;
            label5.ForeColor = BetavibColors.TextColor;
            label4.ForeColor = BetavibColors.TextColor;
            label7.ForeColor = BetavibColors.TextColor;
            lblFaultFrequencies.ForeColor = BetavibColors.TextColor;
            lblSummaryMachine.ForeColor = BetavibColors.TextColor;
            labelX1.ForeColor = BetavibColors.TextColor;
            labelX2.ForeColor = BetavibColors.TextColor;
            labelX3.ForeColor = BetavibColors.TextColor;

            PicMachine.BackColor = BetavibColors.PictureBackgroundColor;
            // Component panels are themed through the recursive walk, since they are built at run
            // time.
            foreach (Control c in groupPanelComponents.Controls)
            {
                RecursiveChangedTheme(c);
            }
            tableLayoutPanel_Main.ResumeLayout(false);
            Panel_MainRightSide.ResumeLayout(false);
            groupPanelComponents.ResumeLayout(false);
            groupPanel_Machine.ResumeLayout(false);
            panelMachine.ResumeLayout(false);
            // panelMachine is the only container laid out again at once.
            panelMachine.PerformLayout();
            cNenueStripPicture.ResumeLayout(false);
            panelSlider.ResumeLayout(false);
            panel11.ResumeLayout(false);
            flowLayoutPanel_GreasingPoints.ResumeLayout(false);
            panel5.ResumeLayout(false);
            tableLayoutTopButtons.ResumeLayout(false); panelLeftMenu.ResumeLayout(false);
            tableLayoutPanelLeftPanelGrids.ResumeLayout(false);
            groupPanelMachines.ResumeLayout(false);
            groupPanelMeasurements.ResumeLayout(false);
            TableLayoutPanelFilteringComobos.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Clicking a caption focuses its text box; the next three handlers do the same for
        /// Observation, Diagnostic and Action.
        /// </summary>
        private void lblSummaryMachine_Click(object sender, EventArgs e)
        {
            txtSummary.Focus();
        }

        private void labelX1_Click(object sender, EventArgs e)
        {
            txtObservation.Focus();
        }

        private void labelX2_Click(object sender, EventArgs e)
        {
            txtDiagnostic.Focus();
        }

        private void labelX3_Click(object sender, EventArgs e)
        {
            txtAction.Focus();
        }

        /// <summary>
        /// Scrolls the tab strip left by half a tab width, stopping at 0. For example, location 275
        /// with a 275 px step gives 0, which fails the test and resets to 0.
        /// </summary>
        private void pbArrowLeft_Click(object sender, EventArgs e)
        {
            // Setting AutoScrollPosition takes a positive X offset.
            if ((location - SizeComponents) > 0)
            {
                location = location - SizeComponents;
                flowLayoutPanel_ComponentsButtons.AutoScrollPosition = new Point(location, 0);
            }
            else
            {
                location = 0;
                flowLayoutPanel_ComponentsButtons.AutoScrollPosition = new Point(0, location);
            }

        }

        /// <summary>
        /// With four 550 px tabs, AcuSizeComponents is 2260; on a 2405 px strip, 0 &lt; -145 fails
        /// and nothing moves. Six tabs give 3390, so the first click scrolls to 275.
        /// </summary>
        private void pbArrowRight_Click(object sender, EventArgs e)
        {
            // Moves right while part of the buttons still lies beyond the strip's visible width.
            if (location < AcuSizeComponents - flowLayoutPanel_ComponentsButtons.Width)
            {
                // One step is half a tab width.
                location = location + SizeComponents;
                flowLayoutPanel_ComponentsButtons.AutoScrollPosition = new Point(location, 0);
                // The strip stops at its last position, and location stays there with it.
                location = -flowLayoutPanel_ComponentsButtons.AutoScrollPosition.X;

            }
        }

        /// <summary>
        /// Lets through digits and control keys such as backspace; every other character is
        /// dropped.
        /// </summary>
        private void dInputISO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits beyond the listed ISO classes pass too; Save converts the text with
            // Convert.ToInt32.
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            da.InsertTypeBrisTable();
        }

        /// <summary>
        /// Deletes the picture file, clears the box and stores an empty path for the machine, after
        /// a confirmation. The Yes/No box offers no cancel beyond No.
        /// </summary>
        private void btnDeletePicture_Click(object sender, EventArgs e)
        {
            // With no image shown, nothing is asked or deleted.
            if (PicMachine.Image == null) return;
            if (MessageBox.Show(this, "Are you sure to delete this machine picture? This operation is not reversible.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            // The placeholder case leaves ImageLocation empty, so no file is deleted then.
            if (File.Exists(PicMachine.ImageLocation))
                File.Delete(PicMachine.ImageLocation);
            PicMachine.ImageLocation = "";
            PicMachine.Image = null;
            PicMachine.BackColor = BetavibColors.PictureBackgroundColor;
            selectedMachine.Picture = "";
            btnDeletePicture.Visible = true;
            selectAnotherPictureToolStripMenuItem.Text = "Add Machine Picture";
            // The empty path is written at once, independent of Save.
            da.updateMachinePicture(selectedMachine.MachineID, selectedMachine.Picture);
        }

        /// <summary>
        /// A left click on the name header applies the next sort key; any other button opens the
        /// sort menu at the click point.
        /// </summary>
        private void dgMachineLists_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex == -1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Each left click advances the key: status, date, name, position, and round
                    // again.
                    SortMachineListFunction();
                }
                else
                {
                    DataGridView dgv = (DataGridView)sender;
                    // The menu opens at the click point, in the grid's coordinates.
                    cmsMenuOrderMachine.Show(dgv, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Sorts the backing table ascending by the key at CountSortMachineHeader and advances the
        /// counter. For example, 3 sorts by Position and sets 0. A counter outside 0 to 3 gives an
        /// empty sort string.
        /// </summary>
        private void SortMachineListFunction()
        {
            DataView dv = _FullMachineList.DefaultView;
            String Newsorted = "";
            switch (CountSortMachineHeader)
            {
                // Also records the key in the global setting, so it persists for the report
                // window.
                case 0:
                    GlobalVariables.SortMachineTree = "StatusNumber";
                    Newsorted = GlobalVariables.SortMachineTree + "  " + "asc";
                    CountSortMachineHeader = 1;
                    break;
                case 1:
                    GlobalVariables.SortMachineTree = "InstallationDate";
                    Newsorted = GlobalVariables.SortMachineTree + "  " + "asc";
                    CountSortMachineHeader = 2;
                    break;
                case 2:
                    GlobalVariables.SortMachineTree = "MachineName";
                    Newsorted = GlobalVariables.SortMachineTree + "  " + "asc";
                    CountSortMachineHeader = 3;
                    break;
                case 3:
                    GlobalVariables.SortMachineTree = "Position";
                    Newsorted = GlobalVariables.SortMachineTree + "  " + "asc";
                    CountSortMachineHeader = 0;
                    break;
                default:
                    break;
            }
            // The DataView ignores the extra space between column and direction.
            dv.Sort = Newsorted;
            // ToTable returns a sorted copy of the table.
            DataTable dt = dv.ToTable();
            if (dt != null && dt.Rows.Count > 0)
            {
                _FullMachineList = dt.Copy();
            }
            // The grid shows the whole sorted list, so any search text filter no longer applies.
            LoadMachineGrid(_FullMachineList);
        }

        /// <summary>
        /// Each menu item sets the counter to its key before sorting; for example, By Route Order
        /// sets 3 and sorts by Position.
        /// </summary>
        private void byMachineStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CountSortMachineHeader = 0;
            SortMachineListFunction();
        }


        private void byCreationOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CountSortMachineHeader = 1;
            SortMachineListFunction();
        }


        private void byUHDMTreeOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CountSortMachineHeader = 2;
            SortMachineListFunction();
        }

        private void byRouteOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CountSortMachineHeader = 3;
            SortMachineListFunction();
        }

        /// <summary>
        /// Lets through number characters and backspace (code 8); a decimal point or minus sign is
        /// dropped.
        /// </summary>
        private void dInputSpeed_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is matched by its code; other control keys are dropped.
            if (!(Char.IsNumber(e.KeyChar)) && !(e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Warns when the speed is negative or above 99999 and returns focus to the box. An empty
        /// box counts as 0, as Save stores it.
        /// </summary>
        private void dInputSpeed_Leave(object sender, EventArgs e)
        {
            TextBox txtSpeed = sender as TextBox;
            decimal speed = string.IsNullOrWhiteSpace(txtSpeed.Text) ? 0 : Convert.ToDecimal(txtSpeed.Text);
            if (speed < 0)
            {
                MessageBox.Show(this, "You must add a number bigger than zero (0)", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dInputSpeed.Focus();

            }
            else if (speed > 99999)
            {
                MessageBox.Show(this, "You must enter a limit value 6 numbers or less than 99999", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dInputSpeed.Focus();
            }
        }

        /// <summary>
        /// Matches the machine name against the typed text, both lower-cased. Empty text restores
        /// the full list.
        /// </summary>
        private void txtSearchMachine_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            DataTable filterDatatable = new DataTable();

            try
            {
                // Non-empty text rebuilds the grid from matching rows only; the backing table is
                // not changed.
                if (txt.Text != "")
                {
                    dgMachineLists.Rows.Clear();
                    // Clone copies the columns without the rows.
                    filterDatatable = _FullMachineList.Clone();

                    foreach (DataRow dataRow in _FullMachineList.Rows)
                    {
                        if (dataRow["MachineName"].ToString().ToLower().Contains(txt.Text.ToLower()))
                        {
                            DataRow dr = filterDatatable.NewRow();
                            dr["Status"] = dataRow["Status"].ToString();
                            dr["MachineName"] = dataRow["MachineName"].ToString();
                            dr["MachineID"] = dataRow["MachineID"].ToString();
                            dr["StatusNumber"] = dataRow["StatusNumber"].ToString();
                            dr["InstallationDate"] = dataRow["InstallationDate"];
                            dr["AddToReport"] = dataRow["AddToReport"];
                            filterDatatable.Rows.Add(dr);
                        }
                    }
                    // The grid now shows the subset; FullMachineListRow maps rows back by name.
                    LoadMachineGrid(filterDatatable);
                }
                else
                {
                    LoadMachineGrid(_FullMachineList);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Loads the route list when the combo shows no selected text. Each route's RouteN is shown
        /// and its RouteName used as the value.
        /// </summary>
        private void cboByRoute_Click(object sender, EventArgs e)
        {
            if (cboByRoute.SelectedText == "")
            {
                // Takes the first table of the returned set.
                DataSet dsRoutes = da.GetRoutesWithNumberMachineDS();
                cboByRoute.DisplayMember = "RouteN";
                cboByRoute.ValueMember = "RouteName";
                cboByRoute.DataSource = dsRoutes.Tables[0];
            }
        }

        private void cboByRoute_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // Filters by route only; a null SelectedValue throws on ToString.
            DataTable dt = da.GetMachinesWithStatus(null, null, null, cmb.SelectedValue.ToString());
            if (dt != null && dt.Rows.Count > 0)
            {
                _FullMachineList = dt.Copy();
            }
            LoadMachineGrid(_FullMachineList);
        }

        /// <summary>
        /// After startup, converts the speed text when the unit changes: Hz to CPM multiplies by 60
        /// and CPM to Hz divides by 60, rounded to 2 decimals. For example, 1480 CPM becomes 24.67
        /// Hz. Empty or non-numeric text throws.
        /// </summary>
        private void cBoxSpeedUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadFormCompleted)
            {
                var cmb = sender as ComboBox;
                // The combo's text already shows the new unit, so the value converts toward it.
                if (cmb.Text == "CPM")
                {
                    //convert hz to cpm
                    dInputSpeed.Text = Math.Round((Convert.ToDouble(dInputSpeed.Text) * 60),2).ToString();
                }
                else
                {
                    //convert cpm to hz
                    dInputSpeed.Text = Math.Round((Convert.ToDouble(dInputSpeed.Text) / 60),2).ToString();
                }
            }
        }

        /// <summary>
        /// After startup, converts the power text with 0.7457 kW per HP, rounded to 2 decimals. For
        /// example, 10 HP becomes 7.46 kW, and 7.46 kW turns back into 10. Empty or non-numeric
        /// text throws.
        /// </summary>
        private void cBoxPowerUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadFormCompleted)
            {
                var cmb = sender as ComboBox;
                // The text shows the unit being switched to.
                if (cmb.Text == "Kw")
                {
                    //convert hp to kw
                    dInputPower.Text = Math.Round(Convert.ToDouble(dInputPower.Text) * 0.7457,2).ToString();
                }
                else
                {
                    //convert kw to hp
                    dInputPower.Text = Math.Round(Convert.ToDouble(dInputPower.Text) / 0.7457,2).ToString();
                }
            }
        }
        /// <summary>
        /// Walks a control tree and applies the palette. Containers of the four listed types get
        /// the section back colour and are walked further. Leaf labels and buttons get the text
        /// colour; leaf panels and picture boxes get the section back colour. Types match by exact
        /// full name, so derived types are skipped.
        /// </summary>
        private void RecursiveChangedTheme(Control control)
        {
            if (control.Controls.Count > 0)
            {
                foreach (Control con in control.Controls)
                {
                    switch (con.Name)
                    {
                        // Meeting a child named pRating returns from this call, so it and any
                        // siblings after it keep their colours.
                        case "pRating":
                            return;
                        default:
                            break;
                    }
                    // Sets the container's own colour before walking into it.
                    switch (con.GetType().FullName)
                    {
                        case "System.Windows.Forms.Panel":
                            con.BackColor = BetavibColors.SecondaryWindowsforsections;
                            break;
                        case "System.Windows.Forms.FlowLayoutPanel":
                            con.BackColor = BetavibColors.SecondaryWindowsforsections;
                            break;
                        case "BrataVan.ctrReportComponent":
                            con.BackColor = BetavibColors.SecondaryWindowsforsections;
                            break;
                        case "System.Windows.Forms.TableLayoutPanel":
                            con.BackColor = BetavibColors.SecondaryWindowsforsections;
                            break;
                        default:
                            break;
                    }
                    // Walks into every child, including those whose type matched no case.
                    RecursiveChangedTheme(con);
                }
            }
            else
            {
                switch (control.Name)
                {
                    case "pRating":
                        return;
                    default:
                        break;
                }
                // Writes each leaf's type name to the console output.
                Console.WriteLine(control.GetType().FullName);

                // A leaf whose type matches no case keeps its colours.
                switch (control.GetType().FullName)
                {
                    case "DevComponents.DotNetBar.LabelX":
                        control.ForeColor = BetavibColors.TextColor;
                        break;
                    case "System.Windows.Forms.Label":
                        control.ForeColor = BetavibColors.TextColor;
                        break;
                    case "System.Windows.Forms.Panel":
                        control.BackColor = BetavibColors.SecondaryWindowsforsections;
                        break;
                    case "System.Windows.Forms.Button":
                        control.ForeColor = BetavibColors.TextColor;
                        break;
                    case "System.Windows.Forms.PictureBox":
                        control.BackColor = BetavibColors.SecondaryWindowsforsections;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
