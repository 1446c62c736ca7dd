/*
 * Handles the context menus and toolbar buttons of the rental form's two grids: the main grid and
 * the child records grid. Most handlers first return when their grid is empty, then read the
 * focused row and pick an action by the row's runtime type. That action opens a chronicle, edit,
 * accrual or print form for the row. The handlers share the form's grids, session and refill
 * methods, and Dispose clears the app-wide view references this form registered.
 */
#region Using directives
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Controller;
using DalvoTia.Arenda.Model.Chronicle;
using DalvoTia.Arenda.Model.Extension;
#endregion

namespace DalvoTia.Arenda.Form {
    public partial class form_Arenda : DevExpress.XtraEditors.XtraForm {
        #region Handlers
        /// <summary>
        /// Chooses the popup by the grid view's Name, so renaming a view in the designer silently
        /// stops its menu from appearing; buttons other than the right one are ignored.
        /// </summary>
        void GridView_MouseDown(object sender, MouseEventArgs e) {
            string nameGridView = ((GridView)sender).Name;
            var mouseButton = e.Button;
            switch (mouseButton) {
                case MouseButtons.Right: 
                    if (nameGridView.Equals("gridViewMain")) 
                        popupMenuMain.ShowPopup(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y));
                    if (nameGridView.Equals("gridViewRecords"))
                        popupMenuRecords.ShowPopup(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y));
                    break;
            }
        }

        //Обновление первого списка
        private void BtnUpdateGridControlMain(object sender, ItemClickEventArgs e) {
            // Rebuilds the main grid's data from scratch rather than refreshing the current rows.
            FillingGridControlMain();
        }

        private void BtnUpdateGridControlRecord(object sender, ItemClickEventArgs e) {
            FillingGridControlRecords();
        }

        /// <summary>
        /// Печать выписки по счёту для арендатора.
        /// </summary>
        private void btnPrintRenterAccountStatement_ItemClick(object sender, ItemClickEventArgs e) {
            // An empty grid would give no focused row, so there is nothing to print.
            if (gridViewMain.IsEmpty) return;
            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            // Only renter rows get a statement; a contract or other row focused in the main grid
            // does nothing. The report form is shown modeless, so several can stay open.
            if (obj is Renter renter) {
                var print = new formPrint_RentalReport(renter, Enumeration.RentalReport.AccountStatement, true);
                print.Show();
            }
        }

        /// <summary>
        /// Хроника событий (изменения по объекту). В главной таблице
        /// </summary>
        private void barBtnChronicleMainGrid(object sender, ItemClickEventArgs e) {
            // The main grid can hold contracts or renters, and each type has its own chronicle
            // entry type passed as the generic argument.
            if (gridViewMain.IsEmpty) return;
            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract) {
                var chronicleView = new form_Chronicle<ChronicleContract>(contract);
                chronicleView.Show();
            } else if (obj is Renter renter) {
                var chronicleView = new form_Chronicle<ChronicleRenter>(renter);
                chronicleView.Show();
            }
        }
        
        /// <summary>
        /// Хроника событий (изменения по объекту). В дочерней таблице
        /// </summary>
        private void barBtnChronicleRecordGrid(object sender, ItemClickEventArgs e) {
            // Same as the main-grid chronicle, but the child grid holds contracts or operations
            // instead of renters.
            if (gridViewRecords.IsEmpty) return;
            object obj = gridViewRecords.GetRow(gridViewRecords.FocusedRowHandle);
            if (obj is Contract contract) {
                var chronicleView = new form_Chronicle<ChronicleContract>(contract);
                chronicleView.Show();
            } else if (obj is Operation operation) {
                var chronicleView = new form_Chronicle<ChronicleOperation>(operation);
                chronicleView.Show();
            }
        }

        //Быстрое начисление. В главной таблице
        private void barBtnAutomaticRental(object sender, ItemClickEventArgs e) {
            if (gridViewMain.IsEmpty) return;
            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            formEdit_OperationAccrualRent accrualRent = null;
            
            // The accrual form has separate constructors for a contract and a renter, so the
            // focused row decides which scope the accrual covers.
            if (obj is Contract contract) accrualRent = new formEdit_OperationAccrualRent(contract);
            else if (obj is Renter renter) accrualRent = new formEdit_OperationAccrualRent(renter);
            
            accrualRent.ShowOpenFormValidation<formEdit_OperationAccrualRent>();
        }
        
        /// <summary>
        /// Unlike the account statement, this report accepts both contracts and renters and is
        /// shown modally, blocking the main form until it closes.
        /// </summary>
        private void BtnPrintExpectedIncomeRenter(object sender, ItemClickEventArgs e) {
            if (gridViewMain.IsEmpty) return;
            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract) {
                var form = new formPrint_RentalReport(contract, Enumeration.RentalReport.ExpectedIncome, true);
                form.ShowDialog();
            } else if (obj is Renter renter) {
                var form = new formPrint_RentalReport(renter, Enumeration.RentalReport.ExpectedIncome, true);
                form.ShowDialog();
            }
        }
        
        private void BtnTransitionTo(object sender, ItemClickEventArgs e) {
            if (gridViewMain.IsEmpty) return;
            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            if (obj is Contract contract) {

            } else if (obj is Renter renter) {
                // For a renter row, the form is re-initialised with mode 0 and the main grid is
                // refilled, switching what the main grid shows.
                BootstrapForm(0);
                FillingGridControlMain();
            }
        }
        
        /// <summary>
        /// Печать журнала операции
        /// </summary>
        private void barBtnPrintOperationLog_ItemClick(object sender, ItemClickEventArgs e) {
            if (gridViewMain.IsEmpty) return;
            object obj = gridViewMain.GetRow(gridViewMain.FocusedRowHandle);
            // The journal prints only when the focused main-grid row is a transaction log, which
            // means the main grid is showing logs.
            if (obj is TransactionLog transactionLog) {
                var report = new ReportOperationLog(transactionLog);
                report.PrintReport();
            }
        }
        
        private void barBtnAddTransactionLog_ItemClick(object sender, ItemClickEventArgs e) {
            // The editor gets the form's shared session, so the new log is created in the same
            // unit of work the grid reads from.
            formEdit_TransactionLog editForm = new formEdit_TransactionLog(session);
            editForm.ShowDialog();
            // Reloads after the modal dialog closes, whether or not a log was saved, so a new
            // entry appears without a manual refresh.
            TransactionLogs.Reload();
        }

        //Кнопка - "Показать фильтры"
        private void btnShowAutoFilter_CheckedChanged(object sender, EventArgs e) {
            // Flips the current grid option instead of reading the button's checked state, so the
            // two stay in step only if nothing else toggles the filter row.
            if (gridViewMain.OptionsView.ShowAutoFilterRow) gridViewMain.OptionsView.ShowAutoFilterRow = false;
            else gridViewMain.OptionsView.ShowAutoFilterRow = true;
        }
        
        /// <summary>
        /// Удобный просмотр операции, для быстро доступа к журналу транзакции по договору
        /// </summary>
        private void barBtnContractViewTransactionLog_ItemClick(object sender, ItemClickEventArgs e) {
            if (gridViewRecords.IsEmpty) return;
            object obj = gridViewRecords.GetRow(gridViewRecords.FocusedRowHandle);
            if (obj is Operation operation) {
                // Opens the operation's parent contract rather than the operation itself, giving
                // direct access to the contract's transaction journal.
                formEdit_Contract editContractForms = new formEdit_Contract(operation.Contract, false, Enumeration.RentalOperations.ContractEdit);
                editContractForms.ShowDialog();
            }
        }
        
        private void btnPrintMainGrid_Click(object sender, EventArgs e) {
            // Previews the whole grid control as currently displayed, including its filters and
            // sorting.
            gridControlMain.ShowPrintPreview();
        }
        #endregion

        #region Additional methods

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The static app-wide view references are cleared only when they still point at this
            // form's grid, so closing this form does not drop references another form may have
            // set.
            if (cls_App.ViewDogovor == gridViewMain) {
                cls_App.ViewDogovor = null;
                cls_App.ViewOperation = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
