// Stand-in for the maker's report-generator library (Reporting.ReportingV2): it generates no
// report document. It lists the machines handed to it in the chosen order, lets the user pick a
// theme and a machine-tree order, which it hands back through its events, and, when it is started
// first, opens the main window it was given. Written from this program's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JsonSettings.Model;

namespace Reporting
{
    public class ReportingV2 : Form
    {
        public bool _HaveMachines;
        public Dictionary<Guid, string> _DictionaryMachines = new Dictionary<Guid, string>();
        public List<Guid> _ListDateComponentMachine = new List<Guid>();
        /// <summary>"asc" or "desc".</summary>
        public string SortType = "asc";
        /// <summary>StatusNumber, InstallationDate, MachineName or Position.</summary>
        public string _SortMachineTree = "MachineName";

        /// <summary>Raised with the new theme name as the sender.</summary>
        public event EventHandler OnChildThemeChanged;
        /// <summary>Raised with the new machine-tree order as the sender.</summary>
        public event EventHandler OnChildMachineTreeSortingChanged;

        private Form _mainForm;
        private ListBox lstMachines;
        private ComboBox cboTheme;
        private ComboBox cboSort;
        private bool _loading;

        public ReportingV2(DatabaseTXT_Schema databaseTXT, string connectionString, Form mainForm, bool startedFirst, string appSource)
        {
            _mainForm = mainForm;
            Text = "Report generator";
            ClientSize = new Size(460, 420);
            StartPosition = FormStartPosition.CenterScreen;

            FlowLayoutPanel flpTop = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 36 };
            cboTheme = new ComboBox() { Name = "cboTheme", DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
            cboTheme.Items.AddRange(new object[] { "Light", "Dark" });
            cboSort = new ComboBox() { Name = "cboSort", DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
            cboSort.Items.AddRange(new object[] { "StatusNumber", "InstallationDate", "MachineName", "Position" });
            flpTop.Controls.Add(new Label() { Text = "Theme", AutoSize = true, Margin = new Padding(3, 8, 3, 0) });
            flpTop.Controls.Add(cboTheme);
            flpTop.Controls.Add(new Label() { Text = "Machine order", AutoSize = true, Margin = new Padding(3, 8, 3, 0) });
            flpTop.Controls.Add(cboSort);
            if (startedFirst)
            {
                Button btnMainWindow = new Button() { Name = "btnMainWindow", Text = "Machines", AutoSize = true };
                btnMainWindow.Click += (sender, e) => _mainForm.Show();
                flpTop.Controls.Add(btnMainWindow);
            }
            lstMachines = new ListBox() { Name = "lstMachines", Dock = DockStyle.Fill };
            Controls.Add(lstMachines);
            Controls.Add(flpTop);

            cboTheme.SelectedIndexChanged += (sender, e) =>
            {
                if (!_loading)
                    OnChildThemeChanged?.Invoke(cboTheme.Text, EventArgs.Empty);
            };
            cboSort.SelectedIndexChanged += (sender, e) =>
            {
                if (_loading)
                    return;
                _SortMachineTree = cboSort.Text;
                OnChildMachineTreeSortingChanged?.Invoke(cboSort.Text, EventArgs.Empty);
            };
            _loading = true;
            cboTheme.SelectedItem = new JsonSettings.SettingsJson<ReportApp.Model.ReportSettings>("Settings.json").GetJsonSettings().Theme;
            _loading = false;
        }

        /// <summary>
        /// Lists the machines handed over. The main window hands them in its own order, which
        /// follows _SortMachineTree; MachineName is sorted here by name, and "desc" reverses.
        /// </summary>
        public void UpdateSort()
        {
            _loading = true;
            cboSort.SelectedItem = _SortMachineTree;
            _loading = false;
            IEnumerable<string> names = _DictionaryMachines.Values;
            if (_SortMachineTree == "MachineName")
                names = names.OrderBy(name => name, StringComparer.CurrentCultureIgnoreCase);
            if (SortType == "desc")
                names = names.Reverse();
            lstMachines.Items.Clear();
            lstMachines.Items.AddRange(names.Cast<object>().ToArray());
        }
    }
}
