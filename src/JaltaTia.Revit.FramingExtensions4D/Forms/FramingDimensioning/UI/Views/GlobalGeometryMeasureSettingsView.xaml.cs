/*
 * Code-behind for a user control whose constructor only loads its XAML layout; it has no logic of
 * its own.
 */
using System.Windows.Controls;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для GlobalGeometryMeasureSettingsView.xaml
    /// </summary>
    public partial class GlobalGeometryMeasureSettingsView : UserControl
    {
        public GlobalGeometryMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
