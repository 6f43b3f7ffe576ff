/*
 * Runs the add-in's package and licence checks against a real install folder. Run copies every DLL
 * next to the tests into a fresh temp folder, writes the package description, lets the caller add
 * more files, then creates an AppDomain based on that folder. It calls into an InstalledAddIn
 * instance created inside that domain. Because the type derives from MarshalByRefObject, the calls
 * run in the other domain and only their results come back. The domain is unloaded and the folder
 * deleted even when the action throws.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ac.Revit.Menu;
using JaltaTia.Revit.SmartSheets;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Runs the add-in's product checks in a domain of its own, installed in a folder of its own,
    /// since their static state is made once per domain.
    /// </summary>
    public class InstalledAddIn : MarshalByRefObject
    {
        /// <summary>
        /// Format template where {0} is the component Id and {1} is extra XML placed inside the
        /// component, such as a Parameters element.
        /// </summary>
        public const string Package = "<Package><Definition Id=\"P1\" /><Components><Component><Definition Id=\"{0}\" />{1}</Component></Components></Package>";

        public static T Run<T>(string packageXml, Func<InstalledAddIn, T> action, Action<string> prepare = null)
        {
            var dir = Path.Combine(Path.GetTempPath(), "addin" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            // A null argument writes no Package.dtx, which is how a missing package is tested.
            if (packageXml != null)
                File.WriteAllText(Path.Combine(dir, "Package.dtx"), packageXml);
            // prepare runs after the copies and before the domain is created, so any file it
            // writes is already there when the add-in first reads the folder.
            prepare?.Invoke(dir);
            var domain = AppDomain.CreateDomain("addin", null, new AppDomainSetup { ApplicationBase = dir });
            try
            {
                // The instance is created inside the new domain, and what comes back is a proxy to
                // it.
                return action((InstalledAddIn)domain.CreateInstanceAndUnwrap(typeof(InstalledAddIn).Assembly.FullName, typeof(InstalledAddIn).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(dir, true);
            }
        }

        /// <summary>The check's answer, and whether it showed a message (closed here at once).</summary>
        public bool[] Check()
        {
            var shown = false;
            // A WinForms timer ticks only while the thread pumps messages, for example while a
            // modal message box is open. Any form found open at that point is recorded and closed,
            // so the check can go on.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        shown = true;
                        form.Close();
                    }
                };
                timer.Start();
                // The check's answer comes first, then whether a form was shown during it.
                return new[] { CheckCurrentPackageAndSoftware.Check(), shown };
            }
        }

        public bool CheckLicence() => CurrentPackage.CheckLicence();

        public string WallPlusOutput() => RevitSideTests.Output(() => new JaltaTia.Revit.WallPlus.Core { Action = "cModifyFrame" }.Start());

        public int MainButtonPixel(bool update)
        {
            var button = new DropDownButton();
            CurrentComponent.SetBitmapForMainButton(button, update);
            // Reading pixel (1,1) as ARGB lets the test tell which image the button received.
            return ((Bitmap)button.LargeImage).GetPixel(1, 1).ToArgb();
        }
    }

    public class ProductInfoTests
    {
        const string SmartSheets = "C3EF6BFB-E158-4A2E-94E8-A65F8E8CAE7A";

        [Fact]
        public void AGoodInstallLoadsButTheLicenceIsRefused()
        {
            var package = string.Format(InstalledAddIn.Package, SmartSheets, "");
            // A well-formed package with a known component passes the check with no message, yet
            // the licence check still answers false.
            Assert.Equal(new[] { true, false }, InstalledAddIn.Run(package, addIn => addIn.Check()));
            Assert.False(InstalledAddIn.Run(package, addIn => addIn.CheckLicence()));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<Package><Definition")]
        [InlineData("<Package><Definition Id=\"P1\" /><Components /></Package>")]
        public void AMissingBrokenOrForeignPackageIsReported(string packageXml)
        {
            // No file, truncated XML and a package with no components each fail the check and show
            // a message.
            Assert.Equal(new[] { false, true }, InstalledAddIn.Run(packageXml, addIn => addIn.Check()));
        }

        [Fact]
        public void TheMainButtonTakesTheComponentsImageWhenItsFileIsThere()
        {
            var red = Color.Red.ToArgb();
            // Adds an ImageFileName parameter that names button.png in the install folder.
            var withImage = string.Format(InstalledAddIn.Package, SmartSheets, "<Parameters><Parameter Key=\"ImageFileName\" Value=\"button.png\" /></Parameters>");
            Action<string> drawImage = dir =>
            {
                using (var image = new Bitmap(32, 32))
                {
                    using (var g = Graphics.FromImage(image))
                        g.Clear(Color.Red);
                    image.Save(Path.Combine(dir, "button.png"));
                }
            };

            // With update true and a red button.png present, the pixel is red. The second run
            // passes false and writes no file, and the pixel must not be red.
            Assert.Equal(red, InstalledAddIn.Run(withImage, addIn => addIn.MainButtonPixel(true), drawImage));
            Assert.NotEqual(red, InstalledAddIn.Run(withImage, addIn => addIn.MainButtonPixel(false)));
        }
    }
}
