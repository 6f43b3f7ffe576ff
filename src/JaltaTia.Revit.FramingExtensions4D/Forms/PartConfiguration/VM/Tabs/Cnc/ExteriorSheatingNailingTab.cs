/*
 * Sets up the exterior sheathing nailing tab. The caller supplies the localization keys and second
 * arguments for both the tab caption and the group box caption. The TAG and the CNC_Nailing_Tab1
 * images are fixed, unlike the captions.
 */
using JaltaTia.Revit.FramingExtensions4D.Classes.CNC;
using JaltaTia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;
using JaltaTia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {


        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
            : base()
        {
            TAG = "ExteriorSheatingNailingTab";
            // Each caption is looked up once, here in the constructor, from the key and second
            // argument the caller passed.
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
