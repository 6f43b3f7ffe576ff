/*
 * A settings dialog that closes with the result from its view model's Close event. Any other
 * close, such as the title bar button, counts as a cancel: it calls the view model's
 * CloseView(false), sets DialogResult to false and detaches DataContext. Each path unhooks the
 * other handler first, so only one of them runs.
 */
using JaltaTia.Common.UI.ViewInitialization;
using JaltaTia.Common.UI.ViewInitialization.ViewInitiliazers;
using JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
        :this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Unhooked first so this cancel path runs at most once.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
             ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
            // Marks a user close as a cancel, whatever state the view model holds.
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing the Closing handler before Close keeps the cancel path from overriding the
            // result set here.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }
    }
}
