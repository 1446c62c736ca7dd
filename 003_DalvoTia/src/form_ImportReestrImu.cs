/*
 * Imports property register records into the XPO database, either from a DBF file or from an Excel
 * sheet. The DBF path first shows the file's rows next to the matching database objects so they
 * can be reviewed; the Excel path writes new objects straight away. On Load the form fills the
 * lookup combos and restores three options from local settings, and each option handler writes its
 * value back when it changes. For a DBF, btnLoad_Click builds a DataTable whose rows carry an
 * i_status (1 new, 2 matched for update, 0 in the database but not in the file) and lays it out in
 * a banded grid. btnSave_Click then runs Save_Data on a background thread, which walks that same
 * DataTable, asking CheckUpdateField field by field whether an update may overwrite a value. The
 * grid's DataSource is the only hand-off between loading and saving, so saving does nothing until
 * a DBF load has filled it.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo;
using DalvoTia.OutProject;
using System.Runtime.InteropServices;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using System.Drawing;

namespace DalvoTia
{
    public partial class form_ImportReestrImu : XtraForm
    {
        /// <summary>
        /// XPO session opened in the constructor and shared by the DBF load, by Save_Data on its
        /// worker thread and by CheckUpdateField; the Excel branch opens a separate session for its
        /// writes instead.
        /// </summary>
        Session session { get; }

        /// <summary>
        /// Sentinel date treated as empty. CustomDrawCell blanks cells holding it, and Save_Data
        /// compares the DBF dates against the same value written inline as new DateTime(1899, 12,
        /// 30).
        /// </summary>
        DateTime empty_foxpro_date = new DateTime(1899, 12, 30);

        public form_ImportReestrImu(Int32 iDateSelect = 0)
        {
            // Controls must exist before anything else touches them; the session is created next,
            // still before Load, because Load queries it at once to fill the combos.
            InitializeComponent();
            session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
        }
        
        /// <summary>
        /// Registered with the MDI parent in Load as the form's refresh callback; its body is
        /// empty, so a refresh request leaves the form as it is.
        /// </summary>
        private void RefreshForm()
        {

        }

        /// <summary>
        /// The cast to Form1 sits outside the try block, so the form must be opened as an MDI child
        /// of a Form1; any other parent makes the cast throw before the combos are filled.
        /// </summary>
        private void form_ImportReestrImu_Load(object sender, EventArgs e)
        {
            ((Form1)this.MdiParent).SetRefreshChildForm(new RefreshChildForm(this.RefreshForm));

            // Odd-row appearance has to be switched on for the OddRow colour to be used at all;
            // rows then alternate between the two near-white shades set below.
            advBandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            // alternating Row Appearance
            advBandedGridView1.Appearance.Row.BackColor = Color.FromArgb(250, 244, 244, 244);
            advBandedGridView1.Appearance.OddRow.BackColor = Color.FromArgb(250, 252, 252, 252);
            // The Empty appearance colours the grid area below the last row, so it uses the
            // odd-row shade to match.
            advBandedGridView1.Appearance.Empty.BackColor = Color.FromArgb(250, 252, 252, 252);

            // Every step up to the saved options shares one try, so a failure while filling a
            // combo skips everything after it, including restoring the three options.
            try
            {
                //Заполнение ComboTypeReestr
                cmbTypeReestr.SelectedIndex = cls_BaseSpr.FillComboBoxBase<set_TypeReestr>(session, cmbTypeReestr, -1, 9, null, null);

                //Заполнение ComboBalansoderjatel
                cls_BaseSpr.FillComboBoxBase<set_Kontragent>(session, cmbBalansoderjatel
                                                                                , -1
                                                                                , 4
                                                                                , DevExpress.Data.Filtering.CriteriaOperator.Parse("FlBalans = ? and Org.Oid = ?", true, SOLRILIAGlobal.oXpo.Org.Oid)
                                                                                , new SortingCollection(new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending))
                                                                                );
                // Selects the first balance holder from a list limited by the criteria to
                // contractors flagged FlBalans in the current organisation and sorted by Name.
                cmbBalansoderjatel.SelectedIndex = 0;

                //cmbSource
                cmbSource.Properties.Items.Add("БСмета");
                // The order of these three items fixes the indexes btnLoad_Click branches on:
                // index 0 runs the DBF path and index 2 the Excel path.
                // cmbSource_SelectedIndexChanged instead compares the text with the third caption.
                cmbSource.Properties.Items.Add("Управление Имуществом");
                cmbSource.Properties.Items.Add("Файл Excel");

                // A local-settings session that is disposed right after the three reads. Each read
                // passes a string that Convert then parses, so the stored values must be integer
                // or boolean text.
                using (Session sl = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    // Setting SelectedIndex raises cmbSource_SelectedIndexChanged, which shows or
                    // hides btnExcelSettings and writes the same index straight back to the
                    // settings.
                    cmbSource.SelectedIndex = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sl, "form_ImportReestrImu_cmbSource", "0", false));
                    // A change of Checked raises chkAddNewObject_CheckedChanged, which stores the
                    // value again.
                    chkAddNewObject.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sl, "form_ImportReestrImu_chkAddNewObject", "true", false));
                    // Index 0 keeps existing data and index 1 lets Save_Data update matched
                    // objects. The handler stores the index again when it changes.
                    radioGroupUpdateFields.SelectedIndex = Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sl, "form_ImportReestrImu_radioGroupUpdateFields", "0", false));
                }
            }
            catch (Exception exception)
            {
                // The message and the stack trace go to the debug log and the message alone to the
                // user; the form stays open with whatever was filled before the failure.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exception.Message, exception.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Nothing is stored on closing; each option was already saved by its own change handler.
        /// </summary>
        private void form_ImportReestrImu_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

                
        private void btnSaveView_Click(object sender, EventArgs e)
        {
            // Writes the current band and column layout to the XML file that every later DBF load
            // restores.
            ViewTableOnXml("save");

        }
        
        /// <summary>
        /// Any action other than "save" restores the layout. A restore does nothing when no layout
        /// has been saved yet.
        /// </summary>
        private void ViewTableOnXml(String sAction)
        {
            try
            {
                // The path is built from the executable's folder. The tmp subfolder has to exist
                // for a save to succeed; otherwise the exception is logged and shown by the catch
                // below.
                String sPathXml = Application.StartupPath + @"\tmp\view_imuimports.xml";
                if (sAction == "save") advBandedGridView1.SaveLayoutToXml(sPathXml);
                else
                {
                    if (System.IO.File.Exists(sPathXml))
                    {
                        advBandedGridView1.RestoreLayoutFromXml(sPathXml);
                    }

                }
            }
            catch (Exception exception)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exception.Message, exception.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
            }
        }
        /// <summary>
        /// Reads the chosen source. The DBF path fills the grid for review and leaves saving to
        /// btnSave_Click, while the Excel path writes new objects to the database directly.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // -1 marks "nothing selected". On the DBF path it goes into the database criteria
            // unchanged.
            Int32 ioid_typereestr = -1;
            Int32 ioid_balans = -1;
            if (cmbTypeReestr.EditValue != null)
            {
                // EditValue is non-null only when an item is selected. The cast relies on the
                // combo holding the set_TypeReestr objects that FillComboBoxBase put there.
                ioid_typereestr = ((set_TypeReestr)cmbTypeReestr.SelectedItem).Oid;
            }

            if (cmbBalansoderjatel.EditValue != null)
            {
                ioid_balans = ((set_Kontragent)cmbBalansoderjatel.SelectedItem).Oid;
            }

            int iSource = cmbSource.SelectedIndex;

            // Cleared before any dialog, so cancelling a file dialog or running the Excel branch
            // leaves Save_Data with no table to work on.
            gridControl1.DataSource = null;

            try
            {



                // Excel path. The first sheet's data block, starting at row 2 column 1, is read
                // into one array, and each array row becomes a new object whose members come from
                // the captions listed in memoPropertyList.
                if (iSource == 2)
                {
                    string l_filename = string.Empty;
                    OpenFileDialog open = new OpenFileDialog()
                    {
                        Filter = "XLS файлы (*.xls)|*.xls",
                        Title = "Выберите XLS-файл",
                        DefaultExt = "xls",
                        InitialDirectory = SOLRILIAGlobal.oApp.BaseDirectory
                    };

                    // Cancelling returns without touching the database; the grid was already
                    // cleared above.
                    if (open.ShowDialog() == DialogResult.OK)
                    {
                        l_filename = open.FileName;
                    }
                    else
                    {
                        return;
                    }

                    // Starts Excel through COM interop and opens the chosen workbook.
                    // Worksheets[1] is the first sheet, because Excel collections are 1-based.
                    Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook xlWorkbook = xlApp.Workbooks.Open(l_filename);
                    Microsoft.Office.Interop.Excel._Worksheet xlWorksheet = xlWorkbook.Worksheets[1];
                    xlWorksheet.Select();

                    Int32 iRowStrat = 2;
                    Int32 iColStrat = 1;
                    Int32 iRowEnd = 0;
                    Int32 iColEnd = 0;

                    // The selection always begins at row 2, whatever the current region's top row
                    // is, so sheet row 1 is never imported.
                    iRowStrat = 2;
                    iColStrat = 1;
                    // The last row is the region's top row plus its row count minus 1. For
                    // example, a region covering rows 1 to 15 gives 15 + 1 - 1 = 15.
                    iRowEnd = ((Microsoft.Office.Interop.Excel.Range)xlApp.Cells[iRowStrat, iColStrat]).CurrentRegion.EntireRow.Resize[Type.Missing, Type.Missing].Count +
                            ((Microsoft.Office.Interop.Excel.Range)xlApp.Cells[iRowStrat, iColStrat]).CurrentRegion.Row - 1;
                    
                    // The last column is worked out the same way: a 6-column region starting at
                    // column 1 ends at column 6. The captions listed in the memo must not point
                    // past this column.
                    iColEnd = ((Microsoft.Office.Interop.Excel.Range)xlApp.Cells[iRowStrat, iColStrat]).CurrentRegion.EntireColumn.Resize[Type.Missing, Type.Missing].Count + 
                        ((Microsoft.Office.Interop.Excel.Range)xlApp.Cells[iRowStrat, iColStrat]).CurrentRegion.Column - 1;

                    // Selecting the block lets Selection.Value below return it as a single array.
                    xlApp.Range[xlApp.Cells[iRowStrat, iColStrat], xlApp.Cells[iRowEnd, iColEnd]].Select();

                    // Value of a multi-cell range is a 1-based object[row, column] array, so
                    // values[1, 1] is cell A2.
                    object[,] values = xlApp.Selection.Value;

                    // The array already holds the cell values, so the workbook can be closed and
                    // Excel quit before any row is processed.
                    xlWorkbook.Close();
                    xlApp.Quit();



                    // Number of sheet rows read, which is also the upper bound of the row loop
                    // below.
                    int Size_Row = values.GetLength(0);

                    Program._mainForm.SetFormInfo("Идет Импорт данных");

                    // Queues the start of the progress bar, with Size_Row as its upper bound.
                    this.BeginInvoke((MethodInvoker)(() => SOLRILIAGlobal.oApp.Progress_Start(0, Size_Row)));


                    // Each entry is {caption shown to the user, persistent member name, type
                    // name}. A memo line is looked up by its caption, and its type name prefixed
                    // with "System." becomes the target type for Convert.ChangeType; for example
                    // "Decimal" becomes System.Decimal.
                    List<string[]> list_field = new List<string[]>();
                    list_field.Add(new string[] { "Краткое наименование", "Name", "String" });
                    list_field.Add(new string[] { "Наименование", "FullName", "String" });
                    list_field.Add(new string[] { "Дата регистрации в реестре", "DateReestrIn", "DateTime?" });
                    list_field.Add(new string[] { "Дата выбытия из реестра", "DateReestrOut", "DateTime?" });
                    list_field.Add(new string[] { "Номер реестра", "NumReestr", "String" });
                    list_field.Add(new string[] { "Комментарий", "Comment", "String" });
                    list_field.Add(new string[] { "Сведения о зарегистрированных правах", "Svedeniya", "String" });
                    list_field.Add(new string[] { "Обременение", "Obremenenie", "String" });
                    list_field.Add(new string[] { "Основание приобретения", "OsnovaniePriobr", "String" });
                    list_field.Add(new string[] { "Кадастровая стоимость", "CenaKadastr", "Decimal" });
                    list_field.Add(new string[] { "Амортизация", "Depreciation", "Decimal" });
                    list_field.Add(new string[] { "Балансовая стоимость", "CenaBalans", "Decimal" });
                    list_field.Add(new string[] { "Остаточная стоимость", "CenaOstat", "Decimal" });
                    list_field.Add(new string[] { "Подраздел имущества", "PodRazdelImu", "set_PodRazdelImu" });
                    list_field.Add(new string[] { "Тип реестра", "TypeReestr", "set_TypeReestr" });
                    list_field.Add(new string[] { "Балансодержатель", "Balansoderjatel", "set_Kontragent" });
                    list_field.Add(new string[] { "Удельная стоимость", "UnitCost", "Decimal" });
                    list_field.Add(new string[] { "Адрес", "Adres", "String" });
                    list_field.Add(new string[] { "Площадь", "Area", "Decimal" });
                    list_field.Add(new string[] { "Номер дома", "Dom", "String" });
                    list_field.Add(new string[] { "Этажность", "Floor", "Int32" });
                    list_field.Add(new string[] { "Инвентарный номер", "InventNumber", "String" });
                    list_field.Add(new string[] { "Кадастровый номер", "KadastrNumber", "String" });
                    list_field.Add(new string[] { "Дата постройки", "DateIzgotov", "DateTime" });
                    list_field.Add(new string[] { "Дата ввода в эксплуатацию", "DateVvoda", "DateTime" });
                    list_field.Add(new string[] { "Срок службы", "SrokIspolz", "Int32" });
                    list_field.Add(new string[] { "Дата окончания срока службы", "DateIspolz", "DateTime" });
                    list_field.Add(new string[] { "Дата регистрации в органах юстиции", "DataRegUsticia", "DateTime?" });
                    list_field.Add(new string[] { "Материально ответственное лицо", "MOL", "set_MOL" });
                    list_field.Add(new string[] { "Подразделение", "Podrazdelenie", "set_Podrazdelenie" });
                    list_field.Add(new string[] { "Право использоваия", "PravoIspolz", "set_SprEnumeration" });
                    list_field.Add(new string[] { "Количество", "Kolvo", "Int32" });
                    list_field.Add(new string[] { "Марка", "Marka", "String" });
                    list_field.Add(new string[] { "Паспорт", "Pasport", "String" });





                    XPObject xpo_imu = null;
                    Type type_obj = null;

                    // radioType decides the class for every row. Index 0 creates set_ImuNeDvij;
                    // any other index, including -1 when nothing is selected, creates set_ImuDvij.
                    if (radioType.SelectedIndex == 0) type_obj = typeof(set_ImuNeDvij);
                    else type_obj = typeof(set_ImuDvij);


                    string[] d_fields = { };
                    // A separate thread-safe session is used for these writes and is disposed when
                    // the loop ends.
                    using (Session session_cycle_write = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("",false))
                    {
                        // Row_index runs from 1 to Size_Row to match the 1-based values array.
                        for (int Row_index = 1; Row_index <= Size_Row; Row_index++)
                        {
                            // Creating the object through the class info lets the same code serve
                            // both classes.
                            xpo_imu = (XPObject)session_cycle_write.GetClassInfo(type_obj).CreateNewObject(session_cycle_write);
                            // Every imported object gets a fresh GUID string in g_id.
                            xpo_imu.SetMemberValue("g_id", System.Guid.NewGuid().ToString());

                            // The memo lines are split on CRLF, and the line order decides the
                            // source column. With the memo holding "Наименование" and "Адрес", row
                            // 3 sets FullName from values[3,1] and Adres from values[3,2].
                            string[] l_fields = memoPropertyList.Text.Replace("\r\n", "*").Split('*');
                            foreach (string field in l_fields)
                            {
                                // Empty entries come from the trailing line break that each added
                                // caption carries, and they are skipped.
                                if (field != "")
                                {
                                    // Each non-empty line has to equal a caption in list_field
                                    // exactly. cmbPropertyList offers only captions that appear in
                                    // that list.
                                    string[] field_param = list_field.Find(x => x[0] == field);

                                    // IndexOf returns the first equal line, so a caption listed
                                    // twice reads the same first column both times.
                                    xpo_imu.SetMemberValue(field_param[1],
                                                           Convert.ChangeType(values[Row_index, System.Array.IndexOf(l_fields, field) + 1], Type.GetType("System." + field_param[2]))
                                                          );


                                }
                            }

                            // Each object is saved as soon as its row has been filled.
                            session_cycle_write.Save(xpo_imu);
                        }
                    }
                }


                

                // DBF path. It reads the file through the Visual FoxPro OLE DB provider, merges in
                // the database objects of the chosen balance holder and register type, and shows
                // both side by side in the grid.
                if (iSource == 0)
                {
                    string l_filename = string.Empty;
                    OpenFileDialog open = new OpenFileDialog()
                    {
                        Filter = "DBF файлы (*.dbf)|*.dbf",
                        Title = "Выберите DBF-файл",
                        DefaultExt = "dbf",
                        InitialDirectory = SOLRILIAGlobal.oApp.BaseDirectory
                    };

                    if (open.ShowDialog() == DialogResult.OK)
                    {
                        l_filename = open.FileName;
                    }
                    else
                    {
                        return;
                    }

                    // The provider takes a folder as its data source and the file name as the
                    // table name, hence the path is split; ADDBS is applied to the folder before
                    // it goes into the connection string.
                    string l_path_dbf = SOLRILIAGlobal.oFunc.GetDirFromFullPath(l_filename);
                    string l_name_dbf = SOLRILIAGlobal.oFunc.GetFileNameFromFullPath(l_filename);
                    string sConnection = string.Format("Provider=VFPOLEDB.1;Data Source={0}", SOLRILIAGlobal.oFunc.ADDBS(l_path_dbf));
                    cls_SQLDbf client = new cls_SQLDbf(sConnection);

                    client.connect();
                    // Every DBF field comes back as a column named as in the file. The grid setup
                    // and Save_Data later depend on fields such as id_mat, kodmat, numinv, immat,
                    // prim1, sch, zav_num, model and the date fields being present.
                    DataTable dt = client.query_datatable(String.Format("SELECT * FROM \"{0}\" ", l_name_dbf));

                    // A null result leaves the grid empty and nothing else happens.
                    if (dt != null)
                    {
                        //Добавление в таблицу лишних полей для дальнейшей работы
                        dt.Columns.Add("i_status", typeof(Int32));
                        // i_status and razdel drive the colouring and the saving. The columns
                        // after them mirror database members, and names containing a dot are
                        // single flat column names here.
                        dt.Columns.Add("razdel", typeof(Int32));
                        dt.Columns.Add("Oid", typeof(Int32));
                        dt.Columns.Add("NumReestr", typeof(string));
                        dt.Columns.Add("old_id", typeof(Int32));
                        dt.Columns.Add("old_kod", typeof(string));
                        dt.Columns.Add("import", typeof(Boolean));
                        dt.Columns.Add("exist", typeof(Boolean));
                        dt.Columns.Add("g_id", typeof(string));

                        // These columns hold the database side of each grid line and are filled
                        // only for lines that match, or were added for, a database object below.
                        dt.Columns.Add("InventNumber", typeof(string));
                        dt.Columns.Add("Name", typeof(string));
                        dt.Columns.Add("FullName", typeof(string));
                        dt.Columns.Add("Comment", typeof(string));
                        dt.Columns.Add("Obremenenie", typeof(string));
                        dt.Columns.Add("CenaKadastr", typeof(Decimal));
                        dt.Columns.Add("CenaBalans", typeof(Decimal));
                        dt.Columns.Add("CenaOstat", typeof(Decimal));
                        dt.Columns.Add("Adres", typeof(string));
                        dt.Columns.Add("KadastrNumber", typeof(string));
                        dt.Columns.Add("SrokIspolz", typeof(Int32));
                        dt.Columns.Add("Kolvo", typeof(Int32));
                        dt.Columns.Add("Marka", typeof(string));
                        dt.Columns.Add("Pasport", typeof(string));
                        dt.Columns.Add("RazdelImu.Oid", typeof(Int32));
                        dt.Columns.Add("RazdelImu.Name", typeof(string));
                        dt.Columns.Add("PodRazdelImu.Oid", typeof(Int32));
                        dt.Columns.Add("PodRazdelImu.Name", typeof(string));
                        dt.Columns.Add("Podrazdelenie.Oid", typeof(Int32));
                        dt.Columns.Add("Podrazdelenie.Name", typeof(string));
                        dt.Columns.Add("MOL.Oid", typeof(Int32));
                        dt.Columns.Add("MOL.FIO", typeof(string));
                        dt.Columns.Add("DateIspolz", typeof(DateTime));
                        dt.Columns.Add("DateVvoda", typeof(DateTime));
                        dt.Columns.Add("DateIzgotov", typeof(DateTime));
                        dt.Columns.Add("DocumentsImuIn.Oid", typeof(Int32));
                        dt.Columns.Add("DocumentsImuIn.Name", typeof(string));
                        dt.Columns.Add("DocumentsImuOut.Oid", typeof(Int32));
                        dt.Columns.Add("DocumentsImuOut.Name", typeof(string));

                        for (Int32 i = 0; i < dt.Rows.Count; i++)
                        {
                            // Every DBF row starts as new (1) with an unknown section (-1); the
                            // matching below turns some rows into updates.
                            dt.Rows[i]["i_status"] = 1;
                            dt.Rows[i]["razdel"] = -1;
                        }

                        // Only objects with the selected balance holder and register type take
                        // part in matching.
                        GroupOperator critreria_cort = new GroupOperator(GroupOperatorType.And, new BinaryOperator("Balansoderjatel.Oid", ioid_balans)
                                                                                              , new BinaryOperator("TypeReestr.Oid", ioid_typereestr)
                                                                                              );

                        Type type_imu = null;
                        // Pass 0 reads set_ImuNeDvij and pass 1 reads set_ImuDvij, both with the
                        // same criteria.
                        for (int i = 0; i < 2; i++)
                        {
                            if (i == 0) type_imu = typeof(set_ImuNeDvij);
                            else type_imu = typeof(set_ImuDvij);

                            // Loaded through the form's session, which is the same session
                            // Save_Data later uses to fetch objects by Oid.
                            XPCollection xpc_imu = new XPCollection(session, type_imu, critreria_cort);
                            int l_old_id = -1;
                            string l_old_kod = string.Empty;

                            DataRow row = null;
                            // Each object is cast to set_Imu, so both classes have to derive from
                            // it.
                            foreach (set_Imu imu in xpc_imu)
                            {
                                l_old_id = imu.old_id;
                                l_old_kod = imu.old_kod;

                                // An object matches a DBF row when its old_id equals id_mat and
                                // its old_kod equals kodmat; old_id 15 with old_kod "A1" gives the
                                // filter id_mat = 15 and kodmat = 'A1'. Only the first match is
                                // used, so a duplicate DBF row with the same pair stays new.
                                DataRow[] l_drow = dt.Select("id_mat = " + l_old_id.ToString() + " and kodmat = '" + l_old_kod + "'");
                                if (l_drow != null && l_drow.Length != 0)
                                {
                                    // On a match the DBF row is reused, so the database values and
                                    // the file values share one grid line.
                                    row = l_drow[0];
                                    row["i_status"] = 2; // update_record
                                }
                                else
                                {
                                    // With no match, a blank row is appended for the object so it
                                    // appears with status 0; its DBF columns stay DBNull.
                                    row = dt.NewRow();
                                    dt.Rows.Add(row);
                                    row = dt.Rows[dt.Rows.Count - 1];
                                    row["i_status"] = 0; // del_record

                                }


                                // razdel here comes from the object's PodRazdelImu.RazdelImu
                                // chain, which this line expects to be set; rows filled here
                                // therefore skip the Sch lookup further down.
                                row["razdel"] = imu.PodRazdelImu.RazdelImu.EnumRazdelImu;
                                row["Oid"] = imu.Oid;
                                row["NumReestr"] = imu.NumReestr;
                                row["old_id"] = imu.old_id;
                                row["old_kod"] = imu.old_kod;
                                row["import"] = imu.import;
                                row["exist"] = imu.exist;
                                row["g_id"] = imu.g_id;
                                row["InventNumber"] = (string)imu.GetMemberValue("InventNumber");
                                row["Name"] = imu.Name;
                                row["FullName"] = imu.FullName;
                                row["Comment"] = imu.Comment;
                                row["Obremenenie"] = imu.Obremenenie;
                                row["CenaKadastr"] = imu.CenaKadastr;
                                row["CenaBalans"] = imu.CenaBalans;
                                row["CenaOstat"] = imu.CenaOstat;
                                row["Adres"] = (string)imu.GetMemberValue("Adres");
                                // KadastrNumber is read only in pass 0, and Kolvo, Marka and
                                // Pasport only in pass 1.
                                if (i == 0) row["KadastrNumber"] = (string)imu.GetMemberValue("KadastrNumber");
                                // Unboxing to int expects SrokIspolz to hold an Int32 on both
                                // classes.
                                row["SrokIspolz"] = (int)imu.GetMemberValue("SrokIspolz");
                                if (i == 1) row["Kolvo"] = (int)imu.GetMemberValue("Kolvo");
                                if (i == 1) row["Marka"] = (string)imu.GetMemberValue("Marka");
                                if (i == 1) row["Pasport"] = (string)imu.GetMemberValue("Pasport");
                                row["RazdelImu.Oid"] = imu.PodRazdelImu.RazdelImu.Oid;
                                row["RazdelImu.Name"] = imu.PodRazdelImu.RazdelImu.Name;
                                row["PodRazdelImu.Oid"] = imu.PodRazdelImu.Oid;
                                row["PodRazdelImu.Name"] = imu.PodRazdelImu.Name;
                                // Reference members may be null; in that case their columns stay
                                // DBNull.
                                if (imu.GetMemberValue("Podrazdelenie") != null)
                                {
                                    row["Podrazdelenie.Oid"] = ((set_Podrazdelenie)imu.GetMemberValue("Podrazdelenie")).Oid;
                                    row["Podrazdelenie.Name"] = ((set_Podrazdelenie)imu.GetMemberValue("Podrazdelenie")).Name;
                                }
                                if (imu.GetMemberValue("MOL") != null)
                                {
                                    row["MOL.Oid"] = ((set_MOL)imu.GetMemberValue("MOL")).Oid;
                                    row["MOL.FIO"] = ((set_MOL)imu.GetMemberValue("MOL")).FIO;
                                }


                                // Dates are copied only when non-null; otherwise the DBNull is
                                // kept, which CustomDrawCell shows as blank.
                                if (imu.GetMemberValue("DateIspolz") != null)
                                {
                                    row["DateIspolz"] = (DateTime)imu.GetMemberValue("DateIspolz");
                                }
                                if (imu.GetMemberValue("DateVvoda") != null)
                                {
                                    row["DateVvoda"] = (DateTime)imu.GetMemberValue("DateVvoda");
                                }
                                if (imu.GetMemberValue("DateIzgotov") != null)
                                {
                                    row["DateIzgotov"] = (DateTime)imu.GetMemberValue("DateIzgotov");
                                }

                                // Of the linked documents only those flagged FlMain are shown.
                                // When several are flagged, the last one in the collection
                                // overwrites the earlier ones.
                                if (imu.DocumentsImuIn.Count > 0)
                                {
                                    for (Int32 id = 0; id < imu.DocumentsImuIn.Count; id++)
                                    {
                                        if (imu.DocumentsImuIn[id].FlMain == true)
                                        {
                                            row["DocumentsImuIn.Oid"] = imu.DocumentsImuIn[id].Oid;
                                            row["DocumentsImuIn.Name"] = imu.DocumentsImuIn[id].Name;
                                        }
                                    }
                                }

                                if (imu.DocumentsImuOut.Count > 0)
                                {
                                    for (Int32 id = 0; id < imu.DocumentsImuOut.Count; id++)
                                    {
                                        if (imu.DocumentsImuOut[id].FlMain == true)
                                        {
                                            row["DocumentsImuOut.Oid"] = imu.DocumentsImuOut[id].Oid;
                                            row["DocumentsImuOut.Name"] = imu.DocumentsImuOut[id].Name;
                                        }
                                    }
                                }
                            }
                        }

                        //Определение неизвестных подразделов
                        set_PodRazdelImu PodRazdelImu_def = session.FindObject<set_PodRazdelImu>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("EnumPodRazdelImu", (int)EnumPodRazdelImus.NoPodRazdelImu)
                                                                                                                                            , new BinaryOperator("Kod", "7")));
                        // The fallback section found just above is used for any row whose Sch
                        // matches no section.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Only rows still at -1 here need a section. These are DBF rows that
                            // matched no database object.
                            Int32 iPodRazdel = (Int32)dt.Rows[i]["razdel"];
                            if (iPodRazdel == -1)
                            {
                                // The cast expects Sch to hold a non-null string. The DataRow
                                // lookup finds the file's field even if its name differs in case,
                                // for example sch.
                                string l_sch = (string)dt.Rows[i]["Sch"];
                                l_sch = l_sch.Trim();
                                // Removes the fourth character and appends "000": a trimmed
                                // "10134" becomes "1014" + "000" = "1014000", which is then looked
                                // up as a section's Sch. A value shorter than four characters
                                // makes Remove throw, which ends the load in the catch.
                                l_sch = l_sch.Remove(3, 1) + "000";
                                set_PodRazdelImu PodRazdelImu_def2 = session.FindObject<set_PodRazdelImu>(new BinaryOperator("Sch", l_sch));
                                // If no section has that Sch, the fallback found before the loop
                                // is used.
                                if (PodRazdelImu_def2 == null) PodRazdelImu_def2 = PodRazdelImu_def;

                                // razdel takes the section's EnumRazdelImu, which Save_Data later
                                // uses to choose the object class.
                                dt.Rows[i]["razdel"] = PodRazdelImu_def2.RazdelImu.EnumRazdelImu;
                                dt.Rows[i]["RazdelImu.Oid"] = PodRazdelImu_def2.RazdelImu.Oid;
                                dt.Rows[i]["RazdelImu.Name"] = PodRazdelImu_def2.RazdelImu.Name;
                                dt.Rows[i]["PodRazdelImu.Oid"] = PodRazdelImu_def2.Oid;
                                dt.Rows[i]["PodRazdelImu.Name"] = PodRazdelImu_def2.Name;
                            }
                        }







                        // Binding creates a grid column for every DataTable column; the band code
                        // below looks up those columns by field name.
                        gridControl1.DataSource = dt;

                        // Отображение Колонок банд
                        advBandedGridView1.Bands.Clear();
                        // The bands from the designer are dropped and rebuilt on every load, and
                        // the group summaries are cleared along with them.
                        advBandedGridView1.GroupSummary.Clear();
                        GridBand gridBand0;
                        GridBand gridBand1;
                        GridBand gridBand2;
                        GridBand gridBand3;
                        GridBand gridBand4;
                        GridBand gridBand5;
                        GridBand gridBand6;
                        GridBand gridBand7;
                        GridBand gridBand8;
                        GridBand gridBand9;
                        GridBand gridBand10;
                        GridBand gridBand11;
                        GridBand gridBand12;
                        GridBand gridBand13;
                        GridBand gridBand14;
                        GridBand gridBand15;
                        GridBand gridBand16;

                        // The order in which bands are added is the on-screen order. gridBand0
                        // holds the record codes and each other band holds one attribute.
                        gridBand0 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "0", });
                        gridBand1 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Инвентарный" + System.Environment.NewLine + "номер", });
                        gridBand2 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Наименование", });
                        gridBand3 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Комментарий", });
                        gridBand4 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Обременения", });
                        gridBand5 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Цена" + System.Environment.NewLine + "кадастровая", });
                        gridBand6 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Цена" + System.Environment.NewLine + "Балансовая", });
                        gridBand7 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Цена" + System.Environment.NewLine + "Остаточная", });
                        gridBand8 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Адрес", });
                        gridBand9 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Номер", });
                        gridBand10 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Паспорт", });
                        gridBand11 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Срок" + System.Environment.NewLine + "Использования", });
                        gridBand12 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Количество", });
                        gridBand13 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Подраздел" + System.Environment.NewLine + "имущества", });
                        gridBand14 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Подразделение", });
                        gridBand15 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "МОЛ", });
                        gridBand16 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Дата" + System.Environment.NewLine + "изготовления", });
                        GridBand gridBand19 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Дата" + System.Environment.NewLine + "ввода" });
                        GridBand gridBand20 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Дата" + System.Environment.NewLine + "выбытия" });
                        GridBand gridBand21 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Документ" + System.Environment.NewLine + "возникновения" + System.Environment.NewLine + "права" });
                        GridBand gridBand22 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Документ" + System.Environment.NewLine + "прекращения" + System.Environment.NewLine + "права" });

                        // High enough for band captions split over as many as three lines.
                        advBandedGridView1.BandPanelRowHeight = 46;

                        // Each band receives the database column and the file column of one
                        // attribute. A DBF without one of these fields makes Columns[...] return
                        // null, and the assignment throws.
                        advBandedGridView1.Columns["old_kod"].OwnerBand = gridBand0;
                        advBandedGridView1.Columns["kodmat"].OwnerBand = gridBand0;

                        advBandedGridView1.Columns["InventNumber"].OwnerBand = gridBand1;
                        advBandedGridView1.Columns["numinv"].OwnerBand = gridBand1;

                        advBandedGridView1.Columns["Name"].OwnerBand = gridBand2;
                        advBandedGridView1.Columns["FullName"].OwnerBand = gridBand2;
                        advBandedGridView1.Columns["immat"].OwnerBand = gridBand2;

                        advBandedGridView1.Columns["Comment"].OwnerBand = gridBand3;
                        advBandedGridView1.Columns["prim1"].OwnerBand = gridBand3;

                        advBandedGridView1.Columns["Obremenenie"].OwnerBand = gridBand4;
                        advBandedGridView1.Columns["ogranich"].OwnerBand = gridBand4;

                        advBandedGridView1.Columns["CenaKadastr"].OwnerBand = gridBand5;
                        advBandedGridView1.Columns["kadastrcen"].OwnerBand = gridBand5;

                        advBandedGridView1.Columns["CenaBalans"].OwnerBand = gridBand6;
                        advBandedGridView1.Columns["cena_ok"].OwnerBand = gridBand6;

                        advBandedGridView1.Columns["CenaOstat"].OwnerBand = gridBand7;
                        advBandedGridView1.Columns["summ_ok"].OwnerBand = gridBand7;

                        advBandedGridView1.Columns["Adres"].OwnerBand = gridBand8;
                        advBandedGridView1.Columns["mesto"].OwnerBand = gridBand8;

                        // gridBand9 puts KadastrNumber and Marka from the database beside zav_num
                        // from the file. Save_Data writes zav_num into KadastrNumber or Marka
                        // depending on the section, which matches this pairing.
                        advBandedGridView1.Columns["KadastrNumber"].OwnerBand = gridBand9;
                        advBandedGridView1.Columns["Marka"].OwnerBand = gridBand9;
                        advBandedGridView1.Columns["zav_num"].OwnerBand = gridBand9;

                        // model from the file sits beside Pasport, which Save_Data fills from it.
                        advBandedGridView1.Columns["Pasport"].OwnerBand = gridBand10;
                        advBandedGridView1.Columns["model"].OwnerBand = gridBand10;

                        advBandedGridView1.Columns["SrokIspolz"].OwnerBand = gridBand11;
                        advBandedGridView1.Columns["mes_isp"].OwnerBand = gridBand11;

                        advBandedGridView1.Columns["Kolvo"].OwnerBand = gridBand12;
                        advBandedGridView1.Columns["kolm_ok"].OwnerBand = gridBand12;

                        advBandedGridView1.Columns["PodRazdelImu.Name"].OwnerBand = gridBand13;
                        advBandedGridView1.Columns["sch"].OwnerBand = gridBand13;

                        advBandedGridView1.Columns["Podrazdelenie.Name"].OwnerBand = gridBand14;
                        advBandedGridView1.Columns["imxr"].OwnerBand = gridBand14;

                        advBandedGridView1.Columns["MOL.FIO"].OwnerBand = gridBand15;
                        advBandedGridView1.Columns["immol"].OwnerBand = gridBand15;

                        advBandedGridView1.Columns["DateIzgotov"].OwnerBand = gridBand16;
                        advBandedGridView1.Columns["datizg"].OwnerBand = gridBand16;

                        advBandedGridView1.Columns["DateVvoda"].OwnerBand = gridBand19;
                        advBandedGridView1.Columns["datvvod"].OwnerBand = gridBand19;

                        advBandedGridView1.Columns["DateIspolz"].OwnerBand = gridBand20;
                        advBandedGridView1.Columns["date_out"].OwnerBand = gridBand20;

                        advBandedGridView1.Columns["DocumentsImuIn.Name"].OwnerBand = gridBand21;
                        advBandedGridView1.Columns["svedpost"].OwnerBand = gridBand21;

                        advBandedGridView1.Columns["DocumentsImuOut.Name"].OwnerBand = gridBand22;
                        advBandedGridView1.Columns["sved_out"].OwnerBand = gridBand22;

                        // [Номер по порядку]
                        // Старый (файл импорта) код
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["old_kod"], 0, 0);
                        // Новый (созданный) код
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["kodmat"], 1, 0);

                        // [Инвентарный]
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["InventNumber"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["numinv"], 1, 0);
                        // [Наименование]
                        // Краткое в базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["Name"], 0, 0);
                        // Полное в базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["FullName"], 0, 1);
                        // Краткое импорт
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["immat"], 1, 0);
                        // [Комментарий]
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["Comment"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["prim1"], 1, 0);
                        // [Обременения] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["Obremenenie"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["ogranich"], 1, 0);
                        // [Кадастровая стоимость] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["CenaKadastr"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["kadastrcen"], 1, 0);
                        // [Балансовая стоимость] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["CenaBalans"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["cena_ok"], 1, 0);
                        // [Остаточная стоимость] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["CenaOstat"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["summ_ok"], 1, 0);
                        // [Адрес] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["Adres"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["mesto"], 1, 0);
                        // [Кадастровый номер] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["KadastrNumber"], 0, 0);
                        // Марка
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["Marka"], 0, 1);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["zav_num"], 1, 0);
                        // [Паспорт] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["Pasport"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["model"], 1, 0);
                        // [Срок использования] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["SrokIspolz"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["mes_isp"], 1, 0);
                        // [Количество]
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["Kolvo"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["kolm_ok"], 1, 0);
                        // [Раздел] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["PodRazdelImu.Name"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["sch"], 1, 0);
                        // [Подразделение] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["Podrazdelenie.Name"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["imxr"], 1, 0);
                        // [МОЛ] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["MOL.FIO"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["immol"], 1, 0);
                        // [Дата изготовления] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DateIzgotov"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["datizg"], 1, 0);
                        // [Дата ввода] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DateVvoda"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["datvvod"], 1, 0);
                        // [Дата выбытия] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DateIspolz"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["date_out"], 1, 0);
                        // [Документ возникновения права] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DocumentsImuIn.Name"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["svedpost"], 1, 0);
                        // [Документ прекращения права] 
                        // В базе
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DocumentsImuOut.Name"], 0, 0);
                        //Из импорта
                        advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["sved_out"], 1, 0);

                        // The band caption names the attribute, and the column caption says
                        // whether the column shows the database side or the file side.
                        advBandedGridView1.Columns["InventNumber"].Caption = "В Базе";
                        advBandedGridView1.Columns["numinv"].Caption = "Импорт";
                        advBandedGridView1.Columns["Name"].Caption = "Краткое";
                        advBandedGridView1.Columns["FullName"].Caption = "Полное";
                        advBandedGridView1.Columns["immat"].Caption = "Импорт";
                        advBandedGridView1.Columns["Comment"].Caption = "В Базе";
                        advBandedGridView1.Columns["prim1"].Caption = "Импорт";
                        advBandedGridView1.Columns["Obremenenie"].Caption = "В Базе";
                        advBandedGridView1.Columns["ogranich"].Caption = "Импорт";
                        advBandedGridView1.Columns["CenaKadastr"].Caption = "В Базе";
                        advBandedGridView1.Columns["kadastrcen"].Caption = "Импорт";
                        advBandedGridView1.Columns["CenaBalans"].Caption = "В Базе";
                        advBandedGridView1.Columns["cena_ok"].Caption = "Импорт";
                        advBandedGridView1.Columns["CenaOstat"].Caption = "В Базе";
                        advBandedGridView1.Columns["summ_ok"].Caption = "Импорт";
                        advBandedGridView1.Columns["Adres"].Caption = "В Базе";
                        advBandedGridView1.Columns["mesto"].Caption = "Импорт";
                        // KadastrNumber and Marka share the database row of their band, so they
                        // are labelled by name instead of "В Базе".
                        advBandedGridView1.Columns["KadastrNumber"].Caption = "Кадастровый";
                        advBandedGridView1.Columns["Marka"].Caption = "Марка";
                        advBandedGridView1.Columns["zav_num"].Caption = "Импорт";
                        advBandedGridView1.Columns["Pasport"].Caption = "В Базе";
                        advBandedGridView1.Columns["model"].Caption = "Импорт";
                        advBandedGridView1.Columns["SrokIspolz"].Caption = "В Базе";
                        advBandedGridView1.Columns["mes_isp"].Caption = "Импорт";
                        advBandedGridView1.Columns["Kolvo"].Caption = "В Базе";
                        advBandedGridView1.Columns["kolm_ok"].Caption = "Импорт";
                        advBandedGridView1.Columns["PodRazdelImu.Name"].Caption = "В Базе";
                        advBandedGridView1.Columns["sch"].Caption = "Импорт";
                        advBandedGridView1.Columns["Podrazdelenie.Name"].Caption = "В Базе";
                        advBandedGridView1.Columns["imxr"].Caption = "Импорт";
                        advBandedGridView1.Columns["MOL.FIO"].Caption = "В Базе";
                        advBandedGridView1.Columns["immol"].Caption = "Импорт";
                        advBandedGridView1.Columns["DateIzgotov"].Caption = "В Базе";
                        advBandedGridView1.Columns["datizg"].Caption = "Импорт";
                        advBandedGridView1.Columns["DateVvoda"].Caption = "В Базе";
                        advBandedGridView1.Columns["datvvod"].Caption = "Импорт";
                        advBandedGridView1.Columns["DateIspolz"].Caption = "В Базе";
                        advBandedGridView1.Columns["date_out"].Caption = "Импорт";
                        advBandedGridView1.Columns["DocumentsImuIn.Name"].Caption = "В Базе";
                        advBandedGridView1.Columns["svedpost"].Caption = "Импорт";
                        advBandedGridView1.Columns["DocumentsImuOut.Name"].Caption = "В Базе";
                        advBandedGridView1.Columns["sved_out"].Caption = "Импорт";

                        // Fixed widths, narrower for the three plain date bands; a saved layout
                        // restored below overrides them.
                        gridBand0.Width = 90;
                        gridBand1.Width = 90;
                        gridBand2.Width = 90;
                        gridBand3.Width = 90;
                        gridBand4.Width = 90;
                        gridBand5.Width = 90;
                        gridBand6.Width = 90;
                        gridBand7.Width = 90;
                        gridBand8.Width = 90;
                        gridBand9.Width = 90;
                        gridBand10.Width = 90;
                        gridBand11.Width = 90;
                        gridBand12.Width = 90;
                        gridBand13.Width = 90;
                        gridBand14.Width = 90;
                        gridBand15.Width = 90;
                        gridBand16.Width = 70;
                        gridBand19.Width = 70;
                        gridBand20.Width = 70;
                        gridBand21.Width = 90;
                        gridBand22.Width = 90;

                        // Стоимость / Кадастровая стоимость
                        advBandedGridView1.Columns["CenaKadastr"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // n2 shows two decimals with the current culture's group separator, so
                        // 1234.5 is displayed as 1234.50 with grouping.
                        advBandedGridView1.Columns["CenaKadastr"].DisplayFormat.FormatString = "n2";
                        advBandedGridView1.Columns["kadastrcen"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        advBandedGridView1.Columns["kadastrcen"].DisplayFormat.FormatString = "n2";
                        // Стоимость / Балансовая стоимость 
                        advBandedGridView1.Columns["CenaBalans"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        advBandedGridView1.Columns["CenaBalans"].DisplayFormat.FormatString = "n2";
                        advBandedGridView1.Columns["cena_ok"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        advBandedGridView1.Columns["cena_ok"].DisplayFormat.FormatString = "n2";                        
                        // Стоимость / Остаточная стоимость
                        advBandedGridView1.Columns["CenaOstat"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        advBandedGridView1.Columns["CenaOstat"].DisplayFormat.FormatString = "n2";
                        advBandedGridView1.Columns["summ_ok"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        advBandedGridView1.Columns["summ_ok"].DisplayFormat.FormatString = "n2";                        
                        // Количество / Количество
                        advBandedGridView1.Columns["Kolvo"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // Quantities are shown with three decimals, so 2 is displayed as 2.000 in
                        // the culture's format.
                        advBandedGridView1.Columns["Kolvo"].DisplayFormat.FormatString = "n3";
                        advBandedGridView1.Columns["kolm_ok"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        advBandedGridView1.Columns["kolm_ok"].DisplayFormat.FormatString = "n3";



                        // The restore has to come after every band and column exists, so the saved
                        // layout can be applied to them; it overrides the widths and captions set
                        // above.
                        ViewTableOnXml("restore");

                        advBandedGridView1.Focus();

                    }
                }


                // Runs after either branch has finished. An early return from a cancelled dialog
                // skips it.
                GC.Collect();
            }
            catch (Exception exception)
            {
                // Also catches COM errors from Excel and provider errors from the DBF read; the
                // grid then stays empty or partly built.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exception.Message, exception.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
            }
        }

        private void cmbSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the index at once. Here the call ends with true flags, while Load passes
            // false when it reads the value.
            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ImportReestrImu_cmbSource", cmbSource.SelectedIndex.ToString(), true, true);

            // The check compares text, not the index, so it depends on the third item's caption as
            // added in Load.
            if (cmbSource.Text == "Файл Excel")
            {
                // Hiding the button also raises btnExcelSettings_VisibleChanged, which hides the
                // caption panel.
                btnExcelSettings.Visible = true;
            }
            else
            {
                //выключить кнопка редактирования и закрыть список полей для загрузки
                btnExcelSettings.Visible = false;
            }

            
        }

        private void chkAddNewObject_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as "True" or "False", which Convert.ToBoolean in Load parses back.
            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ImportReestrImu_chkAddNewObject", chkAddNewObject.Checked.ToString(), true, true);
        }

        private void radioGroupUpdateFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored as the index text, which Convert.ToInt32 in Load parses back.
            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ImportReestrImu_radioGroupUpdateFields", radioGroupUpdateFields.SelectedIndex.ToString(), true, true);
        }
        /// <summary>
        /// Вызывается перед отображением содержимого ячейки
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advBandedGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // A null value gets the default drawing. DBNull is not null, so it goes on to the
            // check below.
            if (e.CellValue == null)
                return;

            try
            {
                // Only the six date columns are affected, the three from the file and the three
                // from the database.
                if (e.Column.FieldName == "datizg" || e.Column.FieldName == "datvvod" || e.Column.FieldName == "date_out" ||
                    e.Column.FieldName == "DateIzgotov" || e.Column.FieldName == "DateVvoda" || e.Column.FieldName == "DateIspolz")
                {
                    // Если поле содержит пустую дату, очищаем поле
                    if (e.CellValue.GetType() == typeof(DBNull) || (DateTime)e.CellValue == DateTime.MinValue || (DateTime)e.CellValue == empty_foxpro_date)
                    {
                        // Empty display text covers DBNull, DateTime.MinValue and the FoxPro
                        // sentinel. The DBNull test comes first, so the DateTime casts run only on
                        // non-DBNull values.
                        e.DisplayText = string.Empty;
                    }
                }
            }
            catch (Exception exception)
            {
                // This runs per cell, so an error is logged and shown for each cell that fails.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exception.Message, exception.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
            }

        }
        /// <summary>
        /// Раскраска колонок в зависимости от условий, вызывается перед отображением элемента
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advBandedGridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                BandedGridView gridView = sender as BandedGridView;
                // Every cell reads its row's i_status. Unboxing expects an int, and btnLoad_Click
                // gives every row 0, 1 or 2.
                int status_record = (int)gridView.GetRowCellValue(e.RowHandle, "i_status");

                // Only the two code columns carry the status colour.
                if (e.Column.FieldName == "old_kod" || e.Column.FieldName == "kodmat")
                {
                    if (status_record == 1)
                    {
                        e.Appearance.BackColor = Color.FromArgb(230, 255, 230); // зеленый - новая запись
                    }
                    else if (status_record == 2)
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 255, 230); // желтый - запись для обновления
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 240, 240); // бледно-красный - запись для удаления
                    }
                }


                // Differences are marked only on matched rows. Comment is compared with prim1 as
                // trimmed text, and the prices as decimals; for example CenaBalans 100.00 against
                // cena_ok 120.50 turns the database cell pale red.
                if (status_record == 2)
                {
                    if (e.Column.FieldName == "Comment" && Convert.ToString(e.CellValue).Trim() != Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "prim1")).Trim())
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 240, 240);
                    }
                    // The (decimal) unboxing expects cena_ok to arrive as decimal, while
                    // kadastrcen goes through Convert.ToDecimal, which accepts other numeric
                    // types.
                    if (e.Column.FieldName == "CenaBalans" && (decimal)e.CellValue != (decimal)gridView.GetRowCellValue(e.RowHandle, "cena_ok"))
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 240, 240);
                    }
                    if (e.Column.FieldName == "CenaKadastr" && (decimal)e.CellValue != Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, "kadastrcen")))
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 240, 240);
                    }
                }
            }
            catch (Exception exception)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exception.Message, exception.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter on the prompt cancels the save.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(" Сохранить Данные ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            // Only one worker is allowed through the shared AppWorkThread slot; a thread that has
            // not reached Stopped blocks a new start.
            if (SOLRILIAGlobal.oApp.AppWorkThread != null && SOLRILIAGlobal.oApp.AppWorkThread.ThreadState != ThreadState.Stopped)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SOLRILIAGlobal.oApp.AppWorkThread = new Thread(Save_Data);
            // A background thread, so it does not keep the process alive when the application
            // exits.
            SOLRILIAGlobal.oApp.AppWorkThread.IsBackground = true;
            SOLRILIAGlobal.oApp.AppWorkThread.Start();        
        }

        /// <summary>
        /// Runs on the worker thread. It reads the grid's DataTable and the form's options, writes
        /// through the form's session, and posts progress and the final grid reset to the UI thread
        /// with BeginInvoke.
        /// </summary>
        private void Save_Data()
        {
            try
            {
                DataTable dt = null;
                // This is either the DataTable from a DBF load or null after an Excel load, a
                // cancelled dialog or an earlier save.
                dt = (DataTable)gridControl1.DataSource;
                if (dt == null) return; // если нет данных (т.е. источник данных не задействован), выходим

                // Status text shown in the main form while saving; it is set back at the end.
                Program._mainForm.SetFormInfo("Идет сохранение Данных");

                // New objects continue NumReestr numbering from the highest existing value, with
                // every NumReestr cast to int in SQL. If the maximum is 41, three new rows get
                // "42", "43" and "44".
                Object oMax = session.ExecuteScalar("select max(cast(NumReestr as int)) from set_Imu");
                int i_max_val = 0;
                if (oMax != null)
                {
                    i_max_val = Convert.ToInt32(oMax);
                }
                int i_status = 0;
                int i_oid = -1;
                cls_App.EnumRazdelImu l_razdel;
                XPObject xpo_imu = null;
                Type type_imu = null;

                // Both lookups expect an item to be selected in each combo. They re-fetch the
                // items through this session so new objects reference objects from the same
                // session.
                set_TypeReestr type_dd = session.GetObjectByKey<set_TypeReestr>(((set_TypeReestr)this.cmbTypeReestr.SelectedItem).Oid);
                set_Kontragent type_akt = session.GetObjectByKey<set_Kontragent>(((set_Kontragent)this.cmbBalansoderjatel.SelectedItem).Oid);

                set_DocumentImuIn l_documentsimuin = null;
                set_DocumentImuOut l_documentsimuout = null;
                set_Podrazdelenie l_podrazdelenie = null;
                set_MOL l_mol = null;
                string group_imu = string.Empty;

                // New rows are written only when chkAddNewObject is checked. Matched rows are
                // updated only when radioGroupUpdateFields is at index 1, the second choice.
                bool fl_add_new_object = false;
                bool fl_update_existing_object = false;
                if (chkAddNewObject.Checked == true)
                {
                    fl_add_new_object = true;
                }
                if (radioGroupUpdateFields.SelectedIndex == 1)
                {
                    fl_update_existing_object = true;
                }
                // The count includes the status-0 rows that were appended for database-only
                // objects.
                int num_objects = dt.Rows.Count;

                // The upper bound is num_objects - 1, the last index the loop reaches.
                this.BeginInvoke((MethodInvoker)(() => SOLRILIAGlobal.oApp.Progress_Start(0, num_objects - 1)));
                for (int i = 0; i < num_objects; i++)
                {
                    i_status = (int)dt.Rows[i]["i_status"];
                    // btnLoad_Click sets razdel on every row, either from the database object or
                    // from the Sch lookup.
                    l_razdel = (cls_App.EnumRazdelImu)dt.Rows[i]["razdel"];

                    // 0 selects set_ImuNeDvij and any other value selects set_ImuDvij.
                    if ((int)l_razdel == 0)
                    {
                        type_imu = typeof(set_ImuNeDvij);
                    }
                    else
                    {
                        type_imu = typeof(set_ImuDvij);
                    }

                    // The status decides the action. 1 creates an object when adding is on, 2
                    // updates when updating is on, and 0 marks the object as gone. A row whose
                    // option is off, such as status 2 with radio index 0, is skipped.
                    if ((i_status == 1 & fl_add_new_object == true) || (i_status == 2 & fl_update_existing_object == true))
                    {
                        if (i_status == 1)
                        {
                            xpo_imu = (XPObject)session.GetClassInfo(type_imu).CreateNewObject(session);
                        }
                        if (i_status == 2)
                        {
                            i_oid = (int)dt.Rows[i]["Oid"];
                            // Fetched by Oid, going to the data store, with the class chosen from
                            // razdel; a null result skips the row.
                            xpo_imu = session.GetObjectByKey(type_imu, i_oid, true) as XPObject;
                        }

                        if (xpo_imu != null)
                        {
                            // exist and date_update are set on every object that is written here,
                            // new or updated.
                            xpo_imu.SetMemberValue("exist", true);
                            xpo_imu.SetMemberValue("date_update", DateTime.Now);

                            // Fields set only on new objects: the import flag, the creation date,
                            // a GUID, the DBF keys old_id and old_kod that the next load matches
                            // on, the next NumReestr, and the selected balance holder and register
                            // type.
                            if (i_status == 1)
                            {
                                // Advanced once per created object, so numbers are used only by
                                // rows that are actually created.
                                i_max_val++;
                                xpo_imu.SetMemberValue("import", true);
                                xpo_imu.SetMemberValue("date_create", DateTime.Now);
                                xpo_imu.SetMemberValue("g_id", System.Guid.NewGuid().ToString());
                                xpo_imu.SetMemberValue("old_id", (int)dt.Rows[i]["id_mat"]);
                                xpo_imu.SetMemberValue("old_kod", (string)dt.Rows[i]["kodmat"]);
                                xpo_imu.SetMemberValue("NumReestr", i_max_val.ToString());
                                xpo_imu.SetMemberValue("Balansoderjatel", type_akt);
                                xpo_imu.SetMemberValue("TypeReestr", type_dd);
                            }

                            // group_imu names the settings group that CheckUpdateField searches. A
                            // razdel that is neither 0 nor DvijImu leaves it empty.
                            group_imu = string.Empty;
                            if ((int)l_razdel == 0)
                            {
                                group_imu = "ImuNedvij";
                            }
                            if (l_razdel == cls_App.EnumRazdelImu.DvijImu)
                            {
                                group_imu = "ImuDvij";
                            }


                            // Each field follows the same rule: a new object always takes the file
                            // value, and an update takes it only when CheckUpdateField finds the
                            // field selected for the group. Name and FullName both come from
                            // Immat, which the DataRow lookup finds even though the file names it
                            // immat.
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "Name")))
                            {
                                xpo_imu.SetMemberValue("Name", ((string)dt.Rows[i]["Immat"]).Trim());
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "FullName")))
                            {
                                xpo_imu.SetMemberValue("FullName", ((string)dt.Rows[i]["Immat"]).Trim());
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "Comment")))
                            {
                                // String fields are trimmed. The (string) cast expects these DBF
                                // fields to hold strings and not DBNull.
                                xpo_imu.SetMemberValue("Comment", ((string)dt.Rows[i]["prim1"]).Trim());
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "Obremenenie")))
                            {
                                xpo_imu.SetMemberValue("Obremenenie", ((string)dt.Rows[i]["ogranich"]).Trim());
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "CenaKadastr")))
                            {
                                // Prices go through Convert.ToDecimal, so any numeric type the
                                // provider returns is converted.
                                xpo_imu.SetMemberValue("CenaKadastr", Convert.ToDecimal(dt.Rows[i]["kadastrcen"]));
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "CenaBalans")))
                            {
                                xpo_imu.SetMemberValue("CenaBalans", Convert.ToDecimal(dt.Rows[i]["cena_ok"]));
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "CenaOstat")))
                            {
                                xpo_imu.SetMemberValue("CenaOstat", Convert.ToDecimal(dt.Rows[i]["summ_ok"]));
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "InventNumber")))
                            {
                                xpo_imu.SetMemberValue("InventNumber", ((string)dt.Rows[i]["numinv"]).Trim());
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "Adres")))
                            {
                                xpo_imu.SetMemberValue("Adres", ((string)dt.Rows[i]["mesto"]).Trim());
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "SrokIspolz")))
                            {
                                // Unboxing to int expects mes_isp to arrive as an Int32.
                                xpo_imu.SetMemberValue("SrokIspolz", (int)dt.Rows[i]["mes_isp"]);
                            }
                            if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "PodRazdelImu")))
                            {
                                // PodRazdelImu is re-fetched by the Oid stored in the row, which
                                // came from the object for matched rows and from the Sch lookup
                                // for new ones.
                                xpo_imu.SetMemberValue("PodRazdelImu", session.GetObjectByKey<set_PodRazdelImu>(dt.Rows[i]["PodRazdelImu.Oid"]));
                            }
                            // A date is written only when the file value is neither DBNull nor the
                            // empty_foxpro_date sentinel; otherwise the object keeps its current
                            // date, even on update.
                            if (dt.Rows[i]["date_out"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[i]["date_out"]) != new DateTime(1899, 12, 30))
                            {
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "DateIspolz")))
                                {
                                    xpo_imu.SetMemberValue("DateIspolz", (DateTime)dt.Rows[i]["date_out"]);
                                }
                            }
                            if (dt.Rows[i]["datvvod"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[i]["datvvod"]) != new DateTime(1899, 12, 30))
                            {
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "DateVvoda")))
                                {
                                    xpo_imu.SetMemberValue("DateVvoda", (DateTime)dt.Rows[i]["datvvod"]);
                                }
                            }
                            if (dt.Rows[i]["datizg"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[i]["datizg"]) != new DateTime(1899, 12, 30))
                            {
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "DateIzgotov")))
                                {
                                    xpo_imu.SetMemberValue("DateIzgotov", (DateTime)dt.Rows[i]["datizg"]);
                                }
                            }
                            // A non-blank svedpost adds an incoming document. On update a new one
                            // is created only when the object has none with that name, so loading
                            // the same file again does not duplicate it.
                            if (((string)dt.Rows[i]["svedpost"]).Trim() != string.Empty)
                            {
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "DocumentsImuIn")))
                                {
                                    if (i_status == 1 || (i_status == 2 && session.FindObject<set_DocumentImuIn>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("Imu.Oid", xpo_imu.Oid)
                                                                                                , new BinaryOperator("Name", ((string)dt.Rows[i]["svedpost"]).Trim())
                                                                                                )) == null))
                                    {
                                        l_documentsimuin = new set_DocumentImuIn(session);
                                        l_documentsimuin.g_id = System.Guid.NewGuid().ToString();
                                        l_documentsimuin.Name = ((string)dt.Rows[i]["svedpost"]).Trim();
                                        // The document is saved before it is added to the object's
                                        // DocumentsImuIn collection.
                                        l_documentsimuin.Save();
                                        ((set_Imu)(xpo_imu)).DocumentsImuIn.Add(l_documentsimuin);
                                    }
                                }
                            }
                            // The same rule is applied to outgoing documents, using sved_out.
                            if (((string)dt.Rows[i]["sved_out"]).Trim() != string.Empty)
                            {
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "DocumentsImuOut")))
                                {
                                    if (i_status == 1 || (i_status == 2 && session.FindObject<set_DocumentImuOut>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("Imu.Oid", xpo_imu.Oid)
                                                                                                , new BinaryOperator("Name", ((string)dt.Rows[i]["sved_out"]).Trim())
                                                                                                )) == null))
                                    {
                                        l_documentsimuout = new set_DocumentImuOut(session);
                                        l_documentsimuout.g_id = System.Guid.NewGuid().ToString();
                                        l_documentsimuout.Name = ((string)dt.Rows[i]["sved_out"]).Trim();
                                        l_documentsimuout.Save();
                                        ((set_Imu)(xpo_imu)).DocumentsImuOut.Add(l_documentsimuout);
                                    }
                                }
                            }
                            // Subdivisions are shared by name: an existing set_Podrazdelenie with
                            // the trimmed imxr text is reused, otherwise one is created and saved.
                            if (((string)dt.Rows[i]["imxr"]).Trim() != string.Empty)
                            {
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "Podrazdelenie")))
                                {
                                    l_podrazdelenie = session.FindObject<set_Podrazdelenie>(new BinaryOperator("Name", ((string)dt.Rows[i]["imxr"]).Trim()));
                                    if (l_podrazdelenie == null)
                                    {
                                        l_podrazdelenie = new set_Podrazdelenie(session);
                                        l_podrazdelenie.g_id = System.Guid.NewGuid().ToString();
                                        l_podrazdelenie.Name = ((string)dt.Rows[i]["imxr"]).Trim();
                                        l_podrazdelenie.Save();
                                    }
                                    xpo_imu.SetMemberValue("Podrazdelenie", l_podrazdelenie);
                                }
                            }
                            // Responsible persons are shared by FIO in the same way, using the
                            // trimmed immol text.
                            if (((string)dt.Rows[i]["immol"]).Trim() != string.Empty)
                            {
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "MOL")))
                                {
                                    l_mol = session.FindObject<set_MOL>(new BinaryOperator("FIO", ((string)dt.Rows[i]["immol"]).Trim()));
                                    if (l_mol == null)
                                    {
                                        l_mol = new set_MOL(session);
                                        l_mol.g_id = System.Guid.NewGuid().ToString();
                                        l_mol.FIO = ((string)dt.Rows[i]["immol"]).Trim();
                                        l_mol.Save();
                                    }
                                    xpo_imu.SetMemberValue("MOL", l_mol);
                                }
                            }

                            // zav_num serves both sections: it goes to KadastrNumber for razdel 0
                            // and to Marka for DvijImu.
                            if ((int)l_razdel == 0)
                            {
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "KadastrNumber")))
                                {
                                    xpo_imu.SetMemberValue("KadastrNumber", ((string)dt.Rows[i]["zav_num"]).Trim());
                                }
                            }
                            if (l_razdel == cls_App.EnumRazdelImu.DvijImu)
                            {
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "Kolvo")))
                                {
                                    // Convert.ToInt32 rounds half to even, so a kolm_ok of 2.5
                                    // becomes 2 and 3.5 becomes 4.
                                    xpo_imu.SetMemberValue("Kolvo", Convert.ToInt32(dt.Rows[i]["kolm_ok"]));
                                }
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "Marka")))
                                {
                                    xpo_imu.SetMemberValue("Marka", ((string)dt.Rows[i]["zav_num"]).Trim());
                                }
                                if (i_status == 1 || (i_status == 2 && CheckUpdateField(session, group_imu, "Pasport")))
                                {
                                    xpo_imu.SetMemberValue("Pasport", ((string)dt.Rows[i]["model"]).Trim());
                                }
                            }
                            // One Save per object, after all its fields and links have been set.
                            xpo_imu.Save();

                        }
                    }
                    else if (i_status == 0)
                    {
                       // Status 0 means the object is not in the file. It is kept but flagged
                       // exist = false, and nothing is deleted.
                       i_oid = (int)dt.Rows[i]["Oid"];
                       xpo_imu = session.GetObjectByKey(type_imu, i_oid, true) as XPObject;
                       if (xpo_imu != null)
                       {
                           xpo_imu.SetMemberValue("date_update", DateTime.Now);
                           xpo_imu.SetMemberValue("exist", false);
                           xpo_imu.Save();
                        }
                    }
                    // Progress advances once per row, whatever was done with the row.
                    this.BeginInvoke((MethodInvoker)(() => SOLRILIAGlobal.oApp.Progress_Position(i, true)));
                }
                this.BeginInvoke((MethodInvoker)(() => SOLRILIAGlobal.oApp.Progress_Stop()));

                DevExpress.XtraEditors.XtraMessageBox.Show("Загрузка завершена!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                Program._mainForm.SetFormInfo("Информация");
                // The grid is cleared on the UI thread, so a second Save click finds no table and
                // returns at once.
                this.BeginInvoke((MethodInvoker)(() => gridControl1.DataSource = null));
            }
            catch (Exception exception)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exception.Message, exception.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
            }


        }
        /// <summary>
        /// Проверка наличия синхроний между объектом базы и объектом импорта
        /// </summary>
        /// <param name="session"></param>
        /// <param name="l_group_imu"></param>
        /// <param name="l_field_name"></param>
        /// <returns></returns>
        private Boolean CheckUpdateField(Session session, string l_group_imu, string l_field_name)
        {
            Boolean l_flret = false;

            // Returns true only when a set_SynchronizationFields record exists with this group,
            // this field name and fl_sel set. It runs one query per call, so Save_Data issues one
            // query per field for each updated row.
            if (session.FindObject<set_SynchronizationFields>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("Group", l_group_imu)
                                                               , new BinaryOperator("FieldName", l_field_name)
                                                               , new BinaryOperator("fl_sel", true)
                                                               )) != null)
            {
                l_flret = true;
            }

            return l_flret;
        }

        /// <summary>
        /// Toggles the caption panel. Closing it stores the memo in the
        /// form_ImportReestrImu_ExcelProperties setting, and opening it loads the stored list into
        /// the memo.
        /// </summary>
        private void btnExcelSettings_Click(object sender, EventArgs e)
        {
            try
            {
                using (Session sl = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    // определение настроек полей Excel в базе данных или создание пустой записи
                    set_LocalSettings l_LocalSettings = sl.FindObject<set_LocalSettings>(new BinaryOperator("Name", "form_ImportReestrImu_ExcelProperties"));
                    if (l_LocalSettings == null)
                    {
                        // The first use creates the setting with an empty list.
                        l_LocalSettings = new set_LocalSettings(sl);
                        l_LocalSettings.g_id = System.Guid.NewGuid().ToString();
                        l_LocalSettings.Name = "form_ImportReestrImu_ExcelProperties";
                        l_LocalSettings.Value1 = "";
                    }
                    // Saved on every click, so the record exists even when the panel is closed
                    // without changes.
                    l_LocalSettings.Save();

                    if (this.panelExcelProperties.Visible == true)
                    {
                        panelExcelProperties.Visible = false;
                        // The memo text is stored with its line breaks, in the form the Excel
                        // import later splits.
                        l_LocalSettings.Value1 = memoPropertyList.Text;
                        sl.Save(l_LocalSettings);
                    }
                    else
                    {
                        // Moves the panel from panelControl1 onto the form, so its 307-pixel
                        // height is not clipped by the 135-pixel top panel and it can lie over the
                        // grid.
                        panelExcelProperties.Parent = this;
                        panelExcelProperties.BringToFront();
                        panelExcelProperties.Visible = true;

                        // The Excel import reads this memo directly, so the stored list takes
                        // effect only after the panel has been opened once while the form is open.
                        memoPropertyList.Text = l_LocalSettings.Value1;


                        // Captions offered for picking. Each one matches a list_field caption in
                        // btnLoad_Click whose type name is String, DateTime or Decimal.
                        List<string> list_param = new List<string>
                        {
                            "Адрес",
                            "Дата ввода в эксплуатацию",
                            "Инвентарный номер",
                            "Кадастровая стоимость",
                            "Наименование",
                            "Площадь",
                            "Сведения о зарегистрированных правах",
                        };

                        // Filled only the first time the panel opens, so the captions are not
                        // added twice.
                        if (this.cmbPropertyList.Properties.Items.Count == 0)
                        {
                            foreach (string l_param in list_param)
                            {

                                this.cmbPropertyList.Properties.Items.Add(l_param);
                            }
                        }
                    }

                    


                }

                }
            catch (Exception exception)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exception.Message, exception.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
            }
        }

        private void memoPropertyList_KeyDown(object sender, KeyEventArgs e)
        {
            // Keeps the memo limited to picked captions: every key except Delete and Return is
            // swallowed, so captions can only be added through cmbPropertyList.
            if (e.KeyCode != Keys.Delete && e.KeyCode != Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.Delete)
            {
                // MouseDown has already selected a whole line. Widening the selection by 2
                // includes its CRLF, so Delete removes the line without leaving a blank one;
                // "Адрес" selected as 5 characters becomes 7.
                memoPropertyList.MaskBox.MaskBoxSelectionLength = memoPropertyList.MaskBox.MaskBoxSelectionLength + 2;
            }

        }

        private void cmbPropertyList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPropertyList.EditValue != null)
            {
                // Appends the chosen caption followed by a CRLF. That trailing break is why the
                // import skips empty entries.
                memoPropertyList.Text = memoPropertyList.Text + this.cmbPropertyList.Text + "\r\n";
            }
        }

        private void memoPropertyList_MouseDown(object sender, MouseEventArgs e)
        {
            // Выделение строки, на которой стоит курсор
            int l_line_index = memoPropertyList.MaskBox.GetLineFromCharIndex(memoPropertyList.MaskBox.MaskBoxSelectionStart);
            // Ignores a caret position outside the memo's lines.
            if (l_line_index < 0 || l_line_index >= memoPropertyList.Lines.Length) return;

            string l_line = memoPropertyList.Lines[l_line_index];
            // IndexOf finds the first occurrence, so when a caption appears twice the first copy
            // is selected.
            memoPropertyList.MaskBox.MaskBoxSelectionStart = memoPropertyList.Text.IndexOf(l_line);
            memoPropertyList.MaskBox.MaskBoxSelectionLength = l_line.Length;
        }

        private void btnExcelSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Проверяет видимость кнопки
            if (btnExcelSettings.Visible == false)
            {
                // Hiding the button, for example by switching the source away from Excel, also
                // hides the panel without storing the memo.
                panelExcelProperties.Visible = false;
            }
        }
    }

}
