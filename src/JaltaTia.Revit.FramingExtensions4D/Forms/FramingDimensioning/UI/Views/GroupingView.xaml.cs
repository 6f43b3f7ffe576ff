/*
 * Code-behind for a user control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
