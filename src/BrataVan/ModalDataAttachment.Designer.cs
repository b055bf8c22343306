namespace BrataVan
{
    partial class ModalDataAttachment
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModalDataAttachment));
            this.pnxHead = new DevComponents.DotNetBar.PanelEx();
            this.pbClosed = new System.Windows.Forms.PictureBox();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.cbxName = new System.Windows.Forms.ComboBox();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.cbxPointsMachine = new System.Windows.Forms.ComboBox();
            this.lblPoints = new DevComponents.DotNetBar.LabelX();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.lblType = new DevComponents.DotNetBar.LabelX();
            this.cbxTypeDetails = new System.Windows.Forms.ComboBox();
            this.lblTypeDetails = new DevComponents.DotNetBar.LabelX();
            this.txtAnnotation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblAnnotation = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.cbxDirection = new System.Windows.Forms.ComboBox();
            this.lblDirection = new DevComponents.DotNetBar.LabelX();
            this.pnxHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClosed)).BeginInit();
            this.SuspendLayout();
            // 
            // pnxHead
            // 
            this.pnxHead.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnxHead.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnxHead.Controls.Add(this.pbClosed);
            this.pnxHead.Controls.Add(this.lblTitle);
            this.pnxHead.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnxHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnxHead.Location = new System.Drawing.Point(0, 0);
            this.pnxHead.Name = "pnxHead";
            this.pnxHead.Size = new System.Drawing.Size(596, 30);
            this.pnxHead.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnxHead.Style.BackColor1.Color = System.Drawing.Color.FromArgb(34, 49, 72);
            this.pnxHead.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnxHead.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnxHead.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnxHead.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnxHead.Style.GradientAngle = 90;
            this.pnxHead.TabIndex = 65;
            this.pnxHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnxHead_MouseMove);
            // 
            // pbClosed
            // 
            this.pbClosed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClosed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClosed.Image = ((System.Drawing.Image)(resources.GetObject("pbClosed.Image")));
            this.pbClosed.Location = new System.Drawing.Point(568, 3);
            this.pbClosed.Name = "pbClosed";
            this.pbClosed.Size = new System.Drawing.Size(25, 25);
            this.pbClosed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClosed.TabIndex = 28;
            this.pbClosed.TabStop = false;
            this.pbClosed.Click += new System.EventHandler(this.pbClosed_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.BackgroundStyle.TextColor = System.Drawing.Color.White;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(119, 30);
            this.lblTitle.TabIndex = 26;
            this.lblTitle.Text = "Data Attachment";
            // 
            // cbxName
            // 
            this.cbxName.BackColor = System.Drawing.Color.White;
            this.cbxName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxName.ForeColor = System.Drawing.Color.Black;
            this.cbxName.FormattingEnabled = true;
            this.cbxName.Location = new System.Drawing.Point(292, 72);
            this.cbxName.Name = "cbxName";
            this.cbxName.Size = new System.Drawing.Size(232, 27);
            this.cbxName.TabIndex = 70;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(91, 76);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(195, 23);
            this.lblName.TabIndex = 69;
            this.lblName.Text = "Name ";
            // 
            // cbxPointsMachine
            // 
            this.cbxPointsMachine.BackColor = System.Drawing.Color.White;
            this.cbxPointsMachine.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPointsMachine.ForeColor = System.Drawing.Color.Black;
            this.cbxPointsMachine.FormattingEnabled = true;
            this.cbxPointsMachine.Location = new System.Drawing.Point(292, 105);
            this.cbxPointsMachine.Name = "cbxPointsMachine";
            this.cbxPointsMachine.Size = new System.Drawing.Size(232, 27);
            this.cbxPointsMachine.TabIndex = 72;
            // 
            // lblPoints
            // 
            this.lblPoints.BackColor = System.Drawing.Color.Transparent;
            this.lblPoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoints.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoints.ForeColor = System.Drawing.Color.White;
            this.lblPoints.Location = new System.Drawing.Point(91, 109);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(195, 23);
            this.lblPoints.TabIndex = 71;
            this.lblPoints.Text = "Points List of the machine";
            // 
            // cbxType
            // 
            this.cbxType.BackColor = System.Drawing.Color.White;
            this.cbxType.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxType.ForeColor = System.Drawing.Color.Black;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Location = new System.Drawing.Point(292, 138);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(232, 27);
            this.cbxType.TabIndex = 74;
            // 
            // lblType
            // 
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblType.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.ForeColor = System.Drawing.Color.White;
            this.lblType.Location = new System.Drawing.Point(91, 142);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(195, 23);
            this.lblType.TabIndex = 73;
            this.lblType.Text = "Type";
            // 
            // cbxTypeDetails
            // 
            this.cbxTypeDetails.BackColor = System.Drawing.Color.White;
            this.cbxTypeDetails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTypeDetails.ForeColor = System.Drawing.Color.Black;
            this.cbxTypeDetails.FormattingEnabled = true;
            this.cbxTypeDetails.Location = new System.Drawing.Point(292, 171);
            this.cbxTypeDetails.Name = "cbxTypeDetails";
            this.cbxTypeDetails.Size = new System.Drawing.Size(232, 27);
            this.cbxTypeDetails.TabIndex = 76;
            // 
            // lblTypeDetails
            // 
            this.lblTypeDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeDetails.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTypeDetails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeDetails.ForeColor = System.Drawing.Color.White;
            this.lblTypeDetails.Location = new System.Drawing.Point(91, 175);
            this.lblTypeDetails.Name = "lblTypeDetails";
            this.lblTypeDetails.Size = new System.Drawing.Size(195, 23);
            this.lblTypeDetails.TabIndex = 75;
            this.lblTypeDetails.Text = "Type Details";
            // 
            // txtAnnotation
            // 
            this.txtAnnotation.BackColor = System.Drawing.Color.White;
            this.txtAnnotation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAnnotation.DisabledBackColor = System.Drawing.Color.White;
            this.txtAnnotation.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.txtAnnotation.ForeColor = System.Drawing.Color.Black;
            this.txtAnnotation.Location = new System.Drawing.Point(292, 237);
            this.txtAnnotation.Multiline = true;
            this.txtAnnotation.Name = "txtAnnotation";
            this.txtAnnotation.Size = new System.Drawing.Size(232, 70);
            this.txtAnnotation.TabIndex = 77;
            // 
            // lblAnnotation
            // 
            this.lblAnnotation.BackColor = System.Drawing.Color.Transparent;
            this.lblAnnotation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAnnotation.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnnotation.ForeColor = System.Drawing.Color.White;
            this.lblAnnotation.Location = new System.Drawing.Point(91, 237);
            this.lblAnnotation.Name = "lblAnnotation";
            this.lblAnnotation.Size = new System.Drawing.Size(195, 23);
            this.lblAnnotation.TabIndex = 79;
            this.lblAnnotation.Text = "Annotation";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(27, 118, 189);
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 14F);
            this.btnSave.Location = new System.Drawing.Point(91, 356);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 30);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 80;
            this.btnSave.Text = "Save";
            this.btnSave.TextColor = System.Drawing.Color.White;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(27, 118, 189);
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 14F);
            this.btnCancel.Location = new System.Drawing.Point(362, 356);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 30);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 81;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextColor = System.Drawing.Color.White;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxDirection
            // 
            this.cbxDirection.BackColor = System.Drawing.Color.White;
            this.cbxDirection.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDirection.ForeColor = System.Drawing.Color.Black;
            this.cbxDirection.FormattingEnabled = true;
            this.cbxDirection.Items.AddRange(new object[] {
            "RH",
            "RV",
            "AX"});
            this.cbxDirection.Location = new System.Drawing.Point(292, 204);
            this.cbxDirection.Name = "cbxDirection";
            this.cbxDirection.Size = new System.Drawing.Size(232, 27);
            this.cbxDirection.TabIndex = 83;
            // 
            // lblDirection
            // 
            this.lblDirection.BackColor = System.Drawing.Color.Transparent;
            this.lblDirection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDirection.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirection.ForeColor = System.Drawing.Color.White;
            this.lblDirection.Location = new System.Drawing.Point(91, 208);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(195, 23);
            this.lblDirection.TabIndex = 82;
            this.lblDirection.Text = "Direction";
            // 
            // ModalDataAttachment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(27, 39, 57);
            this.ClientSize = new System.Drawing.Size(596, 435);
            this.Controls.Add(this.cbxDirection);
            this.Controls.Add(this.lblDirection);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblAnnotation);
            this.Controls.Add(this.txtAnnotation);
            this.Controls.Add(this.cbxTypeDetails);
            this.Controls.Add(this.lblTypeDetails);
            this.Controls.Add(this.cbxType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbxPointsMachine);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.cbxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pnxHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ModalDataAttachment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ModalDataAttachment";
            this.pnxHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClosed)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnxHead;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private System.Windows.Forms.PictureBox pbClosed;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.LabelX lblPoints;
        private DevComponents.DotNetBar.LabelX lblType;
        private DevComponents.DotNetBar.LabelX lblTypeDetails;
        private DevComponents.DotNetBar.LabelX lblAnnotation;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.LabelX lblDirection;
        public System.Windows.Forms.ComboBox cbxName;
        public System.Windows.Forms.ComboBox cbxPointsMachine;
        public System.Windows.Forms.ComboBox cbxType;
        public System.Windows.Forms.ComboBox cbxTypeDetails;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAnnotation;
        public System.Windows.Forms.ComboBox cbxDirection;
    }
}
