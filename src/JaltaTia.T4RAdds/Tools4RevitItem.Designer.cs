namespace JaltaTia.T4RAdds
{
    partial class Tools4RevitItem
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
            CButtonLib.DesignerRectTracker designerRectTracker1 = new CButtonLib.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tools4RevitItem));
            CButtonLib.cBlendItems cBlendItems1 = new CButtonLib.cBlendItems();
            CButtonLib.DesignerRectTracker designerRectTracker2 = new CButtonLib.DesignerRectTracker();
            this.labelToolName = new System.Windows.Forms.Label();
            this.cButtonReadMore = new CButtonLib.CButton();
            this.labelToolDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxToolImage = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolImage)).BeginInit();
            this.SuspendLayout();
            // 
            // labelToolName
            // 
            this.labelToolName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelToolName.AutoSize = true;
            this.labelToolName.BackColor = System.Drawing.Color.Transparent;
            this.labelToolName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.labelToolName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(104)))));
            this.labelToolName.Location = new System.Drawing.Point(181, 5);
            this.labelToolName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.labelToolName.Name = "labelToolName";
            this.labelToolName.Size = new System.Drawing.Size(35, 13);
            this.labelToolName.TabIndex = 0;
            this.labelToolName.Text = "label1";
            // 
            // cButtonReadMore
            // 
            this.cButtonReadMore.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cButtonReadMore.BackColor = System.Drawing.Color.Transparent;
            this.cButtonReadMore.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(106)))), ((int)(((byte)(159)))));
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.cButtonReadMore.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(106)))), ((int)(((byte)(159))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(61)))), ((int)(((byte)(97)))))};
            cBlendItems1.iPoint = new float[] {
        0F,
        1F};
            this.cButtonReadMore.ColorFillBlend = cBlendItems1;
            this.cButtonReadMore.ColorFillSolid = System.Drawing.SystemColors.Control;
            this.cButtonReadMore.Corners.All = ((short)(6));
            this.cButtonReadMore.Corners.LowerLeft = ((short)(6));
            this.cButtonReadMore.Corners.LowerRight = ((short)(6));
            this.cButtonReadMore.Corners.UpperLeft = ((short)(6));
            this.cButtonReadMore.Corners.UpperRight = ((short)(6));
            this.cButtonReadMore.FillType = CButtonLib.CButton.eFillType.GradientLinear;
            this.cButtonReadMore.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.cButtonReadMore.FocalPoints.CenterPtX = 0.6111111F;
            this.cButtonReadMore.FocalPoints.CenterPtY = 0.5652174F;
            this.cButtonReadMore.FocalPoints.FocusPtX = 0F;
            this.cButtonReadMore.FocalPoints.FocusPtY = 0F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.cButtonReadMore.FocusPtTracker = designerRectTracker2;
            this.cButtonReadMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.cButtonReadMore.ForeColor = System.Drawing.Color.White;
            this.cButtonReadMore.Image = null;
            this.cButtonReadMore.ImageIndex = 0;
            this.cButtonReadMore.ImageSize = new System.Drawing.Size(16, 16);
            this.cButtonReadMore.Location = new System.Drawing.Point(322, 132);
            this.cButtonReadMore.Margin = new System.Windows.Forms.Padding(3, 3, 5, 5);
            this.cButtonReadMore.MinimumSize = new System.Drawing.Size(90, 23);
            this.cButtonReadMore.Name = "cButtonReadMore";
            this.cButtonReadMore.Shape = CButtonLib.CButton.eShape.Ellipse;
            this.cButtonReadMore.SideImage = null;
            this.cButtonReadMore.SideImageSize = new System.Drawing.Size(48, 48);
            this.cButtonReadMore.Size = new System.Drawing.Size(90, 23);
            this.cButtonReadMore.TabIndex = 38;
            this.cButtonReadMore.Text = "Read More";
            this.cButtonReadMore.TextMargin = new System.Windows.Forms.Padding(2);
            this.cButtonReadMore.TextShadowShow = false;
            this.cButtonReadMore.UseMnemonic = true;
            this.cButtonReadMore.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.cButtonReadMore_ClickButtonArea);
            // 
            // labelToolDescription
            // 
            this.labelToolDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelToolDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelToolDescription.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelToolDescription.Location = new System.Drawing.Point(181, 23);
            this.labelToolDescription.MinimumSize = new System.Drawing.Size(225, 75);
            this.labelToolDescription.Name = "labelToolDescription";
            this.labelToolDescription.Size = new System.Drawing.Size(233, 106);
            this.labelToolDescription.TabIndex = 1;
            this.labelToolDescription.Text = "label2";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.cButtonReadMore, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelToolName, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelToolDescription, 1, 1);
            this.tableLayoutPanelMain.Controls.Add(this.pictureBoxToolImage, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(417, 160);
            this.tableLayoutPanelMain.TabIndex = 39;
            // 
            // pictureBoxToolImage
            // 
            this.pictureBoxToolImage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxToolImage.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxToolImage.Margin = new System.Windows.Forms.Padding(5, 5, 3, 3);
            this.pictureBoxToolImage.Name = "pictureBoxToolImage";
            this.tableLayoutPanelMain.SetRowSpan(this.pictureBoxToolImage, 3);
            this.pictureBoxToolImage.Size = new System.Drawing.Size(170, 100);
            this.pictureBoxToolImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxToolImage.TabIndex = 0;
            this.pictureBoxToolImage.TabStop = false;
            // 
            // Tools4RevitItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.Name = "Tools4RevitItem";
            this.Size = new System.Drawing.Size(417, 160);
            this.Load += new System.EventHandler(this.Tools4RevitItem_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxToolImage;
        private System.Windows.Forms.Label labelToolName;
        internal CButtonLib.CButton cButtonReadMore;
        private System.Windows.Forms.Label labelToolDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
    }
}
