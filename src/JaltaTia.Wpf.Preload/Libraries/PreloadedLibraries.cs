namespace JaltaTia.Wpf.Extensions
{
    /// <summary>Constructed only so that the WPF extensions are loaded.</summary>
    public class WpfStylesPreload
    {
    }
}

namespace JaltaTia.Wpf.Controls
{
    /// <summary>Constructed only so that the WPF controls are loaded.</summary>
    public class Preload
    {
    }
}

namespace JaltaTia.Wpf.Common
{
    /// <summary>Constructed only so that the common WPF parts are loaded.</summary>
    public class Preload
    {
    }
}

namespace JaltaTia.Wpf.TreeListViewControl.TreeListViewCustom
{
    /// <summary>The tree list view's text behaviour, constructed to load its library.</summary>
    public class TextChangedBehavior
    {
    }
}

namespace JaltaTia.Wpf.HelpWindow.ToolTipModlessWindow
{
    /// <summary>An item of the help tooltip window, constructed so that its resources load.</summary>
    public class HelpItem
    {
    }
}
