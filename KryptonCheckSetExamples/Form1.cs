/*
 * Shows two check sets of image buttons and a label naming the checked button of each set. Arrow
 * and Media build on CheckButton and add per-state images. The designer part puts the buttons into
 * the sets, checks each set's first button and subscribes OnCheckedButtonChanged to both sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace KryptonCheckSetExamples {
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();
            // The designer checks the first buttons before subscribing the handler, so without
            // this call the label starts empty.
            OnCheckedButtonChanged(this, EventArgs.Empty);
        }

        private static KryptonCheckButton Arrow(string text, Image normal, Image pressed, Image checkedImage, Image track) {
            KryptonCheckButton button = CheckButton(text, normal);
            button.Values.ImageStates.ImagePressed = pressed;
            button.Values.ImageStates.ImageCheckedNormal = checkedImage;
            button.Values.ImageStates.ImageTracking = track;
            return button;
        }

        private static KryptonCheckButton Media(string text, Image normal, Image disabled, Image hot) {
            KryptonCheckButton button = CheckButton(text, normal);
            button.Values.ImageStates.ImageDisabled = disabled;
            button.Values.ImageStates.ImageTracking = hot;
            return button;
        }

        private static KryptonCheckButton CheckButton(string text, Image image) {
            KryptonCheckButton button = new KryptonCheckButton();
            button.Size = new Size(90, 70);
            button.Values.Text = text;
            button.Values.Image = image;
            return button;
        }

        private void OnCheckedButtonChanged(object sender, EventArgs e) {
            // Reading both sets lets one handler serve either set's event, but each set must have
            // a checked button.
            checkedLabel.Text = "Arrow: " + arrows.CheckedButton.Values.Text + "    Media: " + media.CheckedButton.Values.Text;
        }
    }
}
