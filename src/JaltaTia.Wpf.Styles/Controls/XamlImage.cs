using System.Windows.Controls;

namespace JaltaTia.Wpf.Styles.Controls
{
    /// <summary>An icon drawn by the template it is given (the Icon_... resources).</summary>
    public class XamlImage : Control
    {
    }
}
