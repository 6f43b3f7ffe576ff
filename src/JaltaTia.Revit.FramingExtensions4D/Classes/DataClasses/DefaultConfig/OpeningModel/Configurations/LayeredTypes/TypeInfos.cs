namespace JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>A framing type as the project holds it: family, name, unique id and section.</summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }

    /// <summary>A framing type as a saved configuration holds it.</summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
