/*
 * Backs a WPF user control whose constructor only builds the content declared in the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaltaTia.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            InitializeComponent();
        }
    }
}
