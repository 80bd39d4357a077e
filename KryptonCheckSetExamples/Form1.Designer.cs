using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using KryptonCheckSetExamples.Properties;

namespace KryptonCheckSetExamples {
    partial class Form1 {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            this.arrows = new KryptonCheckSet();
            this.media = new KryptonCheckSet();
            this.arrowPanel = new FlowLayoutPanel();
            this.mediaPanel = new FlowLayoutPanel();
            this.checkedLabel = new Label();
            this.SuspendLayout();
            // arrows: normal, pressed, checked and hot-tracking images
            KryptonCheckButton[] arrowButtons = {
                Arrow("Up", Resources.upNormal, Resources.upPressed, Resources.upChecked, Resources.upTrack),
                Arrow("Down", Resources.downNormal, Resources.downPressed, Resources.downChecked, Resources.downTrack),
                Arrow("Left", Resources.leftNormal, Resources.leftPressed, Resources.leftChecked, Resources.leftTrack),
                Arrow("Right", Resources.rightNormal, Resources.rightPressed, Resources.rightChecked, Resources.rightTrack)
            };
            this.arrows.CheckButtons.AddRange(arrowButtons);
            this.arrows.CheckedButton = arrowButtons[0];
            this.arrows.CheckedButtonChanged += new System.EventHandler(this.OnCheckedButtonChanged);
            this.arrowPanel.Controls.AddRange(arrowButtons);
            this.arrowPanel.AutoSize = true;
            this.arrowPanel.Dock = DockStyle.Top;
            // media: normal, disabled and hot-tracking images
            KryptonCheckButton[] mediaButtons = {
                Media("Play", Resources.play_48, Resources.play_48_dis, Resources.play_48_hot),
                Media("Pause", Resources.pause_48, Resources.pause_48_dis, Resources.pause_48_hot),
                Media("Forward", Resources.forward_48, Resources.forward_48_dis, Resources.forward_48_hot),
                Media("Rewind", Resources.rewind_48, Resources.rewind_48_dis, Resources.rewind_48_hot)
            };
            this.media.CheckButtons.AddRange(mediaButtons);
            this.media.CheckedButton = mediaButtons[0];
            this.media.CheckedButtonChanged += new System.EventHandler(this.OnCheckedButtonChanged);
            this.mediaPanel.Controls.AddRange(mediaButtons);
            this.mediaPanel.AutoSize = true;
            this.mediaPanel.Dock = DockStyle.Top;
            // checkedLabel
            this.checkedLabel.Dock = DockStyle.Fill;
            this.checkedLabel.TextAlign = ContentAlignment.MiddleCenter;
            // Form1
            this.ClientSize = new Size(400, 240);
            this.Controls.Add(this.checkedLabel);
            this.Controls.Add(this.mediaPanel);
            this.Controls.Add(this.arrowPanel);
            this.Text = "KryptonCheckSet Examples";
            this.ResumeLayout(false);
        }

        private KryptonCheckSet arrows;
        private KryptonCheckSet media;
        private FlowLayoutPanel arrowPanel;
        private FlowLayoutPanel mediaPanel;
        private Label checkedLabel;
    }
}
