/*
 * Sets up an element identification tab with the same TAG, caption key and CNC_Mark_Tab images as
 * ElementIdNameConfigTab. Its RefreshTabImages takes an AdvancedConfigVM instead of a
 * SheathingConfigurationVM.
 */
using JaltaTia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab() : base()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";
            // This runs last so that BaseImagePath and BaseImageName are already set when the
            // default paths are built.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
