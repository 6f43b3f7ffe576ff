// Stand-in for the host program's API: the application an add-in sees at start-up, with the
// library paths the host keeps for it.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        IDictionary<string, string> libraryPaths = new Dictionary<string, string>();

        /// <summary>A copy of the host's library paths; changing it changes nothing until set.</summary>
        public IDictionary<string, string> GetLibraryPaths()
        {
            return new Dictionary<string, string>(libraryPaths);
        }

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public Autodesk.Revit.ApplicationServices.ControlledApplication ControlledApplication { get; } = new Autodesk.Revit.ApplicationServices.ControlledApplication();
    }
}
