using System;
using System.Drawing;
using System.Windows.Forms;
using BrataVan.Entities;

namespace BrataVan
{
    /// <summary>
    /// Adds or edits one intervention of a component: a work order ("wo") or a corrective action
    /// ("ref"). After a save or a delete the caller's grids are refreshed.
    /// </summary>
    public class frmIntervention : Form
    {
        private ctrReportComponent _ctrReportComponent;
        private THOR_Offline_Monitor.Entities.Component _component;
        private string _type;
        private Intervention _intervention;
        private BrataVan.DataAccess.DataAccess da = new BrataVan.DataAccess.DataAccess();

        private DateTimePicker dtpDateOpened;
        private DateTimePicker dtpDateClosed;
        private TextBox txtResponsible;
        private TextBox txtSummary;
        private TextBox txtDetails;
        private Button btnSave;
        private Button btnDelete;
        private Button btnCancel;

        /// <summary>
        /// A new intervention of the given type for the component.
        /// </summary>
        public frmIntervention(ctrReportComponent ctrReportComponent, THOR_Offline_Monitor.Entities.Component component, string type)
        {
            _ctrReportComponent = ctrReportComponent;
            _component = component;
            _type = type;
            // InitializeComponent builds the title from _type and _component, so both must be set
            // before it runs.
            InitializeComponent();
            btnDelete.Visible = false;
        }

        /// <summary>
        /// The stored intervention with this ID, for editing.
        /// </summary>
        public frmIntervention(ctrReportComponent ctrReportComponent, THOR_Offline_Monitor.Entities.Component component, string type, Guid id)
            : this(ctrReportComponent, component, type)
        {
            _intervention = da.getIntervention(id);
            // The chained constructor has already created the controls, so here they only need
            // filling.
            dtpDateOpened.Value = _intervention.DateOpened;
            // A NULL DateClosed (still open) reads as DateTime.MinValue, below the picker's MinDate.
            if (_intervention.DateClosed != DateTime.MinValue)
                dtpDateClosed.Value = _intervention.DateClosed;
            txtResponsible.Text = _intervention.Responsible;
            txtSummary.Text = _intervention.Summary;
            txtDetails.Text = _intervention.Details;
            btnDelete.Visible = true;
        }

        private void InitializeComponent()
        {
            Text = (_type == "wo" ? "Work order" : "Corrective action") + " - " + _component.ComponentName;
            ClientSize = new Size(520, 420);
            StartPosition = FormStartPosition.CenterParent;
            BackColor = BetavibColors.SecondaryWindowsforsections;
            ForeColor = BetavibColors.TextColor;

            TableLayoutPanel tlpFields = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 6, Padding = new Padding(10) };
            tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int i = 0; i < 4; i++)
                tlpFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 32));
            tlpFields.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            tlpFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 40));

            dtpDateOpened = new DateTimePicker() { Name = "dtpDateOpened", Dock = DockStyle.Fill };
            dtpDateClosed = new DateTimePicker() { Name = "dtpDateClosed", Dock = DockStyle.Fill };
            txtResponsible = new TextBox() { Name = "txtResponsible", Dock = DockStyle.Fill };
            txtSummary = new TextBox() { Name = "txtSummary", Dock = DockStyle.Fill };
            txtDetails = new TextBox() { Name = "txtDetails", Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
            AddField(tlpFields, "Date opened", dtpDateOpened, 0);
            AddField(tlpFields, "Date closed", dtpDateClosed, 1);
            AddField(tlpFields, "Responsible", txtResponsible, 2);
            AddField(tlpFields, "Summary", txtSummary, 3);
            AddField(tlpFields, "Details", txtDetails, 4);

            FlowLayoutPanel flpButtons = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            btnCancel = new Button() { Name = "btnCancel", Text = "Cancel", AutoSize = true };
            btnSave = new Button() { Name = "btnSave", Text = "Save", AutoSize = true };
            btnDelete = new Button() { Name = "btnDelete", Text = "Delete", AutoSize = true };
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            flpButtons.Controls.Add(btnCancel);
            flpButtons.Controls.Add(btnSave);
            flpButtons.Controls.Add(btnDelete);
            tlpFields.Controls.Add(flpButtons, 1, 5);

            Controls.Add(tlpFields);
        }

        private void AddField(TableLayoutPanel tlpFields, string caption, Control field, int row)
        {
            tlpFields.Controls.Add(new Label() { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, row);
            tlpFields.Controls.Add(field, 1, row);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool isNew = _intervention == null;
            // Only a new intervention gets an ID, component and type here; an edited one keeps
            // those it was loaded with.
            if (isNew)
                _intervention = new Intervention() { ID = Guid.NewGuid(), ComponentID = _component.ComponentID, InterventionType = _type };
            _intervention.DateOpened = dtpDateOpened.Value;
            _intervention.DateClosed = dtpDateClosed.Value;
            _intervention.Responsible = txtResponsible.Text;
            _intervention.Summary = txtSummary.Text;
            _intervention.Details = txtDetails.Text;
            if (isNew)
                da.InsertIntervention(_intervention);
            else
                da.updateIntervention(_intervention);
            // The caller's grids are refreshed before the form closes, so they already show the
            // saved row.
            _ctrReportComponent.refreshWorkOrders();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Delete this intervention?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            da.deleteIntervention(_intervention);
            _ctrReportComponent.refreshWorkOrders();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
