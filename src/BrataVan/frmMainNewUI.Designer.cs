namespace BrataVan
{
    partial class frmMainNewUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainNewUI));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_MainRightSide = new System.Windows.Forms.Panel();
            this.groupPanelComponents = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.flowLayoutPanelComp = new System.Windows.Forms.FlowLayoutPanel();
            this.TableLayoutPanel_ComponentsButtons = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_ComponentsButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.pbArrowLeft = new System.Windows.Forms.PictureBox();
            this.pbArrowRight = new System.Windows.Forms.PictureBox();
            this.PanelVerticalMargin2 = new System.Windows.Forms.Panel();
            this.groupPanel_Machine = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelMachine = new System.Windows.Forms.Panel();
            this.btnDeletePicture = new System.Windows.Forms.Button();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblSummaryMachine = new DevComponents.DotNetBar.LabelX();
            this.txtAction = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PicMachine = new System.Windows.Forms.PictureBox();
            this.cNenueStripPicture = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAnotherPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enlargePictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotateImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtObservation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDiagnostic = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSummary = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dInputISO = new System.Windows.Forms.ComboBox();
            this.lblFaultFrequencies = new System.Windows.Forms.Label();
            this.lblNbPoints = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cBoxPowerUnit = new System.Windows.Forms.ComboBox();
            this.cBoxSpeedUnit = new System.Windows.Forms.ComboBox();
            this.dInputPower = new System.Windows.Forms.TextBox();
            this.dInputSpeed = new System.Windows.Forms.TextBox();
            this.txtBoxMacNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMachineTitle = new DevComponents.DotNetBar.LabelX();
            this.PanelVerticalMargin1 = new System.Windows.Forms.Panel();
            this.btnTest = new DevComponents.DotNetBar.ButtonX();
            this.panelSlider = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel_GreasingPoints = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMachine = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnResetPointToGrease = new System.Windows.Forms.Button();
            this.tableLayoutTopButtons = new System.Windows.Forms.TableLayoutPanel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnPointsToGrease = new System.Windows.Forms.Button();
            this.panelLeftMenu = new System.Windows.Forms.Panel();
            this.tableLayoutPanelLeftPanelGrids = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelMachines = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgMachineLists = new System.Windows.Forms.DataGridView();
            this.MachineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddToReport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MachineIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MachineDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanelMeasurements = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgReports = new System.Windows.Forms.DataGridView();
            this.TableLayoutPanelFilteringComobos = new System.Windows.Forms.TableLayoutPanel();
            this.cboByRoute = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboDepartments = new System.Windows.Forms.ComboBox();
            this.cboPlants = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSites = new System.Windows.Forms.ComboBox();
            this.txtSearchMachine = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.cmsMenuOrderMachine = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.byMachineStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byCreationOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byUHDMTreeOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byRouteOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.Panel_MainRightSide.SuspendLayout();
            this.groupPanelComponents.SuspendLayout();
            this.TableLayoutPanel_ComponentsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowRight)).BeginInit();
            this.groupPanel_Machine.SuspendLayout();
            this.panelMachine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicMachine)).BeginInit();
            this.cNenueStripPicture.SuspendLayout();
            this.PanelVerticalMargin1.SuspendLayout();
            this.panelSlider.SuspendLayout();
            this.panel11.SuspendLayout();
            this.flowLayoutPanel_GreasingPoints.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutTopButtons.SuspendLayout();
            this.panelLeftMenu.SuspendLayout();
            this.tableLayoutPanelLeftPanelGrids.SuspendLayout();
            this.groupPanelMachines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMachineLists)).BeginInit();
            this.groupPanelMeasurements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgReports)).BeginInit();
            this.TableLayoutPanelFilteringComobos.SuspendLayout();
            this.cmsMenuOrderMachine.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.AutoSize = true;
            this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.tableLayoutPanel_Main.Controls.Add(this.Panel_MainRightSide, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panelLeftMenu, 0, 0);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 98.48772F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.512287F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(3130, 1466);
            this.tableLayoutPanel_Main.TabIndex = 0;
            // 
            // Panel_MainRightSide
            // 
            this.Panel_MainRightSide.AutoSize = true;
            this.Panel_MainRightSide.BackColor = System.Drawing.Color.Transparent;
            this.Panel_MainRightSide.Controls.Add(this.groupPanelComponents);
            this.Panel_MainRightSide.Controls.Add(this.TableLayoutPanel_ComponentsButtons);
            this.Panel_MainRightSide.Controls.Add(this.PanelVerticalMargin2);
            this.Panel_MainRightSide.Controls.Add(this.groupPanel_Machine);
            this.Panel_MainRightSide.Controls.Add(this.lblMachineTitle);
            this.Panel_MainRightSide.Controls.Add(this.PanelVerticalMargin1);
            this.Panel_MainRightSide.Controls.Add(this.panelSlider);
            this.Panel_MainRightSide.Controls.Add(this.tableLayoutTopButtons);
            this.Panel_MainRightSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_MainRightSide.ForeColor = System.Drawing.Color.Black;
            this.Panel_MainRightSide.Location = new System.Drawing.Point(567, 4);
            this.Panel_MainRightSide.Margin = new System.Windows.Forms.Padding(4);
            this.Panel_MainRightSide.Name = "Panel_MainRightSide";
            this.Panel_MainRightSide.Size = new System.Drawing.Size(2559, 1435);
            this.Panel_MainRightSide.TabIndex = 1;
            // 
            // groupPanelComponents
            // 
            this.groupPanelComponents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupPanelComponents.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.groupPanelComponents.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanelComponents.Controls.Add(this.flowLayoutPanelComp);
            this.groupPanelComponents.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelComponents.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelComponents.Location = new System.Drawing.Point(0, 1058);
            this.groupPanelComponents.Margin = new System.Windows.Forms.Padding(15, 14, 15, 14);
            this.groupPanelComponents.Name = "groupPanelComponents";
            this.groupPanelComponents.Size = new System.Drawing.Size(2559, 974);
            this.groupPanelComponents.Style.BorderBottomWidth = 3;
            this.groupPanelComponents.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(82)))), ((int)(((byte)(143)))));
            this.groupPanelComponents.Style.BorderLeftWidth = 3;
            this.groupPanelComponents.Style.BorderRightWidth = 3;
            this.groupPanelComponents.Style.BorderTopWidth = 3;
            this.groupPanelComponents.Style.CornerDiameter = 4;
            this.groupPanelComponents.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelComponents.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelComponents.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelComponents.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelComponents.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelComponents.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelComponents.TabIndex = 6;
            this.groupPanelComponents.Text = "Just tp grab the control";
            // 
            // flowLayoutPanelComp
            // 
            this.flowLayoutPanelComp.AutoScroll = true;
            this.flowLayoutPanelComp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.flowLayoutPanelComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelComp.ForeColor = System.Drawing.Color.Black;
            this.flowLayoutPanelComp.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelComp.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelComp.Name = "flowLayoutPanelComp";
            this.flowLayoutPanelComp.Size = new System.Drawing.Size(2559, 950);
            this.flowLayoutPanelComp.TabIndex = 0;
            // 
            // TableLayoutPanel_ComponentsButtons
            // 
            this.TableLayoutPanel_ComponentsButtons.AutoSize = true;
            this.TableLayoutPanel_ComponentsButtons.BackColor = System.Drawing.Color.Transparent;
            this.TableLayoutPanel_ComponentsButtons.ColumnCount = 3;
            this.TableLayoutPanel_ComponentsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.TableLayoutPanel_ComponentsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 94F));
            this.TableLayoutPanel_ComponentsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.TableLayoutPanel_ComponentsButtons.Controls.Add(this.flowLayoutPanel_ComponentsButtons, 1, 0);
            this.TableLayoutPanel_ComponentsButtons.Controls.Add(this.pbArrowLeft, 0, 0);
            this.TableLayoutPanel_ComponentsButtons.Controls.Add(this.pbArrowRight, 2, 0);
            this.TableLayoutPanel_ComponentsButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.TableLayoutPanel_ComponentsButtons.ForeColor = System.Drawing.Color.Black;
            this.TableLayoutPanel_ComponentsButtons.Location = new System.Drawing.Point(0, 986);
            this.TableLayoutPanel_ComponentsButtons.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel_ComponentsButtons.Name = "TableLayoutPanel_ComponentsButtons";
            this.TableLayoutPanel_ComponentsButtons.RowCount = 1;
            this.TableLayoutPanel_ComponentsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.TableLayoutPanel_ComponentsButtons.Size = new System.Drawing.Size(2559, 72);
            this.TableLayoutPanel_ComponentsButtons.TabIndex = 10;
            // 
            // flowLayoutPanel_ComponentsButtons
            // 
            this.flowLayoutPanel_ComponentsButtons.AllowDrop = true;
            this.flowLayoutPanel_ComponentsButtons.AutoScroll = true;
            this.flowLayoutPanel_ComponentsButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_ComponentsButtons.Location = new System.Drawing.Point(76, 0);
            this.flowLayoutPanel_ComponentsButtons.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_ComponentsButtons.Name = "flowLayoutPanel_ComponentsButtons";
            this.flowLayoutPanel_ComponentsButtons.Size = new System.Drawing.Size(2405, 72);
            this.flowLayoutPanel_ComponentsButtons.TabIndex = 0;
            this.flowLayoutPanel_ComponentsButtons.WrapContents = false;
            this.flowLayoutPanel_ComponentsButtons.DragDrop += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel_ComponentsButtons_DragDrop);
            this.flowLayoutPanel_ComponentsButtons.DragEnter += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel_ComponentsButtons_DragEnter);
            // 
            // pbArrowLeft
            // 
            this.pbArrowLeft.BackgroundImage = global::BrataVan.Properties.Resources.Previous_icon_for_Reporting_Module;
            this.pbArrowLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbArrowLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbArrowLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbArrowLeft.Location = new System.Drawing.Point(39, 6);
            this.pbArrowLeft.Margin = new System.Windows.Forms.Padding(6, 6, 6, 10);
            this.pbArrowLeft.Name = "pbArrowLeft";
            this.pbArrowLeft.Size = new System.Drawing.Size(31, 56);
            this.pbArrowLeft.TabIndex = 1;
            this.pbArrowLeft.TabStop = false;
            this.pbArrowLeft.Click += new System.EventHandler(this.pbArrowLeft_Click);
            // 
            // pbArrowRight
            // 
            this.pbArrowRight.BackgroundImage = global::BrataVan.Properties.Resources.Next_icon_for_Reporting_Module;
            this.pbArrowRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbArrowRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbArrowRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbArrowRight.Location = new System.Drawing.Point(2487, 6);
            this.pbArrowRight.Margin = new System.Windows.Forms.Padding(6, 6, 6, 10);
            this.pbArrowRight.Name = "pbArrowRight";
            this.pbArrowRight.Size = new System.Drawing.Size(33, 56);
            this.pbArrowRight.TabIndex = 2;
            this.pbArrowRight.TabStop = false;
            this.pbArrowRight.Click += new System.EventHandler(this.pbArrowRight_Click);
            // 
            // PanelVerticalMargin2
            // 
            this.PanelVerticalMargin2.BackColor = System.Drawing.Color.Transparent;
            this.PanelVerticalMargin2.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelVerticalMargin2.ForeColor = System.Drawing.Color.Black;
            this.PanelVerticalMargin2.Location = new System.Drawing.Point(0, 950);
            this.PanelVerticalMargin2.Margin = new System.Windows.Forms.Padding(4);
            this.PanelVerticalMargin2.Name = "PanelVerticalMargin2";
            this.PanelVerticalMargin2.Size = new System.Drawing.Size(2559, 36);
            this.PanelVerticalMargin2.TabIndex = 9;
            // 
            // groupPanel_Machine
            // 
            this.groupPanel_Machine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupPanel_Machine.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.groupPanel_Machine.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel_Machine.Controls.Add(this.panelMachine);
            this.groupPanel_Machine.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_Machine.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel_Machine.DrawTitleBox = false;
            this.groupPanel_Machine.Font = new System.Drawing.Font("Calibri", 4F, System.Drawing.FontStyle.Bold);
            this.groupPanel_Machine.Location = new System.Drawing.Point(0, 280);
            this.groupPanel_Machine.Margin = new System.Windows.Forms.Padding(15, 14, 15, 14);
            this.groupPanel_Machine.Name = "groupPanel_Machine";
            this.groupPanel_Machine.Size = new System.Drawing.Size(2559, 670);
            this.groupPanel_Machine.Style.BorderBottomWidth = 3;
            this.groupPanel_Machine.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(82)))), ((int)(((byte)(143)))));
            this.groupPanel_Machine.Style.BorderLeftWidth = 3;
            this.groupPanel_Machine.Style.BorderRightWidth = 3;
            this.groupPanel_Machine.Style.BorderTopWidth = 3;
            this.groupPanel_Machine.Style.CornerDiameter = 4;
            this.groupPanel_Machine.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_Machine.Style.TextColor = System.Drawing.Color.White;
            this.groupPanel_Machine.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_Machine.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_Machine.TabIndex = 4;
            this.groupPanel_Machine.Text = "MACHINE";
            // 
            // panelMachine
            // 
            this.panelMachine.AutoSize = true;
            this.panelMachine.BackColor = System.Drawing.Color.Transparent;
            this.panelMachine.Controls.Add(this.btnDeletePicture);
            this.panelMachine.Controls.Add(this.labelX3);
            this.panelMachine.Controls.Add(this.labelX2);
            this.panelMachine.Controls.Add(this.labelX1);
            this.panelMachine.Controls.Add(this.lblSummaryMachine);
            this.panelMachine.Controls.Add(this.txtAction);
            this.panelMachine.Controls.Add(this.PicMachine);
            this.panelMachine.Controls.Add(this.txtObservation);
            this.panelMachine.Controls.Add(this.txtDiagnostic);
            this.panelMachine.Controls.Add(this.txtSummary);
            this.panelMachine.Controls.Add(this.dInputISO);
            this.panelMachine.Controls.Add(this.lblFaultFrequencies);
            this.panelMachine.Controls.Add(this.lblNbPoints);
            this.panelMachine.Controls.Add(this.label7);
            this.panelMachine.Controls.Add(this.label6);
            this.panelMachine.Controls.Add(this.label5);
            this.panelMachine.Controls.Add(this.cBoxPowerUnit);
            this.panelMachine.Controls.Add(this.cBoxSpeedUnit);
            this.panelMachine.Controls.Add(this.dInputPower);
            this.panelMachine.Controls.Add(this.dInputSpeed);
            this.panelMachine.Controls.Add(this.txtBoxMacNumber);
            this.panelMachine.Controls.Add(this.label4);
            this.panelMachine.Controls.Add(this.label3);
            this.panelMachine.Controls.Add(this.label2);
            this.panelMachine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMachine.ForeColor = System.Drawing.Color.Black;
            this.panelMachine.Location = new System.Drawing.Point(0, 0);
            this.panelMachine.Margin = new System.Windows.Forms.Padding(0);
            this.panelMachine.Name = "panelMachine";
            this.panelMachine.Size = new System.Drawing.Size(2559, 656);
            this.panelMachine.TabIndex = 3;
            // 
            // btnDeletePicture
            // 
            this.btnDeletePicture.BackColor = System.Drawing.Color.Transparent;
            this.btnDeletePicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeletePicture.BackgroundImage")));
            this.btnDeletePicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeletePicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeletePicture.FlatAppearance.BorderSize = 0;
            this.btnDeletePicture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeletePicture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeletePicture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletePicture.Location = new System.Drawing.Point(2699, 252);
            this.btnDeletePicture.Margin = new System.Windows.Forms.Padding(6, 36, 6, 6);
            this.btnDeletePicture.Name = "btnDeletePicture";
            this.btnDeletePicture.Size = new System.Drawing.Size(134, 64);
            this.btnDeletePicture.TabIndex = 38;
            this.btnDeletePicture.UseVisualStyleBackColor = false;
            this.btnDeletePicture.Click += new System.EventHandler(this.btnDeletePicture_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.White;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(842, 414);
            this.labelX3.Margin = new System.Windows.Forms.Padding(6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(755, 42);
            this.labelX3.TabIndex = 37;
            this.labelX3.Text = "Action";
            this.labelX3.Click += new System.EventHandler(this.labelX3_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.White;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(42, 414);
            this.labelX2.Margin = new System.Windows.Forms.Padding(6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(755, 42);
            this.labelX2.TabIndex = 36;
            this.labelX2.Text = "Diagnostic";
            this.labelX2.Click += new System.EventHandler(this.labelX2_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.White;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(842, 274);
            this.labelX1.Margin = new System.Windows.Forms.Padding(6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(755, 42);
            this.labelX1.TabIndex = 35;
            this.labelX1.Text = "Observation";
            this.labelX1.Click += new System.EventHandler(this.labelX1_Click);
            // 
            // lblSummaryMachine
            // 
            this.lblSummaryMachine.BackColor = System.Drawing.Color.White;
            this.lblSummaryMachine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSummaryMachine.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.lblSummaryMachine.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryMachine.Location = new System.Drawing.Point(42, 274);
            this.lblSummaryMachine.Margin = new System.Windows.Forms.Padding(6);
            this.lblSummaryMachine.Name = "lblSummaryMachine";
            this.lblSummaryMachine.Size = new System.Drawing.Size(755, 42);
            this.lblSummaryMachine.TabIndex = 34;
            this.lblSummaryMachine.Text = "Summary";
            this.lblSummaryMachine.Click += new System.EventHandler(this.lblSummaryMachine_Click);
            // 
            // txtAction
            // 
            this.txtAction.BackColor = System.Drawing.Color.White;
            this.txtAction.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAction.DisabledBackColor = System.Drawing.Color.White;
            this.txtAction.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.txtAction.ForeColor = System.Drawing.Color.Black;
            this.txtAction.Location = new System.Drawing.Point(842, 452);
            this.txtAction.Margin = new System.Windows.Forms.Padding(6);
            this.txtAction.Multiline = true;
            this.txtAction.Name = "txtAction";
            this.txtAction.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAction.Size = new System.Drawing.Size(755, 150);
            this.txtAction.TabIndex = 33;
            // 
            // PicMachine
            // 
            this.PicMachine.BackColor = System.Drawing.Color.Transparent;
            this.PicMachine.ContextMenuStrip = this.cNenueStripPicture;
            this.PicMachine.ForeColor = System.Drawing.Color.Black;
            this.PicMachine.Location = new System.Drawing.Point(1643, 42);
            this.PicMachine.Margin = new System.Windows.Forms.Padding(0);
            this.PicMachine.Name = "PicMachine";
            this.PicMachine.Size = new System.Drawing.Size(1051, 560);
            this.PicMachine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicMachine.TabIndex = 0;
            this.PicMachine.TabStop = false;
            // 
            // cNenueStripPicture
            // 
            this.cNenueStripPicture.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cNenueStripPicture.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAnotherPictureToolStripMenuItem,
            this.enlargePictureToolStripMenuItem,
            this.RotateImageToolStripMenuItem});
            this.cNenueStripPicture.Name = "cNenueStripPicture";
            this.cNenueStripPicture.Size = new System.Drawing.Size(290, 112);
            // 
            // selectAnotherPictureToolStripMenuItem
            // 
            this.selectAnotherPictureToolStripMenuItem.Name = "selectAnotherPictureToolStripMenuItem";
            this.selectAnotherPictureToolStripMenuItem.Size = new System.Drawing.Size(289, 36);
            this.selectAnotherPictureToolStripMenuItem.Text = "Select another picture";
            this.selectAnotherPictureToolStripMenuItem.Click += new System.EventHandler(this.selectAnotherPictureToolStripMenuItem_Click);
            // 
            // enlargePictureToolStripMenuItem
            // 
            this.enlargePictureToolStripMenuItem.Name = "enlargePictureToolStripMenuItem";
            this.enlargePictureToolStripMenuItem.Size = new System.Drawing.Size(289, 36);
            this.enlargePictureToolStripMenuItem.Text = "Enlarge picture";
            this.enlargePictureToolStripMenuItem.Click += new System.EventHandler(this.enlargePictureToolStripMenuItem_Click);
            // 
            // RotateImageToolStripMenuItem
            // 
            this.RotateImageToolStripMenuItem.Name = "RotateImageToolStripMenuItem";
            this.RotateImageToolStripMenuItem.Size = new System.Drawing.Size(289, 36);
            this.RotateImageToolStripMenuItem.Text = "Rotate Picture";
            this.RotateImageToolStripMenuItem.Click += new System.EventHandler(this.RotateImageToolStripMenuItem_Click);
            // 
            // txtObservation
            // 
            this.txtObservation.BackColor = System.Drawing.Color.White;
            this.txtObservation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtObservation.DisabledBackColor = System.Drawing.Color.White;
            this.txtObservation.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.txtObservation.ForeColor = System.Drawing.Color.Black;
            this.txtObservation.Location = new System.Drawing.Point(842, 316);
            this.txtObservation.Margin = new System.Windows.Forms.Padding(6);
            this.txtObservation.Multiline = true;
            this.txtObservation.Name = "txtObservation";
            this.txtObservation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservation.Size = new System.Drawing.Size(755, 86);
            this.txtObservation.TabIndex = 31;
            // 
            // txtDiagnostic
            // 
            this.txtDiagnostic.BackColor = System.Drawing.Color.White;
            this.txtDiagnostic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiagnostic.DisabledBackColor = System.Drawing.Color.White;
            this.txtDiagnostic.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.txtDiagnostic.ForeColor = System.Drawing.Color.Black;
            this.txtDiagnostic.Location = new System.Drawing.Point(42, 452);
            this.txtDiagnostic.Margin = new System.Windows.Forms.Padding(6);
            this.txtDiagnostic.Multiline = true;
            this.txtDiagnostic.Name = "txtDiagnostic";
            this.txtDiagnostic.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDiagnostic.Size = new System.Drawing.Size(755, 150);
            this.txtDiagnostic.TabIndex = 29;
            // 
            // txtSummary
            // 
            this.txtSummary.BackColor = System.Drawing.Color.White;
            this.txtSummary.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSummary.DisabledBackColor = System.Drawing.Color.White;
            this.txtSummary.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.txtSummary.ForeColor = System.Drawing.Color.Black;
            this.txtSummary.Location = new System.Drawing.Point(42, 316);
            this.txtSummary.Margin = new System.Windows.Forms.Padding(6);
            this.txtSummary.Multiline = true;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSummary.Size = new System.Drawing.Size(755, 86);
            this.txtSummary.TabIndex = 27;
            // 
            // dInputISO
            // 
            this.dInputISO.BackColor = System.Drawing.Color.White;
            this.dInputISO.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dInputISO.ForeColor = System.Drawing.Color.Black;
            this.dInputISO.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.dInputISO.Location = new System.Drawing.Point(1133, 32);
            this.dInputISO.Margin = new System.Windows.Forms.Padding(6);
            this.dInputISO.Name = "dInputISO";
            this.dInputISO.Size = new System.Drawing.Size(404, 53);
            this.dInputISO.TabIndex = 18;
            this.dInputISO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dInputISO_KeyPress);
            // 
            // lblFaultFrequencies
            // 
            this.lblFaultFrequencies.AutoSize = true;
            this.lblFaultFrequencies.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaultFrequencies.ForeColor = System.Drawing.Color.White;
            this.lblFaultFrequencies.Location = new System.Drawing.Point(1129, 200);
            this.lblFaultFrequencies.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblFaultFrequencies.Name = "lblFaultFrequencies";
            this.lblFaultFrequencies.Size = new System.Drawing.Size(34, 46);
            this.lblFaultFrequencies.TabIndex = 13;
            this.lblFaultFrequencies.Text = "-";
            // 
            // lblNbPoints
            // 
            this.lblNbPoints.AutoSize = true;
            this.lblNbPoints.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNbPoints.ForeColor = System.Drawing.Color.White;
            this.lblNbPoints.Location = new System.Drawing.Point(299, 200);
            this.lblNbPoints.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblNbPoints.Name = "lblNbPoints";
            this.lblNbPoints.Size = new System.Drawing.Size(34, 46);
            this.lblNbPoints.TabIndex = 11;
            this.lblNbPoints.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label7.ForeColor = System.Drawing.Color.Silver;
            this.label7.Location = new System.Drawing.Point(838, 192);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(251, 42);
            this.label7.TabIndex = 10;
            this.label7.Text = "Fault frequencies";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label6.ForeColor = System.Drawing.Color.Silver;
            this.label6.Location = new System.Drawing.Point(33, 192);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 42);
            this.label6.TabIndex = 9;
            this.label6.Text = "# Points";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(832, 32);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 42);
            this.label5.TabIndex = 8;
            this.label5.Text = "ISO Class";
            // 
            // cBoxPowerUnit
            // 
            this.cBoxPowerUnit.BackColor = System.Drawing.Color.White;
            this.cBoxPowerUnit.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBoxPowerUnit.ForeColor = System.Drawing.Color.Black;
            this.cBoxPowerUnit.Items.AddRange(new object[] {
            "HP",
            "Kw"});
            this.cBoxPowerUnit.Location = new System.Drawing.Point(1355, 124);
            this.cBoxPowerUnit.Margin = new System.Windows.Forms.Padding(6);
            this.cBoxPowerUnit.Name = "cBoxPowerUnit";
            this.cBoxPowerUnit.Size = new System.Drawing.Size(182, 53);
            this.cBoxPowerUnit.TabIndex = 7;
            this.cBoxPowerUnit.SelectedIndexChanged += new System.EventHandler(this.cBoxPowerUnit_SelectedIndexChanged);
            // 
            // cBoxSpeedUnit
            // 
            this.cBoxSpeedUnit.BackColor = System.Drawing.Color.White;
            this.cBoxSpeedUnit.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBoxSpeedUnit.ForeColor = System.Drawing.Color.Black;
            this.cBoxSpeedUnit.Items.AddRange(new object[] {
            "CPM",
            "Hz"});
            this.cBoxSpeedUnit.Location = new System.Drawing.Point(616, 124);
            this.cBoxSpeedUnit.Margin = new System.Windows.Forms.Padding(6);
            this.cBoxSpeedUnit.Name = "cBoxSpeedUnit";
            this.cBoxSpeedUnit.Size = new System.Drawing.Size(182, 53);
            this.cBoxSpeedUnit.TabIndex = 6;
            this.cBoxSpeedUnit.SelectedIndexChanged += new System.EventHandler(this.cBoxSpeedUnit_SelectedIndexChanged);
            // 
            // dInputPower
            // 
            this.dInputPower.BackColor = System.Drawing.Color.White;
            this.dInputPower.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dInputPower.ForeColor = System.Drawing.Color.Black;
            this.dInputPower.Location = new System.Drawing.Point(1133, 124);
            this.dInputPower.Margin = new System.Windows.Forms.Padding(6);
            this.dInputPower.Name = "dInputPower";
            this.dInputPower.Size = new System.Drawing.Size(204, 52);
            this.dInputPower.TabIndex = 5;
            // 
            // dInputSpeed
            // 
            this.dInputSpeed.BackColor = System.Drawing.Color.White;
            this.dInputSpeed.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dInputSpeed.ForeColor = System.Drawing.Color.Black;
            this.dInputSpeed.Location = new System.Drawing.Point(306, 124);
            this.dInputSpeed.Margin = new System.Windows.Forms.Padding(6);
            this.dInputSpeed.Name = "dInputSpeed";
            this.dInputSpeed.Size = new System.Drawing.Size(208, 52);
            this.dInputSpeed.TabIndex = 4;
            this.dInputSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dInputSpeed_KeyPress);
            this.dInputSpeed.Leave += new System.EventHandler(this.dInputSpeed_Leave);
            // 
            // txtBoxMacNumber
            // 
            this.txtBoxMacNumber.BackColor = System.Drawing.Color.White;
            this.txtBoxMacNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxMacNumber.ForeColor = System.Drawing.Color.Black;
            this.txtBoxMacNumber.Location = new System.Drawing.Point(306, 32);
            this.txtBoxMacNumber.Margin = new System.Windows.Forms.Padding(6);
            this.txtBoxMacNumber.Name = "txtBoxMacNumber";
            this.txtBoxMacNumber.Size = new System.Drawing.Size(488, 52);
            this.txtBoxMacNumber.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label4.ForeColor = System.Drawing.Color.Silver;
            this.label4.Location = new System.Drawing.Point(838, 114);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 42);
            this.label4.TabIndex = 2;
            this.label4.Text = "Power";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(40, 114);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 42);
            this.label3.TabIndex = 1;
            this.label3.Text = "Input speed";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(40, 32);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 42);
            this.label2.TabIndex = 0;
            this.label2.Text = "Description";
            // 
            // lblMachineTitle
            // 
            this.lblMachineTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.lblMachineTitle.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(129)))), ((int)(((byte)(203)))));
            this.lblMachineTitle.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(98)))), ((int)(((byte)(187)))));
            this.lblMachineTitle.BackgroundStyle.BackColorGradientAngle = 90;
            this.lblMachineTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMachineTitle.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground;
            this.lblMachineTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMachineTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachineTitle.ForeColor = System.Drawing.Color.Silver;
            this.lblMachineTitle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblMachineTitle.Location = new System.Drawing.Point(0, 220);
            this.lblMachineTitle.Margin = new System.Windows.Forms.Padding(4, 14, 4, 4);
            this.lblMachineTitle.MaximumSize = new System.Drawing.Size(550, 60);
            this.lblMachineTitle.Name = "lblMachineTitle";
            this.lblMachineTitle.Size = new System.Drawing.Size(550, 60);
            this.lblMachineTitle.TabIndex = 5;
            this.lblMachineTitle.Text = "MACHINE";
            this.lblMachineTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PanelVerticalMargin1
            // 
            this.PanelVerticalMargin1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(41)))), ((int)(((byte)(56)))));
            this.PanelVerticalMargin1.Controls.Add(this.btnTest);
            this.PanelVerticalMargin1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelVerticalMargin1.ForeColor = System.Drawing.Color.Black;
            this.PanelVerticalMargin1.Location = new System.Drawing.Point(0, 184);
            this.PanelVerticalMargin1.Margin = new System.Windows.Forms.Padding(4);
            this.PanelVerticalMargin1.Name = "PanelVerticalMargin1";
            this.PanelVerticalMargin1.Size = new System.Drawing.Size(2559, 36);
            this.PanelVerticalMargin1.TabIndex = 8;
            // 
            // btnTest
            // 
            this.btnTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTest.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTest.Location = new System.Drawing.Point(634, 6);
            this.btnTest.Margin = new System.Windows.Forms.Padding(6);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(42, 28);
            this.btnTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTest.TabIndex = 11;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // panelSlider
            // 
            this.panelSlider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(162)))), ((int)(((byte)(165)))));
            this.panelSlider.Controls.Add(this.panel11);
            this.panelSlider.Controls.Add(this.panel5);
            this.panelSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSlider.ForeColor = System.Drawing.Color.Black;
            this.panelSlider.Location = new System.Drawing.Point(0, 92);
            this.panelSlider.Margin = new System.Windows.Forms.Padding(0);
            this.panelSlider.Name = "panelSlider";
            this.panelSlider.Size = new System.Drawing.Size(2559, 92);
            this.panelSlider.TabIndex = 2;
            this.panelSlider.Visible = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(162)))), ((int)(((byte)(165)))));
            this.panel11.Controls.Add(this.flowLayoutPanel_GreasingPoints);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.ForeColor = System.Drawing.Color.Black;
            this.panel11.Location = new System.Drawing.Point(275, 0);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(2284, 92);
            this.panel11.TabIndex = 1;
            // 
            // flowLayoutPanel_GreasingPoints
            // 
            this.flowLayoutPanel_GreasingPoints.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel_GreasingPoints.Controls.Add(this.lblMachine);
            this.flowLayoutPanel_GreasingPoints.ForeColor = System.Drawing.Color.Black;
            this.flowLayoutPanel_GreasingPoints.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_GreasingPoints.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_GreasingPoints.Name = "flowLayoutPanel_GreasingPoints";
            this.flowLayoutPanel_GreasingPoints.Size = new System.Drawing.Size(1624, 92);
            this.flowLayoutPanel_GreasingPoints.TabIndex = 0;
            // 
            // lblMachine
            // 
            this.lblMachine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.lblMachine.ForeColor = System.Drawing.Color.Black;
            this.lblMachine.Location = new System.Drawing.Point(6, 0);
            this.lblMachine.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblMachine.Name = "lblMachine";
            this.lblMachine.Size = new System.Drawing.Size(270, 86);
            this.lblMachine.TabIndex = 0;
            this.lblMachine.Text = "Machine Name";
            this.lblMachine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(162)))), ((int)(((byte)(165)))));
            this.panel5.Controls.Add(this.btnResetPointToGrease);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.ForeColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(275, 92);
            this.panel5.TabIndex = 0;
            // 
            // btnResetPointToGrease
            // 
            this.btnResetPointToGrease.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.btnResetPointToGrease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResetPointToGrease.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnResetPointToGrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetPointToGrease.ForeColor = System.Drawing.Color.Black;
            this.btnResetPointToGrease.Location = new System.Drawing.Point(0, 0);
            this.btnResetPointToGrease.Margin = new System.Windows.Forms.Padding(6);
            this.btnResetPointToGrease.Name = "btnResetPointToGrease";
            this.btnResetPointToGrease.Size = new System.Drawing.Size(275, 92);
            this.btnResetPointToGrease.TabIndex = 1;
            this.btnResetPointToGrease.Text = "Reset";
            this.btnResetPointToGrease.UseVisualStyleBackColor = false;
            this.btnResetPointToGrease.Click += new System.EventHandler(this.btnResetPointToGrease_Click);
            // 
            // tableLayoutTopButtons
            // 
            this.tableLayoutTopButtons.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutTopButtons.ColumnCount = 5;
            this.tableLayoutTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutTopButtons.Controls.Add(this.button3, 2, 0);
            this.tableLayoutTopButtons.Controls.Add(this.button2, 1, 0);
            this.tableLayoutTopButtons.Controls.Add(this.btnPointsToGrease, 0, 0);
            this.tableLayoutTopButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutTopButtons.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutTopButtons.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutTopButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutTopButtons.Name = "tableLayoutTopButtons";
            this.tableLayoutTopButtons.RowCount = 1;
            this.tableLayoutTopButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutTopButtons.Size = new System.Drawing.Size(2559, 92);
            this.tableLayoutTopButtons.TabIndex = 0;
            this.tableLayoutTopButtons.Visible = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(556, 6);
            this.button3.Margin = new System.Windows.Forms.Padding(6);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(263, 80);
            this.button3.TabIndex = 2;
            this.button3.Text = "Delete analysis";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.button2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(281, 6);
            this.button2.Margin = new System.Windows.Forms.Padding(6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(263, 80);
            this.button2.TabIndex = 1;
            this.button2.Text = "Copy last analysis";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnPointsToGrease
            // 
            this.btnPointsToGrease.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.btnPointsToGrease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPointsToGrease.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPointsToGrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPointsToGrease.ForeColor = System.Drawing.Color.Black;
            this.btnPointsToGrease.Location = new System.Drawing.Point(6, 6);
            this.btnPointsToGrease.Margin = new System.Windows.Forms.Padding(6);
            this.btnPointsToGrease.Name = "btnPointsToGrease";
            this.btnPointsToGrease.Size = new System.Drawing.Size(263, 80);
            this.btnPointsToGrease.TabIndex = 0;
            this.btnPointsToGrease.Text = "Points to grease";
            this.btnPointsToGrease.UseVisualStyleBackColor = false;
            this.btnPointsToGrease.Click += new System.EventHandler(this.btnPointsToGrease_Click);
            // 
            // panelLeftMenu
            // 
            this.panelLeftMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLeftMenu.AutoSize = true;
            this.panelLeftMenu.Controls.Add(this.tableLayoutPanelLeftPanelGrids);
            this.panelLeftMenu.Controls.Add(this.btnGenerateReport);
            this.panelLeftMenu.Controls.Add(this.btnSave);
            this.panelLeftMenu.Controls.Add(this.btnQuit);
            this.panelLeftMenu.ForeColor = System.Drawing.Color.Black;
            this.panelLeftMenu.Location = new System.Drawing.Point(4, 4);
            this.panelLeftMenu.Margin = new System.Windows.Forms.Padding(4);
            this.panelLeftMenu.Name = "panelLeftMenu";
            this.panelLeftMenu.Padding = new System.Windows.Forms.Padding(15, 14, 15, 14);
            this.panelLeftMenu.Size = new System.Drawing.Size(555, 1435);
            this.panelLeftMenu.TabIndex = 2;
            // 
            // tableLayoutPanelLeftPanelGrids
            // 
            this.tableLayoutPanelLeftPanelGrids.ColumnCount = 2;
            this.tableLayoutPanelLeftPanelGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLeftPanelGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLeftPanelGrids.Controls.Add(this.groupPanelMachines, 0, 0);
            this.tableLayoutPanelLeftPanelGrids.Controls.Add(this.groupPanelMeasurements, 0, 2);
            this.tableLayoutPanelLeftPanelGrids.Controls.Add(this.TableLayoutPanelFilteringComobos, 0, 3);
            this.tableLayoutPanelLeftPanelGrids.Controls.Add(this.txtSearchMachine, 0, 1);
            this.tableLayoutPanelLeftPanelGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLeftPanelGrids.Location = new System.Drawing.Point(15, 14);
            this.tableLayoutPanelLeftPanelGrids.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanelLeftPanelGrids.Name = "tableLayoutPanelLeftPanelGrids";
            this.tableLayoutPanelLeftPanelGrids.RowCount = 4;
            this.tableLayoutPanelLeftPanelGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tableLayoutPanelLeftPanelGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanelLeftPanelGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelLeftPanelGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelLeftPanelGrids.Size = new System.Drawing.Size(525, 1129);
            this.tableLayoutPanelLeftPanelGrids.TabIndex = 2;
            // 
            // groupPanelMachines
            // 
            this.groupPanelMachines.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(41)))), ((int)(((byte)(56)))));
            this.groupPanelMachines.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.groupPanelMachines.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tableLayoutPanelLeftPanelGrids.SetColumnSpan(this.groupPanelMachines, 2);
            this.groupPanelMachines.Controls.Add(this.dgMachineLists);
            this.groupPanelMachines.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMachines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelMachines.DrawTitleBox = false;
            this.groupPanelMachines.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.groupPanelMachines.Location = new System.Drawing.Point(15, 14);
            this.groupPanelMachines.Margin = new System.Windows.Forms.Padding(15, 14, 15, 14);
            this.groupPanelMachines.Name = "groupPanelMachines";
            this.groupPanelMachines.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupPanelMachines.Size = new System.Drawing.Size(495, 491);
            this.groupPanelMachines.Style.BackColorGradientAngle = 90;
            this.groupPanelMachines.Style.BorderBottomWidth = 3;
            this.groupPanelMachines.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(82)))), ((int)(((byte)(143)))));
            this.groupPanelMachines.Style.BorderLeftWidth = 3;
            this.groupPanelMachines.Style.BorderRightWidth = 3;
            this.groupPanelMachines.Style.BorderTopWidth = 3;
            this.groupPanelMachines.Style.CornerDiameter = 4;
            this.groupPanelMachines.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMachines.Style.TextColor = System.Drawing.Color.Silver;
            this.groupPanelMachines.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMachines.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMachines.TabIndex = 3;
            this.groupPanelMachines.Text = "MACHINE LIST";
            // 
            // dgMachineLists
            // 
            this.dgMachineLists.AllowUserToAddRows = false;
            this.dgMachineLists.AllowUserToDeleteRows = false;
            this.dgMachineLists.AllowUserToResizeColumns = false;
            this.dgMachineLists.AllowUserToResizeRows = false;
            this.dgMachineLists.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgMachineLists.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(41)))), ((int)(((byte)(56)))));
            this.dgMachineLists.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMachineLists.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMachineLists.ColumnHeadersHeight = 70;
            this.dgMachineLists.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgMachineLists.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MachineName,
            this.AddToReport,
            this.MachineIDColumn,
            this.StatusNumber,
            this.MachineDate,
            this.Position});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgMachineLists.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgMachineLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMachineLists.EnableHeadersVisualStyles = false;
            this.dgMachineLists.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(122)))), ((int)(((byte)(124)))));
            this.dgMachineLists.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dgMachineLists.Location = new System.Drawing.Point(0, 0);
            this.dgMachineLists.Margin = new System.Windows.Forms.Padding(0);
            this.dgMachineLists.MultiSelect = false;
            this.dgMachineLists.Name = "dgMachineLists";
            this.dgMachineLists.ReadOnly = true;
            this.dgMachineLists.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgMachineLists.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgMachineLists.RowHeadersVisible = false;
            this.dgMachineLists.RowHeadersWidth = 51;
            this.dgMachineLists.RowTemplate.Height = 35;
            this.dgMachineLists.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMachineLists.Size = new System.Drawing.Size(495, 448);
            this.dgMachineLists.TabIndex = 0;
            this.dgMachineLists.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgMachineLists_CellClick);
            this.dgMachineLists.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgReports_CellFormatting);
            this.dgMachineLists.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMachineLists_ColumnHeaderMouseClick);
            // 
            // MachineName
            // 
            this.MachineName.FillWeight = 134.0102F;
            this.MachineName.HeaderText = "Machine Name";
            this.MachineName.MinimumWidth = 10;
            this.MachineName.Name = "MachineName";
            this.MachineName.ReadOnly = true;
            this.MachineName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AddToReport
            // 
            this.AddToReport.FillWeight = 65.98985F;
            this.AddToReport.HeaderText = "";
            this.AddToReport.MinimumWidth = 10;
            this.AddToReport.Name = "AddToReport";
            this.AddToReport.ReadOnly = true;
            // 
            // MachineIDColumn
            // 
            this.MachineIDColumn.HeaderText = "MachineID";
            this.MachineIDColumn.MinimumWidth = 10;
            this.MachineIDColumn.Name = "MachineIDColumn";
            this.MachineIDColumn.ReadOnly = true;
            this.MachineIDColumn.Visible = false;
            // 
            // StatusNumber
            // 
            this.StatusNumber.HeaderText = "StatusNumber";
            this.StatusNumber.MinimumWidth = 10;
            this.StatusNumber.Name = "StatusNumber";
            this.StatusNumber.ReadOnly = true;
            this.StatusNumber.Visible = false;
            // 
            // MachineDate
            // 
            this.MachineDate.HeaderText = "MachineDate";
            this.MachineDate.MinimumWidth = 10;
            this.MachineDate.Name = "MachineDate";
            this.MachineDate.ReadOnly = true;
            this.MachineDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MachineDate.Visible = false;
            // 
            // Position
            // 
            this.Position.HeaderText = "Position";
            this.Position.MinimumWidth = 9;
            this.Position.Name = "Position";
            this.Position.ReadOnly = true;
            this.Position.Visible = false;
            // 
            // groupPanelMeasurements
            // 
            this.groupPanelMeasurements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(41)))), ((int)(((byte)(56)))));
            this.groupPanelMeasurements.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(205)))), ((int)(((byte)(209)))));
            this.groupPanelMeasurements.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tableLayoutPanelLeftPanelGrids.SetColumnSpan(this.groupPanelMeasurements, 2);
            this.groupPanelMeasurements.Controls.Add(this.dgReports);
            this.groupPanelMeasurements.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMeasurements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelMeasurements.DrawTitleBox = false;
            this.groupPanelMeasurements.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanelMeasurements.Location = new System.Drawing.Point(15, 578);
            this.groupPanelMeasurements.Margin = new System.Windows.Forms.Padding(15, 14, 15, 22);
            this.groupPanelMeasurements.Name = "groupPanelMeasurements";
            this.groupPanelMeasurements.Size = new System.Drawing.Size(495, 302);
            this.groupPanelMeasurements.Style.BackColorGradientAngle = 90;
            this.groupPanelMeasurements.Style.BorderBottomWidth = 3;
            this.groupPanelMeasurements.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(82)))), ((int)(((byte)(143)))));
            this.groupPanelMeasurements.Style.BorderLeftWidth = 3;
            this.groupPanelMeasurements.Style.BorderRightWidth = 3;
            this.groupPanelMeasurements.Style.BorderTopWidth = 3;
            this.groupPanelMeasurements.Style.CornerDiameter = 4;
            this.groupPanelMeasurements.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMeasurements.Style.TextColor = System.Drawing.Color.White;
            this.groupPanelMeasurements.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelMeasurements.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMeasurements.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMeasurements.TabIndex = 2;
            this.groupPanelMeasurements.Text = "MEASUREMENTS";
            // 
            // dgReports
            // 
            this.dgReports.AllowUserToAddRows = false;
            this.dgReports.AllowUserToDeleteRows = false;
            this.dgReports.AllowUserToResizeColumns = false;
            this.dgReports.AllowUserToResizeRows = false;
            this.dgReports.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgReports.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(41)))), ((int)(((byte)(56)))));
            this.dgReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgReports.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgReports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgReports.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgReports.EnableHeadersVisualStyles = false;
            this.dgReports.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(122)))), ((int)(((byte)(124)))));
            this.dgReports.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dgReports.Location = new System.Drawing.Point(0, 0);
            this.dgReports.Margin = new System.Windows.Forms.Padding(0);
            this.dgReports.MultiSelect = false;
            this.dgReports.Name = "dgReports";
            this.dgReports.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgReports.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgReports.RowHeadersVisible = false;
            this.dgReports.RowHeadersWidth = 51;
            this.dgReports.RowTemplate.Height = 35;
            this.dgReports.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgReports.Size = new System.Drawing.Size(495, 259);
            this.dgReports.TabIndex = 0;
            this.dgReports.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgReports_CellClick);
            this.dgReports.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgReports_CellFormatting);
            // 
            // TableLayoutPanelFilteringComobos
            // 
            this.TableLayoutPanelFilteringComobos.ColumnCount = 2;
            this.tableLayoutPanelLeftPanelGrids.SetColumnSpan(this.TableLayoutPanelFilteringComobos, 2);
            this.TableLayoutPanelFilteringComobos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanelFilteringComobos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.TableLayoutPanelFilteringComobos.Controls.Add(this.cboByRoute, 1, 3);
            this.TableLayoutPanelFilteringComobos.Controls.Add(this.label10, 0, 3);
            this.TableLayoutPanelFilteringComobos.Controls.Add(this.cboDepartments, 1, 2);
            this.TableLayoutPanelFilteringComobos.Controls.Add(this.cboPlants, 1, 1);
            this.TableLayoutPanelFilteringComobos.Controls.Add(this.label9, 0, 2);
            this.TableLayoutPanelFilteringComobos.Controls.Add(this.label8, 0, 1);
            this.TableLayoutPanelFilteringComobos.Controls.Add(this.label1, 0, 0);
            this.TableLayoutPanelFilteringComobos.Controls.Add(this.cboSites, 1, 0);
            this.TableLayoutPanelFilteringComobos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelFilteringComobos.Location = new System.Drawing.Point(4, 906);
            this.TableLayoutPanelFilteringComobos.Margin = new System.Windows.Forms.Padding(4);
            this.TableLayoutPanelFilteringComobos.Name = "TableLayoutPanelFilteringComobos";
            this.TableLayoutPanelFilteringComobos.RowCount = 4;
            this.TableLayoutPanelFilteringComobos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanelFilteringComobos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanelFilteringComobos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.TableLayoutPanelFilteringComobos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.TableLayoutPanelFilteringComobos.Size = new System.Drawing.Size(517, 219);
            this.TableLayoutPanelFilteringComobos.TabIndex = 4;
            // 
            // cboByRoute
            // 
            this.cboByRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboByRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboByRoute.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.cboByRoute.FormattingEnabled = true;
            this.cboByRoute.Location = new System.Drawing.Point(159, 149);
            this.cboByRoute.Margin = new System.Windows.Forms.Padding(4, 4, 15, 4);
            this.cboByRoute.Name = "cboByRoute";
            this.cboByRoute.Size = new System.Drawing.Size(343, 44);
            this.cboByRoute.TabIndex = 8;
            this.cboByRoute.SelectedIndexChanged += new System.EventHandler(this.cboByRoute_SelectedIndexChanged);
            this.cboByRoute.Click += new System.EventHandler(this.cboByRoute_Click);
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label10.ForeColor = System.Drawing.Color.Silver;
            this.label10.Location = new System.Drawing.Point(6, 145);
            this.label10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(143, 74);
            this.label10.TabIndex = 7;
            this.label10.Text = "By Route";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboDepartments
            // 
            this.cboDepartments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDepartments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartments.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.cboDepartments.FormattingEnabled = true;
            this.cboDepartments.Location = new System.Drawing.Point(159, 100);
            this.cboDepartments.Margin = new System.Windows.Forms.Padding(4, 4, 15, 4);
            this.cboDepartments.Name = "cboDepartments";
            this.cboDepartments.Size = new System.Drawing.Size(343, 44);
            this.cboDepartments.TabIndex = 6;
            this.cboDepartments.SelectedIndexChanged += new System.EventHandler(this.CboDepartments_SelectedIndexChanged);
            // 
            // cboPlants
            // 
            this.cboPlants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboPlants.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlants.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.cboPlants.FormattingEnabled = true;
            this.cboPlants.Location = new System.Drawing.Point(159, 52);
            this.cboPlants.Margin = new System.Windows.Forms.Padding(4, 4, 15, 4);
            this.cboPlants.Name = "cboPlants";
            this.cboPlants.Size = new System.Drawing.Size(343, 44);
            this.cboPlants.TabIndex = 5;
            this.cboPlants.SelectedIndexChanged += new System.EventHandler(this.CboPlants_SelectedIndexChanged);
            this.cboPlants.Click += new System.EventHandler(this.cboPlants_Click);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label9.ForeColor = System.Drawing.Color.Silver;
            this.label9.Location = new System.Drawing.Point(6, 96);
            this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(143, 49);
            this.label9.TabIndex = 3;
            this.label9.Text = "Dep";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label8.ForeColor = System.Drawing.Color.Silver;
            this.label8.Location = new System.Drawing.Point(6, 48);
            this.label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(143, 48);
            this.label8.TabIndex = 2;
            this.label8.Text = "Plant";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(6, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 48);
            this.label1.TabIndex = 1;
            this.label1.Text = "Site";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboSites
            // 
            this.cboSites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSites.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSites.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.cboSites.FormattingEnabled = true;
            this.cboSites.Location = new System.Drawing.Point(159, 4);
            this.cboSites.Margin = new System.Windows.Forms.Padding(4, 4, 15, 4);
            this.cboSites.Name = "cboSites";
            this.cboSites.Size = new System.Drawing.Size(343, 44);
            this.cboSites.TabIndex = 4;
            this.cboSites.SelectedIndexChanged += new System.EventHandler(this.CboSites_SelectedIndexChanged);
            // 
            // txtSearchMachine
            // 
            this.txtSearchMachine.BackColor = System.Drawing.Color.White;
            this.txtSearchMachine.Border.Class = "TextBoxBorder";
            this.txtSearchMachine.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tableLayoutPanelLeftPanelGrids.SetColumnSpan(this.txtSearchMachine, 2);
            this.txtSearchMachine.DisabledBackColor = System.Drawing.Color.White;
            this.txtSearchMachine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchMachine.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txtSearchMachine.ForeColor = System.Drawing.Color.Black;
            this.txtSearchMachine.Location = new System.Drawing.Point(6, 525);
            this.txtSearchMachine.Margin = new System.Windows.Forms.Padding(6);
            this.txtSearchMachine.Name = "txtSearchMachine";
            this.txtSearchMachine.PreventEnterBeep = true;
            this.txtSearchMachine.Size = new System.Drawing.Size(513, 42);
            this.txtSearchMachine.TabIndex = 5;
            this.txtSearchMachine.WatermarkFont = new System.Drawing.Font("Segoe UI", 11F);
            this.txtSearchMachine.WatermarkText = "Search Machine";
            this.txtSearchMachine.TextChanged += new System.EventHandler(this.txtSearchMachine_TextChanged);
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(82)))), ((int)(((byte)(143)))));
            this.btnGenerateReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGenerateReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnGenerateReport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnGenerateReport.FlatAppearance.BorderSize = 4;
            this.btnGenerateReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenerateReport.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerateReport.ForeColor = System.Drawing.Color.White;
            this.btnGenerateReport.Location = new System.Drawing.Point(15, 1143);
            this.btnGenerateReport.Margin = new System.Windows.Forms.Padding(6, 18, 6, 18);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(525, 94);
            this.btnGenerateReport.TabIndex = 0;
            this.btnGenerateReport.Text = "Generate report";
            this.btnGenerateReport.UseVisualStyleBackColor = false;
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(82)))), ((int)(((byte)(143)))));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.BorderSize = 4;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(15, 1237);
            this.btnSave.Margin = new System.Windows.Forms.Padding(6, 6, 6, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(525, 92);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(82)))), ((int)(((byte)(143)))));
            this.btnQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnQuit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnQuit.FlatAppearance.BorderSize = 4;
            this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuit.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnQuit.ForeColor = System.Drawing.Color.White;
            this.btnQuit.Location = new System.Drawing.Point(15, 1329);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 18);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(525, 92);
            this.btnQuit.TabIndex = 1;
            this.btnQuit.Text = "Quit";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // cmsMenuOrderMachine
            // 
            this.cmsMenuOrderMachine.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.cmsMenuOrderMachine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.byMachineStatusToolStripMenuItem,
            this.byCreationOrderToolStripMenuItem,
            this.byUHDMTreeOrderToolStripMenuItem,
            this.byRouteOrderToolStripMenuItem});
            this.cmsMenuOrderMachine.Name = "cmsMenuOrderMachine";
            this.cmsMenuOrderMachine.Size = new System.Drawing.Size(281, 148);
            // 
            // byMachineStatusToolStripMenuItem
            // 
            this.byMachineStatusToolStripMenuItem.Name = "byMachineStatusToolStripMenuItem";
            this.byMachineStatusToolStripMenuItem.Size = new System.Drawing.Size(280, 36);
            this.byMachineStatusToolStripMenuItem.Text = "By Machine Status";
            this.byMachineStatusToolStripMenuItem.Click += new System.EventHandler(this.byMachineStatusToolStripMenuItem_Click);
            // 
            // byCreationOrderToolStripMenuItem
            // 
            this.byCreationOrderToolStripMenuItem.Name = "byCreationOrderToolStripMenuItem";
            this.byCreationOrderToolStripMenuItem.Size = new System.Drawing.Size(280, 36);
            this.byCreationOrderToolStripMenuItem.Text = "By Creation Order";
            this.byCreationOrderToolStripMenuItem.Click += new System.EventHandler(this.byCreationOrderToolStripMenuItem_Click);
            // 
            // byUHDMTreeOrderToolStripMenuItem
            // 
            this.byUHDMTreeOrderToolStripMenuItem.Name = "byUHDMTreeOrderToolStripMenuItem";
            this.byUHDMTreeOrderToolStripMenuItem.Size = new System.Drawing.Size(280, 36);
            this.byUHDMTreeOrderToolStripMenuItem.Text = "By UHDM Tree Order";
            this.byUHDMTreeOrderToolStripMenuItem.Click += new System.EventHandler(this.byUHDMTreeOrderToolStripMenuItem_Click);
            // 
            // byRouteOrderToolStripMenuItem
            // 
            this.byRouteOrderToolStripMenuItem.Name = "byRouteOrderToolStripMenuItem";
            this.byRouteOrderToolStripMenuItem.Size = new System.Drawing.Size(280, 36);
            this.byRouteOrderToolStripMenuItem.Text = "By Route Order";
            this.byRouteOrderToolStripMenuItem.Click += new System.EventHandler(this.byRouteOrderToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 30;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmMainNewUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(41)))), ((int)(((byte)(56)))));
            this.ClientSize = new System.Drawing.Size(3130, 1466);
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "frmMainNewUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainNewUI_FormClosing_1);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainNewUI_FormClosing);
            this.Shown += new System.EventHandler(this.frmMainNewUI_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMainNewUI_KeyDown);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Main.PerformLayout();
            this.Panel_MainRightSide.ResumeLayout(false);
            this.Panel_MainRightSide.PerformLayout();
            this.groupPanelComponents.ResumeLayout(false);
            this.TableLayoutPanel_ComponentsButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowRight)).EndInit();
            this.groupPanel_Machine.ResumeLayout(false);
            this.groupPanel_Machine.PerformLayout();
            this.panelMachine.ResumeLayout(false);
            this.panelMachine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicMachine)).EndInit();
            this.cNenueStripPicture.ResumeLayout(false);
            this.PanelVerticalMargin1.ResumeLayout(false);
            this.panelSlider.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.flowLayoutPanel_GreasingPoints.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tableLayoutTopButtons.ResumeLayout(false);
            this.panelLeftMenu.ResumeLayout(false);
            this.tableLayoutPanelLeftPanelGrids.ResumeLayout(false);
            this.groupPanelMachines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMachineLists)).EndInit();
            this.groupPanelMeasurements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgReports)).EndInit();
            this.TableLayoutPanelFilteringComobos.ResumeLayout(false);
            this.cmsMenuOrderMachine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelSlider;
        private System.Windows.Forms.Panel panelMachine;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTopButtons;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnPointsToGrease;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblMachine;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnResetPointToGrease;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GreasingPoints;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelComp;
        private System.Windows.Forms.TextBox txtBoxMacNumber;
        private System.Windows.Forms.TextBox dInputPower;
        private System.Windows.Forms.TextBox dInputSpeed;
        private System.Windows.Forms.ComboBox cBoxPowerUnit;
        private System.Windows.Forms.ComboBox cBoxSpeedUnit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblFaultFrequencies;
        private System.Windows.Forms.Label lblNbPoints;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox dInputISO;
        private System.Windows.Forms.ContextMenuStrip cNenueStripPicture;
        private System.Windows.Forms.ToolStripMenuItem selectAnotherPictureToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem enlargePictureToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel Panel_MainRightSide;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAction;
        private DevComponents.DotNetBar.Controls.TextBoxX txtObservation;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiagnostic;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSummary;
        private System.Windows.Forms.Panel panelLeftMenu;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnGenerateReport;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_Machine;
        private DevComponents.DotNetBar.LabelX lblMachineTitle;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelComponents;
        private System.Windows.Forms.Panel PanelVerticalMargin2;
        private System.Windows.Forms.Panel PanelVerticalMargin1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLeftPanelGrids;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelFilteringComobos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboSites;
        private System.Windows.Forms.ComboBox cboDepartments;
        private System.Windows.Forms.ComboBox cboPlants;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelMeasurements;
        private System.Windows.Forms.DataGridView dgReports;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelMachines;
        private System.Windows.Forms.DataGridView dgMachineLists;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_ComponentsButtons;
        private DevComponents.DotNetBar.LabelX lblSummaryMachine;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ComponentsButtons;
        private System.Windows.Forms.PictureBox pbArrowLeft;
        private System.Windows.Forms.PictureBox pbArrowRight;
        private DevComponents.DotNetBar.ButtonX btnTest;
        private System.Windows.Forms.Button btnDeletePicture;
        private System.Windows.Forms.PictureBox PicMachine;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchMachine;
        private System.Windows.Forms.ComboBox cboByRoute;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewTextBoxColumn MachineName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AddToReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn MachineIDColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn MachineDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Position;
        private System.Windows.Forms.ContextMenuStrip cmsMenuOrderMachine;
        private System.Windows.Forms.ToolStripMenuItem byMachineStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byCreationOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byUHDMTreeOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byRouteOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RotateImageToolStripMenuItem;
    }
}
