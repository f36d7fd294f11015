// Stand-in for Telerik UI for WinForms: RadTreeView. A managed node model (read safely from a worker thread)
// mirrored into a plain WinForms TreeView hosted inside the control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum TreeLineStyle { Solid, Dot, Dash }
    public enum CheckType { None, CheckBox, RadioButton }

    public delegate void TreeNodeCheckedEventHandler(object sender, TreeNodeCheckedEventArgs e);

    public class TreeNodeCheckedEventArgs : EventArgs
    {
        public TreeNodeCheckedEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeViewCancelEventArgs : CancelEventArgs
    {
        public RadTreeViewCancelEventArgs(RadTreeViewElement treeElement, RadTreeNode node) { TreeElement = treeElement; Node = node; }
        public RadTreeViewElement TreeElement { get; private set; }
        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeNode
    {
        private string text;
        private CheckType checkType;
        internal readonly TreeNode View;
        internal RadTreeNodeCollection Collection;

        public RadTreeNode(string text)
        {
            this.text = text;
            View = new TreeNode(text) { Tag = this };
            Nodes = new RadTreeNodeCollection(this, View.Nodes);
        }

        public RadTreeNodeCollection Nodes { get; private set; }
        public RadTreeNode Parent { get; internal set; }
        public string Text { get { return text; } set { text = value; View.Text = value; } }
        public string Name { get { return View.Name; } set { View.Name = value; } }
        /// <summary>
        /// Set only from the view's AfterCheck; unlike Telerik, where code may set it, here code
        /// cannot, so checks come from the user alone.
        /// </summary>
        public bool Checked { get; internal set; }
        public RadContextMenu ContextMenu { get; set; }
        public int Level { get { return Parent == null ? 0 : Parent.Level + 1; } }
        // The texts from the root down, joined by "\".
        public string FullPath { get { return Parent == null ? text : Parent.FullPath + "\\" + text; } }

        public CheckType CheckType
        {
            get { return checkType; }
            // Turns on boxes for the whole view, and only if the node is already in one;
            // RadioButton shows no radio buttons here, unlike Telerik, and BeforeCheck stops any
            // node that is not CheckBox from being ticked.
            set { checkType = value; if (value == CheckType.CheckBox && View.TreeView != null) View.TreeView.CheckBoxes = true; }
        }

        public void Remove() { Collection?.Remove(this); }
    }

    public class RadTreeNodeCollection : Collection<RadTreeNode>
    {
        private readonly RadTreeNode parent;
        private readonly TreeNodeCollection target;

        internal RadTreeNodeCollection(RadTreeNode parent, TreeNodeCollection target) { this.parent = parent; this.target = target; }

        public RadTreeNode Add(string text) { return Add(text, -1); }
        public RadTreeNode Add(string text, int imageIndex)
        {
            RadTreeNode node = new RadTreeNode(text);
            node.View.ImageIndex = node.View.SelectedImageIndex = imageIndex;
            Add(node);
            return node;
        }

        protected override void InsertItem(int index, RadTreeNode item)
        {
            base.InsertItem(index, item);
            item.Parent = parent;
            item.Collection = this;
            target.Add(item.View);
        }

        protected override void RemoveItem(int index)
        {
            RadTreeNode n = this[index];
            base.RemoveItem(index);
            n.View.Remove();
            n.Collection = null;
        }

        protected override void ClearItems()
        {
            foreach (RadTreeNode n in this) { n.View.Remove(); n.Collection = null; }
            base.ClearItems();
        }
    }

    public class RadTreeViewElement
    {
        private readonly RadTreeView owner;
        internal RadTreeViewElement(RadTreeView owner) { this.owner = owner; }
        /// <summary>
        /// Both are stored only: no alternating row colours or item sizing here, unlike Telerik.
        /// </summary>
        public bool AllowAlternatingRowColor { get; set; }
        public bool AutoSizeItems { get; set; }
        public RadTreeNode SelectedNode { get { return owner.SelectedNode; } }
    }

    public class RadTreeView : RadControl
    {
        public delegate void RadTreeViewCancelEventHandler(object sender, RadTreeViewCancelEventArgs e);

        private readonly TreeView view = new TreeView { HideSelection = false };
        private string filter = "";

        public RadTreeView()
        {
            Nodes = new RadTreeNodeCollection(null, view.Nodes);
            TreeViewElement = new RadTreeViewElement(this);
            HostInner(view);
            view.BeforeCheck += (s, e) =>
            {
                RadTreeNode n = (RadTreeNode)e.Node.Tag;
                view.SelectedNode = e.Node;
                RadTreeViewCancelEventArgs a = new RadTreeViewCancelEventArgs(TreeViewElement, n);
                if (n.CheckType == CheckType.CheckBox) NodeCheckedChanging?.Invoke(this, a);
                e.Cancel = n.CheckType != CheckType.CheckBox || a.Cancel;
            };
            view.AfterCheck += (s, e) =>
            {
                RadTreeNode n = (RadTreeNode)e.Node.Tag;
                n.Checked = e.Node.Checked;
                NodeCheckedChanged?.Invoke(this, new TreeNodeCheckedEventArgs(n));
            };
            view.NodeMouseClick += (s, e) =>
            {
                view.SelectedNode = e.Node;
                RadContextMenu menu = ((RadTreeNode)e.Node.Tag).ContextMenu;
                if (e.Button == MouseButtons.Right && menu != null) menu.Show(view, e.Location);
            };
        }

        public RadTreeNodeCollection Nodes { get; private set; }
        public RadTreeViewElement TreeViewElement { get; private set; }
        public RadTreeNode SelectedNode { get { return view.SelectedNode?.Tag as RadTreeNode; } }
        public ImageList ImageList { get { return view.ImageList; } set { view.ImageList = value; } }
        public bool ShowLines { get { return view.ShowLines; } set { view.ShowLines = value; } }
        /// <summary>
        /// These six are stored only: the stub offers no in-place editing, adding or removing, no
        /// default context menu, single selection only and the view's plain lines, whereas in
        /// Telerik each changes behaviour when set.
        /// </summary>
        public bool AllowEdit { get; set; }
        public bool AllowAdd { get; set; }
        public bool AllowRemove { get; set; }
        public bool AllowDefaultContextMenu { get; set; }
        public bool MultiSelect { get; set; }
        public TreeLineStyle LineStyle { get; set; }

        public event RadTreeViewCancelEventHandler NodeCheckedChanging;
        public event TreeNodeCheckedEventHandler NodeCheckedChanged;

        // Every checked node in tree order, from the model only, so a worker thread may read it.
        public ReadOnlyCollection<RadTreeNode> CheckedNodes
        {
            get { List<RadTreeNode> list = new List<RadTreeNode>(); Collect(Nodes, list); return list.AsReadOnly(); }
        }

        private static void Collect(RadTreeNodeCollection nodes, List<RadTreeNode> list)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Checked) list.Add(nodes[i]);
                Collect(nodes[i].Nodes, list);
            }
        }

        // Shows only the nodes whose text contains the filter, with their ancestors; "" shows all.
        public object Filter
        {
            get { return filter; }
            set
            {
                filter = Convert.ToString(value) ?? "";
                view.BeginUpdate();
                ShowMatching(Nodes, view.Nodes);
                view.EndUpdate();
                view.ExpandAll();
            }
        }

        private bool ShowMatching(RadTreeNodeCollection nodes, TreeNodeCollection target)
        {
            bool any = false;
            target.Clear();
            foreach (RadTreeNode n in nodes)
            {
                if (!(ShowMatching(n.Nodes, n.View.Nodes) | n.Text.Contains(filter))) continue;
                target.Add(n.View);
                any = true;
            }
            return any;
        }

        public void ExpandAll() { view.ExpandAll(); }
    }
}
