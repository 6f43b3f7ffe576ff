/*
 * Shows one card with a tool's picture, name and description, plus a button that opens a link. The
 * parameterized constructor only stores its values. The Load handler then copies them into the
 * designer-created controls and sizes the button to its text. The button's click handler opens the
 * stored link.
 */
using System;
using System.Windows.Forms;
using JaltaTia.Utilities;
using JaltaTia.Utilities.WebUtils;

namespace JaltaTia.T4RAdds
{
    public partial class Tools4RevitItem : UserControl
    {
        private System.Drawing.Image toolImage;
        private System.Drawing.Image toolItemBg;
        private string toolName = string.Empty;
        private string toolDescription = string.Empty;
        private string toolBuyLink = string.Empty;
        private string toolButtonText = string.Empty;

        public Tools4RevitItem()
        {
            InitializeComponent();
        }
        public Tools4RevitItem(string toolName, string toolDescription, string toolBuyLink, string toolButtonText, System.Drawing.Image toolImage, System.Drawing.Image toolItemBg = null) : this()
        {
            this.toolName = toolName;
            this.toolDescription = toolDescription;
            this.toolBuyLink = toolBuyLink;
            this.toolButtonText = toolButtonText;
            // Resizes the image to 170 by 100, the designer size of pictureBoxToolImage, and Load
            // later shows that result.
            this.toolImage = ImageUtils.ResizeImage(170, 100, toolImage);
            if (!(toolItemBg is null))
            {
                this.toolItemBg = toolItemBg;
            }
        }
        private void Tools4RevitItem_Load(object sender, EventArgs e)
        {
            // Null or empty values leave the designer placeholder texts ("label1", "label2", "Read
            // More") in place.
            if (!string.IsNullOrEmpty(toolName))
            {
                labelToolName.Text = toolName;
            }
            if (!string.IsNullOrEmpty(toolDescription))
            {
                labelToolDescription.Text = toolDescription;
            }
            if (!string.IsNullOrEmpty(toolButtonText))
            {
                cButtonReadMore.Text = toolButtonText;
            }
            if (!(toolImage is null))
            {
                pictureBoxToolImage.Image = toolImage;
            }
            try
            {
                var g = CreateGraphics();
                // Passes the button's minimum width (90) and 10 along with the text and font.
                cButtonReadMore.Width = GuiControlUtils.GetWidthForText(toolButtonText, cButtonReadMore.Font, g, cButtonReadMore.MinimumSize.Width, 10);
                g.Dispose();
            }
            catch
            {
                // If measuring throws for any reason, the button falls back to its 90-pixel
                // minimum width.
                cButtonReadMore.Width = cButtonReadMore.MinimumSize.Width;
            }
        }

        private void cButtonReadMore_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(toolBuyLink))
            {
                try
                {
                    // Any exception from opening the link is swallowed, so the click then has no
                    // visible effect.
                    HttpLinkLauncher.OpenLink(toolBuyLink);
                }
                catch
                {

                }
            }
        }
    }
}
