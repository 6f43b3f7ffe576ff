/*
 * Collects tab settings through chained setters and turns them into a
 * TreeViewTabProviderWithAddRemove. Start with InitNew, then call the setters in any order; each
 * one stores one value and returns the same builder. Then call Build, and any field not set keeps
 * its initial value. Build passes the add and remove actions to the provider's constructor and
 * copies the other fields into its properties. Each call therefore yields a new provider that
 * reflects the builder's state at that moment.
 */
using JaltaTia.CommonControls.UI.TreeConfiguration.Classes;
using JaltaTia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        /// <summary>
        /// This inner image is used when SetTabInnerImage is never called; a later call replaces
        /// it, even with null.
        /// </summary>
        string _tabInnerImage = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
        string _tagName;
        string _displayName;
        bool _tabOutterImageVisible;
        string _groupBoxDisplayName;
        WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew() => new AddRemoveConfigurationTabBuilder();

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        public TreeViewTabProviderWithAddRemove Build()
        {
            // The two actions go to the constructor, not the initializer, and either one is null
            // if its setter was never called.
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
