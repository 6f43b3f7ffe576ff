/*
 * Backs a WPF user control; InitializeComponent, generated from the XAML, creates its elements
 * when the control is constructed.
 */
using System.Windows.Controls;

namespace JaltaTia.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            InitializeComponent();
        }
    }
}
