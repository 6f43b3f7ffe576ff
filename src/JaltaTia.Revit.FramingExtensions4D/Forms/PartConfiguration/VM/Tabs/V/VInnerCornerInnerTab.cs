/*
 * Sets up an inner corner, inner sheathing tab from the V image folder. It has the shared
 * connection TAG, an Ac.Mui caption, the LConnectionTree_Tab2 images and an IsModification flag.
 */
using Ac.Mui;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public VInnerCornerInnerTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";
            // It uses the same caption key and base name as LInnerCornerInnerTabProvider; only the
            // folder differs.
            SetDefaultImages();
        }
    }
}
