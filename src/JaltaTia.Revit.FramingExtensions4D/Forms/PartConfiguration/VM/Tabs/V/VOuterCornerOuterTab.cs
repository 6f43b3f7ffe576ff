/*
 * Sets up an outer corner, outer sheathing tab from the V image folder. It has the shared
 * connection TAG, an Ac.Mui caption, the LConnectionTree_Tab3 images and an IsModification flag.
 */
using Ac.Mui;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public VOuterCornerOuterTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab3";
            // It matches LOuterCornerOuterTabProvider except for the V folder in BaseImagePath.
            SetDefaultImages();
        }
    }
}
