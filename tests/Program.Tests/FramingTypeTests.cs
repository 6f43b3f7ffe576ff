/*
 * Tests how a record of a framing type that is missing from the current project compares with
 * candidate types. The record can be built from a project type or from a saved type, and it
 * matches when family name, type name and UID are all equal, whatever the width and depth.
 */
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using Xunit;

namespace Program.Tests
{
    public class FramingTypeTests
    {
        [Fact]
        public void AMissingTypeIsKnownByFamilyNameAndIdWhateverItsSection()
        {
            var projectType = new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u1", Width = 45, Depth = 95 };
            var missing = new OriginalTypeInfoNotFoundInCurrentProject(projectType);

            // Width and depth differ here (50x100 against 45x95), and the types still match.
            Assert.True(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u1", Width = 50, Depth = 100 }));
            Assert.False(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Plate", TypeName = "45x95", TypeUID = "u1" }));
            Assert.False(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x120", TypeUID = "u1" }));
            Assert.False(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u2" }));
            // A null candidate compares false and does not throw.
            Assert.False(missing.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void ASavedTypeIsComparedTheSameWay()
        {
            var saved = new SerializedType { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u1", Width = 45, Depth = 95 };
            var missing = new OriginalTypeInfoNotFoundInCurrentProject(saved);

            // The depth is taken over from the saved type.
            Assert.Equal(95, missing.Depth);
            Assert.True(missing.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u1" }));
            // The comparison is case-sensitive: "stud" does not match "Stud".
            Assert.False(missing.IsEqaulTo(new SerializedType { TypeFamilyName = "stud", TypeName = "45x95", TypeUID = "u1" }));
            Assert.False(missing.IsEqaulTo((SerializedType)null));
        }
    }
}
