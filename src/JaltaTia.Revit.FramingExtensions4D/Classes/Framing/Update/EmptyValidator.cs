/*
 * Implements IOpeningCurveValidator by accepting every curve for the frame.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace JaltaTia.Revit.FramingExtensions4D.Classes.Framing.Update;

public class EmptyValidator : IOpeningCurveValidator
{
    public bool IsCurveValidForFrame(Curve c)
    {
        // Reads nothing from the curve, so even null passes.
        return true;
    }
}
