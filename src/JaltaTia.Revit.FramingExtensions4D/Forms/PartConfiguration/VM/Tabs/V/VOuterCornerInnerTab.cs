/*
 * Sets up an outer corner, inner sheathing tab from the V image folder. It has the shared
 * connection TAG, an Ac.Mui caption, the LConnectionTree_Tab1 images and an IsModification flag.
 */
using Ac.Mui;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }
        public VOuterCornerInnerTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab1";
            // On a floor host with the steel tool, the folder moves to
            // ...\Resources\ImagesFloorMetal\Tabs\V\....
            SetDefaultImages();
        }
    }
}
