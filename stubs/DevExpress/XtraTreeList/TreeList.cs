// Replaces DevExpress.XtraTreeList TreeList (+ options, GetSelectImage/FocusedNodeChanged events), .Columns TreeListColumn, .Nodes TreeListNode, on a WinForms TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        int visibleIndex = -1;
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public int MinWidth { get; set; }
        public int Width { get; set; } = 75;
        public bool Visible { get { return visibleIndex >= 0; } set { if (value != Visible) visibleIndex = value ? 0 : -1; } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; } }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] { get { return Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); } }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode View = new TreeNode();
        internal object Row;
        internal TreeListNode(TreeList owner, object row) { TreeList = owner; Row = row; View.Tag = this; }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public bool Expanded
        {
            get { return View.IsExpanded; }
            set { if (value) View.Expand(); else View.Collapse(); }
        }
        public object GetValue(object column)
        {
            string f = column is TreeListColumn c ? c.FieldName : Convert.ToString(column);
            return TreeList.GetRowValue(Row, f);
        }
        public object this[object column] { get { return GetValue(column); } }
    }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// These flags are only stored and nothing here reads them, whereas the DevExpress TreeList
    /// changes its editing, dragging and hover behaviour by them.
    /// </summary>
    public class TreeListOptionsBehavior
    {
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoNodeHeight { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ExpandNodeOnDrag { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool ResizeNodes { get; set; } = true;
        public bool SmartMouseHover { get; set; } = true;
    }
    public class TreeListOptionsMenu { public bool EnableFooterMenu { get; set; } = true; }
    public class TreeListOptionsView
    {
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class GetSelectImageEventArgs : EventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, int imageIndex) { Node = node; NodeImageIndex = imageIndex; }
        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        object dataSource;
        CurrencyManager cm;
        IBindingList boundList;
        PropertyDescriptorCollection props;
        TreeListNode focused;
        int initCount;
        bool syncing;

        public TreeList()
        {
            Controls.Add(tree);
            tree.AfterSelect += (s, e) => { if (!syncing) SetFocused(e.Node?.Tag as TreeListNode, true); };
            tree.AfterExpand += (s, e) => UpdateImage((TreeListNode)e.Node.Tag);
            tree.AfterCollapse += (s, e) => UpdateImage((TreeListNode)e.Node.Tag);
            tree.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        public Rectangle CustomizationFormBounds { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";

        public event GetSelectImageEventHandler GetSelectImage;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (initCount == 0) Bind(); }
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Bind(); }

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set { SetFocused(value, true); }
        }

        public void ExpandAll() { tree.ExpandAll(); }

        internal object GetRowValue(object row, string field)
        {
            var p = props?.Find(field ?? "", true);
            return row == null || p == null ? null : p.GetValue(row);
        }

        void SetFocused(TreeListNode node, bool moveData)
        {
            if (node == focused) return;
            var old = focused;
            focused = node;
            syncing = true;
            try
            {
                tree.SelectedNode = node?.View;
                if (moveData && node != null && cm != null)
                {
                    int i = cm.List.IndexOf(node.Row);
                    if (i >= 0) cm.Position = i;
                }
            }
            finally { syncing = false; }
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        void Bind()
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            if (cm != null) cm.PositionChanged -= OnPositionChanged;
            cm = null; boundList = null;
            if (dataSource is BindingSource bs) cm = bs.CurrencyManager;
            else if (dataSource != null) cm = (BindingContext ?? new BindingContext())[dataSource] as CurrencyManager;
            if (cm != null)
            {
                boundList = cm.List as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                cm.PositionChanged += OnPositionChanged;
            }
            Rebuild();
        }

        /// <summary>
        /// An ItemChanged event is ignored, so an edited row keeps its old node text and place
        /// until another kind of list change rebuilds the tree, whereas the DevExpress TreeList
        /// refreshes the node.
        /// </summary>
        void OnListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) Rebuild(); }

        void OnPositionChanged(object sender, EventArgs e)
        {
            if (syncing || cm == null || cm.Position < 0 || cm.Position >= cm.Count) return;
            object row = cm.List[cm.Position];
            var n = All(Nodes).FirstOrDefault(x => ReferenceEquals(x.Row, row));
            if (n != null) SetFocused(n, false);
        }

        static IEnumerable<TreeListNode> All(IEnumerable<TreeListNode> nodes)
        {
            foreach (var n in nodes) { yield return n; foreach (var c in All(n.Nodes)) yield return c; }
        }

        void Rebuild()
        {
            props = cm?.GetItemProperties();
            // Each node shows only the text of the first visible column (or of the first column),
            // whereas DevExpress TreeList draws a cell for every visible column.
            var col = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? Columns.FirstOrDefault();
            var byKey = new Dictionary<string, TreeListNode>();
            var list = new List<TreeListNode>();
            for (int i = 0; cm != null && i < cm.Count; i++)
            {
                var n = new TreeListNode(this, cm.List[i]);
                n.View.Text = Convert.ToString(GetRowValue(n.Row, col?.FieldName));
                list.Add(n);
                string k = Convert.ToString(GetRowValue(n.Row, KeyFieldName));
                if (!byKey.ContainsKey(k)) byKey[k] = n;
            }
            Nodes.Clear();
            foreach (var n in list)
            {
                TreeListNode parent;
                byKey.TryGetValue(Convert.ToString(GetRowValue(n.Row, ParentFieldName)) ?? "", out parent);
                if (parent != null && parent != n) { n.ParentNode = parent; parent.Nodes.Add(n); }
                else Nodes.Add(n);
            }
            syncing = true;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (var n in Nodes) Attach(tree.Nodes, n);
            tree.EndUpdate();
            syncing = false;
            focused = null;
            foreach (var n in All(Nodes)) UpdateImage(n);
        }

        static void Attach(TreeNodeCollection target, TreeListNode n)
        {
            target.Add(n.View);
            foreach (var c in n.Nodes) Attach(n.View.Nodes, c);
        }

        /// <summary>
        /// GetSelectImage is raised only on a rebuild, an expand or a collapse, not each time a
        /// node is drawn as in DevExpress.
        /// </summary>
        void UpdateImage(TreeListNode n)
        {
            if (n == null || GetSelectImage == null) return;
            var e = new GetSelectImageEventArgs(n, 0);
            GetSelectImage(this, e);
            n.View.ImageIndex = n.View.SelectedImageIndex = e.NodeImageIndex;
        }
    }
}
