/*
 * Configures the shared no-solid rebar mass base for a document, passing true to its constructor
 * and supplying the active view as the 3D view it works with.
 */
using Autodesk.Revit.DB;

using JaltaTia.ElementUtils.GravityPoint.Common;

using UIDoc = Autodesk.Revit.UI.UIDocument;

// ReSharper disable once CheckNamespace
// ReSharper disable InconsistentNaming
namespace JaltaTia.Revit.Extentions.GravityPoint.Rebar
{
    /// <inheritdoc />
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        /// <inheritdoc />
        public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, true)
        {
        }

        /// <inheritdoc />
        protected override View3D GetView()
        {
            // The as cast gives null instead of throwing when the active view is not a View3D,
            // such as a plan or section view.
            return new UIDoc(_doc).ActiveView as View3D;
        }
    }
}
