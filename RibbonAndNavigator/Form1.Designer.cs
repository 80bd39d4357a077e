using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using RibbonAndNavigator.Properties;

namespace RibbonAndNavigator
{
    partial class Form1
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonRibbon = new KryptonRibbon();
            this.kryptonNavigator = new KryptonNavigator();
            this.selectedLabel = new Label();
            this.SuspendLayout();
            // kryptonRibbon
            this.kryptonRibbon.RibbonTabs.AddRange(new KryptonRibbonTab[] {
                Tab("Home",
                    Group("Bookmarks",
                        Button("Bookmarks", Resources.bookmarks, Resources.bookmarks1),
                        Button("Add Bookmark", Resources.bookmark_add),
                        Button("Delete Bookmark", Resources.bookmark_delete),
                        Button("Preferences", Resources.bookmark_preferences)),
                    Group("Data",
                        Button("Data", Resources.data, Resources.data1),
                        Button("Add Data", Resources.data_add, Resources.data_add1),
                        Button("Copy Data", Resources.data_copy, Resources.data_copy1),
                        Button("Delete Data", Resources.data_delete, Resources.data_delete1),
                        Button("Edit Data", Resources.data_edit, Resources.data_edit1),
                        Button("Find Data", Resources.data_find, Resources.data_find1),
                        Button("Lock Data", Resources.data_lock, Resources.data_lock1))),
                Tab("Storage",
                    Group("Disks",
                        Button("Blue Disk", Resources.disk_blue, Resources.disk_blue1),
                        Button("Green Disk", Resources.disk_green, Resources.disk_green1),
                        Button("Yellow Disk", Resources.disk_yellow, Resources.disk_yellow1)),
                    Group("Cubes",
                        Button("Blue Cube", Resources.cube_blue, Resources.cube_blue1),
                        Button("Yellow Cube", Resources.cube_yellow),
                        Button("Cubes", Resources.cubes, Resources.cubes1),
                        Button("Blue Cubes", Resources.cubes_blue))),
                Tab("Drinks",
                    Group("Drinks",
                        Button("Blue Drink", Resources.drink_blue, Resources.drink_blue1),
                        Button("Green Drink", Resources.drink_green, Resources.drink_green1),
                        Button("Red Drink", Resources.drink_red, Resources.drink_red1),
                        Button("Yellow Drink", Resources.drink_yellow, Resources.drink_yellow1))),
                Tab("Flags",
                    Group("Flags",
                        Button("Albania", Resources.flag_albania),
                        Button("Aruba", Resources.flag_aruba),
                        Button("Benin", Resources.flag_benin),
                        Button("Brunei", Resources.flag_brunei),
                        Button("Cape Verde", Resources.flag_cape_verde),
                        Button("Ethiopia", Resources.flag_ethiopia),
                        Button("Guam", Resources.flag_guam),
                        Button("Haiti", Resources.flag_haiti),
                        Button("Laos", Resources.flag_laos),
                        Button("Mali", Resources.flag_mali),
                        Button("Mozambique", Resources.flag_mozambique),
                        Button("Panama", Resources.flag_panama),
                        Button("Qatar", Resources.flag_qatar)))
            });
            // kryptonNavigator: a page for each image that has no button
            this.kryptonNavigator.Dock = DockStyle.Fill;
            this.kryptonNavigator.Pages.AddRange(new KryptonPage[] {
                Page("Bookmarks", Resources.bookmarks2),
                Page("Colors", Resources.colors),
                Page("Document", Resources.document)
            });
            // selectedLabel
            this.selectedLabel.Dock = DockStyle.Bottom;
            this.selectedLabel.Text = "Select a button of the ribbon.";
            this.selectedLabel.TextAlign = ContentAlignment.MiddleCenter;
            // Form1
            this.ClientSize = new Size(760, 420);
            this.Controls.Add(this.kryptonNavigator);
            this.Controls.Add(this.selectedLabel);
            this.Controls.Add(this.kryptonRibbon);
            this.Text = "Ribbon and Navigator";
            this.ResumeLayout(false);
        }

        private KryptonRibbon kryptonRibbon;
        private KryptonNavigator kryptonNavigator;
        private Label selectedLabel;
    }
}
