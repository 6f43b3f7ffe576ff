/*
 * Backs a WPF user control whose constructor builds its content from the XAML and adds nothing
 * else.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaltaTia.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
