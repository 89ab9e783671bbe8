// Stand-in for DevExpress.XtraReports.UserDesigner (the End-User Report Designer): a plain panel listing a report's bands and controls, with a property grid to edit them.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    /// <summary>Edits a report: bands and their controls in a tree, the selected one in a property grid; adds labels, removes controls, previews.</summary>
    public class XRDesignPanel : UserControl
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false };
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
        readonly ToolStripDropDownButton fields = new ToolStripDropDownButton("Aggiungi campo");

        public XRDesignPanel()
        {
            var bar = new ToolStrip();
            bar.Items.Add(new ToolStripButton("Aggiungi etichetta", null, (s, e) => AddLabel("Etichetta", null)));
            bar.Items.Add(fields);
            bar.Items.Add(new ToolStripButton("Elimina", null, (s, e) => RemoveSelected()));
            bar.Items.Add(new ToolStripButton("Anteprima", null, (s, e) => { if (Report != null) { Report.CreateDocument(); Report.ShowPreviewDialog(); } }));
            tree.AfterSelect += (s, e) => grid.SelectedObject = e.Node.Tag;
            grid.PropertyValueChanged += (s, e) => { Changed?.Invoke(this, EventArgs.Empty); Fill(); };
            Controls.Add(grid);
            Controls.Add(tree);
            Controls.Add(bar);
        }

        public XtraReport Report { get; private set; }
        public string FileName { get; set; }
        public event EventHandler Changed;

        public void OpenReport(XtraReport report) { Report = report; Fill(); }

        public void OpenReport(string fileName)
        {
            var report = new XtraReport();
            report.LoadLayout(fileName);
            FileName = fileName;
            OpenReport(report);
        }

        public void SaveReport(string fileName) { Report.SaveLayout(fileName); FileName = fileName; }
        public void SaveReport(Stream stream) { Report.SaveLayout(stream); }

        void Fill()
        {
            object selected = tree.SelectedNode?.Tag;
            tree.Nodes.Clear();
            fields.DropDownItems.Clear();
            if (Report == null) return;
            // the fields of the report's data source: each adds a label bound to its column
            DataTable table = Report.DataSource as DataTable;
            if (Report.DataSource is DataSet set && set.Tables.Count > 0)
                table = !string.IsNullOrEmpty(Report.DataMember) && set.Tables.Contains(Report.DataMember) ? set.Tables[Report.DataMember] : set.Tables[0];
            if (table != null)
                foreach (DataColumn column in table.Columns)
                {
                    string name = column.ColumnName;
                    fields.DropDownItems.Add(name, null, (s, e) => AddLabel("", name));
                }
            foreach (Band band in Report.Bands) tree.Nodes.Add(Node(band, selected));
            tree.ExpandAll();
        }

        TreeNode Node(XRControl c, object selected)
        {
            XRBinding field = c.DataBindings["Text"];
            var node = new TreeNode(c.GetType().Name + " " + (c.Name ?? "") + (string.IsNullOrEmpty(c.Text) ? "" : " \"" + c.Text + "\"") + (field == null ? "" : " [" + field.DataMember + "]")) { Tag = c };
            foreach (XRControl child in c.Controls) node.Nodes.Add(Node(child, selected));
            if (c == selected) tree.SelectedNode = node;
            return node;
        }

        void AddLabel(string text, string field)
        {
            var parent = tree.SelectedNode?.Tag as XRControl;
            if (parent == null && Report != null)
            {
                parent = Report.Bands.Find<DetailBand>();
                if (parent == null) { parent = new DetailBand { Name = "Detail", Height = 100 }; Report.Bands.Add((Band)parent); }
            }
            if (parent == null) return;
            var label = new XRLabel { Name = "xrLabel" + (parent.Controls.Count + 1), Text = text, Size = new System.Drawing.Size(200, 25) };
            // side by side in the band
            foreach (XRControl c in parent.Controls) label.Left = Math.Max(label.Left, c.Left + c.Width);
            if (field != null) label.DataBindings.Add("Text", null, field);
            parent.Controls.Add(label);
            Changed?.Invoke(this, EventArgs.Empty);
            Fill();
        }

        void RemoveSelected()
        {
            TreeNode node = tree.SelectedNode;
            if (node == null) return;
            if (node.Parent == null) Report.Bands.Remove((Band)node.Tag);
            else ((XRControl)node.Parent.Tag).Controls.Remove((XRControl)node.Tag);
            Changed?.Invoke(this, EventArgs.Empty);
            Fill();
        }
    }
}
