/*
 * A card control that shows one tool's name, description, image and a button that opens the tool's
 * link. The parameterised constructor only stores values in fields. The Load handler then copies
 * each non-empty value onto the controls the designer created, picks a larger background when
 * screen DPI is not 96, and sizes the button to its text. Clicking the button opens the stored
 * link.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JaltaTia.Utilities;

namespace JaltaTia.T4RAdds
{
    /// <summary>
    /// OLD
    /// </summary>
    public partial class Tools4RevitItemOLD : UserControl
    {
        // OLD
        #region OLD

        private Image toolImage = null;

        private Image toolItemBg = null;

        private string toolName = string.Empty;

        private string toolDescription = string.Empty;

        private string toolBuyLink = string.Empty;

        private string toolButtonText = string.Empty;

        public Tools4RevitItemOLD()
        {
            InitializeComponent();
        }

        public Tools4RevitItemOLD(string toolName, string toolDescription, string toolBuyLink, string toolButtonText, Image toolImage, Image toolItemBg = null)
          : this()
        {
            this.toolName = toolName;
            this.toolDescription = toolDescription;
            this.toolBuyLink = toolBuyLink;
            this.toolButtonText = toolButtonText;

            // Scaled to 100 by 100, the same size as the picture box, which centres the image
            // rather than stretching it.
            this.toolImage = ImageUtils.ResizeImage(100, 100, toolImage);

            if (!(toolItemBg is null))
                this.toolItemBg = toolItemBg;
        }

        /// <summary>
        /// Runs once when the control loads. An empty string or null image leaves the designer's
        /// placeholder text or empty picture box unchanged.
        /// </summary>
        private void Tools4RevitItem_Load(object sender, EventArgs e)
        {
            if (!(string.IsNullOrEmpty(toolName)))
                labelToolName.Text = toolName;
            if (!(string.IsNullOrEmpty(toolDescription)))
                labelToolDescription.Text = toolDescription;
            if (!(string.IsNullOrEmpty(toolButtonText)))
                this.cButtonReadMore.Text = toolButtonText;

            if (!(toolImage is null))
                pictureBoxToolImage.Image = toolImage;

            // Larger background for non-standard DPI
            try
            {
                // Starts at the standard 96, so any failure in CreateGraphics keeps the normal
                // background.
                float dpiX = 96;
                using (var graphics = CreateGraphics())
                {
                    dpiX = graphics.DpiX;
                }

                if (dpiX != 96)
                    this.BackgroundImage = JaltaTia.T4RAdds.Properties.Resources.bgBig;

            }
            catch { }


            // Read more button - adjust according to text.
            try
            {
                var graphics = CreateGraphics();
                // Width is the measured width of toolButtonText plus a 10 pixel margin, and never
                // less than the 90 pixel minimum. Any error falls back to that minimum.
                this.cButtonReadMore.Width = GuiControlUtils.GetWidthForText(buttonText: toolButtonText, this.cButtonReadMore.Font, graphics, minWidth: this.cButtonReadMore.MinimumSize.Width, widthMargin: 10);
                graphics.Dispose();
            }
            catch
            {
                this.cButtonReadMore.Width = this.cButtonReadMore.MinimumSize.Width;
            }
        }

        private void cButtonReadMore_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // With no link the click does nothing, and any error raised while opening the link is
            // ignored.
            if (!(string.IsNullOrEmpty(toolBuyLink)))
            {
                try
                {
                    JaltaTia.Utilities.WebUtils.HttpLinkLauncher.OpenLink(toolBuyLink);
                }
                catch
                {
                }
            }
        }

        #endregion
    }
}
