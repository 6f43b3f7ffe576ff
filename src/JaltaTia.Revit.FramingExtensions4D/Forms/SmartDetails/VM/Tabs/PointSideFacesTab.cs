/*
 * Builds the point side faces tab in the same way. The weak add and remove delegates and their
 * guards go to the base class, and the constructor then sets the tab's tag and its localized
 * image.
 */
using JaltaTia.CommonControls.UI.TreeConfiguration.Classes;
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;
using JaltaTia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports the gdi32 DeleteObject function, which releases a GDI object handle and reports
        /// success as a bool.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // The localized name of the side faces image is placed in an application pack URI, so
            // the image loads from resources compiled into that assembly.
            TabInnerImage = $"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
        }
    }
}
