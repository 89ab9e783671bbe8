// Stand-in for DevExpress.XtraBars and XtraBars.Ribbon: the ribbon shows its pages as tabs, its groups as boxes and its bar items as buttons that raise ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public enum BarMenuMerge { Add, MergeItems, Remove, Replace }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>A collection that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
        internal void Notify() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A command of the ribbon or status bar. Every control that shows it follows its caption, glyph and enabled state.</summary>
    public abstract class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        Image glyph, largeGlyph;
        internal readonly List<Control> Views = new List<Control>();

        public int Id { get; set; }
        public string Name { get; set; }
        public int LargeWidth { get; set; }
        /// <summary>
        /// The stub only stores LargeGlyphDisabled and never draws it, whereas DevExpress shows
        /// this image on a large item while it is disabled.
        /// </summary>
        public Image LargeGlyphDisabled { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarMenuMerge MergeType { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public object Tag { get; set; }
        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Update(); } }

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick() { PerformClick(null); }

        internal void PerformClick(BarItemLink link)
        {
            if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        void Update()
        {
            foreach (Control view in Views) Show(view);
        }

        internal virtual void Show(Control view)
        {
            view.Text = caption;
            view.Enabled = enabled;
            if (view is ButtonBase button)
            {
                Image image = largeGlyph ?? glyph;
                button.Image = image == null ? null : new Bitmap(image, view.Height > 48 ? new Size(32, 32) : new Size(16, 16));
            }
            SuperToolTip.Attach(view, SuperTip);
        }

        internal virtual Control CreateView(BarItemLink link, bool large)
        {
            var button = new Button { Name = Name, Tag = this, FlatStyle = FlatStyle.Flat, AutoSize = !large };
            button.FlatAppearance.BorderSize = 0;
            if (large)
            {
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                button.Size = new Size(LargeWidth > 0 ? LargeWidth : 80, 76);
            }
            else
            {
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
                button.Height = 22;
            }
            button.Click += (s, e) => OnViewClick(button, link);
            return Attach(button);
        }

        internal virtual void OnViewClick(Control view, BarItemLink link) { PerformClick(link); }

        internal Control Attach(Control view)
        {
            Views.Add(view);
            view.Disposed += (s, e) => Views.Remove(view);
            Show(view);
            return view;
        }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>Text in the status bar.</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        internal override Control CreateView(BarItemLink link, bool large)
        {
            return Attach(new Label { Name = Name, Tag = this, AutoSize = true, Margin = new Padding(3, 5, 3, 0) });
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    /// <summary>A button that drops down a menu of its linked items.</summary>
    public class BarSubItem : BarItem
    {
        public NotifyingCollection<LinkPersistInfo> LinksPersistInfo { get; } = new NotifyingCollection<LinkPersistInfo>();

        internal override void OnViewClick(Control view, BarItemLink link)
        {
            var menu = new ContextMenuStrip();
            foreach (LinkPersistInfo info in LinksPersistInfo)
            {
                BarItem item = info.Item;
                var entry = new ToolStripMenuItem(item.Caption, item.Glyph) { Enabled = item.Enabled, Tag = item };
                entry.Click += (s, e) => item.PerformClick(link);
                menu.Items.Add(entry);
            }
            menu.Show(view, new Point(0, view.Height));
        }
    }

    /// <summary>An item placed in a group or status bar.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : NotifyingCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using DevExpress.XtraBars;

    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroup : Component
    {
        string text = "";
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Changed?.Invoke(this, e); }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// ShowCaptionButton is only stored and the stub draws no caption button, whereas
        /// DevExpress draws one in the group caption when this is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        internal event EventHandler Changed;
    }

    public class RibbonPageGroupCollection : NotifyingCollection<RibbonPageGroup>
    {
        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Changed += (s, e) => Notify();
            base.InsertItem(index, item);
        }
    }

    public class RibbonPage : Component
    {
        string text = "";
        public RibbonPage() { Groups.Changed += (s, e) => Changed?.Invoke(this, e); }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        internal event EventHandler Changed;
    }

    public class RibbonPageCollection : NotifyingCollection<RibbonPage>
    {
        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Changed += (s, e) => Notify();
            base.InsertItem(index, item);
        }
    }

    public class RibbonPageCategory : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
    }

    public class RibbonBarItems : NotifyingCollection<BarItem> { }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>The ribbon: a tab per page; on each tab the page's groups side by side, each a row of large buttons with the group's caption below.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        int initCount;
        RibbonPage selectedPage;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 148;
            Controls.Add(tabs);
            Pages.Changed += (s, e) => Rebuild();
            PageCategories.Changed += (s, e) => Rebuild();
            tabs.SelectedIndexChanged += (s, e) => selectedPage = tabs.SelectedTab?.Tag as RibbonPage;
        }

        /// <summary>
        /// ApplicationIcon is only stored here, whereas DevExpress shows it on the ribbon's
        /// application button.
        /// </summary>
        public Bitmap ApplicationIcon { get; set; }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public NotifyingCollection<RibbonPageCategory> PageCategories { get; } = new NotifyingCollection<RibbonPageCategory>();
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        /// <summary>
        /// The stub draws no Quick Access Toolbar, so ToolbarLocation and ShowToolbarCustomizeItem
        /// have no effect, unlike DevExpress, which places and fills the toolbar by them.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                selectedPage = value;
                foreach (TabPage tab in tabs.TabPages)
                    if (tab.Tag == value) tabs.SelectedTab = tab;
            }
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; Rebuild(); } }

        IEnumerable<RibbonPage> AllPages()
        {
            foreach (RibbonPage page in Pages) yield return page;
            foreach (RibbonPageCategory category in PageCategories)
                foreach (RibbonPage page in category.Pages) yield return page;
        }

        void Rebuild()
        {
            if (initCount > 0) return;
            RibbonPage keep = selectedPage;
            tabs.SuspendLayout();
            foreach (TabPage old in tabs.TabPages) old.Dispose();
            tabs.TabPages.Clear();
            foreach (RibbonPage page in AllPages())
            {
                var tab = new TabPage(page.Text) { Name = page.Name, Tag = page };
                var row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups) row.Controls.Add(GroupBox(group));
                tab.Controls.Add(row);
                tabs.TabPages.Add(tab);
            }
            tabs.Visible = tabs.TabCount > 0;
            tabs.ResumeLayout();
            SelectedPage = keep ?? (tabs.TabCount > 0 ? (RibbonPage)tabs.TabPages[0].Tag : null);
        }

        static Control GroupBox(RibbonPageGroup group)
        {
            var box = new Panel { Name = group.Name, Tag = group, Margin = new Padding(2), BorderStyle = BorderStyle.FixedSingle };
            var caption = new Label { Text = group.Text, Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Height = 16 };
            var items = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            int width = 0;
            foreach (BarItemLink link in group.ItemLinks)
            {
                // The stub creates every item in a group large whatever its RibbonStyle, whereas
                // DevExpress sizes items small or large according to RibbonStyle.
                Control view = link.Item.CreateView(link, true);
                items.Controls.Add(view);
                width += view.Width + view.Margin.Horizontal;
            }
            box.Controls.Add(items);
            box.Controls.Add(caption);
            box.Size = new Size(Math.Max(width + 6, TextRenderer.MeasureText(group.Text, caption.Font).Width + 10), 100);
            return box;
        }

        /// <summary>Runs the item whose ItemShortcut is the key pressed.</summary>
        internal bool ProcessShortcut(Keys keyData)
        {
            foreach (BarItem item in Items)
                if (item.ItemShortcut != null && item.ItemShortcut.Key == keyData && item.Enabled)
                {
                    item.PerformClick();
                    return true;
                }
            return false;
        }
    }

    /// <summary>The status bar: its linked items side by side at the bottom of the form.</summary>
    public class RibbonStatusBar : Control
    {
        readonly FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 23;
            Controls.Add(row);
            ItemLinks.Changed += (s, e) => Rebuild();
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        void Rebuild()
        {
            foreach (Control old in row.Controls) old.Dispose();
            row.Controls.Clear();
            foreach (BarItemLink link in ItemLinks) row.Controls.Add(link.Item.CreateView(link, false));
        }
    }

    /// <summary>A form that hosts a ribbon and a ribbon status bar.</summary>
    public class RibbonForm : Form
    {
        public RibbonForm() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null && Ribbon.ProcessShortcut(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
