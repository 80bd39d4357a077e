using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Ribbon;
using KeyTipsAndKeyboardAccess.Properties;

namespace KeyTipsAndKeyboardAccess {
    partial class Form1 {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            this.kryptonRibbon = new KryptonRibbon();
            this.selectedLabel = new Label();
            this.SuspendLayout();
            // kryptonRibbon: each tab's key tip, and each button's, is unique beside its siblings
            this.kryptonRibbon.RibbonTabs.AddRange(new KryptonRibbonTab[] {
                Tab("Home", "H",
                    Group("Clipboard",
                        Button("Cut", "X", Resources.cut, Resources.cut1),
                        Button("Copy", "C", Resources.copy, Resources.copy1),
                        Button("Paste", "V", Resources.paste, Resources.paste1)),
                    Group("Data",
                        Button("Copy Data", "DC", Resources.data_copy, Resources.data_copy1),
                        Button("Edit Data", "DE", Resources.data_edit, Resources.data_edit1),
                        Button("View Data", "DV", Resources.data_view, Resources.data_view1))),
                Tab("Debug", "D",
                    Group("Debug",
                        Button("Debug", "G", Resources.debug),
                        Button("Add", "A", Resources.debug_add),
                        Button("Delete", "D", Resources.debug_delete),
                        Button("Next", "N", Resources.debug_next),
                        Button("Pause", "P", Resources.debug_pause),
                        Button("Previous", "R", Resources.debug_previous),
                        Button("Step Forward", "S", Resources.debug_step_forward),
                        Button("Stop", "T", Resources.debug_stop),
                        Button("Time", "I", Resources.debug_time),
                        Button("View", "V", Resources.debug_view)),
                    Group("Bugs",
                        Button("Green Bug", "BG", Resources.bug_green, Resources.bug_green1),
                        Button("Red Bug", "BR", Resources.bug_red, Resources.bug_red1),
                        Button("Yellow Bug", "BY", Resources.bug_yellow, Resources.bug_yellow1))),
                Tab("People", "P",
                    Group("People",
                        Button("Angel", "A", Resources.angel, Resources.angel1),
                        Button("Businessman", "B", Resources.businessman, Resources.businessman1),
                        Button("Devil", "D", Resources.devil, Resources.devil1),
                        Button("Doctor", "O", Resources.doctor, Resources.doctor1),
                        Button("Dude", "U", Resources.dude1, Resources.dude11),
                        Button("Graduate", "G", Resources.graduate, Resources.graduate1),
                        Button("Holmes", "H", Resources.holmes, Resources.holmes1),
                        Button("Pilot 1", "1", Resources.pilot1),
                        Button("Pilot 2", "2", Resources.pilot2, Resources.pilot21),
                        Button("Policeman Bobby", "P", Resources.policeman_bobby, Resources.policeman_bobby1))),
                Tab("Flags", "F",
                    Group("Flags",
                        Button("Argentina", "AR", Resources.flag_argentina),
                        Button("Australia", "AU", Resources.flag_australia),
                        Button("Bahamas", "BS", Resources.flag_bahamas),
                        Button("Belgium", "BE", Resources.flag_belgium),
                        Button("Brazil", "BR", Resources.flag_brazil),
                        Button("Canada", "CA", Resources.flag_canada),
                        Button("China", "CN", Resources.flag_china),
                        Button("England", "EN", Resources.flag_england),
                        Button("France", "FR", Resources.flag_france),
                        Button("Germany", "DE", Resources.flag_germany),
                        Button("India", "IN", Resources.flag_india),
                        Button("Italy", "IT", Resources.flag_italy),
                        Button("Japan", "JP", Resources.flag_japan),
                        Button("Kenya", "KE", Resources.flag_kenya),
                        Button("Pakistan", "PK", Resources.flag_pakistan),
                        Button("South Africa", "ZA", Resources.flag_south_africa),
                        Button("USA", "US", Resources.flag_usa)))
            });
            // selectedLabel
            this.selectedLabel.Dock = DockStyle.Fill;
            this.selectedLabel.Text = "Press Alt or F10 for the key tips.";
            this.selectedLabel.TextAlign = ContentAlignment.MiddleCenter;
            // Form1
            this.ClientSize = new Size(760, 320);
            this.Controls.Add(this.selectedLabel);
            this.Controls.Add(this.kryptonRibbon);
            this.Text = "Key Tips and Keyboard Access";
            this.ResumeLayout(false);
        }

        private KryptonRibbon kryptonRibbon;
        private Label selectedLabel;
    }
}
