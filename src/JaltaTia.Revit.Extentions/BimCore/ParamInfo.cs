using Autodesk.Revit.DB;
using JaltaTia.BimCore.Enums;

namespace JaltaTia.BimCore.Enums
{
    /// <summary>Where a parameter's value comes from.</summary>
    public enum ParameterSource
    {
        CALCULATED
    }
}

namespace JaltaTia.BimCore.Models.Parameters
{
    /// <summary>A parameter as the sort-mark tools list it: its id, shown name and kind.</summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
