namespace JaltaTia.T4RAdds
{
    partial class Tools4RevitItemOLD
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
            CButtonLib.DesignerRectTracker designerRectTracker1 = new CButtonLib.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tools4RevitItem));
            CButtonLib.cBlendItems cBlendItems1 = new CButtonLib.cBlendItems();
            CButtonLib.DesignerRectTracker designerRectTracker2 = new CButtonLib.DesignerRectTracker();
            this.pictureBoxToolImage = new System.Windows.Forms.PictureBox();
            this.labelToolName = new System.Windows.Forms.Label();
            this.cButtonReadMore = new CButtonLib.CButton();
            this.labelToolDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxToolImage
            // 
            this.pictureBoxToolImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBoxToolImage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxToolImage.Location = new System.Drawing.Point(6, 21);
            this.pictureBoxToolImage.Name = "pictureBoxToolImage";
            this.pictureBoxToolImage.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxToolImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxToolImage.TabIndex = 0;
            this.pictureBoxToolImage.TabStop = false;
            // 
            // labelToolName
            // 
            this.labelToolName.AutoSize = true;
            this.labelToolName.BackColor = System.Drawing.Color.Transparent;
            this.labelToolName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.labelToolName.ForeColor = System.Drawing.Color.FromArgb(53, 79, 104);
            this.labelToolName.Location = new System.Drawing.Point(112, 10);
            this.labelToolName.Name = "labelToolName";
            this.labelToolName.Size = new System.Drawing.Size(35, 13);
            this.labelToolName.TabIndex = 0;
            this.labelToolName.Text = "label1";
            // 
            // cButtonReadMore
            // 
            this.cButtonReadMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cButtonReadMore.BackColor = System.Drawing.Color.Transparent;
            this.cButtonReadMore.BorderColor = System.Drawing.Color.FromArgb(65, 106, 159);
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.cButtonReadMore.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(65, 106, 159),
                System.Drawing.Color.FromArgb(31, 61, 97)};
            cBlendItems1.iPoint = new float[] {
                0F,
                1F};
            this.cButtonReadMore.ColorFillBlend = cBlendItems1;
            this.cButtonReadMore.ColorFillSolid = System.Drawing.SystemColors.Control;
            this.cButtonReadMore.Corners.All = 6;
            this.cButtonReadMore.Corners.LowerLeft = 6;
            this.cButtonReadMore.Corners.LowerRight = 6;
            this.cButtonReadMore.Corners.UpperLeft = 6;
            this.cButtonReadMore.Corners.UpperRight = 6;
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
            this.cButtonReadMore.Location = new System.Drawing.Point(234, 115);
            this.cButtonReadMore.MinimumSize = new System.Drawing.Size(90, 23);
            this.cButtonReadMore.Name = "cButtonReadMore";
            this.cButtonReadMore.Shape = CButtonLib.CButton.eShape.Rectangle;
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
            this.labelToolDescription.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelToolDescription.Location = new System.Drawing.Point(112, 31);
            this.labelToolDescription.MinimumSize = new System.Drawing.Size(225, 75);
            this.labelToolDescription.Name = "labelToolDescription";
            this.labelToolDescription.Size = new System.Drawing.Size(225, 75);
            this.labelToolDescription.TabIndex = 1;
            this.labelToolDescription.Text = "label2";
            // 
            // Tools4RevitItemOLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = JaltaTia.T4RAdds.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.cButtonReadMore);
            this.Controls.Add(this.labelToolName);
            this.Controls.Add(this.labelToolDescription);
            this.Controls.Add(this.pictureBoxToolImage);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.Name = "Tools4RevitItem";
            this.Size = new System.Drawing.Size(346, 144);
            this.Load += new System.EventHandler(this.Tools4RevitItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBoxToolImage;
        private System.Windows.Forms.Label labelToolName;
        internal CButtonLib.CButton cButtonReadMore;
        private System.Windows.Forms.Label labelToolDescription;
    }
}
