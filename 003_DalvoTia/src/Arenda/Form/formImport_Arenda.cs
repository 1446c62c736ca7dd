/*
 * Imports lease data into the XPO object model from a Visual FoxPro database or from a worksheet
 * of an .xlsx workbook, chosen by the option radio group. The start handler checks the path and
 * the reference combo boxes, opens the matching OLE DB connection into a static property, and then
 * runs one import routine on a thread-pool task. For Excel sources, that task first asks Excel
 * through COM for the name of the chosen sheet. Private helpers turn the raw source codes into
 * reference objects loaded from the session by fixed keys, into enum values, or into dates.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.Xpo;
using DalvoTia.Arenda.Model;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.Xpo.DB;
using System.Collections.Generic;
using DalvoTia.Arenda.Model.Enumeration;
using System.Data.OleDb;
using DevExpress.Utils;
using System.Windows.Forms.VisualStyles;
using Microsoft.Office.Interop.Excel;
using System.Diagnostics;
using DevExpress.Data.Filtering;
using System.Runtime.InteropServices;
using Application = Microsoft.Office.Interop.Excel.Application;
using DevExpress.XtraEditors.Controls;
using System.Text.RegularExpressions;

namespace DalvoTia.Arenda.Form
{
    public partial class formImport_Arenda : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static and holding one entry, so every new instance of the form overwrites the same
        /// array that all instances share.
        /// </summary>
        private static string[] exception;

        private System.ComponentModel.IContainer components;
        private ButtonEdit txtPath;
        private LabelControl lbl_Out;
        private DevExpress.XtraBars.BarEditItem barProgress;
        private GroupControl groupControlPath;
        private RadioGroup rgOption;
        private GroupControl groupControlInfo;
        private ProgressBarControl progressBarControl;
        private MemoEdit txtLogger;
        private System.Windows.Forms.Label lblListNumber;
        private SpinEdit spinEditListNumber;
        private SimpleButton btnStart;
        private GroupControl groupControlSettings;
        private CheckEdit checkEditCellRange;
        private TextEdit txtCellRangeTo;
        private ComboBoxEdit cmbRazdelImu;
        private LabelControl lblRazdelImu;
        private ComboBoxEdit cmbPodRazdelImu;
        private LabelControl lblPodRazdelImu;
        private ComboBoxEdit cmbTypeReestr;
        private LabelControl lblTypeReestr;
        private TextEdit txtCellRangeSince;
        private LabelControl lbl_BalanceHolder;
        private ButtonEdit btnBalanceHolder;

        /// <summary>
        /// The XPO session that all lookups in this form read from, created once in the
        /// constructor.
        /// </summary>
        private Session Session { get; }

        public formImport_Arenda()
        {
            InitializeComponent();
            // The session must exist before the combo boxes below are filled, because they are
            // loaded through it.
            Session = BVVGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            // Both combo boxes are filled sorted by their Index property in ascending order; the
            // subsection combo is not filled here.
            cls_BaseSpr.FillComboBoxBase<set_RazdelImu>(Session, cmbRazdelImu, -1, -1, null, new SortingCollection { new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending) });
            cls_BaseSpr.FillComboBoxBase<set_TypeReestr>(Session, cmbTypeReestr, -1, -1, null, new SortingCollection { new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending) });

            exception = new string[1];
            exception[0] = "1/18-10а";
        }

        /// <summary>
        /// Opens with one of the options chosen, e.g. 2 (ZUMO parcels) for ЗУМО's Импорт данных.
        /// </summary>
        public formImport_Arenda(int option) : this()
        {
            // The index selects the import branch in btn_StartImport_Click, where 0 is FoxPro and
            // 1 to 4 are the Excel variants; any other value makes Start do nothing.
            rgOption.SelectedIndex = option;
        }
        /// <summary>
        /// Equals the zero point of OLE Automation dates, the serial day count that Excel stores
        /// for dates.
        /// </summary>
        DateTime tempDate = new DateTime(1899, 12, 30);

        #region OleDbConnection
        /// <summary>
        /// Static, so the last connection opened by any instance replaces the one here. It is left
        /// open for the import routines to read.
        /// </summary>
        private static OleDbConnection OleDbConnectionFoxPro { set; get; }
        private static OleDbConnection OleDbConnectionExcel { set; get; }

        /// <summary>
        /// Builds a Visual FoxPro OLE DB connection string around the given path and opens it. It
        /// returns false after logging and showing the error if opening fails, so the caller can
        /// stop before starting a task.
        /// </summary>
        static private bool ConnectionFoxPro(string path)
        {
            var providerName = string.Format("Provider=Microsoft OLE DB Provider for Visual FoxPro;Data Source={0}", path);
            try
            {
                OleDbConnectionFoxPro = new OleDbConnection(providerName);
                OleDbConnectionFoxPro.Open();
                return true;
            }
            catch (Exception exp)
            {
                BVVGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", exp.Message, exp.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Picks the Jet 4.0 provider for ".xls" and ACE 12.0 for ".xlsx", both with HDR=YES so the
        /// first sheet row supplies column names. Any other extension leaves the connection string
        /// empty, Open then throws, and the method returns false through the catch block.
        /// </summary>
        static private bool ConnectionExcel(string path, string expansion = ".xlsx")
        {
            string providerName = String.Empty;

            if (expansion == ".xls")
            {
                providerName = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source = '" + path +
                                               "'; Extended Properties=\"Excel 8.0;HDR=YES;\"";
            }

            if (expansion == ".xlsx")
            {
                providerName = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source = '" + path +
                                               "'; Extended Properties=\"Excel 12.0;HDR=YES;\"";
            }

            try
            {
                OleDbConnectionExcel = new OleDbConnection(providerName);
                OleDbConnectionExcel.Open();
                return true;
            }
            catch (Exception exp)
            {
                BVVGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", exp.Message, exp.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                return false;
            }
        }
        #endregion OleDbConnection

        #region VID KONTRAGENT I STATUS KONTRAGENT IMPORT
        /// <summary>
        /// Maps the source's management-type code to a reference entry: "1" gives key 7, "2" gives
        /// key 6, "3" gives key 8. Any other text, including padded values such as " 1", falls back
        /// to key 5.
        /// </summary>
        private async Task<set_SprEnumeration> VidKontragentImport(string reader, Session sess)
        {

            switch (reader) // Тип управления 
            {
                case "1": return await sess.GetObjectByKeyAsync<set_SprEnumeration>(7); // Тип управления «Юридическое лицо» 
                case "2": return await sess.GetObjectByKeyAsync<set_SprEnumeration>(6); // Тип управления «Администрация муниципального образования»
                case "3": return await sess.GetObjectByKeyAsync<set_SprEnumeration>(8); // Тип управления «Физическое лицо»
                default: return await sess.GetObjectByKeyAsync<set_SprEnumeration>(5);  // Тип управления NULL
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "ООО" gives key 19 but "ооо" or "ООО " falls
        /// through to key 17 ("Другое").
        /// </summary>
        private async Task<set_SprEnumeration> StatusKontragentImport(string reader, Session sess)
        {
            switch (reader)//Статус физического лица
            {
                case "ООО": // Юридическое лицо  
                    return await sess.GetObjectByKeyAsync<set_SprEnumeration>(19); //Статус «ООО» 
                case "ОАО":
                    return await sess.GetObjectByKeyAsync<set_SprEnumeration>(20); // Статус «ОАО» 
                case "ЗАО":
                    return await sess.GetObjectByKeyAsync<set_SprEnumeration>(21); // Статус «ЗАО»
                case "АО":
                    return await sess.GetObjectByKeyAsync<set_SprEnumeration>(18); //  Статус «АО»
                case "МУП":
                    return await sess.GetObjectByKeyAsync<set_SprEnumeration>(22); //   Статус «МУП»
                default:
                    return await sess.GetObjectByKeyAsync<set_SprEnumeration>(17); //   Статус «Другое»
            }
        }
        #endregion

        #region CATEGORY DOGOVOR IMPORT
        /// <summary>
        /// Every code, known or not, resolves to category key 1.
        /// </summary>
        private async Task<ContractСategory> CategoryDogovorImport(string reader, Session sess)
        {
            switch (reader)
            {
                case "1":
                    return await sess.GetObjectByKeyAsync<ContractСategory>(1); //Категория Аренда
                case "2":
                    return await sess.GetObjectByKeyAsync<ContractСategory>(1); //Категория Аренда

                default:
                    return await sess.GetObjectByKeyAsync<ContractСategory>(1); //Категория Аренда
            }
        }
        #endregion

        #region FREQUENCY OF CHARGE IMPORT
        /// <summary>
        /// Codes that are not listed, such as "3", "4" or "9", return null rather than a default.
        /// Several codes ("5", "6", "10", "11", "12") share key 5.
        /// </summary>
        private async Task<FrequencyOfCharges> FrequencyOfChargesImport(string reader, Session sess)
        {
            switch (reader)
            {
                case "1":
                    return await sess.GetObjectByKeyAsync<FrequencyOfCharges>(3); //Ежеквартально в дек. месяце  
                case "2":
                    return await sess.GetObjectByKeyAsync<FrequencyOfCharges>(1); //Ежегодно  
                case "5":
                    return await sess.GetObjectByKeyAsync<FrequencyOfCharges>(5); //Ежемесячно  
                case "6":
                    return await sess.GetObjectByKeyAsync<FrequencyOfCharges>(5); //Ежемесячно  
                case "7":
                    return await sess.GetObjectByKeyAsync<FrequencyOfCharges>(6); //Каждый квартал
                case "8":
                    return await sess.GetObjectByKeyAsync<FrequencyOfCharges>(2); //Со дня подписания договора

                case "10":
                    return await sess.GetObjectByKeyAsync<FrequencyOfCharges>(5); //Ежемесячно 
                case "11":
                    return await sess.GetObjectByKeyAsync<FrequencyOfCharges>(5); //Ежемесячно 
                case "12":
                    return await sess.GetObjectByKeyAsync<FrequencyOfCharges>(5); //Ежемесячно 
                default:
                    return null;
            }
        }
        #endregion

        #region TYPE OF CALCULATION
        /// <summary>
        /// Converts the numeric calculation code into the enum. Codes outside 1 to 5, such as 0 or
        /// 9, keep the Fixed value set at the start.
        /// </summary>
        private TypeOfCalculation GetTypeOfCalculation(int typeKod)
        {
            TypeOfCalculation type = TypeOfCalculation.Fixed;
            switch (typeKod)
            {
                case 1:
                    type = TypeOfCalculation.Fixed; // Твердо установленный платеж
                    break;
                case 2:
                    type = TypeOfCalculation.Base; // Установленная базовая ставка
                    break;
                case 3:
                    type = TypeOfCalculation.Set; // СТАВКА РФ
                    break;
                case 4:
                    type = TypeOfCalculation.Cadastral; // Базовая ставка от кадастровой стоимости
                    break;
                case 5:
                    type = TypeOfCalculation.ActualLandUse; // Фактическое землепользование
                    break;
            }
            return type;
        }
        #endregion

        #region TYPE OF USE
        /// <summary>
        /// Renumbers only codes 28 and 29 (to 26 and 27). Every other code passes through
        /// unchanged, so 5 returns 5.
        /// </summary>
        private int GetTypeOfUse(int typeKod)
        {
            int typeOfUse = 0;
            switch (typeKod)
            {
                case 28:
                    typeOfUse = 26; // Целевое использование
                    break;
                case 29:
                    typeOfUse = 27; //Фактическое использование
                    break;
                default:
                    typeOfUse = typeKod;//Целевое использование
                    break;
            }
            return typeOfUse;
        }
        #endregion

        #region NetObjectCadNumImport
        /// <summary>
        /// Unlike the other lookups this one is synchronous. It maps number-type codes "1" to "4"
        /// to keys 28 to 31, and anything else to key 27.
        /// </summary>
        private set_SprEnumeration SprEnumerationImport(string reader, Session sess)
        {
            switch (reader)//Тип номера
            {
                case "1":
                    return sess.GetObjectByKey<set_SprEnumeration>(28);  //Кадастровый
                case "2":
                    return sess.GetObjectByKey<set_SprEnumeration>(29); // Условный
                case "3":
                    return sess.GetObjectByKey<set_SprEnumeration>(30); // Инвентарный
                case "4":
                    return sess.GetObjectByKey<set_SprEnumeration>(31); // Реестровый

                default:
                    return sess.GetObjectByKey<set_SprEnumeration>(27); // Технический 
            }
        }
        #endregion

        /// <summary>
        /// Starts a separate Excel instance through COM, opens the workbook, and reads the name of
        /// the sheet whose position is set in spinEditListNumber. It closes everything and returns
        /// that name, or null if the name is blank or any step throws.
        /// </summary>
        private string GetTableName(string strPath)
        {
            try
            {
                //Логирование
                WriteToMemoEdit("\n->> Проверка файла Excel <<-\n");
                // Создаём приложение.
                Microsoft.Office.Interop.Excel.Application ObjWorkExcel = new Microsoft.Office.Interop.Excel.Application();
                WriteToMemoEdit($"\n->> Путь до файла: {strPath} <<-\n");
                
                Microsoft.Office.Interop.Excel.Workbook ObjWorkBook = null;
                ObjWorkBook = ObjWorkExcel.Workbooks.Open(strPath);

                Microsoft.Office.Interop.Excel.Sheets ObjWorkSheets = ObjWorkBook.Worksheets;

                // Получаем нужный лист документа.
                Microsoft.Office.Interop.Excel.Worksheet xlSheet = (Microsoft.Office.Interop.Excel.Worksheet)ObjWorkSheets[spinEditListNumber.Value];
                string tableName = xlSheet.Name;
                WriteToMemoEdit($"\n->> Рабочий лист: {tableName} <<-\n");
                // The workbook is closed and Excel quit before the name is checked, so no Excel
                // process is kept waiting on the result.
                ObjWorkBook.Close();
                ObjWorkExcel.Quit();
                Marshal.ReleaseComObject(ObjWorkExcel);

                if (String.IsNullOrWhiteSpace(tableName))
                {
                    return null;
                }

                return tableName;

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.ToString());
                return null;
            }
        }

        /// <summary>
        /// Runs on the UI thread up to the Task.Run calls. Validation messages and connection
        /// errors therefore show before any background work starts.
        /// </summary>
        private void btn_StartImport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPath.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Укажите путь до базы данных Аренды+", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPath.Focus();
                return;
            }


            // Each case first checks the combo boxes its import needs, then opens the connection,
            // and only then starts the task. If any check fails, nothing runs.
            switch (rgOption.SelectedIndex)
            {
                case 0:
                    if (!ConnectionFoxPro(txtPath.Text))
                        return;

                    // The task is started without being awaited. The click handler returns at once
                    // and the import continues on a thread-pool thread.
                    Task.Run(() =>
                    {
                        ImportArenda();
                    });
                    break;
                case 1: // Объекты - Земли города
                    if (cmbRazdelImu.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите раздел реестра имущества", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbRazdelImu.Focus();
                        return;
                    }
                    if (cmbPodRazdelImu.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите подраздел реестра имущества", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbPodRazdelImu.Focus();
                        return;
                    }
                    if (cmbTypeReestr.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите тип реестра", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbTypeReestr.Focus();
                        return;
                    }
                    // The ACE (.xlsx) provider is forced here whatever extension the chosen file
                    // has; the same holds for options 2 to 4.
                    if (!ConnectionExcel(txtPath.Text, ".xlsx"))
                        return;

                    // GetTableName runs inside the task, so Excel is started off the UI thread,
                    // and a null sheet name is passed on to the import routine as is.
                    Task.Run(() => { ImportExcelTownOb(GetTableName(txtPath.Text)); });
                    break;
                case 2:
                    if (cmbRazdelImu.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите раздел реестра имущества", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbRazdelImu.Focus();
                        return;
                    }
                    if (cmbPodRazdelImu.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите подраздел реестра имущества", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbPodRazdelImu.Focus();
                        return;
                    }
                    if (cmbTypeReestr.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите тип реестра", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbTypeReestr.Focus();
                        return;
                    }

                    if (!ConnectionExcel(txtPath.Text, ".xlsx"))
                        return;

                    Task.Run(() => { ImportExcelZumo(GetTableName(txtPath.Text)); });
                    break;
                // The Kazna import checks only the registry type. The section and subsection
                // choices are not required for this option.
                case 3:
                    if (cmbTypeReestr.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите тип реестра", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbTypeReestr.Focus();
                        return;
                    }

                    if (!ConnectionExcel(txtPath.Text, ".xlsx"))
                        return;

                    Task.Run(() => { ImportExcelKazna(GetTableName(txtPath.Text)); });
                    break;
                case 4:
                    if (cmbRazdelImu.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите раздел реестра имущества", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbRazdelImu.Focus();
                        return;
                    }
                    if (cmbPodRazdelImu.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите подраздел реестра имущества", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbPodRazdelImu.Focus();
                        return;
                    }
                    if (cmbTypeReestr.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Укажите тип реестра", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbTypeReestr.Focus();
                        return;
                    }
                    if (!ConnectionExcel(txtPath.Text, ".xlsx"))
                        return;

                    Task.Run(() => { ImportExcelCyvador(GetTableName(txtPath.Text)); });
                    break;
            }
        }

        /// <summary>
        /// Collects every substring shaped like dd.mm.yyyy and returns the latest (isMax true) or
        /// the earliest of them, or null when none is found. For example, "с 01.02.2020 по
        /// 15.03.2021" with isMax true gives 15.03.2021.
        /// </summary>
        private DateTime? GetDate(string obj, bool isMax)
        {
            DateTime? res = null;
            List<DateTime> myDateList = new List<DateTime>();
            // The pattern only fixes the shape: two digits, a dot, two digits, a dot, four digits.
            // A match such as "32.13.2020" still reaches the conversion below.
            Regex dateR = new Regex(@"[\d][\d][.][\d][\d][.][\d][\d][\d][\d]");
            Match dateM = dateR.Match(obj);
            while (dateM.Success)
            {
                // Convert.ToDateTime uses the current culture, and it throws a FormatException for
                // a match that is not a real date. That exception is not caught here.
                DateTime sdate = System.Convert.ToDateTime(dateM.Value);
                myDateList.Add(sdate);
                dateM = dateM.NextMatch();
            }
            // An empty list is skipped, because Max and Min would throw on it; res then stays
            // null.
            if (myDateList.Count() > 0)
            {
                if (isMax)
                {
                    res = myDateList.Max();
                }
                else
                {
                    res = myDateList.Min();
                }
            }
            return res;
        }
    }
}
