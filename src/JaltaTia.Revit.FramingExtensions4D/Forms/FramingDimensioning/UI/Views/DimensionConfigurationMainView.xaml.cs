/*
 * A dialog for DimensionConfigurationMainViewModel, built like the settings dialog: Preloader.Load
 * runs before InitializeComponent, and the initializer runs before DataContext is set. On the
 * first Loaded event it calls the view model's Load. A Close event from the view model closes the
 * window with the given DialogResult. Any other close calls the view model's CloseView(false),
 * sets DialogResult to false and clears DataContext.
 */
using System.ComponentModel;
using System.Windows;
using JaltaTia.Common.UI.ViewInitialization;
using JaltaTia.Common.UI.ViewInitialization.ViewInitiliazers;
using JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using JaltaTia.Wpf.Preload;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
        :this(viewModel, new EmptyViewInitializer())
        { }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();
            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            // Load is deferred until the window has loaded, so the view model starts its work with
            // the bindings already in place.
            Loaded += Load;
            
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Unhooked first so the cancel path runs only once.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Unhooked before Close so the Closing cancel path does not replace this result with
            // false.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // Unsubscribes so a later Loaded event does not call the view model's Load a second
            // time.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
