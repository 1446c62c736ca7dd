/*
 * Handles the ribbon buttons of the main form's rent menu: each handler opens a form, a print
 * preview, a reference list, a rental report or the updater. License-gated buttons call
 * BVVGlobal.oFuncXpo.CheckLicense first and do nothing further when it returns false. Several
 * handlers catch any exception, log its message and stack trace at debug level and show the
 * message, so such a failure ends inside the click handler. The print previews read the grid views
 * held in cls_App, and the update check reads its address from the application parameters.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Resources;
using DevExpress.XtraGrid.Views.Base;
using DalvoTia.Arenda.Model;
using AutoUpdaterDotNET;
using System.Net;
using System.Threading.Tasks;

namespace DalvoTia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void barBtnImportImu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The import window is only opened or reused when the license check passes.
            if (BVVGlobal.oFuncXpo.CheckLicense(null, "License RMI", true))
            {
                bool ImuopyenForm = false;
                Form[] children = this.MdiChildren;
                if (children.Length > 0)
                {
                    // Every MDI child except the import window is closed. A child whose type name
                    // matches is activated instead. The match is by simple type name, so a
                    // form_ImportReestrImu from any namespace counts.
                    for (int i = 0; i < children.Length; i++)
                    {
                        if (children[i].GetType().Name == "form_ImportReestrImu")
                        {
                            children[i].Activate();
                            ImuopyenForm = true;
                        }
                        else
                        {
                            children[i].Close();
                        }
                    }
                }
                // A new import window is created only when no matching child was found, so at most
                // one stays open after this handler. It is created with argument 0 and attached to
                // this form as its MDI parent.
                if (ImuopyenForm == false)
                {
                    this.SetRefreshChildForm(null);
                    form_ImportReestrImu formImport = new form_ImportReestrImu(0);
                    formImport.MdiParent = this;
                    formImport.Show();
                }
            }

        }

        private void barBtnPrintSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The settings dialog is modal and is created with argument -1, so the handler
                // waits here until it closes.
                form_PrintSettings formEditPrint = new form_PrintSettings(-1);
                formEditPrint.ShowDialog();
            }
            catch (Exception err)
            {
                // The message goes first, then a line break and an indent, then the stack trace,
                // so the trace lines up under the message in the log.
                BVVGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", err.Message, err.StackTrace));
                XtraMessageBox.Show(err.Message);
            }
        }

        private void barBtnNachislArPlata_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BVVGlobal.oFuncXpo.CheckLicense(null, "License Arenda", true))
            {
                try
                {
                    Arenda.Form.formEdit_OperationAccrualRent formEditPrint = new Arenda.Form.formEdit_OperationAccrualRent();
                    // The requested top-left corner is 50 pixels up and left of the cursor. For
                    // example, a cursor at (400, 300) gives (350, 250). The form's size is passed
                    // along with it.
                    formEditPrint.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, formEditPrint.Width, formEditPrint.Height);
                    // When exactly one accrual form is already open, that instance is shown again
                    // and the form built above is not shown. With zero open, or more than one, the
                    // new form is shown. It is non-modal, so the handler returns at once.
                    if (Application.OpenForms.OfType<Arenda.Form.formEdit_OperationAccrualRent>().Count() == 1)
                    {
                        Application.OpenForms.OfType<Arenda.Form.formEdit_OperationAccrualRent>().First().Show();
                    }
                    else
                    {
                        formEditPrint.Show();
                    }
                }
                catch (Exception err)
                {
                    BVVGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", err.Message, err.StackTrace));
                    XtraMessageBox.Show(err.Message);
                }
            }
        }

        private void btn_ImportArenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Unlike the accrual form, this import form is modal and has no license check.
                Arenda.Form.formImport_Arenda formImport = new Arenda.Form.formImport_Arenda();
                formImport.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, formImport.Width, formImport.Height);
                formImport.ShowDialog();
            }
            catch (Exception err)
            {
                BVVGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", err.Message, err.StackTrace));
                XtraMessageBox.Show(err.Message);
            }
        }

        private void btn_WorkСalendar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                form_WorkCalendar formEdit = new form_WorkCalendar();
                formEdit.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, formEdit.Width, formEdit.Height);
                formEdit.ShowDialog();
            }
            catch (Exception err)
            {
                BVVGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", err.Message, err.StackTrace));
                XtraMessageBox.Show(err.Message);
            }
        }

        private void barBtn_PrintingDogovor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no contract view has been set or it has no rows, and no message
            // is given.
            if (cls_App.ViewDogovor != null && cls_App.ViewDogovor.RowCount > 0)
            {
                BaseView gdDogovor = cls_App.ViewDogovor;
                gdDogovor.ShowRibbonPrintPreview();
            }
        }

        private void barBtn_PrintingOperations_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guard as the contract preview, applied to the operations view.
            if (cls_App.ViewOperation != null && cls_App.ViewOperation.RowCount > 0)
            {
                BaseView gdOperation = cls_App.ViewOperation;
                gdOperation.ShowRibbonPrintPreview();
            }
        }

        private void BarBtnSprInterestRateRatio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These reference-list handlers differ only in the first argument passed to
            // RunBaseSpr; all other arguments are identical.
            cls_BaseSpr.RunBaseSpr(35, -1, 1, null, null, null, "", null, null, null);
        }

        private void BarBtnSprEstimatedArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr(36, -1, 1, null, null, null, "", null, null, null);
        }

        private void BarBtnSprTypeOfUse_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr(37, -1, 1, null, null, null, "", null, null, null);
        }

        private void BarBtnSprFrequencyOfCharges_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr(21, -1, 1, null, null, null, "", null, null, null);
        }

        private void BarBtnSprInterestRate_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr(31, -1, 1, null, null, null, "", null, null, null);
        }

        private void barBtn_PrintingMonthlyStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each report handler opens the same modal report form. Only the
            // Enumeration.RentalReport value changes, and the second argument is always false.
            Arenda.Form.formPrint_RentalReport formPrint = new Arenda.Form.formPrint_RentalReport(Enumeration.RentalReport.MonthlyStatement, false);
            formPrint.ShowDialog();
        }

        private void barBtn_PrintingTurnoverList_ItemClick(object sender, ItemClickEventArgs e)
        {
            Arenda.Form.formPrint_RentalReport formPrint = new Arenda.Form.formPrint_RentalReport(Enumeration.RentalReport.TurnoverSheet, false);
            formPrint.ShowDialog();
        }

        private void barBtn_PrintingRegisterOfDebtors_ItemClick(object sender, ItemClickEventArgs e)
        {
            Arenda.Form.formPrint_RentalReport formPrint = new Arenda.Form.formPrint_RentalReport(Enumeration.RentalReport.Debt, false);
            formPrint.ShowDialog();
        }

        private void barBtn_PrintingReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Arenda.Form.formPrint_RentalReport formPrint = new Arenda.Form.formPrint_RentalReport(Enumeration.RentalReport.Report, false);
            formPrint.ShowDialog();
        }

        private void barBtn_PrintingAccountStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            Arenda.Form.formPrint_RentalReport formPrint = new Arenda.Form.formPrint_RentalReport(Enumeration.RentalReport.AccountStatement, false);
            formPrint.ShowDialog();
        }

        private void barBtn_PrintingPersonalAccounts_ItemClick(object sender, ItemClickEventArgs e)
        {
            Arenda.Form.formPrint_RentalReport formPrint = new Arenda.Form.formPrint_RentalReport(Enumeration.RentalReport.PersonalAccount, false);
            formPrint.ShowDialog();
        }

        private void barBtnPrintingExpectedIncome_ItemClick(object sender, ItemClickEventArgs e)
        {
            Arenda.Form.formPrint_RentalReport formPrint = new Arenda.Form.formPrint_RentalReport(Enumeration.RentalReport.ExpectedIncome, false);
            formPrint.ShowDialog();
        }

        private void barBtnBudgetClassificationCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same call pattern as the other reference-list buttons, with its own first argument.
            cls_BaseSpr.RunBaseSpr(38, -1, 1, null, null, null, "", null, null, null);
        }

        private async void btnUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Task.Run keeps the update check off the UI thread. The async void handler resumes
            // after it, but no result is used.
            await Task.Run(() =>
            {
                // Setting Mandatory before Start means a found update cannot be skipped or
                // postponed by the user.
                AutoUpdater.Mandatory = true;
                // The update feed address comes from the application parameters, and the
                // credentials are sent with the request. The executing assembly supplies the
                // installed version that the feed is compared against.
                AutoUpdater.Start(SOLRILIAGlobal.oApp.AppParam.Service_to_Updates
                    , new NetworkCredential("<ftp-user>", "<ftp-password>"),
                    Assembly.GetExecutingAssembly());
            });
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer. A
            // null container is skipped before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
