/*
 * Builds a picker tree out of a flat XPO collection, linking rows through their kod and parent_kod
 * members compared as strings. The caller constructs the form, may call Set_SprVariant,
 * Set_Criteria and Set_Size before it loads, and reads Id and FlagOK once it closes. Load reads
 * every row once; AppendNodes then recurses down from the roots, adding each row's text and Oid
 * and focusing the row that matches the starting id or kod.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace DalvoTia
{
    /// <summary>
    /// A classifier (ОКОПФ) shown as a tree: each row hangs under the row whose kod is its
    /// parent_kod. The row with Oid id, or else with kod, is focused at the start; Выбрать or a
    /// double click gives the focused row's Oid with FlagOK.
    /// </summary>
    public partial class form_AnySprTree : XtraForm
    {
        private readonly object _kod;
        private CriteriaOperator _criteria;
        private readonly SortingCollection _sort;
        /// <summary>
        /// Stays 0 unless Set_SprVariant runs before Load; GetTypeSprVariants maps it to the class
        /// that is read.
        /// </summary>
        private int _iSprVariant;
        /// <summary>
        /// Holds the starting key on entry and the chosen Oid after a selection; -1 on entry lets
        /// _kod decide the focus.
        /// </summary>
        private int _iId;
        private bool _FlagOK;

        public int Id { get { return _iId; } }
        public bool FlagOK { get { return _FlagOK; } }

        public form_AnySprTree(int id, object kod, CriteriaOperator criteria, SortingCollection sort)
        {
            InitializeComponent();
            _iId = id;
            _kod = kod;
            _criteria = criteria;
            _sort = sort;
        }

        public void Set_SprVariant(int iSprVariant)
        {
            _iSprVariant = iSprVariant;
        }

        public void Set_Criteria(CriteriaOperator criteria)
        {
            _criteria = criteria;
        }

        /// <summary>
        /// A width or height below 0 keeps the form's own.
        /// </summary>
        public void Set_Size(int width, int height)
        {
            Size = new Size(width < 0 ? Width : width, height < 0 ? Height : height);
        }

        private void form_AnySprTree_Load(object sender, EventArgs e)
        {
            Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            // With no sort given, rows are read in ascending kod order, which is also the order of
            // siblings in the tree.
            XPCollection coll = new XPCollection(sess, cls_BaseSpr.GetTypeSprVariants(_iSprVariant), _criteria,
                cls_BaseSpr.ConvertSortingCollectionToSortPropertyArray(_sort ?? new SortingCollection(new SortProperty("kod", DevExpress.Xpo.DB.SortingDirection.Ascending))));
            List<XPBaseObject> rows = new List<XPBaseObject>();
            foreach (XPBaseObject row in coll)
            {
                rows.Add(row);
            }
            // Convert.ToString turns a null kod into an empty string, so rows with empty kod and
            // empty parent_kod link to each other.
            HashSet<string> kods = new HashSet<string>(rows.ConvertAll(r => Kod(r, "kod")));
            // The unbound-load pair batches all appends into one update of the tree.
            treeList.BeginUnboundLoad();
            // A row whose parent_kod names no row of the list stands at the root.
            AppendNodes(rows, rows.FindAll(r => !kods.Contains(Kod(r, "parent_kod")) || Kod(r, "parent_kod") == Kod(r, "kod")), null);
            treeList.EndUnboundLoad();
        }

        private void treeList_DoubleClick(object sender, EventArgs e)
        {
            SelectNode();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectNode();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static string Kod(XPBaseObject row, string field)
        {
            return Convert.ToString(row.GetMemberValue(field));
        }

        private void AppendNodes(List<XPBaseObject> rows, List<XPBaseObject> level, TreeListNode parent)
        {
            foreach (XPBaseObject row in level)
            {
                // Column 0 shows the row's text; column 1 keeps the Oid that SelectNode reads
                // back.
                TreeListNode node = treeList.AppendNode(new object[] { row.ToString(), row.GetMemberValue("Oid") }, parent);
                // && binds before ||: an Oid match always counts, a kod match only when id is -1;
                // if several rows match, the last one appended keeps the focus.
                if (Equals(row.GetMemberValue("Oid"), _iId) || _iId == -1 && _kod != null && Kod(row, "kod") == _kod.ToString())
                {
                    treeList.FocusedNode = node;
                }
                // Excluding the row itself stops a row whose parent_kod equals its own kod from
                // recursing into itself; each level scans the whole list again.
                AppendNodes(rows, rows.FindAll(r => r != row && Kod(r, "parent_kod") == Kod(row, "kod")), node);
            }
        }

        private void SelectNode()
        {
            if (treeList.FocusedNode != null)
            {
                _iId = (int)treeList.FocusedNode.GetValue(1);
                _FlagOK = true;
                Close();
            }
        }
    }
}
