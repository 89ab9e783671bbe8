// Stand-in for DevExpress.XtraReports.UserDesigner (the End-User Report Designer): a plain panel listing a report's bands and controls, with a property grid to edit them.
using System;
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

        public XRDesignPanel()
        {
            var bar = new ToolStrip();
            bar.Items.Add(new ToolStripButton("Aggiungi etichetta", null, (s, e) => AddLabel()));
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
            if (Report == null) return;
            foreach (Band band in Report.Bands) tree.Nodes.Add(Node(band, selected));
            tree.ExpandAll();
        }

        TreeNode Node(XRControl c, object selected)
        {
            var node = new TreeNode(c.GetType().Name + " " + (c.Name ?? "") + (string.IsNullOrEmpty(c.Text) ? "" : " \"" + c.Text + "\"")) { Tag = c };
            if (c is XRTable t) foreach (XRTableRow r in t.Rows) node.Nodes.Add(Node(r, selected));
            if (c is XRTableRow row) foreach (XRTableCell cell in row.Cells) node.Nodes.Add(Node(cell, selected));
            foreach (XRControl child in c.Controls) node.Nodes.Add(Node(child, selected));
            if (c == selected) tree.SelectedNode = node;
            return node;
        }

        void AddLabel()
        {
            var parent = tree.SelectedNode?.Tag as XRControl;
            if (parent == null && Report != null)
            {
                parent = Report.Bands.Find<DetailBand>();
                if (parent == null) { parent = new DetailBand { Name = "Detail", Height = 100 }; Report.Bands.Add((Band)parent); }
            }
            if (parent == null) return;
            parent.Controls.Add(new XRLabel { Name = "xrLabel" + (parent.Controls.Count + 1), Text = "Etichetta", Size = new System.Drawing.Size(200, 25) });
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
