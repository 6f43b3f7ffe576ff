/*
 * Tests looking up localized texts by code in an assembly's resource, where a default comes back
 * when the code has no entry. Also tests SetControlsText, which walks a control tree and sets the
 * text of each control whose name has an entry.
 */
using System.Windows.Forms;
using Ac.Mui;
using JaltaTia.SmartBrowser.Mui;
using JaltaTia.T4RAdds;
using Xunit;

namespace Program.Tests
{
    class GreetingPanel : Panel
    {
    }

    public class LocalizationTests
    {
        [Fact]
        public void TextsComeFromTheCallingAssemblysMuiResource()
        {
            Assert.Equal("All Categories", GlobalConstants.AllCategories);
            // Without an assembly argument the lookup uses the calling assembly, here the test
            // assembly, where "labelGreeting" is "Hello".
            Assert.Equal("Hello", Localization.GetString("labelGreeting", "none"));
            Assert.Equal("Read More", Localization.GetString(typeof(GlobalConstants).Assembly, "buttonReadMore", "none"));
        }

        [Fact]
        public void MissingTextsFallBackToTheDefault()
        {
            // Looked up through SmartBrowserMui, the same code finds no entry, so the given
            // default is returned.
            Assert.Equal("fallback", SmartBrowserMui.GetString("labelGreeting", "fallback"));
            Assert.Equal("fallback", Localization.GetString("noSuchCode", "fallback"));
        }

        [Fact]
        public void SetControlsTextGivesEachNamedControlItsText()
        {
            var panel = new GreetingPanel();
            var inner = new Panel();
            inner.Controls.Add(new Label { Name = "labelGreeting", Text = "x" });
            panel.Controls.Add(inner);
            panel.Controls.Add(new Label { Name = "labelOther", Text = "kept" });

            SmartBrowserMui.SetControlsText(panel);

            // The label nested one level down got its text, so the walk reaches children of
            // children. A label whose name has no entry keeps its text.
            Assert.Equal("Hello", inner.Controls[0].Text);
            Assert.Equal("kept", panel.Controls[1].Text);
        }
    }
}
