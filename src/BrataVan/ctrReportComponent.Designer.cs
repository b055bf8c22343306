namespace BrataVan
{
    partial class ctrReportComponent
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrReportComponent));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgCorrectiveActions = new System.Windows.Forms.DataGridView();
            this.ID_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Summary2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Refubreshing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutStatusAndRating = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel_Analysis = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_TogglePanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_TopCorrectiveActiobns = new System.Windows.Forms.TableLayoutPanel();
            this.btnEditRef = new System.Windows.Forms.Button();
            this.btnAddRef = new System.Windows.Forms.Button();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dgWorkHistory = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateOpened = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Summary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel_WorkHistoryTop = new System.Windows.Forms.TableLayoutPanel();
            this.btnEditWO = new System.Windows.Forms.Button();
            this.btnAddWO = new System.Windows.Forms.Button();
            this.lbl_WorkHistoryTitle = new DevComponents.DotNetBar.LabelX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelPicture = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pBox = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enlargePictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReOrderImagesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddPictureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddPictureMenuItemFromClipBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.sbShowImage = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSummaryMachine = new DevComponents.DotNetBar.LabelX();
            this.txtBoxAnalysis = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtBoxNotes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtBoxRecommendation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtBoxClient = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtBoxAnnotation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPointName = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_ImageRightlPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeleteAttachedPicture = new System.Windows.Forms.Button();
            this.picPreviousImage = new System.Windows.Forms.PictureBox();
            this.picNextImage = new System.Windows.Forms.PictureBox();
            this.lblPicturesIndexAndCounter = new DevComponents.DotNetBar.LabelX();
            this.TableLayoutPanel_MainTop = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblExtras = new DevComponents.DotNetBar.LabelX();
            this.lblAttachments = new DevComponents.DotNetBar.LabelX();
            this.switchPictureWorkHistory = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkSelectAllDates = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.dgCorrectiveActions)).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel_Analysis.SuspendLayout();
            this.tableLayoutPanel_TogglePanel.SuspendLayout();
            this.tableLayoutPanel_TopCorrectiveActiobns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkHistory)).BeginInit();
            this.tableLayoutPanel_WorkHistoryTop.SuspendLayout();
            this.panelPicture.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel_ImageRightlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviousImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNextImage)).BeginInit();
            this.TableLayoutPanel_MainTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(13, 483);
            this.panel1.TabIndex = 0;
            // 
            // dgCorrectiveActions
            // 
            this.dgCorrectiveActions.AllowUserToAddRows = false;
            this.dgCorrectiveActions.AllowUserToDeleteRows = false;
            this.dgCorrectiveActions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgCorrectiveActions.BackgroundColor = System.Drawing.Color.White;
            this.dgCorrectiveActions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCorrectiveActions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgCorrectiveActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCorrectiveActions.ColumnHeadersVisible = false;
            this.dgCorrectiveActions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_2,
            this.Summary2,
            this.Refubreshing});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCorrectiveActions.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgCorrectiveActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCorrectiveActions.EnableHeadersVisualStyles = false;
            this.dgCorrectiveActions.GridColor = System.Drawing.Color.White;
            this.dgCorrectiveActions.Location = new System.Drawing.Point(0, 229);
            this.dgCorrectiveActions.Margin = new System.Windows.Forms.Padding(0);
            this.dgCorrectiveActions.Name = "dgCorrectiveActions";
            this.dgCorrectiveActions.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCorrectiveActions.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgCorrectiveActions.RowHeadersVisible = false;
            this.dgCorrectiveActions.RowTemplate.Height = 32;
            this.dgCorrectiveActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCorrectiveActions.Size = new System.Drawing.Size(459, 157);
            this.dgCorrectiveActions.TabIndex = 1;
            // 
            // ID_2
            // 
            this.ID_2.HeaderText = "ID";
            this.ID_2.Name = "ID_2";
            this.ID_2.ReadOnly = true;
            this.ID_2.Visible = false;
            // 
            // Summary2
            // 
            this.Summary2.HeaderText = "Summary";
            this.Summary2.Name = "Summary2";
            this.Summary2.ReadOnly = true;
            // 
            // Refubreshing
            // 
            this.Refubreshing.HeaderText = "Corrective actions";
            this.Refubreshing.Name = "Refubreshing";
            this.Refubreshing.ReadOnly = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tableLayoutPanel2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(200, 51);
            this.panel7.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 51);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // flowLayoutStatusAndRating
            // 
            this.flowLayoutStatusAndRating.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutStatusAndRating.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutStatusAndRating.Location = new System.Drawing.Point(206, 10);
            this.flowLayoutStatusAndRating.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutStatusAndRating.Name = "flowLayoutStatusAndRating";
            this.flowLayoutStatusAndRating.Size = new System.Drawing.Size(981, 75);
            this.flowLayoutStatusAndRating.TabIndex = 1;
            // 
            // tableLayoutPanel_Analysis
            // 
            this.tableLayoutPanel_Analysis.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Analysis.ColumnCount = 4;
            this.tableLayoutPanel_Analysis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.75F));
            this.tableLayoutPanel_Analysis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.25F));
            this.tableLayoutPanel_Analysis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tableLayoutPanel_Analysis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel_Analysis.Controls.Add(this.tableLayoutPanel_TogglePanel, 3, 0);
            this.tableLayoutPanel_Analysis.Controls.Add(this.panelPicture, 2, 0);
            this.tableLayoutPanel_Analysis.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel_Analysis.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel_Analysis.Controls.Add(this.panel6, 0, 2);
            this.tableLayoutPanel_Analysis.Controls.Add(this.panel8, 0, 3);
            this.tableLayoutPanel_Analysis.Controls.Add(this.panel9, 2, 3);
            this.tableLayoutPanel_Analysis.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel_Analysis.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel_Analysis.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tableLayoutPanel_Analysis.Location = new System.Drawing.Point(13, 97);
            this.tableLayoutPanel_Analysis.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel_Analysis.Name = "tableLayoutPanel_Analysis";
            this.tableLayoutPanel_Analysis.RowCount = 4;
            this.tableLayoutPanel_Analysis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Analysis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Analysis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Analysis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Analysis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Analysis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Analysis.Size = new System.Drawing.Size(1451, 386);
            this.tableLayoutPanel_Analysis.TabIndex = 0;
            // 
            // tableLayoutPanel_TogglePanel
            // 
            this.tableLayoutPanel_TogglePanel.ColumnCount = 1;
            this.tableLayoutPanel_TogglePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_TogglePanel.Controls.Add(this.dgCorrectiveActions, 0, 4);
            this.tableLayoutPanel_TogglePanel.Controls.Add(this.tableLayoutPanel_TopCorrectiveActiobns, 0, 3);
            this.tableLayoutPanel_TogglePanel.Controls.Add(this.dgWorkHistory, 0, 1);
            this.tableLayoutPanel_TogglePanel.Controls.Add(this.tableLayoutPanel_WorkHistoryTop, 0, 0);
            this.tableLayoutPanel_TogglePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_TogglePanel.Location = new System.Drawing.Point(1043, 0);
            this.tableLayoutPanel_TogglePanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_TogglePanel.Name = "tableLayoutPanel_TogglePanel";
            this.tableLayoutPanel_TogglePanel.RowCount = 5;
            this.tableLayoutPanel_Analysis.SetRowSpan(this.tableLayoutPanel_TogglePanel, 4);
            this.tableLayoutPanel_TogglePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel_TogglePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel_TogglePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel_TogglePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel_TogglePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel_TogglePanel.Size = new System.Drawing.Size(408, 386);
            this.tableLayoutPanel_TogglePanel.TabIndex = 12;
            // 
            // tableLayoutPanel_TopCorrectiveActiobns
            // 
            this.tableLayoutPanel_TopCorrectiveActiobns.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_TopCorrectiveActiobns.ColumnCount = 3;
            this.tableLayoutPanel_TopCorrectiveActiobns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 86F));
            this.tableLayoutPanel_TopCorrectiveActiobns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel_TopCorrectiveActiobns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel_TopCorrectiveActiobns.Controls.Add(this.btnEditRef, 2, 0);
            this.tableLayoutPanel_TopCorrectiveActiobns.Controls.Add(this.btnAddRef, 1, 0);
            this.tableLayoutPanel_TopCorrectiveActiobns.Controls.Add(this.labelX2, 0, 0);
            this.tableLayoutPanel_TopCorrectiveActiobns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_TopCorrectiveActiobns.Location = new System.Drawing.Point(0, 199);
            this.tableLayoutPanel_TopCorrectiveActiobns.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_TopCorrectiveActiobns.Name = "tableLayoutPanel_TopCorrectiveActiobns";
            this.tableLayoutPanel_TopCorrectiveActiobns.RowCount = 1;
            this.tableLayoutPanel_TopCorrectiveActiobns.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_TopCorrectiveActiobns.Size = new System.Drawing.Size(459, 30);
            this.tableLayoutPanel_TopCorrectiveActiobns.TabIndex = 6;
            // 
            // btnEditRef
            // 
            this.btnEditRef.BackgroundImage = global::BrataVan.Properties.Resources.Pen_Edit_icon_for_Reporting_Module;
            this.btnEditRef.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnEditRef.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditRef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditRef.FlatAppearance.BorderSize = 0;
            this.btnEditRef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditRef.ForeColor = System.Drawing.Color.Black;
            this.btnEditRef.Location = new System.Drawing.Point(428, 2);
            this.btnEditRef.Margin = new System.Windows.Forms.Padding(2, 2, 2, 7);
            this.btnEditRef.Name = "btnEditRef";
            this.btnEditRef.Size = new System.Drawing.Size(29, 22);
            this.btnEditRef.TabIndex = 1;
            this.btnEditRef.UseVisualStyleBackColor = true;
            this.btnEditRef.Click += new System.EventHandler(this.btnEditRef_Click);
            // 
            // btnAddRef
            // 
            this.btnAddRef.BackgroundImage = global::BrataVan.Properties.Resources.Add_icon_for_Reporting_Module;
            this.btnAddRef.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddRef.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddRef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddRef.FlatAppearance.BorderSize = 0;
            this.btnAddRef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRef.ForeColor = System.Drawing.Color.Black;
            this.btnAddRef.Location = new System.Drawing.Point(396, 2);
            this.btnAddRef.Margin = new System.Windows.Forms.Padding(2, 2, 2, 7);
            this.btnAddRef.Name = "btnAddRef";
            this.btnAddRef.Size = new System.Drawing.Size(28, 22);
            this.btnAddRef.TabIndex = 0;
            this.btnAddRef.UseVisualStyleBackColor = true;
            this.btnAddRef.Click += new System.EventHandler(this.btnAddRef_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.labelX2.ForeColor = System.Drawing.Color.Gray;
            this.labelX2.Location = new System.Drawing.Point(10, 3);
            this.labelX2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(381, 25);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "Corrective Actions";
            // 
            // dgWorkHistory
            // 
            this.dgWorkHistory.AllowUserToAddRows = false;
            this.dgWorkHistory.AllowUserToDeleteRows = false;
            this.dgWorkHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgWorkHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgWorkHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgWorkHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgWorkHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWorkHistory.ColumnHeadersVisible = false;
            this.dgWorkHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.DateOpened,
            this.Summary});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgWorkHistory.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgWorkHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWorkHistory.EnableHeadersVisualStyles = false;
            this.dgWorkHistory.GridColor = System.Drawing.Color.White;
            this.dgWorkHistory.Location = new System.Drawing.Point(0, 30);
            this.dgWorkHistory.Margin = new System.Windows.Forms.Padding(0);
            this.dgWorkHistory.Name = "dgWorkHistory";
            this.dgWorkHistory.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgWorkHistory.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgWorkHistory.RowHeadersVisible = false;
            this.dgWorkHistory.RowTemplate.Height = 32;
            this.dgWorkHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWorkHistory.Size = new System.Drawing.Size(459, 154);
            this.dgWorkHistory.TabIndex = 0;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // DateOpened
            // 
            this.DateOpened.HeaderText = "Work history";
            this.DateOpened.Name = "DateOpened";
            this.DateOpened.ReadOnly = true;
            // 
            // Summary
            // 
            this.Summary.HeaderText = "Summary";
            this.Summary.Name = "Summary";
            this.Summary.ReadOnly = true;
            // 
            // tableLayoutPanel_WorkHistoryTop
            // 
            this.tableLayoutPanel_WorkHistoryTop.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel_WorkHistoryTop.ColumnCount = 3;
            this.tableLayoutPanel_WorkHistoryTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 86F));
            this.tableLayoutPanel_WorkHistoryTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel_WorkHistoryTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel_WorkHistoryTop.Controls.Add(this.btnEditWO, 2, 0);
            this.tableLayoutPanel_WorkHistoryTop.Controls.Add(this.btnAddWO, 1, 0);
            this.tableLayoutPanel_WorkHistoryTop.Controls.Add(this.lbl_WorkHistoryTitle, 0, 0);
            this.tableLayoutPanel_WorkHistoryTop.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel_WorkHistoryTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_WorkHistoryTop.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_WorkHistoryTop.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_WorkHistoryTop.Name = "tableLayoutPanel_WorkHistoryTop";
            this.tableLayoutPanel_WorkHistoryTop.RowCount = 2;
            this.tableLayoutPanel_WorkHistoryTop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_WorkHistoryTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel_WorkHistoryTop.Size = new System.Drawing.Size(459, 30);
            this.tableLayoutPanel_WorkHistoryTop.TabIndex = 1;
            // 
            // btnEditWO
            // 
            this.btnEditWO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditWO.BackgroundImage")));
            this.btnEditWO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnEditWO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditWO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditWO.FlatAppearance.BorderSize = 0;
            this.btnEditWO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditWO.ForeColor = System.Drawing.Color.Black;
            this.btnEditWO.Location = new System.Drawing.Point(428, 2);
            this.btnEditWO.Margin = new System.Windows.Forms.Padding(2, 2, 2, 7);
            this.btnEditWO.Name = "btnEditWO";
            this.btnEditWO.Size = new System.Drawing.Size(29, 22);
            this.btnEditWO.TabIndex = 2;
            this.btnEditWO.UseVisualStyleBackColor = true;
            this.btnEditWO.Click += new System.EventHandler(this.btnEditWO_Click);
            // 
            // btnAddWO
            // 
            this.btnAddWO.BackgroundImage = global::BrataVan.Properties.Resources.Add_icon_for_Reporting_Module;
            this.btnAddWO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddWO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddWO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddWO.FlatAppearance.BorderSize = 0;
            this.btnAddWO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddWO.ForeColor = System.Drawing.Color.Black;
            this.btnAddWO.Location = new System.Drawing.Point(396, 2);
            this.btnAddWO.Margin = new System.Windows.Forms.Padding(2, 2, 2, 7);
            this.btnAddWO.Name = "btnAddWO";
            this.btnAddWO.Size = new System.Drawing.Size(28, 22);
            this.btnAddWO.TabIndex = 1;
            this.btnAddWO.UseVisualStyleBackColor = true;
            this.btnAddWO.Click += new System.EventHandler(this.btnAddWO_Click);
            // 
            // lbl_WorkHistoryTitle
            // 
            this.lbl_WorkHistoryTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_WorkHistoryTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_WorkHistoryTitle.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.lbl_WorkHistoryTitle.ForeColor = System.Drawing.Color.Gray;
            this.lbl_WorkHistoryTitle.Location = new System.Drawing.Point(10, 3);
            this.lbl_WorkHistoryTitle.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.lbl_WorkHistoryTitle.Name = "lbl_WorkHistoryTitle";
            this.lbl_WorkHistoryTitle.Size = new System.Drawing.Size(381, 25);
            this.lbl_WorkHistoryTitle.TabIndex = 3;
            this.lbl_WorkHistoryTitle.Text = "Work History";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 31);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(394, 5);
            this.panel5.TabIndex = 4;
            // 
            // panelPicture
            // 
            this.panelPicture.Controls.Add(this.tableLayoutPanel4);
            this.panelPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPicture.Location = new System.Drawing.Point(655, 3);
            this.panelPicture.Name = "panelPicture";
            this.tableLayoutPanel_Analysis.SetRowSpan(this.panelPicture, 3);
            this.panelPicture.Size = new System.Drawing.Size(385, 282);
            this.panelPicture.TabIndex = 36;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.53061F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.46939F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.pBox, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.sbShowImage, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.574468F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.42553F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(385, 282);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // pBox
            // 
            this.pBox.BackColor = System.Drawing.Color.Transparent;
            this.pBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel4.SetColumnSpan(this.pBox, 2);
            this.pBox.ContextMenuStrip = this.contextMenuStrip1;
            this.pBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBox.Location = new System.Drawing.Point(3, 29);
            this.pBox.Name = "pBox";
            this.pBox.Size = new System.Drawing.Size(379, 250);
            this.pBox.TabIndex = 1;
            this.pBox.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeDefaultToolStripMenuItem,
            this.enlargePictureToolStripMenuItem,
            this.ReOrderImagesMenuItem,
            this.AddPictureMenuItem,
            this.AddPictureMenuItemFromClipBoard});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(250, 114);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // changeDefaultToolStripMenuItem
            // 
            this.changeDefaultToolStripMenuItem.Name = "changeDefaultToolStripMenuItem";
            this.changeDefaultToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.changeDefaultToolStripMenuItem.Text = "Select another picture";
            this.changeDefaultToolStripMenuItem.Visible = false;
            this.changeDefaultToolStripMenuItem.Click += new System.EventHandler(this.changeDefaultToolStripMenuItem_Click);
            // 
            // enlargePictureToolStripMenuItem
            // 
            this.enlargePictureToolStripMenuItem.Name = "enlargePictureToolStripMenuItem";
            this.enlargePictureToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.enlargePictureToolStripMenuItem.Text = "Enlarge picture";
            this.enlargePictureToolStripMenuItem.Click += new System.EventHandler(this.enlargePictureToolStripMenuItem_Click);
            // 
            // ReOrderImagesMenuItem
            // 
            this.ReOrderImagesMenuItem.Name = "ReOrderImagesMenuItem";
            this.ReOrderImagesMenuItem.Size = new System.Drawing.Size(249, 22);
            this.ReOrderImagesMenuItem.Text = "Re Order Pictures";
            this.ReOrderImagesMenuItem.Click += new System.EventHandler(this.ReOrderImagesMenuItem_Click);
            // 
            // AddPictureMenuItem
            // 
            this.AddPictureMenuItem.Name = "AddPictureMenuItem";
            this.AddPictureMenuItem.Size = new System.Drawing.Size(249, 22);
            this.AddPictureMenuItem.Text = "Add New Picture From Folder";
            this.AddPictureMenuItem.Click += new System.EventHandler(this.AddPictureMenuItem_Click);
            // 
            // AddPictureMenuItemFromClipBoard
            // 
            this.AddPictureMenuItemFromClipBoard.Name = "AddPictureMenuItemFromClipBoard";
            this.AddPictureMenuItemFromClipBoard.Size = new System.Drawing.Size(249, 22);
            this.AddPictureMenuItemFromClipBoard.Text = "Add New Picture From Clipboard";
            this.AddPictureMenuItemFromClipBoard.Click += new System.EventHandler(this.AddPictureMenuItem_Click);
            // 
            // sbShowImage
            // 
            this.sbShowImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbShowImage.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.sbShowImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbShowImage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.sbShowImage.Location = new System.Drawing.Point(3, 3);
            this.sbShowImage.Name = "sbShowImage";
            this.sbShowImage.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            this.sbShowImage.OffText = "HIDE FROM PAGES";
            this.sbShowImage.OffTextColor = System.Drawing.Color.White;
            this.sbShowImage.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.sbShowImage.OnText = "SHOW IN PAGES";
            this.sbShowImage.OnTextColor = System.Drawing.Color.White;
            this.sbShowImage.Size = new System.Drawing.Size(96, 20);
            this.sbShowImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbShowImage.SwitchBackColor = System.Drawing.Color.White;
            this.sbShowImage.SwitchWidth = 15;
            this.sbShowImage.TabIndex = 2;
            this.sbShowImage.ValueChanged += new System.EventHandler(this.sbShowImage_ValueChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblSummaryMachine);
            this.panel3.Controls.Add(this.txtBoxAnalysis);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(628, 90);
            this.panel3.TabIndex = 37;
            // 
            // lblSummaryMachine
            // 
            this.lblSummaryMachine.BackColor = System.Drawing.Color.White;
            this.lblSummaryMachine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSummaryMachine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSummaryMachine.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.lblSummaryMachine.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryMachine.Location = new System.Drawing.Point(0, 0);
            this.lblSummaryMachine.Name = "lblSummaryMachine";
            this.lblSummaryMachine.Size = new System.Drawing.Size(628, 23);
            this.lblSummaryMachine.TabIndex = 40;
            this.lblSummaryMachine.Text = "Observation";
            this.lblSummaryMachine.Click += new System.EventHandler(this.lblSummaryMachine_Click);
            // 
            // txtBoxAnalysis
            // 
            this.txtBoxAnalysis.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBoxAnalysis.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxAnalysis.DisabledBackColor = System.Drawing.Color.White;
            this.txtBoxAnalysis.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtBoxAnalysis.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxAnalysis.ForeColor = System.Drawing.Color.Black;
            this.txtBoxAnalysis.Location = new System.Drawing.Point(0, 18);
            this.txtBoxAnalysis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.txtBoxAnalysis.Multiline = true;
            this.txtBoxAnalysis.Name = "txtBoxAnalysis";
            this.txtBoxAnalysis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxAnalysis.Size = new System.Drawing.Size(628, 72);
            this.txtBoxAnalysis.TabIndex = 39;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelX3);
            this.panel4.Controls.Add(this.txtBoxNotes);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 99);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(628, 90);
            this.panel4.TabIndex = 38;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.White;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX3.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(628, 23);
            this.labelX3.TabIndex = 41;
            this.labelX3.Text = "Diagnostic";
            this.labelX3.Click += new System.EventHandler(this.labelX3_Click);
            // 
            // txtBoxNotes
            // 
            this.txtBoxNotes.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBoxNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxNotes.DisabledBackColor = System.Drawing.Color.White;
            this.txtBoxNotes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtBoxNotes.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtBoxNotes.ForeColor = System.Drawing.Color.Black;
            this.txtBoxNotes.Location = new System.Drawing.Point(0, 18);
            this.txtBoxNotes.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.txtBoxNotes.Multiline = true;
            this.txtBoxNotes.Name = "txtBoxNotes";
            this.txtBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxNotes.Size = new System.Drawing.Size(628, 72);
            this.txtBoxNotes.TabIndex = 7;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.labelX4);
            this.panel6.Controls.Add(this.txtBoxRecommendation);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 195);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(628, 90);
            this.panel6.TabIndex = 39;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.White;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX4.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(0, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(628, 23);
            this.labelX4.TabIndex = 42;
            this.labelX4.Text = "Corrective Action";
            this.labelX4.Click += new System.EventHandler(this.labelX4_Click);
            // 
            // txtBoxRecommendation
            // 
            this.txtBoxRecommendation.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBoxRecommendation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxRecommendation.DisabledBackColor = System.Drawing.Color.White;
            this.txtBoxRecommendation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtBoxRecommendation.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtBoxRecommendation.ForeColor = System.Drawing.Color.Black;
            this.txtBoxRecommendation.Location = new System.Drawing.Point(0, 23);
            this.txtBoxRecommendation.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.txtBoxRecommendation.Multiline = true;
            this.txtBoxRecommendation.Name = "txtBoxRecommendation";
            this.txtBoxRecommendation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxRecommendation.Size = new System.Drawing.Size(628, 67);
            this.txtBoxRecommendation.TabIndex = 6;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.labelX5);
            this.panel8.Controls.Add(this.txtBoxClient);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 291);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(628, 92);
            this.panel8.TabIndex = 40;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.White;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX5.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(0, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(628, 23);
            this.labelX5.TabIndex = 43;
            this.labelX5.Text = "Private Notes (Doesn\'t go to the report)";
            this.labelX5.Click += new System.EventHandler(this.labelX5_Click);
            // 
            // txtBoxClient
            // 
            this.txtBoxClient.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBoxClient.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxClient.DisabledBackColor = System.Drawing.Color.White;
            this.txtBoxClient.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtBoxClient.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtBoxClient.ForeColor = System.Drawing.Color.Black;
            this.txtBoxClient.Location = new System.Drawing.Point(0, 23);
            this.txtBoxClient.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.txtBoxClient.Multiline = true;
            this.txtBoxClient.Name = "txtBoxClient";
            this.txtBoxClient.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxClient.Size = new System.Drawing.Size(628, 69);
            this.txtBoxClient.TabIndex = 8;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.labelX6);
            this.panel9.Controls.Add(this.txtBoxAnnotation);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(655, 291);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(385, 92);
            this.panel9.TabIndex = 41;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.White;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX6.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(385, 23);
            this.labelX6.TabIndex = 44;
            this.labelX6.Text = "Picture Annotation ";
            this.labelX6.Click += new System.EventHandler(this.labelX6_Click);
            // 
            // txtBoxAnnotation
            // 
            this.txtBoxAnnotation.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBoxAnnotation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxAnnotation.DisabledBackColor = System.Drawing.Color.White;
            this.txtBoxAnnotation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtBoxAnnotation.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.txtBoxAnnotation.ForeColor = System.Drawing.Color.Black;
            this.txtBoxAnnotation.Location = new System.Drawing.Point(0, 23);
            this.txtBoxAnnotation.Multiline = true;
            this.txtBoxAnnotation.Name = "txtBoxAnnotation";
            this.txtBoxAnnotation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBoxAnnotation.Size = new System.Drawing.Size(385, 69);
            this.txtBoxAnnotation.TabIndex = 8;
            this.txtBoxAnnotation.TextChanged += new System.EventHandler(this.txtBoxAnnotation_TextChanged);
            // 
            // lblPointName
            // 
            this.lblPointName.AutoSize = true;
            this.lblPointName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPointName.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblPointName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.lblPointName.Location = new System.Drawing.Point(3, 94);
            this.lblPointName.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.lblPointName.Name = "lblPointName";
            this.lblPointName.Size = new System.Drawing.Size(73, 64);
            this.lblPointName.TabIndex = 11;
            this.lblPointName.Text = "-";
            this.lblPointName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPointName.TextChanged += new System.EventHandler(this.lblPointName_TextChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.tableLayoutPanel_ImageRightlPanel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1464, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(88, 483);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel_ImageRightlPanel
            // 
            this.tableLayoutPanel_ImageRightlPanel.ColumnCount = 2;
            this.tableLayoutPanel_ImageRightlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel_ImageRightlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel_ImageRightlPanel.Controls.Add(this.btnDeleteAttachedPicture, 0, 5);
            this.tableLayoutPanel_ImageRightlPanel.Controls.Add(this.lblPointName, 0, 1);
            this.tableLayoutPanel_ImageRightlPanel.Controls.Add(this.picPreviousImage, 0, 4);
            this.tableLayoutPanel_ImageRightlPanel.Controls.Add(this.picNextImage, 0, 2);
            this.tableLayoutPanel_ImageRightlPanel.Controls.Add(this.lblPicturesIndexAndCounter, 0, 3);
            this.tableLayoutPanel_ImageRightlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ImageRightlPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_ImageRightlPanel.Name = "tableLayoutPanel_ImageRightlPanel";
            this.tableLayoutPanel_ImageRightlPanel.RowCount = 6;
            this.tableLayoutPanel_ImageRightlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.48352F));
            this.tableLayoutPanel_ImageRightlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.48352F));
            this.tableLayoutPanel_ImageRightlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.98901F));
            this.tableLayoutPanel_ImageRightlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.98901F));
            this.tableLayoutPanel_ImageRightlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.98901F));
            this.tableLayoutPanel_ImageRightlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.06593F));
            this.tableLayoutPanel_ImageRightlPanel.Size = new System.Drawing.Size(88, 483);
            this.tableLayoutPanel_ImageRightlPanel.TabIndex = 0;
            // 
            // btnDeleteAttachedPicture
            // 
            this.btnDeleteAttachedPicture.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAttachedPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteAttachedPicture.BackgroundImage")));
            this.btnDeleteAttachedPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDeleteAttachedPicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteAttachedPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDeleteAttachedPicture.FlatAppearance.BorderSize = 0;
            this.btnDeleteAttachedPicture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAttachedPicture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAttachedPicture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteAttachedPicture.Location = new System.Drawing.Point(3, 337);
            this.btnDeleteAttachedPicture.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.btnDeleteAttachedPicture.Name = "btnDeleteAttachedPicture";
            this.btnDeleteAttachedPicture.Size = new System.Drawing.Size(73, 35);
            this.btnDeleteAttachedPicture.TabIndex = 35;
            this.btnDeleteAttachedPicture.UseVisualStyleBackColor = false;
            this.btnDeleteAttachedPicture.Visible = false;
            this.btnDeleteAttachedPicture.Click += new System.EventHandler(this.btnDeleteAttachedPicture_Click);
            // 
            // picPreviousImage
            // 
            this.picPreviousImage.BackgroundImage = global::BrataVan.Properties.Resources.Previous_icon_for_Reporting_Module;
            this.picPreviousImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picPreviousImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPreviousImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPreviousImage.Location = new System.Drawing.Point(3, 267);
            this.picPreviousImage.Name = "picPreviousImage";
            this.picPreviousImage.Size = new System.Drawing.Size(73, 47);
            this.picPreviousImage.TabIndex = 1;
            this.picPreviousImage.TabStop = false;
            this.picPreviousImage.Click += new System.EventHandler(this.picPreviousImage_Click);
            // 
            // picNextImage
            // 
            this.picNextImage.BackgroundImage = global::BrataVan.Properties.Resources.Next_icon_for_Reporting_Module;
            this.picNextImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picNextImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNextImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picNextImage.Location = new System.Drawing.Point(3, 161);
            this.picNextImage.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picNextImage.Name = "picNextImage";
            this.picNextImage.Size = new System.Drawing.Size(76, 47);
            this.picNextImage.TabIndex = 0;
            this.picNextImage.TabStop = false;
            this.picNextImage.Click += new System.EventHandler(this.picNextImage_Click);
            // 
            // lblPicturesIndexAndCounter
            // 
            this.lblPicturesIndexAndCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPicturesIndexAndCounter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPicturesIndexAndCounter.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.lblPicturesIndexAndCounter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.lblPicturesIndexAndCounter.Location = new System.Drawing.Point(3, 214);
            this.lblPicturesIndexAndCounter.Name = "lblPicturesIndexAndCounter";
            this.lblPicturesIndexAndCounter.Size = new System.Drawing.Size(73, 47);
            this.lblPicturesIndexAndCounter.TabIndex = 2;
            this.lblPicturesIndexAndCounter.Text = " 1 / 3";
            this.lblPicturesIndexAndCounter.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // TableLayoutPanel_MainTop
            // 
            this.TableLayoutPanel_MainTop.ColumnCount = 4;
            this.TableLayoutPanel_MainTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.TableLayoutPanel_MainTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.25707F));
            this.TableLayoutPanel_MainTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.64388F));
            this.TableLayoutPanel_MainTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.09906F));
            this.TableLayoutPanel_MainTop.Controls.Add(this.flowLayoutStatusAndRating, 2, 1);
            this.TableLayoutPanel_MainTop.Controls.Add(this.tableLayoutPanel1, 3, 1);
            this.TableLayoutPanel_MainTop.Controls.Add(this.tableLayoutPanel8, 1, 1);
            this.TableLayoutPanel_MainTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.TableLayoutPanel_MainTop.Location = new System.Drawing.Point(13, 0);
            this.TableLayoutPanel_MainTop.Name = "TableLayoutPanel_MainTop";
            this.TableLayoutPanel_MainTop.RowCount = 3;
            this.TableLayoutPanel_MainTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.TableLayoutPanel_MainTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78F));
            this.TableLayoutPanel_MainTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.TableLayoutPanel_MainTop.Size = new System.Drawing.Size(1451, 97);
            this.TableLayoutPanel_MainTop.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.66023F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.tableLayoutPanel1.Controls.Add(this.lblExtras, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAttachments, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.switchPictureWorkHistory, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1190, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(258, 69);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblExtras
            // 
            this.lblExtras.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExtras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExtras.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtras.ForeColor = System.Drawing.Color.White;
            this.lblExtras.Location = new System.Drawing.Point(186, 3);
            this.lblExtras.Name = "lblExtras";
            this.lblExtras.Size = new System.Drawing.Size(69, 63);
            this.lblExtras.TabIndex = 4;
            this.lblExtras.Text = "EXTRAS";
            // 
            // lblAttachments
            // 
            this.lblAttachments.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAttachments.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAttachments.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachments.ForeColor = System.Drawing.Color.White;
            this.lblAttachments.Location = new System.Drawing.Point(3, 10);
            this.lblAttachments.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Size = new System.Drawing.Size(96, 49);
            this.lblAttachments.TabIndex = 5;
            this.lblAttachments.Text = "ATTACHMENTS";
            this.lblAttachments.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // switchPictureWorkHistory
            // 
            this.switchPictureWorkHistory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchPictureWorkHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.switchPictureWorkHistory.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchPictureWorkHistory.Location = new System.Drawing.Point(105, 10);
            this.switchPictureWorkHistory.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.switchPictureWorkHistory.Name = "switchPictureWorkHistory";
            this.switchPictureWorkHistory.OffBackColor = System.Drawing.Color.White;
            this.switchPictureWorkHistory.OffText = "";
            this.switchPictureWorkHistory.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.switchPictureWorkHistory.OnBackColor = System.Drawing.Color.White;
            this.switchPictureWorkHistory.OnText = "";
            this.switchPictureWorkHistory.OnTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.switchPictureWorkHistory.Size = new System.Drawing.Size(75, 49);
            this.switchPictureWorkHistory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchPictureWorkHistory.SwitchBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.switchPictureWorkHistory.SwitchBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(114)))), ((int)(((byte)(196)))));
            this.switchPictureWorkHistory.SwitchWidth = 15;
            this.switchPictureWorkHistory.TabIndex = 3;
            this.switchPictureWorkHistory.ValueChanged += new System.EventHandler(this.switchPictureWorkHistory_ValueChanged);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 10);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(206, 75);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label9, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(44, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(159, 69);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(3, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(153, 23);
            this.label9.TabIndex = 6;
            this.label9.Text = "Analyst Rating";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(153, 23);
            this.label11.TabIndex = 5;
            this.label11.Text = "Date / Status";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.labelX1);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(22, 66);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX1.Size = new System.Drawing.Size(19, 60);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "HISTORY";
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.labelX1.VerticalTextTopUp = false;
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(184, 205, 209), System.Drawing.Color.FromArgb(180, 9, 10));
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkSelectAllDates, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 46);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(159, 23);
            this.tableLayoutPanel5.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 23);
            this.label1.TabIndex = 8;
            this.label1.Text = "Include In the report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSelectAllDates
            // 
            this.chkSelectAllDates.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSelectAllDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSelectAllDates.Location = new System.Drawing.Point(143, 0);
            this.chkSelectAllDates.Margin = new System.Windows.Forms.Padding(0);
            this.chkSelectAllDates.Name = "chkSelectAllDates";
            this.chkSelectAllDates.Size = new System.Drawing.Size(16, 23);
            this.chkSelectAllDates.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSelectAllDates.TabIndex = 9;
            this.chkSelectAllDates.TextVisible = false;
            this.chkSelectAllDates.CheckedChanged += new System.EventHandler(this.chkSelectAllDates_CheckedChanged);
            // 
            // ctrReportComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(41)))), ((int)(((byte)(56)))));
            this.Controls.Add(this.tableLayoutPanel_Analysis);
            this.Controls.Add(this.TableLayoutPanel_MainTop);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrReportComponent";
            this.Size = new System.Drawing.Size(1552, 483);
            ((System.ComponentModel.ISupportInitialize)(this.dgCorrectiveActions)).EndInit();
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel_Analysis.ResumeLayout(false);
            this.tableLayoutPanel_TogglePanel.ResumeLayout(false);
            this.tableLayoutPanel_TopCorrectiveActiobns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkHistory)).EndInit();
            this.tableLayoutPanel_WorkHistoryTop.ResumeLayout(false);
            this.panelPicture.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel_ImageRightlPanel.ResumeLayout(false);
            this.tableLayoutPanel_ImageRightlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreviousImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNextImage)).EndInit();
            this.TableLayoutPanel_MainTop.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgCorrectiveActions;
        private System.Windows.Forms.Button btnAddRef;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblPointName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutStatusAndRating;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem changeDefaultToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem enlargePictureToolStripMenuItem;
        private System.Windows.Forms.Button btnEditRef;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Analysis;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_TogglePanel;
        private System.Windows.Forms.DataGridView dgWorkHistory;
        private System.Windows.Forms.Button btnEditWO;
        private System.Windows.Forms.Button btnAddWO;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_WorkHistoryTop;
        private DevComponents.DotNetBar.LabelX lbl_WorkHistoryTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_TopCorrectiveActiobns;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_MainTop;
        private System.Windows.Forms.Panel panel5;
        private DevComponents.DotNetBar.Controls.SwitchButton switchPictureWorkHistory;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ImageRightlPanel;
        private System.Windows.Forms.PictureBox picNextImage;
        private System.Windows.Forms.PictureBox picPreviousImage;
        private DevComponents.DotNetBar.LabelX lblPicturesIndexAndCounter;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Summary2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Refubreshing;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateOpened;
        private System.Windows.Forms.DataGridViewTextBoxColumn Summary;
        private System.Windows.Forms.Panel panelPicture;
        private System.Windows.Forms.Button btnDeleteAttachedPicture;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.LabelX lblExtras;
        private DevComponents.DotNetBar.LabelX lblAttachments;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxAnalysis;
        private DevComponents.DotNetBar.LabelX lblSummaryMachine;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxNotes;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxRecommendation;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxClient;
        private System.Windows.Forms.Panel panel9;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxAnnotation;
        private System.Windows.Forms.ToolStripMenuItem ReOrderImagesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddPictureMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddPictureMenuItemFromClipBoard;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevComponents.DotNetBar.Controls.SwitchButton sbShowImage;
        private System.Windows.Forms.PictureBox pBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSelectAllDates;
    }
}
