/*
 * Checks whether product information can load. Reading the four ids forces the static constructors
 * of CurrentPackage and CurrentComponent to run. Any exception they throw is shown to the user and
 * turned into false.
 */
using System;
using Ac.Products;
using Ac.Gui.Forms;
using System.Windows.Forms;

namespace JaltaTia.Revit.SmartSheets
{
    class CheckCurrentPackageAndSoftware
    {
        public static bool Check()
        {
            try
            {
                // The values are never used. The reads only trigger type initialization, and a
                // failure there surfaces wrapped in a TypeInitializationException.
                var x = CurrentPackage.Package.Definition.Id;
                var z = CurrentPackage.InstalledPackage.Id;
                var e = CurrentComponent.Component.Definition.Id;
                var w = CurrentComponent.InstalledComponent.Id;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Unable to load product information." + Environment.NewLine +
                    "Please try to reinstall this product.");

                ExceptionHandler.Show(ex);

                return false;
            }
        }
    }
}
