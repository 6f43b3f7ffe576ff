// Stand-in for the maker's Ac.Revit.Menu library: a ribbon drop-down button holding its image.
using System.Drawing;

namespace Ac.Revit.Menu
{
    public class DropDownButton
    {
        public Image LargeImage { get; set; }
    }
}
