/*
 * A WPF window for an AsyncMainViewModel that can shrink to a narrow strip and grow back to its
 * laid-out width. The first size change with a non-zero previous width records the expanded width
 * and switches sizing to content. It also applies any collapse requested before that moment. A
 * template button named btnCollapse then toggles between the two widths, swapping its arrow icon
 * and clearing or restoring the title. When the native window is created, DWM is asked not to
 * round its corners, and the minimize and maximize buttons are hidden.
 */
using JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using JaltaTia.Wpf.Extensions;
using JaltaTia.Wpf.Preload;
using JaltaTia.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Expanded width that the collapse button restores; zero means it has not been recorded
        /// yet.
        /// </summary>
        double _widthOnStart;
        double _widthCollapsed = 59;
        /// <summary>
        /// Set by SetStartAsCollapsed so the collapse can be applied again once the expanded width
        /// has been recorded.
        /// </summary>
        bool _startCollapsed;
        string _title = string.Empty;

        /// <summary>
        /// Dialog window that can collapse to a narrow strip.
        /// </summary>
        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            // Kept because collapsing clears Title, and expanding restores this value.
            _title = title;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }


        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;

            SetWindowSharpCorners(hwnd);
        }

        void SetWindowSharpCorners(IntPtr hwnd)
        {
            var value = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // The enum value is sent as a 4-byte int; the returned status is discarded, so a
            // failed call leaves the corners unchanged without any error.
            _ = DwmSetWindowAttribute(hwnd, 33, ref value, 4);
        }

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }
        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(
            IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // Assumes the clicked element sits in a template whose templated parent is the window;
            // otherwise the cast throws.
            var currentWindow = (Window)((FrameworkElement)sender).TemplatedParent;

            currentWindow.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var prevWidth = e.PreviousSize.Width;

            // The first layout pass reports a previous width of 0 and is skipped. For example,
            // 0→800 is ignored, then 800→820 records 820. Later events do nothing because the
            // width is already set.
            if (_widthOnStart == 0 && prevWidth != 0)
            {
                _widthOnStart = newWidth;

                SizeToContent = SizeToContent.WidthAndHeight;
                Width = newWidth;

                // A collapse requested before the width was recorded is applied again now, and the
                // flag is cleared.
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        { 
            // If the template has no btnCollapse, the window cannot be toggled.
            var btnCollapse = GetTemplateChild("btnCollapse");

            if (btnCollapse != null)
                ((Button)btnCollapse).Click += btnCollapseClick;
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Narrows the window at once, but unlike the button it leaves Title unchanged; the icon is
        /// swapped only if the template is already applied.
        /// </summary>
        public void SetStartAsCollapsed()
        { 
            _startCollapsed = true;
            var button = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;
            if (button != null)
              ((XamlImage)((Button)button).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        }

        public bool IsCollapsed()
        {
            // Allows a tolerance of 1 unit, so a width of 59.4 counts as collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Exact comparison: any width other than 59 takes the collapse branch.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                ((XamlImage)((Button)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");

                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                ((XamlImage)((Button)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");


                Title = "";
            }
        }

        /// <summary>
        /// Runs in addition to the SourceInitialized handler added in the constructor, so both the
        /// corner change and the button hiding happen.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
