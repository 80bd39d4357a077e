/*
 * Builds a ribbon of image buttons above a navigator and shows the clicked button's text in the
 * label below. The designer part nests Button calls in Group and Group calls in Tab, and fills the
 * navigator's pages from Page. Every button's Click goes to OnButtonClick.
 */
using System;
using System.Drawing;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;

namespace RibbonAndNavigator
{
    public partial class Form1 : KryptonForm
    {
        public Form1()
        {
            InitializeComponent();
        }

        private static KryptonRibbonTab Tab(string text, params KryptonRibbonGroup[] groups)
        {
            KryptonRibbonTab tab = new KryptonRibbonTab { Text = text };
            tab.Groups.AddRange(groups);
            return tab;
        }

        // The group's buttons go three to a triple.
        private static KryptonRibbonGroup Group(string text, params KryptonRibbonGroupButton[] buttons)
        {
            KryptonRibbonGroup group = new KryptonRibbonGroup { TextLine1 = text };
            // The thirteen Flags buttons give triples of 3, 3, 3, 3 and 1, because Take returns
            // fewer items at the end.
            for (int i = 0; i < buttons.Length; i += 3)
            {
                KryptonRibbonGroupTriple triple = new KryptonRibbonGroupTriple();
                triple.Items.AddRange(buttons.Skip(i).Take(3).ToArray());
                group.Items.Add(triple);
            }
            return group;
        }

        /// <summary>
        /// Instance method, because it subscribes this form's handler; small stays null when only
        /// one image is given.
        /// </summary>
        private KryptonRibbonGroupButton Button(string text, Image large, Image small = null)
        {
            KryptonRibbonGroupButton button = new KryptonRibbonGroupButton { TextLine1 = text, ImageLarge = large, ImageSmall = small };
            button.Click += new EventHandler(this.OnButtonClick);
            return button;
        }

        private static KryptonPage Page(string text, Image image)
        {
            // A page gets only a title and a small image, with no child controls.
            return new KryptonPage { Text = text, ImageSmall = image };
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            selectedLabel.Text = "Selected: " + ((KryptonRibbonGroupButton)sender).TextLine1;
        }
    }
}
