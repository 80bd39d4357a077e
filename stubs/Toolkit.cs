// Stands in for the Krypton Toolkit library, which can't be had here: the types and members
// that the programs call, under the library's own names, on plain Windows Forms controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Ribbon;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A collection that tells its owner of each item added.</summary>
    public class TypedCollection<T> : Collection<T>
    {
        private readonly Action<T> _added;

        internal TypedCollection(Action<T> added)
        {
            _added = added;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _added(item);
        }
    }

    /// <summary>A window that hands each key pressed in it to its ribbon first, for the key tips.</summary>
    public class KryptonForm : Form
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (Control control in Controls)
                if (control is KryptonRibbon ribbon && ribbon.ProcessKey(keyData))
                    return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>Keeps exactly one of its buttons checked.</summary>
    public class KryptonCheckSet : Component
    {
        private KryptonCheckButton _checkedButton;

        public KryptonCheckSet()
        {
            CheckButtons = new TypedCollection<KryptonCheckButton>(button => button.CheckedChanged += OnButtonCheckedChanged);
        }

        public event EventHandler CheckedButtonChanged;

        public TypedCollection<KryptonCheckButton> CheckButtons { get; }

        public KryptonCheckButton CheckedButton
        {
            get { return _checkedButton; }
            set
            {
                if (value == _checkedButton)
                    return;
                _checkedButton = value;
                foreach (KryptonCheckButton button in CheckButtons)
                    button.Checked = button == value;
                CheckedButtonChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnButtonCheckedChanged(object sender, EventArgs e)
        {
            KryptonCheckButton button = (KryptonCheckButton)sender;
            if (button.Checked)
                CheckedButton = button;
            else if (button == _checkedButton)
                button.Checked = true;
        }
    }

    /// <summary>A button that stays pressed while checked and shows the image of its state.</summary>
    public class KryptonCheckButton : CheckBox
    {
        private bool _tracking, _pressed;

        public KryptonCheckButton()
        {
            Appearance = Appearance.Button;
            TextImageRelation = TextImageRelation.ImageAboveText;
            TextAlign = ContentAlignment.MiddleCenter;
            Values = new ButtonValues(this);
        }

        public ButtonValues Values { get; }

        public void PerformClick() => OnClick(EventArgs.Empty);

        internal void ShowStateImage()
        {
            ButtonImageStates states = Values.ImageStates;
            Image = (!Enabled ? states.ImageDisabled
                : _pressed ? states.ImagePressed
                : _tracking ? states.ImageTracking
                : Checked ? states.ImageCheckedNormal
                : null) ?? Values.Image;
        }

        protected override void OnMouseEnter(EventArgs e) { _tracking = true; ShowStateImage(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _tracking = false; ShowStateImage(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _pressed = true; ShowStateImage(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _pressed = false; ShowStateImage(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { ShowStateImage(); base.OnEnabledChanged(e); }
        protected override void OnCheckedChanged(EventArgs e) { ShowStateImage(); base.OnCheckedChanged(e); }
    }

    public class ButtonValues
    {
        private readonly KryptonCheckButton _owner;
        private Image _image;

        internal ButtonValues(KryptonCheckButton owner)
        {
            _owner = owner;
        }

        public string Text
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; _owner.ShowStateImage(); }
        }

        public ButtonImageStates ImageStates { get; } = new ButtonImageStates();
    }

    /// <summary>
    /// This stub keeps only four state images, unlike Krypton's ButtonImageStates, which also has
    /// normal, checked-pressed and checked-tracking images.
    /// </summary>
    public class ButtonImageStates
    {
        public Image ImageDisabled { get; set; }
        public Image ImagePressed { get; set; }
        public Image ImageTracking { get; set; }
        public Image ImageCheckedNormal { get; set; }
    }
}
