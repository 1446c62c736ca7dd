/*
 * Drives the main and records grids of the rental form: row colouring, the find panel, record
 * selection, viewing, deletion, rental operations and report printing. Most handlers read the
 * focused row of gridViewMain or gridViewRecords, match its runtime type (Contract, Renter,
 * set_Kontragent, TransactionLog or Operation) and open a matching modal dialog. Several click
 * handlers forward to the bar-item handlers with null arguments, and those handlers treat a null
 * ItemClickEventArgs as the default path. The shared session field is used to look up dependent
 * operations before a deletion. The row-style handler relies on the workingOption field to know
 * which column names hold the contract dates. After the operation dialogs close the records grid
 * is refilled, and after a journal deletion the main grid is refilled.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalvoTia.Arenda.Form
{
    public partial class form_Arenda : XtraForm
    {
        /// <summary>
        /// Flips the find panel from its current visibility rather than reading the button's
        /// Checked value, so each change of the check state toggles the panel once.
        /// </summary>
        private void BtnShowFindPanel_CheckedChanged(object sender, EventArgs e)
        {
            if (gridViewMain.IsFindPanelVisible) gridViewMain.HideFindPanel();
            else gridViewMain.ShowFindPanel();
        }

        /// <summary>
        /// Указывает цвет строк договоров в зависимости от значений полей DateTermination и DateTo
        /// </summary>
        private void GridViewMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            // The application's work date is the reference day when BVVGlobal.oApp exists;
            // otherwise the system clock is used, time of day included, which affects the <=
            // comparison against DateTo below.
            var currentDate = BVVGlobal.oApp?.WorkDate ?? DateTime.Now;
            // The month window starts on the first day of the reference month and dateEnd is its
            // last day at midnight. For a 30-day month dateStart is day 1 and dateEnd is day 30 at
            // 00:00. The check below uses dateEnd.AddDays(1), the first of the next month, as an
            // exclusive bound, so a DateTo late on day 30 still counts.
            var dateStart = new DateTime(currentDate.Year, currentDate.Month, 1);
            var dateEnd = dateStart.AddMonths(1).AddDays(-1);

            // Pink marks overdue contracts and yellow marks contracts ending this month; each is
            // set together with a white BackColor2.
            var colorExpires = Color.FromArgb(255, 159, 220);
            var colorExpiresMonth = Color.FromArgb(255, 246, 148);

            // Negative handles belong to group rows and other non-data rows, which carry no
            // contract dates, so they keep the default style.
            if (e.RowHandle >= 0)
            {
                // workingOption decides where the dates come from: contract rows read DateTo and
                // DateTermination directly, and renter rows read them through the Contract.*
                // column path.
                switch (workingOption)
                {
                    #region Вариант открытия формы просмотр ДОГ.
                    case WorkingOption.Contract:
                        // An empty cell casts to null. A null DateTo makes every lifted comparison
                        // below false, so such a row gets no date colour, and only a termination
                        // date can still turn it grey.
                        var dateTermination = (DateTime?)view.GetRowCellValue(e.RowHandle, view.Columns["DateTermination"]);
                        var dateTo = (DateTime?)view.GetRowCellValue(e.RowHandle, view.Columns["DateTo"]);

                        // Only unterminated contracts are marked overdue: DateTo on or before the
                        // reference moment and no termination date.
                        if (dateTo <= currentDate && !dateTermination.HasValue)
                        {
                            e.Appearance.BackColor = colorExpires;
                            e.Appearance.BackColor2 = Color.White;
                        }
                        // This check runs after the expiry check and overwrites its colour. A
                        // contract that is already past due but ends inside the current month
                        // shows the month colour. The window covers every day of the month,
                        // the first and last day included.
                        if (dateTo >= dateStart && dateTo < dateEnd.AddDays(1))
                        {
                            e.Appearance.BackColor = colorExpiresMonth;
                            e.Appearance.BackColor2 = Color.White;
                        }

                        // Termination wins over both date colours because this check runs last.
                        // BackColor2 stays as an earlier branch set it, so a terminated row ending
                        // this month still has white as its second colour.
                        if (dateTermination.HasValue)
                        {
                            e.Appearance.BackColor = Color.LightGray;
                        }
                        break;
                    #endregion
                    #region Вариант открытия формы просмотр АРЕНДАТОРОВ.
                    case WorkingOption.Renter:
                        // Same rules as the contract case, but the values are read from the
                        // renter's linked contract through the nested column names.
                        var dateTerminationRenter = (DateTime?)view.GetRowCellValue(e.RowHandle, view.Columns["Contract.DateTermination"]);
                        var dateToRenter = (DateTime?)view.GetRowCellValue(e.RowHandle, view.Columns["Contract.DateTo"]);

                        if (dateToRenter <= currentDate && !dateTerminationRenter.HasValue)
                        {
                            e.Appearance.BackColor = colorExpires;
                            e.Appearance.BackColor2 = Color.White;
                        }
                        if (dateToRenter >= dateStart && dateToRenter < dateEnd.AddDays(1))
                        {
                            e.Appearance.BackColor = colorExpiresMonth;
                            e.Appearance.BackColor2 = Color.White;
                        }

                        // A renter whose contract is terminated is greyed regardless of its dates.
                        if (dateTerminationRenter.HasValue)
                        {
                            e.Appearance.BackColor = Color.LightGray;
                        }
                        break;
                        #endregion
                }
            }
        }
        #region Методы справочных функций.

        /// <summary>
        /// Выбор данных для отображения в таблице MAIN.
        /// </summary>
        private void BtnSelectionMainGridControl(object sender, ItemClickEventArgs e)
        {
            // Selection needs an existing source to know which entity type the grid is showing.
            if (gridControlMain.DataSource is null) return;
            // Dispatch uses exact type equality, so only these XPCollection types are recognised;
            // any other source type, including a derived one, falls through and the button does
            // nothing.
            var currentType = gridControlMain.DataSource.GetType();
            if (currentType == typeof(XPCollection<Contract>))
            {
                // The selection dialog receives the shared session and the full collection.
                // Non-null Data returned by the dialog replaces the grid source, while null leaves
                // the current rows in place.
                form_Selection<Contract> formSelection = new form_Selection<Contract>(session, Contracts);
                formSelection.ShowDialog();
                if (!(formSelection.Data is null)) gridControlMain.DataSource = formSelection.Data;
            }
            else if (currentType == typeof(XPCollection<Renter>))
            {
                form_Selection<Renter> formSelection = new form_Selection<Renter>(session, Renters);
                formSelection.ShowDialog();
                if (!(formSelection.Data is null)) gridControlMain.DataSource = formSelection.Data;
            }
            else if (currentType == typeof(XPCollection<set_Kontragent>))
            {
                form_Selection<set_Kontragent> formSelection = new form_Selection<set_Kontragent>(session, Counterpartys);
                formSelection.ShowDialog();
                if (!(formSelection.Data is null)) gridControlMain.DataSource = formSelection.Data;
            }
            else if (currentType == typeof(XPCollection<TransactionLog>))
            {
                XtraMessageBox.Show("Для данного класса отбор находится в разработке.", "Ведется разработка", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Выбор данных для отображения в таблице RECORDS.
        /// </summary>
        private void BtnSelectionRecordGridControl(object sender, ItemClickEventArgs e)
        {
            if (gridControlRecords.DataSource is null) return;
            var currentType = gridViewRecords.DataSource.GetType();
            // The records grid offers selection only for contract and operation collections, again
            // matched by exact type, with the same rule that only non-null Data replaces the
            // source.
            if (currentType == typeof(XPCollection<Contract>))
            {
                form_Selection<Contract> formSelection = new form_Selection<Contract>(session, Contracts);
                formSelection.ShowDialog();
                if (!(formSelection.Data is null)) gridControlRecords.DataSource = formSelection.Data;
            }
            else if (currentType == typeof(XPCollection<Operation>))
            {
                form_Selection<Operation> formSelection = new form_Selection<Operation>(session, Operations);
                formSelection.ShowDialog();
                if (!(formSelection.Data is null)) gridControlRecords.DataSource = formSelection.Data;
            }
        }

        /// <summary>
        /// Кнопка редактирования записи в таблице MAIN.
        /// </summary>
        private void btnMainEdit_Click(object sender, EventArgs e)
        {
            // Null arguments route to the default branch of each case: contracts open with the
            // flag false, and renters open the renter form with false.
            BtnViewMainGridControl(null, null);
        }

        private void gridViewMain_DoubleClick(object sender, EventArgs e)
        {
            BtnViewMainGridControl(null, null);
        }

        /// <summary>
        /// Отображение записи в таблице MAIN.
        /// </summary>
        private void BtnViewMainGridControl(object sender, ItemClickEventArgs e)
        {
            // IsEmpty guards against reading a row when the view shows no data rows.
            if (gridViewMain.IsEmpty) return;

            // GetRow returns the object bound to the focused row, and the switch picks a dialog by
            // its runtime type; any other type, such as a TransactionLog, opens nothing.
            var obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            switch (obj)
            {
                #region Редактирование ДОГОВОРОВ.
                case Contract contract:
                    {
                        formEdit_Contract formEdit = null;
                        // Name matching uses Contains, so any bar item whose name includes
                        // barBtnEditContract, barBtnEditContractRenter among them, opens the
                        // contract with the flag true. Every other item, and null args, gives
                        // false.
                        if (e != null && e.Item.Name.Contains("barBtnEditContract"))
                            formEdit = new formEdit_Contract(contract, true, RentalOperations.ContractEdit);
                        else
                            formEdit = new formEdit_Contract(contract, false, RentalOperations.ContractEdit);

                        formEdit.ShowDialog();
                        break;
                    }
                #endregion
                #region Редактирование ДОГОВОРОВ и АРЕНДАТОРОВ из разделла АРЕНДАТОРЫ.
                case Renter renter:
                    {
                        // With bar-item args the item name chooses the form and the flag, and an
                        // item matching none of the four names opens nothing. Without args, as
                        // from a double click or the edit button, the renter form opens with
                        // false.
                        if (e != null)
                        {
                            if(e.Item.Name.Contains("barBtnViewContractRenter"))
                            {
                                // The contract branches pass renter.Contract, so they act on the
                                // renter's linked contract rather than on the renter.
                                formEdit_Contract formEdit = new formEdit_Contract(renter.Contract, false, RentalOperations.ContractEdit);
                                formEdit.ShowDialog();
                            }
                            else if (e.Item.Name.Contains("barBtnViewRenter"))
                            {
                                formEdit_Renter formEdit = new formEdit_Renter(renter, false, RentalOperations.RenterEdit);
                                formEdit.ShowDialog();
                            }
                            else if (e.Item.Name.Contains("barBtnEditRenter"))
                            {
                                formEdit_Renter formEdit = new formEdit_Renter(renter, true, RentalOperations.RenterEdit);
                                formEdit.ShowDialog();
                            }
                            else if (e.Item.Name.Contains("barBtnEditContractRenter"))
                            {
                                formEdit_Contract formEdit = new formEdit_Contract(renter.Contract, true, RentalOperations.ContractEdit);
                                formEdit.ShowDialog();
                            }
                        }
                        else
                        {
                            formEdit_Renter formEdit = new formEdit_Renter(renter, false, RentalOperations.RenterEdit);
                            formEdit.ShowDialog();
                        }                        
                        break;
                    }
                #endregion
                #region Редактирование КОНТРАГЕНТОВ.
                case set_Kontragent counterparty:
                    {
                        // The counterparty dialog is built from the object's own Session and Oid,
                        // not from the object itself.
                        formEdit_Kontragent formEdit = new formEdit_Kontragent(counterparty.Session, counterparty.Oid);
                        formEdit.ShowDialog();
                        break;
                    }
                    #endregion
            }
        }

        #endregion

        #region Методы для таблицы RECORDS.

        /// <summary>
        /// Редактирование записи в таблице RECORDS по двойному щелчку.
        /// </summary>
        private void gridViewRecords_DoubleClick(object sender, EventArgs e)
        {
            // Double click reuses the view handler with null args; that handler never reads its
            // args, so both entry points open the same dialogs.
            BtnViewRecordGridControl(null, null);
        }

        /// <summary>
        /// Отображение записи в таблице RECORDS.
        /// </summary>
        private void BtnViewRecordGridControl(object sender, ItemClickEventArgs e)
        {
            if (gridViewRecords.IsEmpty) return;

            // Operations open their own dialog and contracts open with the flag false; any other
            // row type is ignored.
            var obj = gridViewRecords.GetRow(gridViewRecords.FocusedRowHandle);
            switch (obj)
            {
                #region Редактирование ОПЕРАЦИИ.
                case Operation operation:
                    {
                        formEdit_Operation formEdit = new formEdit_Operation(operation);
                        formEdit.ShowDialog();
                        break;
                    }
                #endregion
                #region Редактирование ДОГОВОРОВ.
                case Contract contract:
                    {
                        formEdit_Contract formEdit = new formEdit_Contract(contract, false, RentalOperations.ContractEdit);
                        formEdit.ShowDialog();
                        break;
                    }
                    #endregion
            }
        }

        #endregion

        #region Методы удаления записей.

        /// <summary>
        /// Кнопка удаления записи из таблицы MAIN.
        /// </summary>
        private void btnMainDelete_Click(object sender, EventArgs e)
        {
            // Forwards with null args; the delete handler decides only by the focused row's type.
            BtnRemoveMainGridControl(null, null);
        }


        /// <summary>
        /// Удаление записи в таблице MAIN.
        /// </summary>
        private async void BtnRemoveMainGridControl(object sender, ItemClickEventArgs e)
        {
            // The handler is async void, so the click returns at the first await and the rest
            // resumes later. obj is captured before that point, so a change of focus during the
            // lookup does not change which record is handled.
            if (gridViewMain.IsEmpty) return;

            var obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            switch (obj)
            {
                #region Удаление ДОГОВОРОВ.
                case Contract contract:
                    {
                        if (XtraMessageBox.Show($"Вы пытаетесь удалить договор: {contract}. Продолжить удаление?", "Удаление договора.",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // A single operation that references the contract is enough to block
                            // deletion, because the lookup only has to find a first match.
                            var operation = await session.FindObjectAsync<Operation>(new BinaryOperator("Contract", contract.Oid));
                            if (operation == null) contract.Delete();
                            else XtraMessageBox.Show("По текущему договору имеются операции. Удаление договора не возможно.", "Удаление договора.",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return;
                    }
                #endregion
                #region Удаление АРЕНДАТОРОВ.
                case Renter renter:
                    {
                        if (XtraMessageBox.Show($"Вы пытаетесь удалить арендатора: {renter}. Продолжить удаление?", "Удаление арендатора.",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Renters are checked the same way, through the Operation's Renter
                            // reference; any such operation blocks deletion.
                            var operation = await session.FindObjectAsync<Operation>(new BinaryOperator("Renter", renter.Oid));
                            if (operation == null) renter.Delete();
                            else XtraMessageBox.Show("У текущего арендатора имеются начисления. Удаление арендатора не возможно.", "Удаление арендатора",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return;
                    }
                #endregion
                #region Удаление КОНТРАГЕНТОВ.
                case set_Kontragent counterparty:
                    {
                        // Counterparties are never deleted from this grid; the user only gets an
                        // error message.
                        XtraMessageBox.Show("Удаление контрагента не реализовано в данном разделе. Для удаление перейдите в справочник Контрагентов.", "Удаление контрагента.",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        
                        return;
                    }
                #endregion
                #region Удаление ЖУРНАЛОВ УЧЕТОВ ОПЕРАЦИЙ.
                case TransactionLog transactionLog:
                    {
                        if (XtraMessageBox.Show($"Вы пытаетесь удалить журнал операций: {transactionLog}. Продолжить удаление?", "Удаление журнала операций.",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Unlike contracts and renters, a journal with operations can still be
                            // deleted after a second confirmation. When no operation is found, the
                            // short-circuit || skips that second prompt.
                            var operation = await session.FindObjectAsync<Operation>(new BinaryOperator("TransactionLog", transactionLog.Oid));
                            if (operation is null || XtraMessageBox.Show("В журнале имеются операции, продолжить удаление?", "Удаление журнала операций",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                // The deletion runs in a separate session from BVVGlobal.oXpo,
                                // which loads the journal by Oid and is disposed at the end of the
                                // using block. FillingGridControlMain then reloads the main grid
                                // so the journal no longer appears in it.
                                using (var sessionDelete = BVVGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                                {
                                    sessionDelete.Delete(await sessionDelete.GetObjectByKeyAsync<TransactionLog>(transactionLog.Oid));
                                }
                                FillingGridControlMain();
                            }
                        }
                        break;
                    }
                #endregion
            }
        }
        
        /// <summary>
        /// Удаление записи в таблице RECORDS.
        /// </summary>
        private void BtnRemoveRecordGridControl(object sender, ItemClickEventArgs e)
        {
            // Deletion in the records grid follows the same focused-row dispatch as the main grid.
            if (gridViewRecords.IsEmpty) return;

            var obj = gridViewRecords.GetRow(gridViewRecords.FocusedRowHandle);
            switch (obj)
            {
                #region Удаление ОПЕРАЦИИ.
                case Operation operation:
                    {
                        if (XtraMessageBox.Show($"Вы пытаетесь удалить операцию: {operation}. Продолжить удаление?", "Удаление операции.",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // OperationsReference may be null. The null-conditional then yields
                            // null, which is not ContractTermination, so such operations take the
                            // plain delete path.
                            if (operation.OperationsReference?.RentalOperations == RentalOperations.ContractTermination)
                            {
                                if (XtraMessageBox.Show($"При удалении операции [Расторжение] договор {operation?.Contract} станет активным. "
                                    + $"Продолжить удаление?", "Удаление операции.",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                {
                                    // The contract's termination date is cleared and saved before
                                    // the operation is deleted. If the user cancels this second
                                    // prompt the method returns and nothing changes.
                                    operation.Contract.DateTermination = null;
                                    operation.Contract.Save();
                                }
                                else return;
                            }
                            operation.Delete();
                        }
                        break;
                    }
                #endregion
                #region Удаление ДОГОВОРОВ.
                case Contract contract:
                    {
                        if (XtraMessageBox.Show($"Вы пытаетесь удалить договор: {contract}. Продолжить удаление?", "Удаление договора.",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Same rule as in the main grid, but using the synchronous FindObject
                            // on the shared session.
                            var operation = session.FindObject<Operation>(new BinaryOperator("Contract", contract.Oid));
                            if (operation == null) contract.Delete();
                            else XtraMessageBox.Show("По текущему договору имеются операции. Удаление договора не возможно.", "Удаление договора.",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    }
                    #endregion
            }

        }

        #endregion

        #region Методы операций с договорами и арендаторами.

        private void BarBtnManualCharge(object sender, ItemClickEventArgs e)
        {
            // Each operation button follows one pattern: read the focused row, open the operation
            // dialog for a contract or a renter with a fixed RentalOperations kind, then refill
            // the records grid.
            if (gridViewMain.IsEmpty) return;

            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract)
            {
                formEdit_Operation formEdit = new formEdit_Operation(contract, RentalOperations.ManualRental);
                formEdit.ShowDialog();
            }
            else if (obj is Renter renter)
            {
                formEdit_Operation formEdit = new formEdit_Operation(renter, RentalOperations.ManualRental);
                formEdit.ShowDialog();
            }
            // The refill runs whenever the grid has rows, even when the focused row is neither a
            // contract nor a renter and no dialog was opened.
            FillingGridControlRecords();
        }

        private void BarBtnPayment(object sender, ItemClickEventArgs e)
        {
            // Same pattern with the Payment kind.
            if (gridViewMain.IsEmpty) return;

            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract)
            {
                formEdit_Operation formEdit = new formEdit_Operation(contract, RentalOperations.Payment);
                formEdit.ShowDialog();
            }
            else if (obj is Renter renter)
            {
                formEdit_Operation formEdit = new formEdit_Operation(renter, RentalOperations.Payment);
                formEdit.ShowDialog();
            }
            FillingGridControlRecords();
        }

        private void BarBtnInterestAccrual(object sender, ItemClickEventArgs e)
        {
            // Same pattern with the ManualAccrualOfInterest kind.
            if (gridViewMain.IsEmpty) return;

            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract)
            {
                formEdit_Operation formEdit = new formEdit_Operation(contract, RentalOperations.ManualAccrualOfInterest);
                formEdit.ShowDialog();
            }
            else if (obj is Renter renter)
            {
                formEdit_Operation formEdit = new formEdit_Operation(renter, RentalOperations.ManualAccrualOfInterest);
                formEdit.ShowDialog();
            }
            FillingGridControlRecords();
        }

        private void BarBtnPenaltyPayment(object sender, ItemClickEventArgs e)
        {
            // Same pattern with the PenaltyPayment kind.
            if (gridViewMain.IsEmpty) return;

            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract)
            {
                formEdit_Operation formEdit = new formEdit_Operation(contract, RentalOperations.PenaltyPayment);
                formEdit.ShowDialog();
            }
            else if (obj is Renter renter)
            {
                formEdit_Operation formEdit = new formEdit_Operation(renter, RentalOperations.PenaltyPayment);
                formEdit.ShowDialog();
            }
            FillingGridControlRecords();
        }

        private void BarBtnTerminationOfAgreement(object sender, ItemClickEventArgs e)
        {
            if (gridViewMain.IsEmpty) return;

            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract)
            {
                formEdit_Operation formEdit = new formEdit_Operation(contract, RentalOperations.ContractTermination);
                formEdit.ShowDialog();
            }
            else if (obj is Renter renter)
            {
                // Termination is always recorded against a contract: for a renter row the dialog
                // gets renter.Contract, while the other operation buttons pass the renter itself.
                formEdit_Operation formEdit = new formEdit_Operation(renter.Contract, RentalOperations.ContractTermination);
                formEdit.ShowDialog();
            }
            FillingGridControlRecords();
        }

        #endregion

        #region Методы печати договоров и арендаторов.

        private void BarBtnPrintTurnoverSheet(object sender, ItemClickEventArgs e)
        {
            // Print buttons open the report dialog for the focused contract or renter with a fixed
            // RentalReport kind and the flag true. Other row types open nothing, and no grid is
            // refilled afterwards.
            if (gridViewMain.IsEmpty) return;

            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract)
            {
                formPrint_RentalReport formPrint = new formPrint_RentalReport(contract, RentalReport.TurnoverSheet, true);
                formPrint.ShowDialog();
            }
            else if (obj is Renter renter)
            {
                formPrint_RentalReport formPrint = new formPrint_RentalReport(renter, RentalReport.TurnoverSheet, true);
                formPrint.ShowDialog();
            }
        }

        private void BarBtnPrintMonthlyStatemen(object sender, ItemClickEventArgs e)
        {
            // Same print pattern with the MonthlyStatement report kind.
            if (gridViewMain.IsEmpty) return;

            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract)
            {
                formPrint_RentalReport formPrint = new formPrint_RentalReport(contract, RentalReport.MonthlyStatement, true);
                formPrint.ShowDialog();
            }
            else if (obj is Renter renter)
            {
                formPrint_RentalReport formPrint = new formPrint_RentalReport(renter, RentalReport.MonthlyStatement, true);
                formPrint.ShowDialog();
            }
        }

        private void BarBtnPrintDebt(object sender, ItemClickEventArgs e)
        {
            // Same print pattern with the Debt report kind.
            if (gridViewMain.IsEmpty) return;

            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract)
            {
                formPrint_RentalReport formPrint = new formPrint_RentalReport(contract, RentalReport.Debt, true);
                formPrint.ShowDialog();
            }
            else if (obj is Renter renter)
            {
                formPrint_RentalReport formPrint = new formPrint_RentalReport(renter, RentalReport.Debt, true);
                formPrint.ShowDialog();
            }
        }

        #endregion

    }
}
