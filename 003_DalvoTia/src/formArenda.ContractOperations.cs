/*
 * Event handlers for this form: they toggle a history panel whose state is saved, open edit
 * dialogs from double-clicks on the records grid, and start operation dialogs for the contract
 * focused in the main grid. When a dialog reports FlagOK, the grids are reloaded by calling the
 * focus-changed handlers directly with null arguments, and then the edited row is refocused by its
 * Oid. The filter controls reload the main grid in the same way, through
 * treeListCategory_FocusedNodeChanged.
 */
using System;
using System.Windows.Forms;
using log4net;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraBars;

namespace DalvoTia
{
    public partial class formArenda : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies the current _ViewHistory flag to the button tooltip, the image index and the
        /// panels without changing the flag, so it can run apart from a click. When Panel2 is
        /// hidden, Panel1 docks Fill and takes the whole area. When Panel2 is shown, that docking
        /// is reset to None.
        /// </summary>
        private void btnViewHistory_ClickExtracted()
        {
            try
            {
                if (_ViewHistory)
                {
                    btnViewHistory.ToolTip = "Закрыть Историю (Изменения реквизитов)";
                    btnViewHistory.ImageIndex = 19;
                    splitContainerControl3.Panel2.Visible = true;
                    splitContainerControl3.Panel1.Dock = DockStyle.None;
                }
                else
                {
                    btnViewHistory.ToolTip = "Открыть Историю (Изменения реквизитов)";
                    btnViewHistory.ImageIndex = 18;
                    splitContainerControl3.Panel2.Visible = false;
                    splitContainerControl3.Panel1.Dock = DockStyle.Fill;
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(
@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnViewHistory_Click(object sender, EventArgs e)
        {
            // The flag is flipped before it is saved and applied, so the stored setting and the
            // visible panel both reflect the new state.
            _ViewHistory = !_ViewHistory;
            // Stores the new state under the key "form_Arenda_ViewHistory" as the bool's string
            // text.
            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_Arenda_ViewHistory", _ViewHistory.ToString(), true, true, 1);
            btnViewHistory_ClickExtracted();
        }

        private void gridViewRecords_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // The event args carry no point, so the current mouse position is converted to
            // grid-client coordinates for the hit test. A double-click outside a row or cell does
            // nothing.
            GridHitInfo info = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if ((info.InRow == true) || (info.InRowCell == true))
            {
                // The Oid cell is unboxed straight to int, so this column must hold int values.
                int iOid = (int)view.GetRowCellValue(info.RowHandle, "Oid");
                // The work mode decides what the row is. In Dogovors mode it is an operation
                // record, opened for editing with oper -1. In Arendators mode it is a contract,
                // opened in formEdit_Dogovor.
                switch (_enum_Arenda_WorkVar)
                {
                    case enum_Arenda_WorkVar.Dogovors:
                        Dogovor_Operation(-1, iOid);
                        break;
                    case enum_Arenda_WorkVar.Arendators:
                        Dogovor_View_from_gridViewRecords(iOid);
                        break;
                }

            }

        }

        /// <summary>
        /// Opens the contract dialog about 50 px up and left of the cursor, placed through
        /// GetStartPositionPoint. On OK it reloads the records grid and focuses the id the dialog
        /// returns, which can differ from the id passed in.
        /// </summary>
        void Dogovor_View_from_gridViewRecords(int id)
        {
            formEdit_Dogovor frmEdit = new formEdit_Dogovor(id, false, -1);
            frmEdit.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, frmEdit.Width, frmEdit.Height);
            frmEdit.ShowDialog();
            if (frmEdit.FlagOK == true)
            {
                id = frmEdit.IdDogovor;
                gridViewMain_FocusedRowChanged(null, null);
                gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", id);
            }
        }

        /// <summary>
        /// oper is the operation type passed to formEdit_Operation. An id of -1 goes to the dialog
        /// unchanged, and an existing record id opens that record. Nothing happens unless a
        /// main-grid row is focused with a non-negative handle.
        /// </summary>
        private void Dogovor_Operation(int oper, int id = -1)
        {
            try
            {
                int iFocus = gridViewMain.FocusedRowHandle;
                if (iFocus >= 0)
                {
                    int iOid = (int)gridViewMain.GetRowCellValue(iFocus, "Oid");
                    object DateNachislEnd = gridViewMain.GetRowCellValue(iFocus, "DateNachislEnd");

                    formEdit_Operation frmEdit = new formEdit_Operation(id);
                    frmEdit.SetDogovorId(iOid);
                    frmEdit.SetDogovorOperation(oper);
                    frmEdit.ShowDialog();
                    if (frmEdit.FlagOK == true)
                    {
                        id = frmEdit.Id;
                        // For oper 7 the main list is reloaded through the tree handler first, and
                        // the contract row is refocused by iOid. The records reload then runs for
                        // that contract, not for whichever row the reload left focused.
                        if (oper == 7)
                        {
                            treeListCategory_FocusedNodeChanged(null, null);
                            gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", iOid);
                        }
                        gridViewMain_FocusedRowChanged(null, null);
                        // Focuses the record whose Oid the dialog returned in Id, so a newly
                        // created record ends up selected.
                        gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", id);
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(
@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This item and the next one both run btnMainEdit_Click, so they perform the same edit
        /// action.
        /// </summary>
        private void btnMenuMainDogovorView_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnMainEdit_Click(null, null);
        }

        private void btnMenuMainArendatorView_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnMainEdit_Click(null, null);
        }

        private void btnMenuMainDogovorOplata_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each of these menu items passes its enum value as oper, with id -1, for the contract
            // focused in the main grid.
            Dogovor_Operation((int)cls_App.enumTypeRecord_Operation.Оплата, -1);
        }

        private void btnMenuMainDogovorArPlataHand_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dogovor_Operation((int)cls_App.enumTypeRecord_Operation.АрендПлатаНачисл, -1);
        }

        private void btnMenuMainDogovorPenya_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dogovor_Operation((int)cls_App.enumTypeRecord_Operation.Пеня, -1);
        }

        private void btnMenuMainDogovorClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dogovor_Operation((int)cls_App.enumTypeRecord_Operation.ЗакрытиеДог, -1);
        }

        private void btnMenuMainDogovorOplataPenya_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dogovor_Operation((int)cls_App.enumTypeRecord_Operation.ОплатаИПени, -1);
        }

        /// <summary>
        /// The change operation goes through DogovorChange_Operation with the focused contract's
        /// Oid, not through Dogovor_Operation. It does nothing when no row is focused.
        /// </summary>
        private void btnMenuMainDogovorChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            int iFocus = gridViewMain.FocusedRowHandle;
            if (iFocus >= 0)
            {
                DogovorChange_Operation(-1, (int)gridViewMain.GetRowCellValue(iFocus, "Oid"));
            }
        }

        /// <summary>
        /// Each filter control reruns the tree handler, so the main grid reloads with all current
        /// filter settings.
        /// </summary>
        private void imageComboCloseDogovors_SelectedIndexChanged(object sender, EventArgs e)
        {
            treeListCategory_FocusedNodeChanged(null, null);
        }

        private void chkbtnMyDogovors_CheckedChanged(object sender, EventArgs e)
        {
            treeListCategory_FocusedNodeChanged(null, null);
        }

        private void comboBoxEditAllArendators_SelectedIndexChanged(object sender, EventArgs e)
        {
            treeListCategory_FocusedNodeChanged(null, null);
        }
    }
}
