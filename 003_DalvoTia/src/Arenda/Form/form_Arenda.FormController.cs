/*
 * Fills DevExpress controls for the rental form from persisted XPO objects and bar-manager
 * categories. FillingTreeList rebuilds an unbound, flat tree: a synthetic "* Все" row built
 * through GetObject, then every stored T sorted by Index. FillingPopupMenu copies one category's
 * bar items into a popup menu.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DalvoTia.Arenda;
using DalvoTia.Arenda.Form;

namespace DalvoTia.Arenda.Form
{
    public partial class form_Arenda : XtraForm
    {
        /// <summary>
        /// T needs a public constructor taking (string, string, int, int), because GetObject calls
        /// it by reflection; the new() constraint does not enforce that.
        /// </summary>
        private class FormArendaController<T> where T: new()
        {
            public void FillingTreeList(TreeList treeList, ImageCollection imageCollection)
            {
                // Clearing the data source before BeginUnboundLoad lets AppendNode add rows by
                // hand.
                treeList.DataSource = null;
                treeList.BeginUnboundLoad();
                treeList.Columns.Clear();
                treeList.Columns.Add();
                treeList.Columns[0].Caption = "Наименование";
                treeList.Columns[0].VisibleIndex = 0;
                treeList.ClearNodes();
                treeList.SelectImageList = imageCollection;
                // Parent -1 makes this a root node, and every later node is also a root, so the
                // tree stays one level deep.
                treeList.AppendNode(new object[] { GetObject("* Все", "* Все", 0, 0) }, -1, 0, 0, 0);
                DevExpress.Xpo.XPCollection<T> baseCollection =
                    new DevExpress.Xpo.XPCollection<T>(session, null, new DevExpress.Xpo.SortProperty("Index",
                        DevExpress.Xpo.DB.SortingDirection.Ascending));
                if (baseCollection != null)
                {
                    foreach (T o in baseCollection)
                    {
                        // Both flags let ImageIndex be read whether it is a field or a property;
                        // the cast throws if the value is not an int.
                        int imageType = (int) o.GetType().InvokeMember("ImageIndex",
                            BindingFlags.GetField | BindingFlags.GetProperty, null, o, null);
                        treeList.AppendNode(new object[] { o }, -1, imageType, imageType, 0,
                            CheckState.Unchecked);
                    }
                }

                treeList.EndUnboundLoad();
                // Focus goes to the last node added; with an empty collection that is the "* Все"
                // row.
                treeList.SetFocusedNode(treeList.Nodes[treeList.Nodes.Count - 1]);
            }

            public void FillingPopupMenu(PopupMenu popupMenu, BarManager barManager, string categories)
            {
                ((PopupMenuBase)popupMenu).ClearLinks();
                int countButton = barManager.Categories[categories].GetItemCount();

                if (countButton > 0)
                {
                    for (int i = 0; i < countButton; i++)
                    {
                        bool begin = false;
                        BarItem rr = barManager.Categories[categories].GetItem(i);

                        // A non-null Tag makes the item begin a new group, which draws a separator
                        // above it.
                        if (rr.Tag != null)
                        {
                            begin = true;
                        }


                        ((PopupMenuBase)popupMenu).ItemLinks.Add(rr, begin);
                    }
                }
            }
            protected T GetObject(string name, string fullName, int index, int imageIndex)
            {
                return (T)System.Activator.CreateInstance(typeof(T), new object[] { name, fullName, index, imageIndex });
            }
        }
    }
}
