/*
 * Backs a WPF user control whose content is built from its XAML markup.
 */
using System.Windows.Controls;

namespace JaltaTia.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectItemsWithCombobox.xaml
    /// </summary>
    public partial class MultiSelectItemsWithCombobox : UserControl
    {
        public MultiSelectItemsWithCombobox()
        {
            // Generated from the XAML, this call builds the control's element tree.
            InitializeComponent();
        }
    }
}
