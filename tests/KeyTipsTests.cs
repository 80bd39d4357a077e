/*
 * Shows the key-tips example form and feeds it key presses as window messages. It then checks
 * which ribbon tab is selected and what the form's single label reads. Alt or F10 shows the tips,
 * and the keys after that pick first a tab and then a button by their tips.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Ribbon;
using KeyTipsAndKeyboardAccess;
using Xunit;

namespace Tests
{
    public class KeyTipsTests
    {
        [Fact]
        public void TheTabsKeyTipThenTheButtonsKeyTipSelectsTheButton()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // After Alt, F picks the tab by its tip, and Z then A pick the button, whose
                // choice the label reports.
                Press(form, Keys.Menu, Keys.F, Keys.Z, Keys.A);
                Assert.Equal("Selected: South Africa", Label(form).Text);
            }
        }

        [Fact]
        public void AKeyThatMatchesNoTipChangesNothingAndEscHidesTheTips()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                KryptonRibbon ribbon = form.Controls.OfType<KryptonRibbon>().Single();
                string before = Label(form).Text;

                // Q matches no tip, so the Home tab stays selected, and the tips stay up for the
                // next P.
                Press(form, Keys.Menu, Keys.Q);
                Assert.Equal("Home", ribbon.SelectedTab.Text);
                Press(form, Keys.P, Keys.Q);
                Assert.Equal("People", ribbon.SelectedTab.Text);
                Assert.Equal(before, Label(form).Text);

                // After Escape, H selects nothing, and F10 then shows the tips again as Alt does.
                Press(form, Keys.Escape, Keys.H);
                Assert.Equal(before, Label(form).Text);
                Press(form, Keys.F10, Keys.P, Keys.H);
                Assert.Equal("Selected: Holmes", Label(form).Text);
            }
        }

        private static Label Label(Form form) => form.Controls.OfType<Label>().Single();

        // As the message loop hands a key pressed in the window to it.
        private static void Press(Form form, params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                // 0x104 is WM_SYSKEYDOWN, the message Alt and F10 arrive as, and 0x100 is
                // WM_KEYDOWN for other keys; the key code goes in wParam.
                Message message = Message.Create(form.Handle, key == Keys.Menu || key == Keys.F10 ? 0x104 : 0x100, (IntPtr)key, IntPtr.Zero);
                form.PreProcessMessage(ref message);
            }
        }
    }
}
