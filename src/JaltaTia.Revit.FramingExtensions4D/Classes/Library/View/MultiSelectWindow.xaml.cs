/*
 * Backs a WPF window whose constructor calls Preloader.Load before InitializeComponent, so
 * whatever that call sets up is in place before the XAML is parsed.
 */
using System.Windows;
using System.Windows.Controls;
using JaltaTia.Wpf.Preload;

namespace JaltaTia.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
