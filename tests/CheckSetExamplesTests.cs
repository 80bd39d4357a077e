/*
 * Opens the check-set example form and clicks its check buttons, checking that the check moves
 * between them and that the form's single label follows the checked button.
 */
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using KryptonCheckSetExamples;
using Xunit;

namespace Tests
{
    public class CheckSetExamplesTests
    {
        [Fact]
        public void CheckingAnotherButtonMovesTheCheckThereAndTheLabelFollows()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                KryptonCheckButton up = Button(form, "Up"), down = Button(form, "Down");
                Label label = form.Controls.OfType<Label>().Single();
                Assert.True(up.Checked);

                // Clicking Down checks it and unchecks Up, which starts out checked.
                down.PerformClick();
                Assert.True(down.Checked);
                Assert.False(up.Checked);
                Assert.Equal("Arrow: Down    Media: Play", label.Text);

                // A second click on the button already checked leaves it checked and the label
                // unchanged.
                down.PerformClick();
                Assert.True(down.Checked);
                Assert.Equal("Arrow: Down    Media: Play", label.Text);
            }
        }

        private static KryptonCheckButton Button(Form form, string text)
        {
            // Controls.All searches the form at any depth, and Single fails the test if no button,
            // or more than one, has this text.
            return Controls.All<KryptonCheckButton>(form).Single(button => button.Values.Text == text);
        }
    }
}
