/*
 * Maps a RevitAssemblyViewType to a ViewTypeAbstarct axis pair, first through three predicate
 * checks and then through a switch on the remaining named values.
 */
using JaltaTia.Revit.FramingExtensions4D.Classes.WorkShop;

namespace JaltaTia.Revit.SmartAssemblies.TMP
{
    public static class ViewTypeAbstarctUtilities
    {
        public static ViewTypeAbstarct GetViewPosition(RevitAssemblyViewType assViewType)
        {
            // The predicates are tried in order and the first one that returns true decides the
            // result, so a value matching several gets the earliest mapping.
            if (AssemblyViewTypeUtiltes.IsDetailSectionA(assViewType))
            {
                return ViewTypeAbstarct.FrontBack;
            }
            else if (AssemblyViewTypeUtiltes.IsDetailSectionB(assViewType))
            {
                return ViewTypeAbstarct.LeftRight;
            }
            else if (AssemblyViewTypeUtiltes.IsPlanDetail(assViewType))
            {
                return ViewTypeAbstarct.TopBottom;
            }
            else
            {
                // This is reached only when no predicate matched.
                switch (assViewType)
                {
                    case RevitAssemblyViewType.AssemblyTop:
                    case RevitAssemblyViewType.AssemblyLining:
                        return ViewTypeAbstarct.TopBottom;
                    case RevitAssemblyViewType.AssemblyA:
                    case RevitAssemblyViewType.AssemblyB:
                        return ViewTypeAbstarct.LeftRight;
                    case RevitAssemblyViewType.AssemblyC:
                    case RevitAssemblyViewType.AssemblyD:
                        return ViewTypeAbstarct.FrontBack;

                }

                // Any value not handled above falls through to INVALID instead of throwing.
                return ViewTypeAbstarct.INVALID;
            }
           
        }

    }
}
