/*
 * Tests the product catalogue control and its cards. FillT4R loads a named catalogue, fills the
 * category combo box with an "All Categories" entry followed by one entry per category, and adds
 * one card per entry to the flow panel. Changing the selected category then filters the cards. The
 * card tests add cards to a form and show it so their layout runs, then read child controls by
 * name. Tests in the whole assembly run one at a time, which matters because some of them redirect
 * the console and others set static session values.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JaltaTia.Revit.SmartSheets.UserControls;
using JaltaTia.T4RAdds;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    public class CatalogueTests
    {
        /// <summary>
        /// Only Tools4RevitItem children are counted, so any other control in the panel is never
        /// taken for a card.
        /// </summary>
        static int CardCount(UserControlT4R catalogue) => catalogue.flowLayoutPanelForToolsAdds.Controls.OfType<Tools4RevitItem>().Count();

        static string[] Categories(UserControlT4R catalogue) => catalogue.comboBoxCategories.Items.Cast<string>().ToArray();

        /// <summary>
        /// Find searches all descendants, and Single throws unless exactly one control has the
        /// name, so a missing or duplicated name fails the test.
        /// </summary>
        static string TextOf(Control card, string name) => card.Controls.Find(name, true).Single().Text;

        [Fact]
        public void ProductsShowEveryCardAndACategoryShowsOnlyItsOwn()
        {
            var catalogue = new UserControlT4R();
            catalogue.FillT4R("products");

            Assert.Equal(new[] { "All Categories", "T4R Addons", "T4R Free Addons" }, Categories(catalogue));
            Assert.Equal(12, CardCount(catalogue));
            // Index 2 is the third entry, after "All Categories" and "T4R Addons"; selecting it
            // should leave only that category's 2 cards.
            catalogue.comboBoxCategories.SelectedIndex = 2;
            Assert.Equal(2, CardCount(catalogue));
            // Returning to index 0 brings all 12 cards back, so filtering starts again from the
            // full list instead of only narrowing what is left.
            catalogue.comboBoxCategories.SelectedIndex = 0;
            Assert.Equal(12, CardCount(catalogue));
        }

        [Fact]
        public void BimFamiliesFillTheSameWayAndRefillingReplacesTheProducts()
        {
            var catalogue = new UserControlT4R();
            catalogue.FillT4R("products");
            // The second fill must replace the first one, not add to it: the 11 entries and 19
            // cards all belong to the BIM catalogue.
            catalogue.FillT4R("BIM");

            Assert.Equal(11, Categories(catalogue).Length);
            Assert.Equal("Smart Details", Categories(catalogue)[1]);
            Assert.Equal(19, CardCount(catalogue));
            // Selecting by item text filters the same way as selecting by index.
            catalogue.comboBoxCategories.SelectedItem = "Wood Framing";
            Assert.Equal(4, CardCount(catalogue));

            // Refilling with products restores exactly its 3 entries and 12 cards, with nothing
            // left over from BIM.
            catalogue.FillT4R("products");
            Assert.Equal(3, Categories(catalogue).Length);
            Assert.Equal(12, CardCount(catalogue));
        }

        [Fact]
        public void CardShowsItsTextsTheScaledLogoAndAButtonSizedToItsText()
        {
            using (var form = new Form())
            {
                // The source bitmap is 40x10, but the card is expected to show it at 170x100, a
                // fixed size whatever the source shape. The link uses an unknown scheme, so
                // clicking cannot open anything.
                var card = new Tools4RevitItem("Smart Sheets", "Sheets made easy", "no-such-scheme:smart-sheets", "Read more about this product", new Bitmap(40, 10));
                // This card has a null link and one-word button text, to check the smallest button
                // width.
                var shortCard = new Tools4RevitItem("Smart Walls", "Walls", null, "Go", new Bitmap(40, 10));
                form.Controls.Add(card);
                form.Controls.Add(shortCard);
                // Showing the form creates the handles and runs layout, which the button width
                // checks depend on.
                form.Show();

                Assert.Equal("Smart Sheets", TextOf(card, "labelToolName"));
                Assert.Equal("Sheets made easy", TextOf(card, "labelToolDescription"));
                Assert.Equal(new Size(170, 100), ((PictureBox)card.Controls.Find("pictureBoxToolImage", true)[0]).Image.Size);
                var button = (Button)card.Controls.Find("cButtonReadMore", true)[0];
                // Long text widens the button past 90, while the short "Go" leaves it at exactly
                // 90, so 90 is the floor.
                Assert.True(button.Width > 90);
                Assert.Equal(90, shortCard.Controls.Find("cButtonReadMore", true)[0].Width);
                // The link cannot be opened here; the card keeps that to itself.
                Assert.Null(Record.Exception(() => button.PerformClick()));
            }
        }

        [Fact]
        public void OldCardShowsItsTextsOnTheBackgroundForTheScreensDpi()
        {
            using (var form = new Form())
            {
                // The older card is expected to show the same 40x10 bitmap at 100x100.
                var card = new Tools4RevitItemOLD("Sort Mark", "Marks", "no-such-scheme:sort-mark", "Read more about this product", new Bitmap(40, 10));
                form.Controls.Add(card);
                form.Show();

                Assert.Equal("Sort Mark", TextOf(card, "labelToolName"));
                Assert.Equal(new Size(100, 100), ((PictureBox)card.Controls.Find("pictureBoxToolImage", true)[0]).Image.Size);
                var button = (Button)card.Controls.Find("cButtonReadMore", true)[0];
                Assert.True(button.Width > 90);
                Assert.Null(Record.Exception(() => button.PerformClick()));
                // The background image width should be 346 at 96 dpi and 692 at any other dpi.
                using (var g = card.CreateGraphics())
                    Assert.Equal(g.DpiX == 96 ? 346 : 692, card.BackgroundImage.Width);
            }
        }
    }
}
