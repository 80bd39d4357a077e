// Stands in for the Krypton Navigator library, which can't be had here: the types and members
// that the programs call, under the library's own names, on plain Windows Forms controls.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    /// <summary>Pages under a row of headers that show their titles and images; clicking a header shows its page.</summary>
    public class KryptonNavigator : Control
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill, ImageList = new ImageList() };

        public KryptonNavigator()
        {
            Controls.Add(_tabs);
            Pages = new TypedCollection<KryptonPage>(AddPage);
        }

        public TypedCollection<KryptonPage> Pages { get; }

        public KryptonPage SelectedPage
        {
            get { return Pages.FirstOrDefault(page => page.Parent == _tabs.SelectedTab); }
            set { _tabs.SelectedTab = (TabPage)value.Parent; }
        }

        private void AddPage(KryptonPage page)
        {
            _tabs.ImageList.Images.Add(page.ImageSmall);
            TabPage header = new TabPage(page.Text) { ImageIndex = _tabs.ImageList.Images.Count - 1 };
            page.Dock = DockStyle.Fill;
            header.Controls.Add(page);
            _tabs.TabPages.Add(header);
        }
    }

    public class KryptonPage : Panel
    {
        public Image ImageSmall { get; set; }
    }
}
