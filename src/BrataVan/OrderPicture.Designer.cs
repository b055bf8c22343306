namespace BrataVan
{
    partial class OrderPicture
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
            this.tlpComponentImage = new System.Windows.Forms.TableLayoutPanel();
            this.pbAttach = new System.Windows.Forms.PictureBox();
            this.chkShowImagesReport = new System.Windows.Forms.CheckBox();
            this.tlpComponentImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAttach)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpComponentImage
            // 
            this.tlpComponentImage.ColumnCount = 3;
            this.tlpComponentImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tlpComponentImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.tlpComponentImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlpComponentImage.Controls.Add(this.pbAttach, 1, 0);
            this.tlpComponentImage.Controls.Add(this.chkShowImagesReport, 2, 0);
            this.tlpComponentImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpComponentImage.Location = new System.Drawing.Point(0, 0);
            this.tlpComponentImage.Name = "tlpComponentImage";
            this.tlpComponentImage.RowCount = 1;
            this.tlpComponentImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpComponentImage.Size = new System.Drawing.Size(490, 146);
            this.tlpComponentImage.TabIndex = 0;
            this.tlpComponentImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tlpComponentImage_MouseDown);
            // 
            // pbAttach
            // 
            this.pbAttach.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbAttach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbAttach.Location = new System.Drawing.Point(3, 3);
            this.pbAttach.Name = "pbAttach";
            this.pbAttach.Size = new System.Drawing.Size(395, 140);
            this.pbAttach.TabIndex = 1;
            this.pbAttach.TabStop = false;
            this.pbAttach.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbAttach_MouseMove);
            // 
            // chkShowImagesReport
            // 
            this.chkShowImagesReport.AutoSize = true;
            this.chkShowImagesReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowImagesReport.Location = new System.Drawing.Point(411, 3);
            this.chkShowImagesReport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkShowImagesReport.Name = "chkShowImagesReport";
            this.chkShowImagesReport.Size = new System.Drawing.Size(76, 140);
            this.chkShowImagesReport.TabIndex = 2;
            this.chkShowImagesReport.Text = "Show Image in Report";
            this.chkShowImagesReport.UseVisualStyleBackColor = true;
            this.chkShowImagesReport.CheckedChanged += new System.EventHandler(this.chkShowImagesReport_CheckedChanged);
            // 
            // OrderPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tlpComponentImage);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "OrderPicture";
            this.Size = new System.Drawing.Size(490, 146);
            this.tlpComponentImage.ResumeLayout(false);
            this.tlpComponentImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAttach)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel lastSelectedContainer;
        private System.Windows.Forms.TableLayoutPanel tlpComponentImage;
        public System.Windows.Forms.PictureBox pbAttach;
        public System.Windows.Forms.CheckBox chkShowImagesReport;
    }
}
