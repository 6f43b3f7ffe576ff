/*
 * Sets up the outer sheathing tab with TAG SheathingLayoutTab, a localized outer sheathing caption
 * and the Sheathing_LayoutTree_Tab2 images.
 */
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider() : base()
        {

            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // On a wall host with the steel tool, the folder becomes
            // ...\Resources\ImagesM\Tabs\SheathingLayout\.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
