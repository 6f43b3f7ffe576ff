/*
 * Sets up the tab with TAG NailersMarkingConfigTab, a localized caption and the NailersMarking_Tab
 * images in the CNC folder.
 */
using JaltaTia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider() : base()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "NailersMarking_Tab";
            // For example, for a wall host with the steel tool the inner image becomes
            // ...\Resources\ImagesM\Tabs\CNC\NailersMarking_Tab_2D.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
