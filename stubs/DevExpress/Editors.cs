// Stand-in for DevExpress.XtraEditors, XtraEditors.Controls/Repository, XtraTab and the DXCore copy of SimpleButton: each editor is the WinForms control it looks like.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, OK, Plus, Minus, Delete }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem i in items) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The editor's Properties: settings that are passed on to the WinForms control underneath.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        protected internal readonly Control Owner;
        public RepositoryItem(Control owner) { Owner = owner; Appearance = new AppearanceObject(owner); }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each setting takes effect as soon as
        /// it is made, whereas in DevExpress these calls hold back property changes until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit(Control owner) : base(owner) { }

        public int MaxLength
        {
            get { return Owner is TextBoxBase t ? t.MaxLength : ((ComboBox)Owner).MaxLength; }
            // A MaxLength of 0 becomes 32767 on a text box, so the text is capped at 32767
            // characters, unlike DevExpress, where 0 means no limit; on a combo box the value is
            // passed through unchanged.
            set { if (Owner is TextBoxBase t) t.MaxLength = value == 0 ? 32767 : value; else ((ComboBox)Owner).MaxLength = value; }
        }

        bool readOnly;
        public bool ReadOnly
        {
            get { return readOnly; }
            // ReadOnly is applied only to text boxes: on a ComboBoxEdit the flag is stored but
            // typing and picking items still work, unlike DevExpress, where a read-only editor
            // refuses edits.
            set { readOnly = value; if (Owner is TextBoxBase t) t.ReadOnly = value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit(Control owner) : base(owner) { }
        /// <summary>
        /// The buttons are only collected and no code in this stub reads them, so none is drawn,
        /// unlike DevExpress, where each one is shown beside the text.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox(ComboBox owner) : base(owner) { }
        public ComboBox.ObjectCollection Items { get { return ((ComboBox)Owner).Items; } }
        public int DropDownRows { get { return ((ComboBox)Owner).MaxDropDownItems; } set { ((ComboBox)Owner).MaxDropDownItems = Math.Max(1, value); } }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit(Control owner) : base(owner) { }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit(Control owner) : base(owner) { VistaTimeProperties = new RepositoryItemTimeEdit(null); }
        public RepositoryItemTimeEdit VistaTimeProperties { get; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public RepositoryItemMemoEdit(Control owner) : base(owner) { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit(Control owner) : base(owner) { }
        public string Caption { get { return Owner.Text; } set { Owner.Text = value; } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(Control owner) : base(owner) { }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        int columns;
        public int Columns { get { return columns; } set { columns = value; Owner.PerformLayout(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, object item, int index)
        {
            Graphics = graphics; Appearance = appearance; Bounds = bounds; Item = item; Index = index;
        }
        public Graphics Graphics { get; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public bool Handled { get; set; }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload forwards to the standard WinForms MessageBox with the same arguments, so
        /// the box has the plain system look rather than the DevExpress skin.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    internal static class ButtonLook
    {
        // ImageLocation names match ContentAlignment names; the image sits there and the text beside it.
        internal static void Place(ButtonBase button, string location)
        {
            ContentAlignment align;
            if (!Enum.TryParse(location, out align)) align = ContentAlignment.MiddleCenter;
            button.ImageAlign = align;
            button.TextImageRelation = location.EndsWith("Left") ? TextImageRelation.ImageBeforeText
                : location.EndsWith("Right") ? TextImageRelation.TextBeforeImage
                : location.StartsWith("Top") ? TextImageRelation.ImageAboveText
                : location.StartsWith("Bottom") ? TextImageRelation.TextAboveImage : TextImageRelation.Overlay;
        }
    }

    /// <summary>Text editor: a TextBox whose EditValue is its value.</summary>
    public class TextEdit : TextBox
    {
        object editValue;
        bool settingValue;
        SuperToolTip superTip;

        public TextEdit() { Properties = CreateProperties(); }
        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(this); }

        public RepositoryItemTextEdit Properties { get; }
        /// <summary>
        /// Stored only and never read in this stub, whereas DevExpress uses the menu manager to
        /// supply the editor's context menu.
        /// </summary>
        public object MenuManager { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; SuperToolTip.Attach(this, value); } }
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                // The event is raised on every set, even when the new value equals the old one,
                // unlike DevExpress, which raises EditValueChanged only when the value actually
                // changes; the flag keeps OnTextChanged from raising it a second time.
                settingValue = true;
                try { editValue = value; Text = FormatValue(value); }
                finally { settingValue = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected virtual string FormatValue(object value) { return value == null ? "" : value.ToString(); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingValue)
            {
                editValue = Text;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Date editor: a text box holding a short date, with a calendar that drops down from its button.</summary>
    public class DateEdit : TextEdit
    {
        public DateEdit()
        {
            var button = new Button { Text = "v", Dock = DockStyle.Right, Width = 18, Cursor = Cursors.Default, TabStop = false };
            button.Click += (s, e) => DropDown();
            Controls.Add(button);
        }

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemDateEdit(this); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public override object EditValue
        {
            get
            {
                DateTime d;
                return DateTime.TryParse(Text, out d) ? (object)d : null;
            }
            set { base.EditValue = value; }
        }

        protected override string FormatValue(object value)
        {
            return value is DateTime ? ((DateTime)value).ToShortDateString() : base.FormatValue(value);
        }

        public DateTime DateTime
        {
            get { object v = EditValue; return v == null ? DateTime.MinValue : (DateTime)v; }
            set { EditValue = value; }
        }

        void DropDown()
        {
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            object current = EditValue;
            if (current != null) calendar.SetDate((DateTime)current);
            var host = new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty };
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(host);
            calendar.DateSelected += (s, e) => { EditValue = e.Start.Date; drop.Close(); };
            drop.Show(this, new Point(0, Height));
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(this); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>Combo editor: a ComboBox whose text can hold any value; with DisableTextEditor typing is blocked.</summary>
    public class ComboBoxEdit : ComboBox
    {
        ListBoxDrawItemEventHandler drawItem;
        SuperToolTip superTip;

        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }

        public RepositoryItemComboBox Properties { get; }
        public object MenuManager { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; SuperToolTip.Attach(this, value); } }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return SelectedIndex >= 0 ? base.SelectedItem : Text; }
            set { SelectedItem = value; }
        }

        public new object SelectedItem
        {
            get { return EditValue; }
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i >= 0) SelectedIndex = i;
                else { SelectedIndex = -1; Text = value == null ? "" : value.ToString(); }
            }
        }

        public new event ListBoxDrawItemEventHandler DrawItem
        {
            add { drawItem += value; DrawMode = DrawMode.OwnerDrawFixed; }
            remove { drawItem -= value; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (drawItem == null || e.Index < 0) { base.OnDrawItem(e); return; }
            object item = Items[e.Index];
            var args = new ListBoxDrawItemEventArgs(e.Graphics, new AppearanceObject { Font = Font }, e.Bounds, item, e.Index);
            drawItem(this, args);
            if (args.Handled) return;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, GetItemText(item), args.Appearance.Font ?? Font, e.Bounds,
                (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard) e.Handled = true;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get; }
        public object MenuManager { get; set; }
    }

    /// <summary>A row (or Properties.Columns columns) of radio buttons, one per item; EditValue is the chosen item's value.</summary>
    public class RadioGroup : Panel
    {
        int selectedIndex = -1;
        object editValue;
        bool hasEditValue;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
            Properties.Items.Changed += (s, e) => Rebuild();
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public RepositoryItemRadioGroup Properties { get; }
        public object MenuManager { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count || value == selectedIndex) return;
                selectedIndex = value;
                editValue = value < 0 ? null : Properties.Items[value].Value;
                hasEditValue = true;
                Check();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; hasEditValue = true; SelectedIndex = IndexOf(value); }
        }

        int IndexOf(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, value)) return i;
            return -1;
        }

        void Rebuild()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var radio = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false };
                radio.Click += (s, e) => { SelectedIndex = index; OnClick(e); };
                Controls.Add(radio);
            }
            if (hasEditValue && selectedIndex < 0) selectedIndex = IndexOf(editValue);
            Check();
            PerformLayout();
        }

        void Check()
        {
            for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == selectedIndex;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int n = Controls.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            Size area = ClientSize;
            for (int i = 0; i < n; i++)
                Controls[i].Bounds = new Rectangle(i % cols * area.Width / cols + 2, i / cols * area.Height / rows, area.Width / cols - 2, area.Height / rows);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance = new AppearanceObject(this); AutoSize = true; }
        public AppearanceObject Appearance { get; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            // Every style other than NoBorder maps to the same single-line border, so Style3D,
            // Flat, Office2003 and the rest look alike here, unlike DevExpress, which draws each
            // style differently.
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        ImageLocation imageLocation;
        SuperToolTip superTip;

        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Stored only in this stub: changing it leaves the button's look as it was.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; SuperToolTip.Attach(this, value); } }
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set { imageLocation = value; ButtonLook.Place(this, value.ToString()); }
        }
    }

    /// <summary>A push button that stays down: a CheckBox drawn as a button.</summary>
    public class CheckButton : CheckBox
    {
        SuperToolTip superTip;
        public CheckButton()
        {
            base.Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Appearance = new AppearanceObject(this);
        }
        public new AppearanceObject Appearance { get; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; SuperToolTip.Attach(this, value); } }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    /// <summary>Tab control whose page index setter ignores an index out of range.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { if (value >= 0 && value < TabCount) SelectedIndex = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.DXCore.Controls.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, NoWrap, Wrap }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject : DevExpress.Utils.AppearanceObject
    {
        public AppearanceObject(Control owner) : base(owner) { }
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.DXCore.Controls.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class SimpleButton : Button
    {
        ImageLocation imageLocation;
        public SimpleButton() { Appearance = new DevExpress.DXCore.Controls.Utils.AppearanceObject(this); }
        public DevExpress.DXCore.Controls.Utils.AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set { imageLocation = value; DevExpress.XtraEditors.ButtonLook.Place(this, value.ToString()); }
        }
    }
}
