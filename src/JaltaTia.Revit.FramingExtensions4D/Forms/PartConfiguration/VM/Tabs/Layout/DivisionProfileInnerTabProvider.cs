/*
 * Sets up the inner sheathing tab with TAG DivisionProfileTab, a localized inner sheathing caption
 * and the Sheathing_LayoutTree_Tab1 images.
 */
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileInnerTabProvider() : base()
        {

            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // The other inner layout tabs share these images, so the tabs differ here only in TAG.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
