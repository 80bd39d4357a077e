/*
 * Builds the key-tip demo's ribbon and shows which button was clicked. The designer part's
 * InitializeComponent nests calls so that Button results go into Group and Group results go into
 * Tab, each level setting its own key tip. Every button's Click is routed to OnButtonClick, which
 * copies that button's text into selectedLabel.
 */
using System;
using System.Drawing;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Ribbon;

namespace KeyTipsAndKeyboardAccess {
    public partial class Form1 : KryptonForm {
        public Form1() {
            InitializeComponent();
        }

        private static KryptonRibbonTab Tab(string text, string keyTip, params KryptonRibbonGroup[] groups) {
            KryptonRibbonTab tab = new KryptonRibbonTab { Text = text, KeyTip = keyTip };
            tab.Groups.AddRange(groups);
            return tab;
        }

        // The group's buttons go three to a triple.
        private static KryptonRibbonGroup Group(string text, params KryptonRibbonGroupButton[] buttons) {
            KryptonRibbonGroup group = new KryptonRibbonGroup { TextLine1 = text };
            // The ten Debug buttons give triples of 3, 3, 3 and 1, because Take returns fewer
            // items at the end.
            for (int i = 0; i < buttons.Length; i += 3) {
                KryptonRibbonGroupTriple triple = new KryptonRibbonGroupTriple();
                triple.Items.AddRange(buttons.Skip(i).Take(3).ToArray());
                group.Items.Add(triple);
            }
            return group;
        }

        /// <summary>
        /// Not static, because it subscribes this form's handler.
        /// </summary>
        private KryptonRibbonGroupButton Button(string text, string keyTip, Image large, Image small = null) {
            KryptonRibbonGroupButton button = new KryptonRibbonGroupButton { TextLine1 = text, KeyTip = keyTip, ImageLarge = large, ImageSmall = small };
            button.Click += new EventHandler(this.OnButtonClick);
            return button;
        }

        private void OnButtonClick(object sender, EventArgs e) {
            selectedLabel.Text = "Selected: " + ((KryptonRibbonGroupButton)sender).TextLine1;
        }
    }
}
