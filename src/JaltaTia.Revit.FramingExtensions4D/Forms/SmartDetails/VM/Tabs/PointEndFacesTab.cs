/*
 * Builds the point end faces tab. The add and remove callbacks and their guard functions go
 * straight to MouseMoveChangeImageTabBase, and the constructor then sets the tab's tag and its
 * localized image resource.
 */
using JaltaTia.CommonControls.UI.TreeConfiguration.Classes;
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;
using JaltaTia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares the gdi32 DeleteObject function, which frees a GDI handle such as a bitmap and
        /// returns false if it fails.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // LocalizedFileNameProvider picks the file name, which then goes into a pack URI that
            // points to a resource inside the JaltaTia.Revit.FramingExtensions4D assembly.
            TabInnerImage = $"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }
    }
}
