namespace BrataVan
{
    partial class frmReOrderImages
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReOrderImages));
            this.pnxHead = new DevComponents.DotNetBar.PanelEx();
            this.pbClosed = new System.Windows.Forms.PictureBox();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.flpShowImages = new System.Windows.Forms.FlowLayoutPanel();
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
            this.pnxHead.Size = new System.Drawing.Size(490, 30);
            this.pnxHead.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnxHead.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(72)))));
            this.pnxHead.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnxHead.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pnxHead.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnxHead.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnxHead.Style.GradientAngle = 90;
            this.pnxHead.TabIndex = 69;
            this.pnxHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnxHead_MouseMove);
            // 
            // pbClosed
            // 
            this.pbClosed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClosed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClosed.Image = ((System.Drawing.Image)(resources.GetObject("pbClosed.Image")));
            this.pbClosed.Location = new System.Drawing.Point(450, 3);
            this.pbClosed.Name = "pbClosed";
            this.pbClosed.Size = new System.Drawing.Size(25, 25);
            this.pbClosed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClosed.TabIndex = 28;
            this.pbClosed.TabStop = false;
            this.pbClosed.Click += new System.EventHandler(this.pbClosed_Click);
            // 
            // lblTitle
            // 
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblTitle.BackgroundStyle.TextColor = System.Drawing.Color.White;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(119, 30);
            this.lblTitle.TabIndex = 26;
            this.lblTitle.Text = "Re Order Images";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(118)))), ((int)(((byte)(189)))));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 14F);
            this.btnSave.Location = new System.Drawing.Point(32, 542);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 30);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 81;
            this.btnSave.Text = "Save";
            this.btnSave.TextColor = System.Drawing.Color.White;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(118)))), ((int)(((byte)(189)))));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 14F);
            this.btnCancel.Location = new System.Drawing.Point(347, 542);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 30);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 82;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextColor = System.Drawing.Color.White;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // flpShowImages
            // 
            this.flpShowImages.AllowDrop = true;
            this.flpShowImages.AutoScroll = true;
            this.flpShowImages.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpShowImages.Location = new System.Drawing.Point(0, 30);
            this.flpShowImages.Margin = new System.Windows.Forms.Padding(0);
            this.flpShowImages.Name = "flpShowImages";
            this.flpShowImages.Size = new System.Drawing.Size(490, 495);
            this.flpShowImages.TabIndex = 0;
            this.flpShowImages.DragDrop += new System.Windows.Forms.DragEventHandler(this.flpShowImages_DragDrop);
            this.flpShowImages.DragEnter += new System.Windows.Forms.DragEventHandler(this.flpShowImages_DragEnter);
            // 
            // frmReOrderImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(39)))), ((int)(((byte)(57)))));
            this.ClientSize = new System.Drawing.Size(490, 596);
            this.Controls.Add(this.flpShowImages);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnxHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmReOrderImages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmReOrderImages";
            this.pnxHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClosed)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnxHead;
        private System.Windows.Forms.PictureBox pbClosed;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.FlowLayoutPanel flpShowImages;
    }
}
