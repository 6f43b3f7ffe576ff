using System.Reflection;
using Ac.Products;
using Autodesk.Revit.UI;

namespace JaltaTia.Revit.WallPlus
{
    /// <summary>
    /// Runs one WallPlus tool, named by Action, for a command, and records the command's Result.
    /// </summary>
    public class Core
    {
        /// <summary>Key used to check this add-in's licence.</summary>
        const string ComponentId = "6A4E2D7B-3C91-4F58-B0E2-9D1C7A5F3E84";

        public string Action { get; set; }
        public string TransactionName { get; set; }
        public UIApplication UiApp { get; set; }
        public System.Action CalledFromCLT { get; set; }
        public Result Result { get; private set; } = Result.Failed;

        /// <summary>
        /// Reads the product information beside this add-in and checks its licence, as SmartSheets
        /// does; only a granted licence runs the tool.
        /// </summary>
        public void Start()
        {
            var package = Package.Load();
            var installedPackage = package == null ? null : InstalledPackageAnalizer.GetInstalledPackage(package, Assembly.GetExecutingAssembly().Location);
            if (installedPackage == null)
            {
                Fail("Unable to load product information. Please try to reinstall this product.");
                return;
            }
            if (!Ac.Products.Licence.Manager.CheckLicence(package, installedPackage, ComponentId))
            {
                Fail("No valid licence was found for this product.");
                return;
            }
            StartProtected();
        }

        /// <summary>Runs the tool that Action names; none of the framing tools is part of this source.</summary>
        public void StartProtected()
        {
            Fail("There is no tool for the action '" + Action + "'.");
        }

        void Fail(string message)
        {
            Result = Result.Failed;
            TaskDialog.Show(TransactionName, message);
        }
    }
}
