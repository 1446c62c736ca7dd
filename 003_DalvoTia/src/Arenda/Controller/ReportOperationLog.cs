/*
 * Exports a transaction log's operations to an Excel workbook built from a template. PrintReport
 * first checks the template folder, the template file and the output folder, stopping with a
 * message at the first one missing. It then fills the header fields and builds a DataTable with
 * one row per operation plus a total row. Finally it hands the table to the Excel helper. Nothing
 * happens if the log given to the constructor was null.
 */
using System;
using DevExpress.Xpo;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Data;
using DalvoTia.Arenda.Model;
using DalvoTia.OutProject;
using DalvoTia.Arenda.Model.Extension;

namespace DalvoTia.Arenda.Controller {
    public class ReportOperationLog {
        private Session Session { get; }
        private TransactionLog TransactionLog { get; }

        /// <summary>
        /// With a null log both properties stay null, which makes PrintReport return without doing
        /// anything.
        /// </summary>
        public ReportOperationLog(TransactionLog transactionLog) {
            if (transactionLog != null) {
                TransactionLog = transactionLog;
                Session = transactionLog.Session;
            }
        }


        public void PrintReport() {
            if (TransactionLog != null && Session != null) {
                var operations = TransactionLog.Operations;
                string fileName = "Журнал операций.xlt";
                string templateDir = SOLRILIAGlobal.oApp.AppParam.TemplatesDir ?? "";
                string outDir = SOLRILIAGlobal.oApp.AppParam.OutDir;
                // Each missing folder (unless the setting is empty) is created so the next run can
                // succeed, but printing stops after the message. The user has to put the template in place first.
                if (!Directory.Exists(templateDir)) {
                    if (!string.IsNullOrWhiteSpace(templateDir))
                        Directory.CreateDirectory(templateDir);
                    XtraMessageBox.Show("Путь к директории с шаблонами не найден." + Environment.NewLine + "Попробуйте его переопределить в настройках.", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!File.Exists(SOLRILIAGlobal.oApp.AppParam.TemplatesDir + @"\" + fileName)) {
                    Directory.CreateDirectory(templateDir);
                    XtraMessageBox.Show("Путь к шаблону не найден." + Environment.NewLine + "Попробуйте его переопределить в настройках.", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!Directory.Exists(outDir)) {
                    Directory.CreateDirectory(outDir);
                    XtraMessageBox.Show("Путь к директории вывода не найден." + Environment.NewLine + "Попробуйте его переопределить в настройках.", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                bool readOnly = false;
                // The template name and the application's work date are passed to the helper,
                // which then gets the template and output folders; SetText receives numbers 1 to 5
                // in turn for the organisation name, the log's operation type name, the log date,
                // the signer's post and the signer's name.
                cls_MSExcel_VFP xls = new cls_MSExcel_VFP(fileName, SOLRILIAGlobal.oApp.WorkDate);
                xls.SetPath(templateDir, outDir);
                xls.SetEnebleNull(true, "");
                
                xls.SetText(1, SOLRILIAGlobal.oXpo.Org.FullName ?? string.Empty);
                xls.SetText(2, TransactionLog.OperationsReference?.Name ?? string.Empty);
                xls.SetText(3, TransactionLog.Date.ToShortDateString() ?? string.Empty);

                var list = new DataTable();

                // These locals are overwritten for each operation and are only staging values for
                // the row being added.
                int? operationNumber = null;
                string contractDate = null;
                string contractNumber = null;
                string contractDateSince = null;
                string contractDateTo = null;
                string renterName = null;
                decimal? value = null;
                string budgetClassificationCode = null;
                string description = null;
                decimal totalAmm = 0;

                // Rows.Add below fills cells by position, so the column order here must match its
                // argument order; the column names stand as written.
                list.Columns.Add("operationNumber", typeof(int));
                list.Columns.Add("contractDate", typeof(string));
                list.Columns.Add("contractNumber", typeof(string));
                list.Columns.Add("contractDateSince", typeof(string));
                list.Columns.Add("contractDateTo", typeof(string));
                list.Columns.Add("rentrerName", typeof(string));
                list.Columns.Add("value", typeof(decimal));
                list.Columns.Add("bcc", typeof(string));
                list.Columns.Add("descriprion", typeof(string));
                // The counter is incremented before each row is added, so rows are numbered from
                // 1.
                operationNumber = 0;

                foreach (Operation operation in operations) {                    
                    operationNumber += 1;
                   
                    contractNumber = operation.Contract?.Number;
                    // Null-conditional chains give null cells when an operation lacks a contract,
                    // a date, a renter or a code, instead of throwing.
                    contractDate = operation.Contract?.DateImprisonment?.ToShortDateString();
                    contractDateSince = operation.Contract?.DateSince?.ToShortDateString();
                    contractDateTo = operation.Contract?.DateTo?.ToShortDateString();
                    renterName = operation.Renter?.CounterParty?.Name;
                    value = operation.Value;
                    budgetClassificationCode = operation.BudgetClassificationCode?.BCC;
                    description = operation.Comment;
                    // Convert.ToDecimal returns 0 for a null value, so an operation without a
                    // value adds nothing to the total.
                    totalAmm += Convert.ToDecimal(value);

                    list.Rows.Add(
                        operationNumber,
                        contractDate,
                        contractNumber,
                        contractDateSince,
                        contractDateTo,
                        renterName,
                        value,
                        budgetClassificationCode,
                        description
                        );
                }

                // The total row places its label in the renter-name column and the sum in the
                // value column, leaving every other cell empty.
                list.Rows.Add(null, null, null, null, null, "ИТОГО:", totalAmm, null, null);

                // A default post title is used when the organisation has none, while a missing
                // name becomes an empty string.
                xls.SetText(4, SOLRILIAGlobal.oXpo?.Org?.GbDolg ?? "Главный бухгалтер");
                xls.SetText(5, SOLRILIAGlobal.oXpo?.Org?.GbFIO ?? string.Empty);
                xls.ExportToExcel(list, readOnly, false);
            }
        }
    }
}
