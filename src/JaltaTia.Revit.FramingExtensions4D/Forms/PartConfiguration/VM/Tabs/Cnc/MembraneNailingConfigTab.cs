/*
 * Sets up the membrane nailing tab with a fixed TAG, a localized caption and the
 * MembraneNailing_Tab images in the CNC folder. No group box caption is set here.
 */
using JaltaTia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab() : base()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "MembraneNailing_Tab";
            // With a floor host, GetBaseImagePath replaces the Images folder with a floor-specific
            // one before this name is appended.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
