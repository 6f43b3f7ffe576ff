/*
 * Holds a type's name, family name, UID and size, copied from a common type info, a serialized
 * type or plain values. Matching against either source kind checks only name, family name and UID,
 * so two types that differ only in width or depth still match.
 */
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig {
    public class OriginalTypeInfoNotFoundInCurrentProject {

        public string TypeName { get; set; }
        /// <summary>
        /// Only the constructors assign this, so the family name used for matching stays fixed once
        /// the object is built.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// The argument must not be null, because its members are read without a check.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo) {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo) {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Family name comes before type name here, the reverse of the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth) {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// A null argument gives false, and width and depth are not compared.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo) {
            return commonTypeInfo != null && commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID;
        }

        public bool IsEqaulTo(SerializedType commonTypeInfo) {
            return !(commonTypeInfo is null) && commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
