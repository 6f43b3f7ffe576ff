/*
 * Sets up the start/end connection inner sheathing tab, which shares its TAG with the other end
 * connection tabs. It points the tab at the EndConnectionTree_Tab1 images.
 */
using Ac.Mui;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{

    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {

        public FreeStartEndInner() : base()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";
            // On a wall host without the steel tool, the base path set above is used unchanged.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
