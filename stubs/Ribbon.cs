// Stands in for the Krypton Ribbon library, which can't be had here: the types and members
// that the programs call, under the library's own names, on plain Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Ribbon
{
    /// <summary>
    /// Tabs of groups of buttons, with key tips: Alt or F10 shows the tabs' tips, typing a tab's tip
    /// selects it and shows its buttons' tips, typing a button's tip clicks it, Esc hides them.
    /// </summary>
    public class KryptonRibbon : Control
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly List<Label> _tipLabels = new List<Label>();
        private List<(string Text, Action Act)> _tips;
        private string _typed;

        public KryptonRibbon()
        {
            Dock = DockStyle.Top;
            Height = 160;
            Controls.Add(_tabs);
            RibbonTabs = new TypedCollection<KryptonRibbonTab>(tab => _tabs.TabPages.Add(tab.Page));
        }

        public TypedCollection<KryptonRibbonTab> RibbonTabs { get; }

        public KryptonRibbonTab SelectedTab
        {
            get { return RibbonTabs.FirstOrDefault(tab => tab.Page == _tabs.SelectedTab); }
            set { _tabs.SelectedTab = value.Page; }
        }

        /// <summary>Takes a key pressed in the window; true when the key tips used it.</summary>
        internal bool ProcessKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Menu || key == Keys.F10)
            {
                HideTips();
                for (int i = 0; i < RibbonTabs.Count; i++)
                {
                    KryptonRibbonTab tab = RibbonTabs[i];
                    Rectangle header = _tabs.GetTabRect(i);
                    ShowTip(tab.KeyTip, this, new Point(header.Left + header.Width / 2, header.Bottom - 6), () => ShowButtonTips(tab));
                }
                return true;
            }
            if (_tips == null)
                return false;
            if (key == Keys.Escape)
            {
                HideTips();
                return true;
            }
            string typed = _typed + (char)key;
            Action act = _tips.FirstOrDefault(tip => tip.Text == typed).Act;
            if (act != null)
                act();
            else if (_tips.Any(tip => tip.Text.StartsWith(typed, StringComparison.Ordinal)))
                _typed = typed;
            return true;
        }

        private void ShowButtonTips(KryptonRibbonTab tab)
        {
            SelectedTab = tab;
            HideTips();
            foreach (KryptonRibbonGroupButton button in tab.Groups.SelectMany(group => group.Items).SelectMany(triple => triple.Items))
                ShowTip(button.KeyTip, button.Button, new Point(2, (button.Button.Height - 16) / 2), () =>
                {
                    HideTips();
                    button.PerformClick();
                });
        }

        private void ShowTip(string text, Control host, Point location, Action act)
        {
            if (string.IsNullOrEmpty(text))
                return;
            Label label = new Label { Text = text, Size = new Size(24, 16), TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.Info, BorderStyle = BorderStyle.FixedSingle, Location = location };
            host.Controls.Add(label);
            label.BringToFront();
            _tipLabels.Add(label);
            _tips = _tips ?? new List<(string, Action)>();
            _tips.Add((text, act));
        }

        private void HideTips()
        {
            _tipLabels.ForEach(label => label.Dispose());
            _tipLabels.Clear();
            _tips = null;
            _typed = "";
        }
    }

    public class KryptonRibbonTab : Component
    {
        internal readonly TabPage Page = new TabPage();
        private readonly FlowLayoutPanel _groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public KryptonRibbonTab()
        {
            Page.Controls.Add(_groups);
            Groups = new TypedCollection<KryptonRibbonGroup>(group => _groups.Controls.Add(group.Box));
        }

        public string Text
        {
            get { return Page.Text; }
            set { Page.Text = value; }
        }

        public string KeyTip { get; set; }

        public TypedCollection<KryptonRibbonGroup> Groups { get; }
    }

    public class KryptonRibbonGroup : Component
    {
        internal readonly GroupBox Box = new GroupBox { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        private readonly FlowLayoutPanel _items = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Location = new Point(3, 16) };

        public KryptonRibbonGroup()
        {
            Box.Controls.Add(_items);
            Items = new TypedCollection<KryptonRibbonGroupTriple>(triple => _items.Controls.Add(triple.Panel));
        }

        public string TextLine1
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        public TypedCollection<KryptonRibbonGroupTriple> Items { get; }
    }

    /// <summary>Up to three buttons, one above the other.</summary>
    public class KryptonRibbonGroupTriple : Component
    {
        internal readonly FlowLayoutPanel Panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, FlowDirection = FlowDirection.TopDown };

        public KryptonRibbonGroupTriple()
        {
            Items = new TypedCollection<KryptonRibbonGroupButton>(button => Panel.Controls.Add(button.Button));
        }

        public TypedCollection<KryptonRibbonGroupButton> Items { get; }
    }

    public class KryptonRibbonGroupButton : Component
    {
        internal readonly Button Button = new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText };

        public KryptonRibbonGroupButton()
        {
            Button.Click += (sender, e) => Click?.Invoke(this, e);
        }

        public event EventHandler Click;

        public string TextLine1
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        public string KeyTip { get; set; }

        public Image ImageLarge
        {
            get { return Button.Image; }
            set { Button.Image = value; }
        }

        /// <summary>
        /// This stub only stores ImageSmall and never draws it, unlike Krypton's ribbon, which
        /// shows the small image when a button is laid out at small or medium size.
        /// </summary>
        public Image ImageSmall { get; set; }

        public void PerformClick() => Button.PerformClick();
    }
}
