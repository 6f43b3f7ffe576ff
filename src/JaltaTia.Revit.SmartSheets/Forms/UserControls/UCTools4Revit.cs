using System.Collections.Generic;
using JaltaTia.T4RAdds;

namespace JaltaTia.Revit.SmartSheets.Forms.UserControls
{
    /// <summary>
    /// The catalogue cards of the session by category: the products and the BIM families.
    /// </summary>
    public class UCTools4Revit
    {
        public static Dictionary<string, List<Tools4RevitItem>> allToolsExtentions = new Dictionary<string, List<Tools4RevitItem>>();
        public static Dictionary<string, List<Tools4RevitItem>> allToolsBimExtentions = new Dictionary<string, List<Tools4RevitItem>>();
    }
}
