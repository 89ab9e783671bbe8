// Stand-in for DevExpress.Utils, DevExpress.LookAndFeel and the DevExpress namespaces the parts only import: appearance, tooltips, skins.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Font and colours of a control; what is set is applied to the control that owns it.</summary>
    public class AppearanceObject
    {
        readonly Control owner;
        Font font;
        Color foreColor, backColor;

        public AppearanceObject() { }
        public AppearanceObject(Control owner) { this.owner = owner; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Image Image { get; set; }
        public Color BackColor2 { get; set; }

        public Font Font
        {
            get { return font ?? owner?.Font; }
            // Assigning a font here leaves Options.UseFont as it was, unlike DevExpress, which
            // sets UseFont to true when Font is assigned; ForeColor and BackColor below likewise
            // leave their Use flags untouched.
            set { font = value; if (owner != null && value != null) owner.Font = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (owner != null && !value.IsEmpty) owner.ForeColor = value; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; if (owner != null && !value.IsEmpty) owner.BackColor = value; }
        }
    }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    /// <summary>A line of a rich tooltip.</summary>
    public class ToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    /// <summary>Rich tooltip: its items' text is shown as the control's tooltip.</summary>
    public class SuperToolTip
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (ToolTipItem item in Items)
                if (!string.IsNullOrEmpty(item.Text)) parts.Add(item.Text);
            return string.Join(Environment.NewLine, parts.ToArray());
        }

        static readonly ToolTip tips = new ToolTip();

        internal static void Attach(Control control, SuperToolTip tip)
        {
            // Only the item texts reach the control, as one plain WinForms tooltip with a line
            // break between items; titles get no bold style and item images and appearances are
            // never drawn, unlike the DevExpress rich tooltip.
            tips.SetToolTip(control, tip == null ? null : tip.ToString());
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings: accepted, the controls keep the system look.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

// Namespaces the parts import without using a type from them.
namespace DevExpress { internal static class NamespaceMarker { } }
namespace DevExpress.Skins { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.Data { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Columns { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraNavBar { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTabbedMdi { internal static class NamespaceMarker { } }
namespace DevExpress.XtraWaitForm { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.UI { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Services { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Reporting { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Export.Rtf { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.API.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Control { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTab.ViewInfo { internal static class NamespaceMarker { } }
