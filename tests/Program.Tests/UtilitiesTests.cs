/*
 * Tests the per-product application-data file helpers, the session settings and small colour and
 * number utilities. InitAppDomain sets the product and tool folder that every file helper resolves
 * against. Each ApplicationDataTests instance, one per test under xUnit, therefore uses a product
 * name with a fresh GUID and deletes its folder in Dispose. The session tests change static
 * values, so the init test puts plain values back at its end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Ac.Products;
using Autodesk.Revit.UI;
using JaltaTia.Revit.SmartSheets.Classes;
using JaltaTia.Utilities.AppDomainUtils;
using JaltaTia.Utilities.ColorUtilities;
using Xunit;
using static JaltaTia.Utilities.AppDomainUtils.ApplicationData;

namespace Program.Tests
{
    public class Settings
    {
        public string Name { get; set; }
    }

    public class ApplicationDataTests : IDisposable
    {
        /// <summary>
        /// The GUID gives each test its own product folder, so no test sees another's files.
        /// </summary>
        readonly string product = "JaltaTiaTests" + Guid.NewGuid().ToString("N");

        public ApplicationDataTests()
        {
            ConfigAppDomain.InitAppDomain("en", product, "Sheets", "");
        }

        public void Dispose()
        {
            // Recursively deletes the folder that GetApplicationData resolves to, along with
            // everything the test wrote.
            Directory.Delete(GetApplicationData(), true);
        }

        static string Touch(string path)
        {
            File.WriteAllText(path, "x");
            return path;
        }

        [Fact]
        public void FilesGoUnderTheProductFolderAndTheirSettingsRoundTrip()
        {
            // The relative path with a subfolder should land under ApplicationData, then the
            // product folder, then "Sheets".
            SerializeXml(new Settings { Name = "A" }, "Rules\\settings.xml");

            var path = GetFilePath("Rules\\settings.xml");
            Assert.StartsWith(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), product, "Sheets"), path);
            Assert.True(File.Exists(path));
            Assert.Equal("A", ((Settings)DeserializeXml(typeof(Settings), "Rules\\settings.xml")).Name);
            // A missing file gives null.
            Assert.Null(DeserializeXml(typeof(Settings), "missing.xml"));
            File.WriteAllText(path, "<Settings><Name>");
            // With the extra argument true, a truncated file also gives null.
            Assert.Null(DeserializeXml(typeof(Settings), "Rules\\settings.xml", true));
        }

        [Theory]
        [InlineData(FileExistsAction.None, "a.xml", true)]
        [InlineData(FileExistsAction.Delete, "a.xml", false)]
        [InlineData(FileExistsAction.DeleteOrAddIndex, "a.xml", false)]
        [InlineData(FileExistsAction.AddIndex, "a2.xml", true)]
        public void AnExistingFileIsKeptDeletedOrPassedByIndex(FileExistsAction action, string expectedName, bool originalKept)
        {
            // Both a.xml and a1.xml exist before the call, so index 1 is already taken.
            var original = Touch(GetFileName("a.xml", FileExistsAction.None));
            Touch(Path.Combine(Path.GetDirectoryName(original), "a1.xml"));

            // None and AddIndex keep the original, and Delete and DeleteOrAddIndex remove it. Only
            // AddIndex moves to another name, skipping the taken a1.xml to give a2.xml.
            var path = GetFileName("a.xml", action);

            // Separators are normalised so the comparison holds whichever separator the helper
            // uses.
            Assert.Equal(Path.Combine(Path.GetDirectoryName(original), expectedName), path.Replace('\\', Path.DirectorySeparatorChar));
            Assert.Equal(originalKept, File.Exists(original));
        }

        [Fact]
        public void RenamingAndCopyingMoveTheFileInTheProductFolder()
        {
            Touch(GetFileName("old.txt", false));
            RenameFile("old.txt", "new.txt");
            Assert.False(File.Exists(GetFilePath("old.txt")));

            var copy = CopyFile2IsolatedStorage(GetFilePath("new.txt"), "copy.txt");
            Assert.Equal("x", File.ReadAllText(copy));
            // Copying a missing source answers an empty string.
            Assert.Equal(string.Empty, CopyFile2IsolatedStorage(GetFilePath("none.txt"), "copy2.txt"));
        }

        [Fact]
        public void SavingWithPreservedDatesKeepsTheFilesDates()
        {
            var path = GetFileName("dated.xml", false);
            SerializeXml(new Settings { Name = "A" }, "dated.xml");
            var written = new DateTime(2020, 1, 2, 3, 4, 5);
            // A known write time is set so the next save can be checked against it.
            File.SetLastWriteTime(path, written);

            SerializeXmlWithPreservedDates(new Settings { Name = "B" }, path);

            Assert.Equal("B", ((Settings)DeserializeXmlFromPath(typeof(Settings), path, true)).Name);
            // The new content is saved, the write time is unchanged, and the single file shows
            // that no extra copy was left in the folder.
            Assert.Equal(written, File.GetLastWriteTime(path));
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(path)));
        }

        [Fact]
        public void TheWriteProbeWritesNothingItLeaves()
        {
            var folder = GetFolderInApplicationDataAndToolFolder("probe");
            // The probe reports the folder writable and leaves no file behind.
            Assert.True(CheckWritePermissionsInApplicationDataFolder(folder));
            Assert.Empty(Directory.GetFiles(folder));
        }
    }

    public class SessionSettingsTests
    {
        [Fact]
        public void LibraryPathsAreStoredOnceUnderTheT4BName()
        {
            var app = new UIControlledApplication();
            // The paths hold a plain "Walls" entry, a "T4R"-prefixed one and an unrelated one.
            app.ControlledApplication.SetLibraryPaths(new Dictionary<string, string> { ["Walls"] = "old", ["T4R Walls"] = "older", ["Other"] = "kept" });

            // Both old entries for Walls are dropped and a single "T4B Walls" entry is added,
            // while "Other" is untouched.
            SetLibraryPaths(app, "Walls", "/lib/walls");
            Assert.Equal(new Dictionary<string, string> { ["Other"] = "kept", ["T4B Walls"] = "/lib/walls" }, app.ControlledApplication.GetLibraryPaths());

            // Removal drops the "T4B Walls" entry and leaves only "Other".
            RemoveFromLibraryPath(app, "Walls");
            Assert.Equal(new Dictionary<string, string> { ["Other"] = "kept" }, app.ControlledApplication.GetLibraryPaths());
        }

        [Fact]
        public void InitStoresTheSessionValuesForEveryAddIn()
        {
            ConfigAppDomain.InitAppDomain("de", "Product", "DOCUMENTATION", "help/url", "Smart Sheets");
            // A blank language makes GetDesiredLanguage answer "en", which is neither the "de"
            // given to InitAppDomain nor the default passed in.
            ConfigAppDomain.SetDesiredLanguage(" ");

            Assert.Equal("help/url", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Smart Sheets", ConfigAppDomain.GetComponentDisplayName());
            // After this init, the tool counts as one of these kinds and the progress cancel
            // button is hidden.
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            Assert.False(JaltaTia.ProgressBar.Progress.CancelButtonVisible);
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("none"));
            // Puts the static session values back to plain ones for later tests.
            ConfigAppDomain.InitAppDomain("en", "Product", "", "");
        }

        [Fact]
        public void TheHelpAddressIsFoundThroughTheComponentsAppGuid()
        {
            var component = new Component();
            // With no AppGuid parameter, the help address is empty.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "G-1" });
            // The stored key is the AppGuid value followed by "HelpUrl", here "G-1HelpUrl".
            ConfigAppDomain.SetValue("G-1HelpUrl", "help/sheets");
            Assert.Equal("help/sheets", ConfigAppDomain.GetHelpAdress(component));
        }
    }

    public class ColorAndNumberTests
    {
        [Theory]
        [InlineData(0.0, 255, 0, 0)]
        [InlineData(1.0, 255, 0, 0)]
        [InlineData(1.0 / 3, 0, 255, 0)]
        [InlineData(0.75, 128, 0, 255)]
        public void HslGivesTheColourOfItsSextant(double hue, int r, int g, int b)
        {
            // Hue runs from 0 to 1, so 0 and 1 both give red and 1/3 gives green. At 0.75 the
            // colour is half red and full blue: 0.5 x 255 = 127.5, which is expected as 128.
            Color colour = ColorRGB.FromHSL(hue, 1.0, 0.5);
            Assert.Equal(Color.FromArgb(255, r, g, b), colour);
        }

        [Fact]
        public void AColourConvertsBackToItsHsl()
        {
            var rgb = ColorRGB.FromHSL(0.6, 0.5, 0.25);
            // The H, S and L read back from the colour must rebuild the same colour.
            var back = ColorRGB.FromHSL(rgb.H, rgb.S, rgb.L);
            Assert.Equal((Color)rgb, (Color)back);
            // Saturation 0 gives a grey of lightness x 255: 0.25 x 255 = 63.75, expected as 64.
            Assert.Equal(Color.FromArgb(255, 64, 64, 64), (Color)ColorRGB.FromHSL(0.6, 0, 0.25));
        }

        [Theory]
        [InlineData(3, 7, "00")]
        [InlineData(3, 42, "0")]
        [InlineData(3, 123, "")]
        [InlineData(5, 7, "0000")]
        public void SheetNumbersArePaddedToTheirOriginalLength(int length, int number, string pad)
        {
            // The pad is the zeros that fill the number out to the original length: with length 3,
            // 7 needs "00" and 123 needs none. With length 5, 7 needs "0000".
            Assert.Equal(pad, new StringEndNumber { OriginalNumberLength = length }.GetStringToPad(number));
        }
    }
}
