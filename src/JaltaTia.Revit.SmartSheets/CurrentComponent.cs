/*
 * Resolves this add-in's component and installed component from the loaded package, and picks the
 * ribbon button image. The static constructor runs on first use of either field and relies on
 * CurrentPackage being initialized. It throws whenever a lookup yields null, so once it finishes,
 * both fields are set.
 */
using System;
using Ac.Products;
using System.Reflection;
using Ac.Revit.Menu;
using System.Drawing;
using JaltaTia.Revit.SmartSheets.Properties;
using JaltaTia.Utilities;
using System.IO;
using System.Xml.Serialization;

namespace JaltaTia.Revit.SmartSheets
{
    class CurrentComponent
    {
        public static Ac.Products.Component Component;
        public static Ac.Products.InstalledComponent InstalledComponent;

        //static helper class
        static CurrentComponent()
        {
            Load();

            // Reading CurrentPackage.Package here runs CurrentPackage's static constructor. If
            // that throws, the exception propagates out of this constructor too.
            if (CurrentPackage.Package == null) throw new Exception("Failed to load product information for software '" + CurrentComponentId.Id + "')");

            // The lookup key is the fixed id from CurrentComponentId, and the same key selects the
            // installed component below.
            Component = CurrentPackage.Package.Components.GetComponent(CurrentComponentId.Id);
            if (Component == null)
                throw new Exception("Software '" + CurrentComponentId.Id + "' not found in product '" +
                                    CurrentPackage.Package.Definition.Id + "')");

            if (CurrentPackage.InstalledPackage == null)
                throw new Exception("Failed to load installed product information for software '" + CurrentComponentId.Id + "')");

            InstalledComponent = CurrentPackage.InstalledPackage.InstalledComponents.GetInstalledComponent(CurrentComponentId.Id);
            if (InstalledComponent == null)
                throw new Exception("Installed Software '" + CurrentComponentId.Id + "' not found in product '" +
                                    CurrentPackage.InstalledPackage.Id + "')");
        }

        /// <summary>
        /// Looks for Package.dtx first in the calling assembly's folder, then one folder up.
        /// Returns null when neither file deserializes.
        /// </summary>
        public static Package Load()
        {
            //package is located in the addon itself
            var dir = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            var package = Load(Path.Combine(dir, "Package.dtx"));
            if (package == null) package = Load(Path.Combine(Path.GetDirectoryName(dir), "Package.dtx"));
            return package;
        }

        /// <summary>
        /// Any failure is swallowed and yields null: a missing or unreadable file, or XML that is
        /// not a Package. LoadedFromFile is set only after a successful deserialize, recording
        /// which path was used.
        /// </summary>
        public static Package Load(string filename)
        {
            Package package = null;


            try
            {
                var ser = new XmlSerializer(typeof(Package));

                using (var stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    try
                    {

                        package = (Package)ser.Deserialize(stream);

                        package.LoadedFromFile = filename;
                    }
                    catch (Exception e)
                    {
                        //ignored
                    }
                }
            }
            catch (Exception e)
            {
                //ignored
            }
            return package;
        }

        //set-up Reviting button bitmap
        internal static void SetBitmapForMainButton(DropDownButton mainButton, bool update)
        {
            //default
            mainButton.LargeImage = Resources.Smart_Sheets_32x32;

            // Replaces the default with the file named by the component's ImageFileName parameter,
            // resolved against this assembly's folder. The default stays if the parameter is
            // absent, the file is missing or fails to load, or Component's initializer throws.
            try
            {
                var dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                var bitmapName = Component.Parameters.GetValue("ImageFileName");

                if (bitmapName != null)
                {
                    var fullFileName = Path.Combine(dir, bitmapName);

                    if (File.Exists(fullFileName))
                    {
                        var image = new Bitmap(fullFileName);

                        mainButton.LargeImage = image;
                    }
                }
            }
            catch
            {
            }

            //case for update
            if (update)
            {
                try
                {
                    var image = mainButton.LargeImage;

                    // Overlays the update badge on the current image, default or custom, then
                    // stores a new Bitmap made from it. Any error leaves the image without the
                    // badge.
                    ImageUtils.AddUpdateImage(ref image, Resources.RecommendedUpdate32);

                    mainButton.LargeImage = new Bitmap(image);
                }
                catch
                {
                }
            }
        }
    }
}
