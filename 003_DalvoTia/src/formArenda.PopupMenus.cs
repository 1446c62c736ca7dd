/*
 * Handles the context menus and row actions of formArenda's grids. Most handlers read an Oid from
 * the focused row of gridViewMain or gridViewRecords and then do one of three things: switch the
 * form with ParentForm_ButtonClick and re-focus matching rows with LocateByValue, open
 * formEdit_Dogovor modally and refresh, or delete operation objects through an XPO session from
 * oXpo. The shared fields _enum_Arenda_WorkVar and _enum_Arenda_ViewOper_Main decide which layout
 * file is used and which menu actions do anything. The detail grids depend on gridViewMain's
 * focused row, so handlers focus the main row first and the detail rows after.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static DalvoTia.SOLRILIAGlobal;
using DalvoTia.SolriliaBaseClass.Tables;
using log4net;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;

namespace DalvoTia
{
    public partial class formArenda : XtraForm
    {
        /// <summary>
        /// Sets the variant field from the combo box position and redraws the whole form.
        /// </summary>
        private void comboBoxEditTaskVariant_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is cast straight to the enum without a range check. An empty selection
            // (-1) therefore becomes an enum value with no name.
            _enum_ArendaVariant = (cls_App.EnumArendaVariant) comboBoxEditTaskVariant.SelectedIndex;
            RefreshForm();
        }

        private void btnSaveViewTable_Click(object sender, EventArgs e)
        {
            // Writes gridViewMain's current column layout to the XML file chosen by
            // ViewTableOnXml.
            ViewTableOnXml("save");
        }

        /// <summary>
        /// Saves the gridViewMain layout when sAction is exactly "save"; any other value restores
        /// it. The file name is built from the current work mode, so each view keeps its own
        /// layout.
        /// </summary>
        private void ViewTableOnXml(string sAction)
        {
            try
            {
                string str = "";
                // Dogovors and Arendators map to fixed infixes. If the mode matches no case, str
                // stays empty and the name becomes "view999.xml".
                switch (_enum_Arenda_WorkVar)
                {
                    case enum_Arenda_WorkVar.Dogovors:
                        str = "_d_";
                        break;
                    case enum_Arenda_WorkVar.Arendators:
                        str = "_a_";
                        break;
                    case enum_Arenda_WorkVar.Operations:
                        // The enum is concatenated by its name. For example, ViewOper ArPlata
                        // gives "_oArPlata_", so each operations sub-view gets its own file.
                        str = "_o" + _enum_Arenda_ViewOper_Main +"_";
                        break;
                }
                // oFunc.ADDBS is applied to the temp directory before the name is appended.
                // Example: in Arendators mode the name part is "view_a_999.xml".
                string sFile = oFunc.ADDBS(oApp.AppParam.TmpDir) + "view" + str + "999.xml";
                if (sAction == "save")
                {
                    gridViewMain.SaveLayoutToXml(sFile);
                }
                else
                {
                    // A restore with no saved file is skipped silently, and the grid keeps its
                    // default layout.
                    if (File.Exists(sFile))
                        gridViewMain.RestoreLayoutFromXml(sFile);
                }
            }
            catch (Exception x)
            {
                // Every handler here uses the same pattern: log message and stack trace at debug
                // level, then show only the message to the user.
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Replaces the grid's own row menu with popupMenuMain, shown at the mouse cursor. Column,
        /// header and other menu types are left untouched.
        /// </summary>
        private void gridViewMain_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row)
            {
                // The delete item is set only in Operations mode and is enabled only for the
                // ArPlata sub-view. In the other modes it keeps whatever state it was last given.
                if (_enum_Arenda_WorkVar == enum_Arenda_WorkVar.Operations)
                {
                    if (_enum_Arenda_ViewOper_Main == enum_Arenda_ViewOper.ArPlata)
                        btnMenuMainDeleteFromOper.Enabled = true;
                    else
                        btnMenuMainDeleteFromOper.Enabled = false;
                }

                // Cursor.Position is in screen coordinates, which is what ShowPopup expects here.
                popupMenuMain.ShowPopup(new Point(Cursor.Position.X, Cursor.Position.Y));
            }
        }

        /// <summary>
        /// Double-clicking a history row opens that operation for editing.
        /// </summary>
        private void gridViewHistory_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // Control.MousePosition is in screen coordinates. It must be turned into grid-client
            // coordinates before CalcHitInfo can tell which row lies under the mouse.
            GridHitInfo hi = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));

            // Clicks on headers, the empty area or footers are ignored. Only a row or a row cell
            // starts the edit.
            if (hi.InRow || hi.InRowCell)
            {
                // The Oid cell is unboxed straight to int. id_dog is left at its default of -1, so
                // the contract grid is not reloaded.
                DogovorChange_Operation((int)view.GetRowCellValue(hi.RowHandle, "Oid"));
            }
        }

        /// <summary>
        /// Opens formEdit_Dogovor in operation mode for operation id of contract id_dog; -1 in
        /// either argument means "not given". After a confirmed dialog it reloads the grids and
        /// re-focuses the changed rows.
        /// </summary>
        private void DogovorChange_Operation(int id = -1, int id_dog = -1)
        {
            try
            {
                var form = new formEdit_Dogovor(id_dog, true, id);
                // Puts the dialog about 50 px up and to the left of the cursor.
                // GetStartPositionPoint is also given the form size.
                form.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, form.Width, form.Height);
                form.ShowDialog();
                // FlagOK is read only after ShowDialog returns. A cancelled dialog changes nothing
                // in the grids.
                if (form.FlagOK)
                {
                    // The dialog reports which operation was created or changed. That id is used
                    // for the final history focus instead of the one passed in.
                    id = form.IdOperChange;

                    if (id_dog != -1)
                    {
                        // When a contract was given, the main grid is rebuilt by calling the
                        // tree's node-changed handler directly with null arguments. The contract
                        // row is then re-located by its Oid.
                        treeListCategory_FocusedNodeChanged(null, null);
                        gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id_dog);
                    }

                    // Called with null arguments so that the detail grids reload for the
                    // now-focused main row. This must come after the main row is focused,
                    // otherwise the history lookup below searches the wrong rows.
                    gridViewMain_FocusedRowChanged(null, null);
                    gridViewHistory.FocusedRowHandle = gridViewHistory.LocateByValue("Oid", id);
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Shows popupMenuRecords at the cursor, but only for the records grid's row menu.
        /// </summary>
        private void gridViewRecords_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row)
            {
                popupMenuRecords.ShowPopup(new Point(Cursor.Position.X, Cursor.Position.Y));
            }
        }

        /// <summary>
        /// Takes the Arendator of the focused main row, switches the form with
        /// ParentForm_ButtonClick(2), then focuses that Arendator by Oid.
        /// </summary>
        private void btnMenuMainArendatorMove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewMain.FocusedRowHandle;
                // A negative handle means no data row is focused (for example an empty grid or a
                // group row), so nothing happens.
                if (FocusedIndex >= 0)
                {
                    // The id is read before ParentForm_ButtonClick, because after the switch
                    // gridViewMain shows other rows. A null Arendator makes the unboxing throw,
                    // and the catch below reports it.
                    int id = (int) gridViewMain.GetRowCellValue(FocusedIndex, "Arendator.Oid");
                    ParentForm_ButtonClick(2);
                    gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id);
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Creates a new Dogovor for the Arendator in the focused main row. If the dialog is
        /// confirmed, the new Dogovor is focused in the records grid.
        /// </summary>
        private void btnMenuMainArendatorAddDogovor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewMain.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    int id_arend = (int) gridViewMain.GetRowCellValue(FocusedIndex, "Oid");
                    // The arguments (-1, false, -1) open the dialog with no existing record and
                    // not in the operation mode that DogovorChange_Operation uses.
                    var form = new formEdit_Dogovor(-1, false, -1);
                    form.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50,
                        form.Width,
                        form.Height);
                    // The Arendator must be set before ShowDialog, because the dialog is modal and
                    // reads nothing after it closes.
                    form.Set_Arendator(id_arend);
                    form.ShowDialog();
                    if (form.FlagOK)
                    {
                        // Reloads gridViewRecords for the current main row so the new Dogovor is
                        // present. The next line can only find it after this reload.
                        gridViewMain_FocusedRowChanged(null, null);
                        gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", form.IdDogovor);                        
                    }
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Passes the Oid of the focused records row to Dogovor_View_from_gridViewRecords.
        /// </summary>
        private void btnMenuRecordsDogovorView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewRecords.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    int id_dog = (int) gridViewRecords.GetRowCellValue(FocusedIndex, "Oid");
                    Dogovor_View_from_gridViewRecords(id_dog);
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Takes the Oid of the focused records row, switches the form with
        /// ParentForm_ButtonClick(1), then looks that Oid up in gridViewMain.
        /// </summary>
        private void btnMenuRecordsDogovorMove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewRecords.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    int id = (int)gridViewRecords.GetRowCellValue(FocusedIndex, "Oid");
                    ParentForm_ButtonClick(1);
                    gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id);
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// The information message box is shown first, on every click, before any focus check.
        /// </summary>
        private void btnMenuMainOperViewFromOper_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Просмотреть, на данный момент, возможности нет .",
                    " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);

            try
            {
                int FocusedIndex = gridViewMain.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    // Every listed sub-view case is empty, so after the message no further action
                    // is taken.
                    switch (_enum_Arenda_ViewOper_Main)
                    {
                        case enum_Arenda_ViewOper.All:
                            break;
                        case enum_Arenda_ViewOper.RekChange:
                            break;
                        case enum_Arenda_ViewOper.ArPlata:
                            break;
                    }
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Deletes the focused operation journal entry and its list entries. It acts only in the
        /// ArPlata sub-view and only after a Yes/No confirmation.
        /// </summary>
        private void btnMenuMainDeleteFromOper_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewMain.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    switch (_enum_Arenda_ViewOper_Main)
                    {
                        case enum_Arenda_ViewOper.All:
                            break;

                        case enum_Arenda_ViewOper.ArPlata:
                            // Both cells are read before the dialog. The Date cell is unboxed to
                            // DateTime, so a null date throws and is reported by the catch.
                            int id = (int)gridViewMain.GetRowCellValue(FocusedIndex, "Oid");
                            string Date = ((DateTime)gridViewMain.GetRowCellValue(FocusedIndex, "Date")).ToShortDateString();
                            // Button2 makes "No" the default, so pressing Enter does not delete.
                            if (XtraMessageBox.Show("Действительно удалить Начисление от " + Date + " ?",
                                    " Сообщение", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                var flgOK = false;
                                // A fresh session from oXpo is used for the lookup and the
                                // deletes, and it is disposed at the end of the using block.
                                using (var session = oXpo.Get_Session())
                                {
                                    // GetObjectByKey returns null when the Oid no longer exists.
                                    // In that case nothing is deleted, flgOK stays false and the
                                    // grid row stays.
                                    var _Operation = session.GetObjectByKey<set_OperationsJournal>(id);
                                    if (_Operation != null)
                                    {
                                        bool flgErr = false;
                                        // For an operation of type Начисление, each Dogovor
                                        // referenced by the journal's list entries is saved before
                                        // the entries are removed.
                                        if (_Operation.Operation.Oper == (int) cls_App.EnumTypeOperation.Начисление)
                                        {
                                            foreach (var _OperationsList in _Operation.OperationsList)
                                            {
                                                _OperationsList.Dogovor.Save();
                                            }
                                        }
                                        if (flgErr)
                                        {
                                            XtraMessageBox.Show(
                                                "При удалении возникла некая ошибка !" + Environment.NewLine +
                                                "удаление невозможно.",
                                                " Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        }
                                        else
                                        {
                                            // The list entries are deleted as a collection first,
                                            // then the journal object itself, and only then is
                                            // success recorded.
                                            session.Delete(_Operation.OperationsList);
                                            _Operation.Delete();
                                            flgOK = true;
                                        }
                                    }
                                    // The session is disconnected explicitly before the using
                                    // block disposes it.
                                    session.Disconnect();
                                }
                                if (flgOK)
                                {
                                    // The row is removed from the grid locally, and only after a
                                    // successful delete, so the view matches the database without
                                    // a reload.
                                    gridViewMain.DeleteRow(gridViewMain.FocusedRowHandle);
                                }
                            }
                            break;

                        case enum_Arenda_ViewOper.RekChange:
                            break;
                    }
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// From the operations view, jumps to the Dogovor of the focused row. In the All sub-view
        /// it also focuses the record in gridViewRecords; in RekChange it focuses the history row.
        /// ArPlata does nothing.
        /// </summary>
        private void btnMenuMainMoveFromOperToDog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewMain.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    switch (_enum_Arenda_ViewOper_Main)
                    {
                        case enum_Arenda_ViewOper.All:
                            // Both ids are read before ParentForm_ButtonClick(1) replaces the
                            // contents of gridViewMain.
                            int id = (int) gridViewMain.GetRowCellValue(FocusedIndex, "Oid");
                            int id_dog = (int) gridViewMain.GetRowCellValue(FocusedIndex, "Dogovor.Oid");
                            ParentForm_ButtonClick(1);
                            gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id_dog);
                            // The records lookup runs after the main row is focused, so it
                            // searches the rows that belong to that Dogovor.
                            gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", id);
                            break;

                        case enum_Arenda_ViewOper.ArPlata:
                            break;

                        case enum_Arenda_ViewOper.RekChange:
                            int id_change = (int) gridViewMain.GetRowCellValue(FocusedIndex, "Oid");
                            // id_dog was declared in the All section. In C# all switch sections
                            // share one scope, so here it is only assigned, not declared again.
                            id_dog = (int)gridViewMain.GetRowCellValue(FocusedIndex, "Dogovor.Oid");
                            ParentForm_ButtonClick(1);
                            gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id_dog);
                            // For a RekChange row the target is the change entry in
                            // gridViewHistory, not a records row.
                            gridViewHistory.FocusedRowHandle = gridViewHistory.LocateByValue("Oid", id_change);
                            break;
                    }
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Jumps to the Arendator of the focused operation's Dogovor and then focuses that Dogovor
        /// in gridViewRecords. All and RekChange do the same thing; ArPlata does nothing.
        /// </summary>
        private void btnMenuMainMoveFromOperToAr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewMain.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    switch (_enum_Arenda_ViewOper_Main)
                    {
                        case enum_Arenda_ViewOper.All:
                            // Reads a two-level path, Dogovor.Arendator.Oid. If either link is
                            // null, the unboxing throws and the catch reports it.
                            int id_arend = (int) gridViewMain.GetRowCellValue(FocusedIndex, "Dogovor.Arendator.Oid");
                            int id = (int) gridViewMain.GetRowCellValue(FocusedIndex, "Dogovor.Oid");
                            ParentForm_ButtonClick(2);
                            gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id_arend);
                            gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", id);
                            break;

                        case enum_Arenda_ViewOper.ArPlata:
                            break;

                        case enum_Arenda_ViewOper.RekChange:
                            // Reuses id_arend and id declared in the All section, since the switch
                            // sections share one scope.
                            id_arend = (int) gridViewMain.GetRowCellValue(FocusedIndex, "Dogovor.Arendator.Oid");
                            id = (int) gridViewMain.GetRowCellValue(FocusedIndex, "Dogovor.Oid");
                            ParentForm_ButtonClick(2);
                            gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id_arend);
                            gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", id);
                            break;
                    }
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        private void btnMenuRecordsOperationView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewRecords.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    // The Oid of the focused records row is passed as the second argument of
                    // Dogovor_Operation, with -1 as the first.
                    int id_oper = (int) gridViewRecords.GetRowCellValue(FocusedIndex, "Oid");
                    Dogovor_Operation(-1, id_oper);
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Jumps from a records row to its operation. For Начисление operations it selects the
        /// matching category node and focuses the journal row and then the record. For other types
        /// it looks up the record's own Oid in gridViewMain.
        /// </summary>
        private void btnMenuRecordsOperationMove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewRecords.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    int id = (int)gridViewRecords.GetRowCellValue(FocusedIndex, "Oid");
                    // All three values are captured before ParentForm_ButtonClick(3), because the
                    // switch changes what both grids show.
                    int id_OperationsJournal = (int) gridViewRecords.GetRowCellValue(FocusedIndex, "OperationsJournal.Oid");

                    int intOper = (int) gridViewRecords.GetRowCellValue(FocusedIndex, "OperationsJournal.Operation.Oper");
                    ParentForm_ButtonClick(3);
                    if (intOper == (int) cls_App.EnumTypeOperation.Начисление)
                    {
                        //перебираю весь список и сравниваю значения type_Oper
                        foreach (TreeListNode node in treeListCategory.Nodes)
                        {
                            // Only the root nodes of treeListCategory are scanned. The value in
                            // column 0 must be a set_SprOperations, or the cast throws. Nodes with
                            // a negative Oid are skipped, and if none match, the focused node
                            // stays as it was.
                            if (intOper == ((set_SprOperations) node.GetValue(0)).Oper && ((set_SprOperations) node.GetValue(0)).Oid >= 0)
                            {
                                treeListCategory.FocusedNode = node; //нашел нужный объект в дереве, устанавливаю фокус на него
                                break;
                            }
                        }

                        //пытаюсь поставить фокус на список
                        gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id_OperationsJournal);
                        // The journal row is focused in gridViewMain first, so that
                        // gridViewRecords holds that journal's entries when the record is looked
                        // up.
                        gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", id);
                    }
                    else
                    {
                        // In this branch the list entry's own Oid is the key, not the journal's.
                        gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id);
                    }
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Deletes one operation list entry together with its journal entry, after confirmation. It
        /// then reloads the records grid and tries to keep focus on a neighbouring row.
        /// </summary>
        private void btnMenuRecordsOperationDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewRecords.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    int id = (int)gridViewRecords.GetRowCellValue(FocusedIndex, "Oid");
                    bool flgOK = false, flgChanged = false;

                    using (var session = oXpo.Get_Session())
                    {
                        // If the entry is no longer in the database, nothing is deleted and flgOK
                        // stays false.
                        var _OperationsList = session.GetObjectByKey<set_OperationsList>(id);
                        if (_OperationsList != null)
                        {
                            // Only these five operation types may be deleted from here. Any other
                            // type gets an information message and the handler leaves.
                            if (_OperationsList.OperationsJournal.Operation.Oper == (int)cls_App.EnumTypeOperation.Выселение ||
                                _OperationsList.OperationsJournal.Operation.Oper == (int)cls_App.EnumTypeOperation.Расторжение ||
                                _OperationsList.OperationsJournal.Operation.Oper == (int)cls_App.EnumTypeOperation.Заселение ||
                                _OperationsList.OperationsJournal.Operation.Oper == (int)cls_App.EnumTypeOperation.Прерывание ||
                                _OperationsList.OperationsJournal.Operation.Oper == (int)cls_App.EnumTypeOperation.Изменено)
                            {
                                var _operation = _OperationsList.OperationsJournal.Operation.Name + " от " + _OperationsList.OperationsJournal.Date.ToShortDateString() + " г.";
                                if (XtraMessageBox.Show("Действительно удалить Операцию: \"" + _operation + "\"",
                                    " Сообщение", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    // Deleting a Расторжение also resets the Dogovor's
                                    // DateNachislEnd to DateTime.MinValue and saves the Dogovor.
                                    // flgChanged lets the grid mirror this later.
                                    if (_OperationsList.OperationsJournal.Operation.Oper ==
                                        (int) cls_App.EnumTypeOperation.Расторжение)
                                    {
                                        _OperationsList.Dogovor.DateNachislEnd = DateTime.MinValue;
                                        _OperationsList.Dogovor.Save();
                                        flgChanged = true;
                                    }
                                    // The journal entry is deleted before the list entry, and both
                                    // go through objects from the same session.
                                    _OperationsList.OperationsJournal.Delete();
                                    _OperationsList.Delete();
                                    flgOK = true;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show( "Операцию: \"" + _OperationsList.OperationsJournal.Operation.Name + "\" удалить нет возможности." + Environment.NewLine + 
                                                     " перейдите в раздел операций.",
                                    " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Returning inside the using block still disposes the session, but
                                // the Disconnect call below is skipped.
                                return;
                            }
                        }
                        session.Disconnect();
                    }

                    if (flgOK)
                    {
                        // The neighbours are found while the deleted row is still in the grid.
                        // Their Oids are read now because row handles change once the grid
                        // reloads.
                        int idNext = gridViewRecords.GetNextVisibleRow(gridViewRecords.FocusedRowHandle);
                        int idPrev = gridViewRecords.GetPrevVisibleRow(gridViewRecords.FocusedRowHandle);
                        int idGoto = -1;
                        // The next visible row is preferred and the previous one is the fallback.
                        // Example: with rows 0, 1 and 2 and row 2 focused, there is no valid next
                        // row, so the Oid of row 1 is used. A lone row leaves idGoto at -1.
                        if (idNext >= 0)
                            idGoto = (int)gridViewRecords.GetRowCellValue(idNext, "Oid");
                        else if (idPrev >= 0)
                            idGoto = (int)gridViewRecords.GetRowCellValue(idPrev, "Oid");

                        // Reloads the detail grids for the current main row so the deleted entry
                        // disappears from gridViewRecords.
                        gridViewMain_FocusedRowChanged(null, null);

                        // After a Расторжение was removed, the focused main row's DateNachislEnd
                        // cell is cleared in the grid to match the saved Dogovor, without
                        // reloading gridViewMain.
                        if (flgChanged)
                            gridViewMain.SetFocusedRowCellValue("DateNachislEnd", null);

                        // Focus is moved back only when a neighbour existed. LocateByValue works
                        // by Oid because the earlier handles are no longer valid.
                        if (idGoto >= 0)
                            gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", idGoto);
                    }
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        private void btnMenuRecordsOperViewFromList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The information message is shown on every click. The switch below has empty cases
            // for all three sub-views.
            XtraMessageBox.Show("Просмотреть, на данный момент, возможности нет .",
                    " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
            try
            {
                switch (_enum_Arenda_ViewOper_Main)
                {
                    case enum_Arenda_ViewOper.All:
                        break;

                    case enum_Arenda_ViewOper.RekChange:
                        break;

                    case enum_Arenda_ViewOper.ArPlata:
                        break;
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Switches with ParentForm_ButtonClick(1), focuses the record's Dogovor in gridViewMain,
        /// then focuses the same record in gridViewRecords.
        /// </summary>
        private void btnMenuRecordsMoveFromListToDog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewRecords.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    int id = (int) gridViewRecords.GetRowCellValue(FocusedIndex, "Oid");
                    // A records row whose Dogovor is null makes this unboxing throw, and the catch
                    // below reports it.
                    int id_dog = (int) gridViewRecords.GetRowCellValue(FocusedIndex, "Dogovor.Oid");
                    ParentForm_ButtonClick(1);
                    gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id_dog);
                    gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", id);
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Switches with ParentForm_ButtonClick(2), focuses the Arendator of the record's Dogovor,
        /// then focuses that Dogovor in gridViewRecords.
        /// </summary>
        private void btnMenuRecordsMoveFromListToAr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int FocusedIndex = gridViewRecords.FocusedRowHandle;
                if (FocusedIndex >= 0)
                {
                    // Both ids are read from the records row before the switch changes what either
                    // grid shows.
                    int id_arend = (int) gridViewRecords.GetRowCellValue(FocusedIndex, "Dogovor.Arendator.Oid");
                    int id = (int) gridViewRecords.GetRowCellValue(FocusedIndex, "Dogovor.Oid");
                    ParentForm_ButtonClick(2);
                    gridViewMain.FocusedRowHandle = gridViewMain.LocateByValue("Oid", id_arend);
                    gridViewRecords.FocusedRowHandle = gridViewRecords.LocateByValue("Oid", id);
                }
            }
            catch (Exception x)
            {
                _logger.Debug(string.Format("{0}\r\n                         {1}", x.Message, x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Managed components held in the components container are disposed only on an explicit
        /// Dispose. The base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
