/*
 * A dialog window that closes itself when its view model raises Close, using the boolean passed as
 * its DialogResult. The one-argument constructor uses an EmptyViewInitializer. The initializer
 * runs after InitializeComponent and before DataContext is set. Both handlers cast DataContext to
 * ConfigurationSelectionMainViewModel, so the view model passed in must be of that type at run
 * time.
 */
using JaltaTia.Common.UI.ViewInitialization;
using JaltaTia.Common.UI.ViewInitialization.ViewInitiliazers;
using JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using JaltaTia.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
        :this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// A close from the window itself only unhooks the view model; DialogResult is left unset.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;

            // Setting DialogResult requires the window to have been shown with ShowDialog; WPF
            // throws otherwise.
            DialogResult = result;
            Close();
        }
    }
}
