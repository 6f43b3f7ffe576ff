/*
 * Loads the product package once, in the static constructor, and finds the installed instance
 * matching this assembly's location. It throws if either is missing, and CurrentComponent and the
 * licence check read both fields.
 */
using System;
using System.Reflection;
using Ac.Products;
using Ac.Revit.Menu;
using JaltaTia.Revit.SmartSheets;

namespace JaltaTia.Revit.SmartSheets
{
    class CurrentPackage
    {
        public static Package Package;
        public static InstalledPackageBase InstalledPackage;

        //static helper class
        static CurrentPackage()
        {
            Package = Package.Load();
            if (Package == null) throw new Exception("Failed to load product information for software '" + CurrentComponentId.Id + "')");

            InstalledPackage = InstalledPackageAnalizer.GetInstalledPackage(Package, Assembly.GetExecutingAssembly().Location);
            if (InstalledPackage == null) throw new Exception("Failed to load installed product information for software '" + CurrentComponentId.Id + "')");
        }

        /// <summary>
        /// Passes the package, the installed package and this software's id to the licence manager.
        /// The first call runs the static constructor, which may throw.
        /// </summary>
        public static bool CheckLicence()
        {
            //check what software was authorized to use
            return Ac.Products.Licence.Manager.CheckLicence(Package, InstalledPackage, CurrentComponentId.Id);
        }

    }
}
