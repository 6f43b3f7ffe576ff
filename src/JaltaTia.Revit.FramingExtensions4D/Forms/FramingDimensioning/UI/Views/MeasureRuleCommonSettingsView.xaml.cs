/*
 * User control code-behind that loads its XAML and then uses GongSolutions drag-and-drop to make
 * OrderedMeasureDetails both a drag source and a drop target, so its items can be dragged within
 * it.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
