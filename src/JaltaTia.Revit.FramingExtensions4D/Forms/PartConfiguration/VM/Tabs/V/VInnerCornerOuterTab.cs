/*
 * Sets up an inner corner, outer sheathing tab from the V image folder. It has the shared
 * connection TAG, an Ac.Mui caption, the LConnectionTree_Tab4 images and an IsModification flag.
 */
using Ac.Mui;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public VInnerCornerOuterTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";
            // The default images are LConnectionTree_Tab4_2D.png and _3D.png under
            // V\Inner-Corner-Outer-Sheating.
            SetDefaultImages();
        }
    }
}
