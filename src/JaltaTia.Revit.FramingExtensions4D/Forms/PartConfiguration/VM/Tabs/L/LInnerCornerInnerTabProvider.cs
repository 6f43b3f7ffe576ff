/*
 * Sets up an inner corner, inner sheathing tab from the L image folder. It has the shared
 * connection TAG, an Ac.Mui caption, the LConnectionTree_Tab2 images and an IsModification flag
 * that the caller sets.
 */
using Ac.Mui;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public LInnerCornerInnerTabProvider() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";
            // The default images become LConnectionTree_Tab2_2D.png and _3D.png under the
            // Inner-Corner-Inner-Sheating folder.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
