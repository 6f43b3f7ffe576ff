/*
 * Passes one wall, its joined walls, master walls, a line and two end points on to
 * GetWallEndsOrConnectingWallsOuterFaces, in that method's argument order.
 */
namespace JaltaTia.Revit.SmartDimensions.Forms
{
    public partial class FormCategoryShowDataForm : System.Windows.Forms.Form
    {
        private void TryDoSomething(Autodesk.Revit.DB.Wall theOneWall, System.Collections.Generic.List<Autodesk.Revit.DB.Wall> joinedWalls, FormCategoryShowDataForm.DimensionedElement dimTheOneWall, Autodesk.Revit.DB.XYZ oneStart, System.Collections.Generic.List<FormCategoryShowDataForm.DimensionedElement> dimensionElements, Autodesk.Revit.DB.Line myLine, Autodesk.Revit.DB.XYZ oneEnd, System.Collections.Generic.List<Autodesk.Revit.DB.Wall> masterWalls) {
            // dimensionElements is passed by ref, but this method receives it by value, so a new
            // list assigned by the callee never reaches this method's caller; only changes to the
            // shared list object do.
            GetWallEndsOrConnectingWallsOuterFaces(theOneWall, joinedWalls, dimTheOneWall, ref dimensionElements, myLine, oneStart, oneEnd, masterWalls);
        }
    }
}
