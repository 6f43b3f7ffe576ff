/*
 * Picks the first selected family instance whose family name passes StringUtils.CompareByLeft
 * against FAMILY_GRID_LEFTPART, then hands it with the auto and truss mode arguments to the
 * FamilyInstance overload of Modify3DGrid.
 */
using JaltaTia.ElementUtils;
using JaltaTia.Utilities;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace JaltaTia.Revit.TrussRT;

public partial class Core
{
    private void Modify3DGrid(bool auto, string trussmode)
    {
        Ac.Mui.MuiProgress.Status("Reading model...");
        List<Element> elements = SelectionUtils.GetSelectionElements(uiApp.ActiveUIDocument);

        // Stays null when no selected element matches, and that null is still passed on.
        FamilyInstance mainGrid = null;

        foreach (Element element in elements)
        {
            if (element is FamilyInstance elementFamilyInstance)
            {
                if (StringUtils.CompareByLeft(elementFamilyInstance.Symbol.Family.Name, FAMILY_GRID_LEFTPART))
                {
                    mainGrid = elementFamilyInstance;
                    // Stopping here keeps the first match in selection order and ignores any later
                    // ones.
                    break;
                }
            }
        }

        Modify3DGrid(mainGrid, auto, trussmode);
    }
}
