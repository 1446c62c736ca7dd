// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms tree list), unbound mode: a control hosting
// a TreeView. Each node keeps one value per column and shows its first column's value as text, with
// the image of SelectImageList; focus changes raise FocusedNodeChanged, and NodeCellStyle styles a node
// when it is added. Options only hold their values, except ShowRoot.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DropNodesMode { Default, Standard, Advanced }
    public enum TreeListDragNodesMode { None, Single, Multiple, Advanced }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AutoFocusNewNode { get; set; }
    }

    public class TreeListOptionsView
    {
        internal TreeList Owner;
        bool showRoot = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get => showRoot; set { showRoot = value; Owner.Tree.ShowRootLines = value; } }
    }

    public class TreeListOptionsSelection { public bool InvertSelection { get; set; } }
    public class TreeListOptionsNavigation { public bool AutoFocusNewNode { get; set; } }
    public class TreeListOptionsDragAndDrop { public DropNodesMode DropNodesMode { get; set; } }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, AppearanceObject appearance) { Node = node; Appearance = appearance; }
        public TreeListNode Node { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class TreeList : BaseControl, ISupportInitialize
    {
        internal readonly TreeView Tree;
        TreeListNode focused;
        object selectImageList;
        int nextId;

        public TreeList()
        {
            Tree = Host(new TreeView { HideSelection = false, FullRowSelect = true });
            Columns = new TreeListColumnCollection();
            Nodes = new TreeListNodes();
            OptionsView = new TreeListOptionsView { Owner = this };
            Tree.AfterSelect += (s, e) => SetFocused(e.Node?.Tag as TreeListNode);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListDragNodesMode DragNodesMode { get; set; }
        /// <summary>
        /// DataSource only holds the object in this stub; DevExpress builds the nodes from a bound
        /// source.
        /// </summary>
        public object DataSource { get; set; }
        public int FixedLineWidth { get; set; }
        public int MinWidth { get; set; }
        public int TreeLevelWidth { get; set; }
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        public object SelectImageList
        {
            get => selectImageList;
            set
            {
                selectImageList = value;
                Tree.ImageList = value is ImageCollection ic ? ic.ToImageList() : value as ImageList;
            }
        }

        public TreeListNode FocusedNode { get => focused; set => Tree.SelectedNode = value?.View; }
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;

        void SetFocused(TreeListNode node)
        {
            if (node == focused) return;
            var old = focused;
            focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        public void BeginUnboundLoad() => Tree.BeginUpdate();
        public void EndUnboundLoad() => Tree.EndUpdate();

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId), -1, -1, -1, CheckState.Unchecked);
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, -1, -1, -1, CheckState.Unchecked);
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex) =>
            AppendNode(nodeData, FindNodeByID(parentNodeId), imageIndex, selectImageIndex, stateImageIndex, CheckState.Unchecked);
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex, CheckState checkState) =>
            AppendNode(nodeData, FindNodeByID(parentNodeId), imageIndex, selectImageIndex, stateImageIndex, checkState);

        /// <summary>Adds a node under parentNode (or at the root); nodeData is its values, one per column.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, int imageIndex, int selectImageIndex, int stateImageIndex, CheckState checkState)
        {
            var values = nodeData as object[] ?? new[] { nodeData };
            var node = new TreeListNode(parentNode, nextId++, values);
            // The stateImageIndex and checkState arguments are not used in this stub, whereas
            // DevExpress gives the new node that state image and that check state.
            node.View.ImageIndex = imageIndex;
            node.View.SelectedImageIndex = selectImageIndex;
            (parentNode?.Nodes ?? Nodes).Add(node);
            (parentNode?.View.Nodes ?? Tree.Nodes).Add(node.View);
            var look = new AppearanceObject { Font = Tree.Font, ForeColor = Tree.ForeColor, BackColor = Tree.BackColor };
            // NodeCellStyle is raised once per node, when it is added, and only the font and fore
            // colour it leaves are kept; DevExpress raises it for every cell each time that cell
            // is drawn and applies the back colour too.
            NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(node, look));
            node.View.NodeFont = look.Font;
            node.View.ForeColor = look.ForeColor;
            // The parent is expanded on every append here; in DevExpress a new child leaves its
            // parent collapsed until the parent is expanded.
            parentNode?.View.Expand();
            return node;
        }

        TreeListNode FindNodeByID(int nodeId) => nodeId < 0 ? null : All(Nodes).FirstOrDefault(n => n.Id == nodeId);
        static IEnumerable<TreeListNode> All(IEnumerable<TreeListNode> nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        public void ClearNodes()
        {
            Nodes.Clear();
            Tree.Nodes.Clear();
            SetFocused(null);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public int VisibleIndex { get; set; } = -1;
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn Add()
        {
            var c = new TreeListColumn();
            Add(c);
            return c;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : Collection<TreeListNode> { }

    public class TreeListNode
    {
        readonly object[] values;

        internal TreeListNode(TreeListNode parent, int id, object[] values)
        {
            ParentNode = parent;
            Id = id;
            this.values = values;
            View = new TreeNode(GetValue(0)?.ToString() ?? "") { Tag = this };
        }

        internal TreeNode View { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public int Id { get; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        /// <summary>The value of the column at that index.</summary>
        public object GetValue(int column) => column >= 0 && column < values.Length ? values[column] : null;
    }
}
