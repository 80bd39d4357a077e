/*
 * Shows the ribbon-and-navigator example form and checks two of its controls. Clicking a ribbon
 * button is reported in the form's single label, and choosing a navigator page makes that page the
 * visible one.
 */
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using RibbonAndNavigator;
using Xunit;

namespace Tests
{
    public class RibbonAndNavigatorTests
    {
        [Fact]
        public void ClickingARibbonButtonShowsItInTheLabel()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                KryptonRibbon ribbon = form.Controls.OfType<KryptonRibbon>().Single();
                // Selects the Flags tab first, then finds the button by flattening the tab's
                // groups, the triples in each group and the buttons in each triple.
                ribbon.SelectedTab = ribbon.RibbonTabs.Single(tab => tab.Text == "Flags");
                KryptonRibbonGroupButton qatar = ribbon.SelectedTab.Groups.SelectMany(group => group.Items)
                    .SelectMany(triple => triple.Items).Single(button => button.TextLine1 == "Qatar");

                qatar.PerformClick();
                Assert.Equal("Selected: Qatar", form.Controls.OfType<Label>().Single().Text);
            }
        }

        [Fact]
        public void SelectingAnotherPageMakesItTheOneShown()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                KryptonNavigator navigator = form.Controls.OfType<KryptonNavigator>().Single();
                // Index 0 is the page shown at start, and index 2 is the page whose text is
                // Document.
                KryptonPage bookmarks = navigator.Pages[0], document = navigator.Pages[2];
                Assert.True(bookmarks.Visible);

                // Setting SelectedPage shows the new page and hides the one shown before.
                navigator.SelectedPage = document;
                Assert.True(document.Visible);
                Assert.False(bookmarks.Visible);
                Assert.Equal("Document", navigator.SelectedPage.Text);
            }
        }
    }
}
