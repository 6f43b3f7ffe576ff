/*
 * Sets up an inner corner, outer sheathing tab from the L image folder. It has the shared
 * connection TAG, an Ac.Mui caption, the LConnectionTree_Tab4 images and an IsModification flag.
 */
using Ac.Mui;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public LInnerCornerOuterTabProvider() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";
            // When the mouse enters a caption with suffix X, the inner image changes to
            // LConnectionTree_Tab4_2D_X.png in this folder.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
