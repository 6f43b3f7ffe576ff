/*
 * A plain tab provider, with no images or commands, whose TAG and caption both come from the
 * caller.
 */
using JaltaTia.CommonControls.UI.TreeConfiguration.Classes;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
