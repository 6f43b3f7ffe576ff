namespace JaltaTia.Wpf.Styles
{
    /// <summary>Constructed only so that this assembly and its styles are loaded.</summary>
    public class WpfStylesPreload
    {
    }
}
