// Stand-in for the maker's Ac.Products library: the installed counterpart of a package.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ac.Products
{
    public class InstalledComponent
    {
        public string Id { get; set; }
    }

    public class InstalledComponentCollection : List<InstalledComponent>
    {
        public InstalledComponent GetInstalledComponent(string id)
        {
            return Find(c => string.Equals(c.Id, id, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class InstalledPackageBase
    {
        public string Id { get; set; }
        public InstalledComponentCollection InstalledComponents { get; } = new InstalledComponentCollection();
    }

    public static class InstalledPackageAnalizer
    {
        /// <summary>
        /// A package counts as installed where its definition file lies in the assembly's folder
        /// or the one above it; every component it defines is then installed. Null elsewhere.
        /// </summary>
        public static InstalledPackageBase GetInstalledPackage(Package package, string assemblyLocation)
        {
            if (package?.LoadedFromFile == null) return null;
            var packageDir = Path.GetDirectoryName(Path.GetFullPath(package.LoadedFromFile));
            var dir = Path.GetDirectoryName(Path.GetFullPath(assemblyLocation));
            if (dir != packageDir && Path.GetDirectoryName(dir) != packageDir) return null;

            var installed = new InstalledPackageBase { Id = package.Definition.Id };
            installed.InstalledComponents.AddRange(package.Components.Select(c => new InstalledComponent { Id = c.Definition.Id }));
            return installed;
        }
    }
}

namespace Ac.Products.Licence
{
    /// <summary>The licence server is not rebuilt: this stand-in refuses every licence.</summary>
    public static class Manager
    {
        public static bool CheckLicence(Package package, InstalledPackageBase installedPackage, string componentId)
        {
            return false;
        }
    }
}
