using System.Linq;

namespace JaltaTia.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars
{
    /// <summary>
    /// The position sets each value, starting at Horizontal as 0, so a default field means
    /// Horizontal.
    /// </summary>
    public enum DirectionOfRebars
    {
        Horizontal,
        Vertical,
        Diagonal,

        FromViewer, //Automatically determines direction from active view
    }
}
