using JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>The view model of a collapsable window whose work runs in the background.</summary>
    public class AsyncMainViewModel
    {
    }

    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }

    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }

    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        public bool IsLoaded { get; private set; }

        /// <summary>Called once its window has loaded.</summary>
        public void Load()
        {
            IsLoaded = true;
        }
    }
}
