/*
 * Plain settable data holders with no logic: one object pairs vertical and horizontal element
 * settings, and both sides use the same five-value settings shape.
 */
using JaltaTia.Revit.FramingExtensions4D.Forms.OP;
using JaltaTia.Revit.FramingExtensions4D.Forms.RP;
using Autodesk.Revit.DB;

namespace JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {

        public TypeSettingsVM VerticalElementsSettings { get; set; }

        public TypeSettingsVM HorizontalElementsSettings { get; set; }

    }
    /// <summary>
    /// Both vertical and horizontal settings use this shape, so a property added here appears on
    /// both sides.
    /// </summary>
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }

    }
}
