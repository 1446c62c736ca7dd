/*
 * Imports records of set_ImuNeDvij and set_ImuDvij into the XPO database from one of two sources
 * chosen on the form: a Visual FoxPro DBF table read through OLE DB, or an Excel workbook read
 * through Office interop. The Load handler fills the TypeReestr and kontragent combos from a
 * short-lived session. The Import button then opens its own session, reads both combos and both
 * radio groups, and adds, replaces or synchronises records. In the DBF path, set_Podrazdelenie and
 * set_MOL names missing from the database are stored first; each row then becomes one record, with
 * its incoming and outgoing documents, and the exist flag is recomputed last. The Excel path
 * creates a new kontragent and reads two worksheets, one per record kind, and exceptions caught in
 * each handler are logged at debug level and shown in a message box.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo.DB;
using DalvoTia.OutProject;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace DalvoTia
{
    /// <summary>
    /// Form holding the import controls above a grid whose layout can be saved to XML. All import
    /// work runs synchronously on the UI thread inside btnImport_Click, and Application.DoEvents
    /// keeps the window repainting during the long loops.
    /// </summary>
    public class form_ImuImportsXLS : XtraForm
    {
        #region FIELD

        private bool _FIRST_INIT_gridView1 = true;
        private readonly bool fl_form_load = true;
        /// <summary>
        /// Zero-based index of the DBF row being processed. The catch in btnImport_Click adds it to
        /// the error text so the failing source row can be found; the Excel branch does not update
        /// it, so there the message shows the last DBF value or 0.
        /// </summary>
        private int _Id;

        #endregion

        #region METHODS

        /// <summary>
        /// Builds the designer controls; the combo contents are loaded later by the Load handler.
        /// </summary>
        public form_ImuImportsXLS(int iDateSelect = 0)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the inner split's first panel so the grid fills the lower area, then adds every
        /// set_TypeReestr and every set_Kontragent as combo items and preselects the first of each.
        /// The session is disconnected once the items are loaded, so the combo items belong to a
        /// closed session; btnImport_Click therefore reads only the selected kontragent's Oid and
        /// reloads that object in its own session.
        /// </summary>
        private void form_ImuImportsXLS_Load(object sender, EventArgs e)
        {
            splitContainerControl2.Panel1.Visible = false;
            splitContainerControl2.Panel2.Dock = DockStyle.Fill;
            try
            {
                using (Session clSession = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
                {
                    var coll_set_TypeReestr = new XPCollection<set_TypeReestr>(clSession);
                    foreach (set_TypeReestr oneObj in coll_set_TypeReestr)
                    {
                        cmbTypeReestr.Properties.Items.Add(oneObj);
                    }

                    // btnImport_Click also uses the selected position as the EnumTypeReestr value
                    // in its lookups, so the order of this list must match those values: position
                    // 0 finds the type whose EnumTypeReestr is 0.
                    cmbTypeReestr.SelectedIndex = 0;
                    var coll_set_Kontragents = new XPCollection<set_Kontragent>(clSession);
                    foreach (set_Kontragent oneObj in coll_set_Kontragents)
                    {
                        cmbBalansoderjatel.Properties.Items.Add(oneObj);
                    }

                    // Whichever kontragent is selected becomes Balansoderjatel of every DBF record
                    // and filters the final exist pass.
                    cmbBalansoderjatel.SelectedIndex = 0;
                    clSession.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace, then shows only the message; the combos keep
                // whatever items were added before the failure.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}{1}                         {2}", ex.Message, Environment.NewLine, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void form_ImuImportsXLS_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
 
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        private void btnSaveView_Click(object sender, EventArgs e)
        {
            // The button passes only the save action; ViewTableOnXml treats any other action as a
            // restore.
            ViewTableOnXml("save");
        }

        /// <summary>
        /// Saves or restores gridView1's layout in a fixed file under the application's tmp folder.
        /// The value "save" writes the layout. Any other value restores it, and only when the file
        /// exists, so without a saved file the grid keeps its default layout. Failures such as a
        /// missing tmp folder are logged and shown, not rethrown.
        /// </summary>
        private void ViewTableOnXml(string sAction)
        {
            try
            {
                string sPath_File = Application.StartupPath + "\\tmp\\view_imuimports.xml";
                if (sAction == "save")
                    gridView1.SaveLayoutToXml(sPath_File);
                else if (File.Exists(sPath_File))
                {
                    gridView1.RestoreLayoutFromXml(sPath_File);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}{1}                         {2}", ex.Message, Environment.NewLine, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Runs the whole import synchronously. Every read, create, delete and save goes through
        /// mSession, a Session from the shared data layer. Session.Save writes each object at once,
        /// so rows handled before an exception stay stored while the rest of the file is skipped.
        /// The local-settings session is used only to read the synchronisation flag strings.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // n_type is the TypeReestr combo position, n2 the mode (0 only adds, 1 deletes
            // existing data first, 2 matches existing records by old_id), and n3 the source (0
            // DBF, 1 Excel). All three are read once, so changing the controls during DoEvents
            // does not affect a running import.
            var n_type = cmbTypeReestr.SelectedIndex;
            var n2 = radioGroup1.SelectedIndex;
            var n3 = radioGroup2.SelectedIndex;
            Session mSession = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            var kl = new cls_Kladr();
            var dt = new DataTable();
            var oPodRazdelImu = new set_PodRazdelImu(mSession);
            var oTypeReestr = new set_TypeReestr(mSession);
            // Reloads the selected kontragent in mSession by Oid, because the combo item belongs
            // to the Load handler's disconnected session. A kontragent must be selected: a null
            // EditValue has no Oid.
            var oBalansoderjat = mSession.GetObjectByKey<set_Kontragent>(((set_Kontragent) cmbBalansoderjatel.EditValue).Oid);
            var docinnenv = new set_DocumentImuIn(mSession);
            var docoutnenv = new set_DocumentImuOut(mSession);
            var imuNedv = new set_ImuNeDvij(mSession);
            var imuDv = new set_ImuDvij(mSession);
            set_Podrazdelenie oPodrazdelenie = new set_Podrazdelenie();
            set_MOL oMOL = new set_MOL();
            // The Excel replace mode deletes these collections. The DBF branch builds its own
            // fresh copies before it deletes anything.
            var coll_set_Kontragents = new XPCollection<set_Kontragent>(mSession);
            var coll_set_Imu = new XPCollection<set_Imu>(mSession);
            var coll_set_imuNedv = new XPCollection<set_ImuNeDvij>(mSession);
            var coll_set_imuDv = new XPCollection<set_ImuDvij>(mSession);
            var coll_set_docinnenv = new XPCollection<set_DocumentImuIn>(mSession);
            var coll_set_docoutnenv = new XPCollection<set_DocumentImuOut>(mSession);
            var coll_set_Podrazdelenie = new XPCollection<set_Podrazdelenie>(mSession);
            var coll_set_MOL = new XPCollection<set_MOL>(mSession);
            try
            {
                // The local session only supplies the flag strings below; imported data never goes
                // through it.
                using (Session clSession = SOLRILIAGlobal.oXpo.Get_SessionLocal())
                {
                    if (n3 == 0)
                    {
                        // str1 and str2 are strings of '0'/'1' flags read by position in mode 2.
                        // str1 drives set_ImuNeDvij and needs at least 20 characters; str2 drives
                        // set_ImuDvij and needs at least 21. A missing settings row fails here,
                        // because FindObject then returns null. Example: a str1 of "11" followed
                        // by zeros updates only Name and FullName on matched records.
                        var str1 = clSession.FindObject<set_LocalSettings>(new BinaryOperator("FullName", "synchnedvij")).Value1;
                        var str2 = clSession.FindObject<set_LocalSettings>(new BinaryOperator("FullName", "synchdvij")).Value1;
                        var string2_1 = string.Empty;
                        var dialog = new OpenFileDialog
                        {
                            Filter = "DBF files (*.dbf)|*.dbf",
                            Title = "Select a DBF-file",
                            DefaultExt = "dbf",
                            InitialDirectory = SOLRILIAGlobal.oApp.BaseDirectory
                        };
                        // Cancelling the dialog leaves the method before any connection is opened
                        // or any data changed.
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            string2_1 = dialog.FileName;
                        }
                        else
                        {
                            return;
                        }

                        // The OLE DB data source is the file's folder, passed through ADDBS, and
                        // the file name alone serves as the table name in every SELECT below.
                        var string2_2 = SOLRILIAGlobal.oFunc.GetDirFromFullPath(string2_1);
                        var string2_3 = SOLRILIAGlobal.oFunc.GetFileNameFromFullPath(string2_1);
                        // The connection string names the Visual FoxPro OLE DB provider, which
                        // reads the folder's DBF files as tables.
                        var str4 = string.Format("Provider=VFPOLEDB.1;Data Source={0}", SOLRILIAGlobal.oFunc.ADDBS(string2_2));
                        var cls_sqlDbf = new cls_SQLDbf(str4);
                        cls_sqlDbf.connect();
                        // These collections hold all stored objects of each type. In mode 1 they
                        // are what gets deleted. Afterwards the set_Podrazdelenie and set_MOL
                        // collections also gather the new lookup objects so they can be saved
                        // together.
                        coll_set_Kontragents = new XPCollection<set_Kontragent>(mSession);
                        coll_set_Imu = new XPCollection<set_Imu>(mSession);
                        coll_set_imuNedv = new XPCollection<set_ImuNeDvij>(mSession);
                        coll_set_imuDv = new XPCollection<set_ImuDvij>(mSession);
                        coll_set_docinnenv = new XPCollection<set_DocumentImuIn>(mSession);
                        coll_set_docoutnenv = new XPCollection<set_DocumentImuOut>(mSession);
                        coll_set_Podrazdelenie = new XPCollection<set_Podrazdelenie>(mSession);
                        coll_set_MOL = new XPCollection<set_MOL>(mSession);
                        // Collects each id_mat read from the file; the last pass uses it to decide
                        // exist for the kontragent's records.
                        var list1 = new List<int>();
                        // Mode 1 deletes all incoming and outgoing documents, both record kinds,
                        // every set_Podrazdelenie and every set_MOL. PurgeDeletedObjects then
                        // physically removes objects that XPO's deferred deletion had only marked.
                        // Kontragents, TypeReestr and set_PodRazdelImu rows are kept.
                        if (n2 == 1)
                        {
                            if (coll_set_docinnenv != null)
                            {
                                mSession.Delete(coll_set_docinnenv);
                            }

                            if (coll_set_docoutnenv != null)
                            {
                                mSession.Delete(coll_set_docoutnenv);
                            }

                            if (coll_set_imuNedv != null)
                            {
                                mSession.Delete(coll_set_imuNedv);
                            }

                            if (coll_set_imuDv != null)
                            {
                                mSession.Delete(coll_set_imuDv);
                            }

                            if (coll_set_Podrazdelenie != null)
                            {
                                mSession.Delete(coll_set_Podrazdelenie);
                            }

                            if (coll_set_MOL != null)
                            {
                                mSession.Delete(coll_set_MOL);
                            }

                            mSession.PurgeDeletedObjects();
                        }

                        var _org = SOLRILIAGlobal.oXpo.GetOrgBySession(mSession);
                        // Adds one set_Podrazdelenie, with a new GUID string in g_id, for each
                        // distinct trimmed Imxr value that no stored object has as Name. Imxr must
                        // be a non-null character column, because each value is cast to string.
                        var dataTable = cls_sqlDbf.query_datatable(string.Format("SELECT DISTINCT Imxr FROM {0} ", string2_3));
                        for (var index = 0; index < dataTable.Rows.Count; ++index)
                        {
                            if (mSession.FindObject<set_Podrazdelenie>(new BinaryOperator("Name", ((string) dataTable.Rows[index]["Imxr"]).Trim())) == null)
                            {
                                coll_set_Podrazdelenie.Add(new set_Podrazdelenie(mSession)
                                {
                                    Name = ((string) dataTable.Rows[index]["Imxr"]).Trim(),
                                    g_id = Guid.NewGuid().ToString()
                                });
                            }
                        }

                        // Saves all new set_Podrazdelenie objects before any row refers to them.
                        // The collection is then disposed, and the per-row lookups below query by
                        // name instead.
                        mSession.Save(coll_set_Podrazdelenie);
                        coll_set_Podrazdelenie.Dispose();
                        // The same pass for Immol: one new set_MOL for each distinct trimmed value
                        // not already stored as FIO.
                        var dataTable1 = cls_sqlDbf.query_datatable(string.Format("SELECT DISTINCT Immol FROM {0} ", string2_3));
                        for (var index = 0; index < dataTable1.Rows.Count; ++index)
                        {
                            if (mSession.FindObject<set_MOL>(new BinaryOperator("FIO", ((string) dataTable1.Rows[index]["Immol"]).Trim())) == null)
                            {
                                coll_set_MOL.Add(new set_MOL(mSession)
                                {
                                    FIO = ((string) dataTable1.Rows[index]["Immol"]).Trim(),
                                    g_id = Guid.NewGuid().ToString()
                                });
                            }
                        }

                        mSession.Save(coll_set_MOL);
                        coll_set_MOL.Dispose();
                        // Reads the whole table. The casts below require id_mat and mes_isp to
                        // come back as int and the character columns as non-null strings.
                        dt = cls_sqlDbf.query_datatable(string.Format("SELECT * FROM {0} ", string2_3));
                        // NumReestr values continue from the highest stored one read as an
                        // integer, so every NumReestr in set_Imu must convert to int for this SQL
                        // to succeed. Each created record increments n5 before use: with a stored
                        // maximum of 57, the first new record gets "58" and the next "59".
                        var objectByKey = mSession.ExecuteScalar("select max(cast(NumReestr as int)) from set_Imu");
                        var n5 = 1;
                        if (objectByKey != null)
                        {
                            n5 = Convert.ToInt32(objectByKey);
                        }

                        // Both passes reuse the bar, so it is reset here to one step per DBF row;
                        // with Minimum 0 and Maximum set to the row count, a finished pass fills
                        // it exactly.
                        progressBarImport.Properties.Step = 1;
                        progressBarImport.Properties.Minimum = 0;
                        progressBarImport.Properties.Maximum = 0;
                        progressBarImport.Properties.Maximum = dt.Rows.Count;
                        for (var index6 = 0; index6 < dt.Rows.Count; ++index6)
                        {
                            // _Id lets the catch report this row. DoEvents lets the window repaint
                            // and the bar advance while the loop runs.
                            _Id = index6;
                            Application.DoEvents();
                            // Each row's id_mat is recorded, including rows whose section code is
                            // neither "1" nor "2", so records with those ids still count as
                            // present in the final exist pass.
                            list1.Add((int) dt.Rows[index6]["id_mat"]);
                            var str5 = ((string) dt.Rows[index6]["Sch"]).Trim();
                            // The set_PodRazdelImu key comes from Sch: the fourth character is
                            // dropped and "000" is appended, so "10136" becomes "1016000". The
                            // result is dereferenced below, so every derived key must exist. An
                            // Sch shorter than four characters throws in Remove.
                            var str6 = str5.Remove(3, 1) + "000";
                            oPodRazdelImu = (set_PodRazdelImu) mSession.FindObject(typeof(set_PodRazdelImu), new BinaryOperator("Sch", str6));
                            // This lookup depends only on n_type, so every row gets the same
                            // TypeReestr object.
                            oTypeReestr = (set_TypeReestr) mSession.FindObject(typeof(set_TypeReestr), new BinaryOperator("EnumTypeReestr", n_type));
                            // Matches the names stored by the two lookup passes above, using the
                            // same trimming, so each lookup finds the object created or already
                            // present for that name.
                            oPodrazdelenie = (set_Podrazdelenie) mSession.FindObject(typeof(set_Podrazdelenie), new BinaryOperator("Name", ((string) dt.Rows[index6]["Imxr"]).Trim()));
                            oMOL = (set_MOL) mSession.FindObject(typeof(set_MOL), new BinaryOperator("FIO", ((string) dt.Rows[index6]["Immol"]).Trim()));
                            // An incoming document is created only for a non-empty Svedpost name
                            // that is not yet stored. An existing name gives null, so the row
                            // links no incoming document: when two rows name the same document,
                            // only the first row's record gets the link.
                            if (((string) dt.Rows[index6]["Svedpost"]).Trim() != string.Empty && mSession.FindObject<set_DocumentImuIn>(new BinaryOperator("Name", ((string) dt.Rows[index6]["Svedpost"]).Trim())) == null)
                            {
                                docinnenv = new set_DocumentImuIn(mSession)
                                {
                                    g_id = Guid.NewGuid().ToString(),
                                    Name = ((string) dt.Rows[index6]["Svedpost"]).Trim()
                                };
                                mSession.Save(docinnenv);
                            }
                            else
                            {
                                docinnenv = null;
                            }

                            // Sved_out follows the same rule for outgoing documents.
                            if (((string) dt.Rows[index6]["Sved_out"]).Trim() != string.Empty && mSession.FindObject<set_DocumentImuOut>(new BinaryOperator("Name", ((string) dt.Rows[index6]["Sved_out"]).Trim())) == null)
                            {
                                docoutnenv = new set_DocumentImuOut(mSession)
                                {
                                    g_id = Guid.NewGuid().ToString(),
                                    Name = ((string) dt.Rows[index6]["Sved_out"]).Trim()
                                };
                                mSession.Save(docoutnenv);
                            }
                            else
                            {
                                docoutnenv = null;
                            }

                            // RazdelImu.Kod "1" produces a set_ImuNeDvij and "2" a set_ImuDvij. In
                            // modes 0 and 1, every such row creates a new record without looking
                            // for an existing one. Rows with any other code create nothing but
                            // still advance the bar.
                            if (oPodRazdelImu.RazdelImu.Kod == "1" && n2 != 2)
                            {
                                ++n5;
                                // old_id and old_kod keep the source row's identity, and mode 2
                                // later matches records on old_id. import and exist start true.
                                // For this kind Zav_num fills KadastrNumber; the set_ImuDvij
                                // branch stores it in Marka.
                                imuNedv = new set_ImuNeDvij(mSession)
                                {
                                    NumReestr = n5.ToString(),
                                    old_id = (int) dt.Rows[index6]["id_mat"],
                                    old_kod = ((string) dt.Rows[index6]["kodmat"]).Trim(),
                                    import = true,
                                    exist = true,
                                    g_id = Guid.NewGuid().ToString(),
                                    InventNumber = ((string) dt.Rows[index6]["numinv"]).Trim(),
                                    date_create = DateTime.Now,
                                    Name = ((string) dt.Rows[index6]["Immat"]).Trim(),
                                    FullName = ((string) dt.Rows[index6]["Immat"]).Trim(),
                                    Comment = ((string) dt.Rows[index6]["Prim1"]).Trim(),
                                    Obremenenie = ((string) dt.Rows[index6]["Ogranich"]).Trim(),
                                    CenaKadastr = Convert.ToDecimal(dt.Rows[index6]["kadastrcen"]),
                                    CenaBalans = Convert.ToDecimal(dt.Rows[index6]["Cena_ok"]),
                                    CenaOstat = Convert.ToDecimal(dt.Rows[index6]["Summ_ok"]),
                                    Adres = ((string) dt.Rows[index6]["mesto"]).Trim(),
                                    KadastrNumber = ((string) dt.Rows[index6]["Zav_num"]).Trim(),
                                    SrokIspolz = (int) dt.Rows[index6]["mes_isp"],
                                    PodRazdelImu = oPodRazdelImu,
                                    TypeReestr = oTypeReestr,
                                    Balansoderjatel = oBalansoderjat,
                                    Podrazdelenie = oPodrazdelenie,
                                    MOL = oMOL
                                };
                                // For the three optional dates, a DBNull or a value equal to
                                // 1899-12-30 counts as no date and leaves the property unset.
                                // Every date copied from the file below is checked the same way.
                                if (dt.Rows[index6]["Date_out"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Date_out"]) != new DateTime(1899, 12, 30))
                                {
                                    imuNedv.DateIspolz = Convert.ToDateTime(dt.Rows[index6]["Date_out"]);
                                }

                                if (dt.Rows[index6]["Datvvod"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Datvvod"]) != new DateTime(1899, 12, 30))
                                {
                                    imuNedv.DateVvoda = Convert.ToDateTime(dt.Rows[index6]["Datvvod"]);
                                }

                                if (dt.Rows[index6]["Datizg"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Datizg"]) != new DateTime(1899, 12, 30))
                                {
                                    imuNedv.DateIzgotov = Convert.ToDateTime(dt.Rows[index6]["Datizg"]);
                                }

                                // Any documents this row created are attached through the record's
                                // association collections before it is saved.
                                if (docinnenv != null)
                                {
                                    imuNedv.DocumentsImuIn.Add(docinnenv);
                                }

                                if (docoutnenv != null)
                                {
                                    imuNedv.DocumentsImuOut.Add(docoutnenv);
                                }

                                // The created asset is added to the collection and saved in
                                // mSession.
                                coll_set_imuNedv.Add(imuNedv);
                                mSession.Save(imuNedv);
                            }

                            // This branch mirrors the one above, with Kolvo taken from Kolm_ok,
                            // Model copied to Pasport and Zav_num to Marka, and no Adres or
                            // KadastrNumber.
                            if (oPodRazdelImu.RazdelImu.Kod == "2" && n2 != 2)
                            {
                                ++n5;
                                imuDv = new set_ImuDvij(mSession)
                                {
                                    NumReestr = n5.ToString(),
                                    old_id = (int) dt.Rows[index6]["id_mat"],
                                    old_kod = ((string) dt.Rows[index6]["kodmat"]).Trim(),
                                    import = true,
                                    exist = true,
                                    g_id = Guid.NewGuid().ToString(),
                                    InventNumber = ((string) dt.Rows[index6]["numinv"]).Trim(),
                                    date_create = DateTime.Now,
                                    Name = ((string) dt.Rows[index6]["Immat"]).Trim(),
                                    FullName = ((string) dt.Rows[index6]["Immat"]).Trim(),
                                    Comment = ((string) dt.Rows[index6]["Prim1"]).Trim(),
                                    Obremenenie = ((string) dt.Rows[index6]["Ogranich"]).Trim(),
                                    CenaKadastr = Convert.ToDecimal(dt.Rows[index6]["kadastrcen"]),
                                    CenaBalans = Convert.ToDecimal(dt.Rows[index6]["Cena_ok"]),
                                    CenaOstat = Convert.ToDecimal(dt.Rows[index6]["Summ_ok"]),
                                    Kolvo = Convert.ToInt32(dt.Rows[index6]["Kolm_ok"]),
                                    Marka = ((string) dt.Rows[index6]["Zav_num"]).Trim(),
                                    SrokIspolz = (int) dt.Rows[index6]["mes_isp"],
                                    Pasport = ((string) dt.Rows[index6]["Model"]).Trim(),
                                    PodRazdelImu = oPodRazdelImu,
                                    TypeReestr = oTypeReestr,
                                    Balansoderjatel = oBalansoderjat,
                                    Podrazdelenie = oPodrazdelenie,
                                    MOL = oMOL
                                };
                                if (dt.Rows[index6]["Date_out"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Date_out"]) != new DateTime(1899, 12, 30))
                                {
                                    imuDv.DateIspolz = Convert.ToDateTime(dt.Rows[index6]["Date_out"]);
                                }

                                if (dt.Rows[index6]["Datvvod"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Datvvod"]) != new DateTime(1899, 12, 30))
                                {
                                    imuDv.DateVvoda = Convert.ToDateTime(dt.Rows[index6]["Datvvod"]);
                                }

                                if (dt.Rows[index6]["Datizg"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Datizg"]) != new DateTime(1899, 12, 30))
                                {
                                    imuDv.DateIzgotov = Convert.ToDateTime(dt.Rows[index6]["Datizg"]);
                                }

                                if (docinnenv != null)
                                {
                                    imuDv.DocumentsImuIn.Add(docinnenv);
                                }

                                if (docoutnenv != null)
                                {
                                    imuDv.DocumentsImuOut.Add(docoutnenv);
                                }

                                coll_set_imuDv.Add(imuDv);
                                mSession.Save(imuDv);
                            }

                            // Mode 2 for Kod "1": the record whose old_id equals the row's id_mat
                            // is updated. If none exists, one is created with only identity
                            // fields, the next NumReestr and TypeReestr, so TypeReestr is never
                            // changed on matched records. The str1 flags then decide which fields
                            // the file overwrites.
                            if (oPodRazdelImu.RazdelImu.Kod == "1" && n2 == 2)
                            {
                                imuNedv = mSession.FindObject<set_ImuNeDvij>(new BinaryOperator("old_id", (int) dt.Rows[index6]["id_mat"]));
                                if (imuNedv == null)
                                {
                                    ++n5;
                                    imuNedv = new set_ImuNeDvij(mSession)
                                    {
                                        NumReestr = n5.ToString(),
                                        old_id = (int) dt.Rows[index6]["id_mat"],
                                        old_kod = ((string) dt.Rows[index6]["kodmat"]).Trim(),
                                        import = true,
                                        exist = true,
                                        g_id = Guid.NewGuid().ToString(),
                                        date_create = DateTime.Now,
                                        TypeReestr = oTypeReestr
                                    };
                                }

                                // str1 positions 0 to 11 map to Name, FullName, Comment,
                                // Obremenenie, CenaKadastr, CenaBalans, CenaOstat, PodRazdelImu,
                                // Balansoderjatel, Adres, InventNumber and KadastrNumber. A '1'
                                // copies the file value; any other character keeps the stored one.
                                if (str1.Substring(0, 1) == "1")
                                {
                                    imuNedv.Name = ((string) dt.Rows[index6]["Immat"]).Trim();
                                }

                                if (str1.Substring(1, 1) == "1")
                                {
                                    imuNedv.FullName = ((string) dt.Rows[index6]["Immat"]).Trim();
                                }

                                if (str1.Substring(2, 1) == "1")
                                {
                                    imuNedv.Comment = ((string) dt.Rows[index6]["Prim1"]).Trim();
                                }

                                if (str1.Substring(3, 1) == "1")
                                {
                                    imuNedv.Obremenenie = ((string) dt.Rows[index6]["Ogranich"]).Trim();
                                }

                                if (str1.Substring(4, 1) == "1")
                                {
                                    imuNedv.CenaKadastr = Convert.ToDecimal(dt.Rows[index6]["kadastrcen"]);
                                }

                                if (str1.Substring(5, 1) == "1")
                                {
                                    imuNedv.CenaBalans = Convert.ToDecimal(dt.Rows[index6]["Cena_ok"]);
                                }

                                if (str1.Substring(6, 1) == "1")
                                {
                                    imuNedv.CenaOstat = Convert.ToDecimal(dt.Rows[index6]["Summ_ok"]);
                                }

                                if (str1.Substring(7, 1) == "1")
                                {
                                    imuNedv.PodRazdelImu = oPodRazdelImu;
                                }

                                if (str1.Substring(8, 1) == "1")
                                {
                                    imuNedv.Balansoderjatel = oBalansoderjat;
                                }

                                if (str1.Substring(9, 1) == "1")
                                {
                                    imuNedv.Adres = ((string) dt.Rows[index6]["mesto"]).Trim();
                                }

                                if (str1.Substring(10, 1) == "1")
                                {
                                    imuNedv.InventNumber = ((string) dt.Rows[index6]["numinv"]).Trim();
                                }

                                if (str1.Substring(11, 1) == "1")
                                {
                                    imuNedv.KadastrNumber = ((string) dt.Rows[index6]["Zav_num"]).Trim();
                                }

                                // Positions 12 to 16 cover DateVvoda, SrokIspolz, DateIspolz, MOL
                                // and Podrazdelenie. The date flags still skip empty or 1899-12-30
                                // values, so a set flag never clears a stored date.
                                if (str1.Substring(12, 1) == "1" && dt.Rows[index6]["Datvvod"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Datvvod"]) != new DateTime(1899, 12, 30))
                                {
                                    imuNedv.DateVvoda = Convert.ToDateTime(dt.Rows[index6]["Datvvod"]);
                                }

                                if (str1.Substring(13, 1) == "1")
                                {
                                    imuNedv.SrokIspolz = (int) dt.Rows[index6]["mes_isp"];
                                }

                                if (str1.Substring(14, 1) == "1" && dt.Rows[index6]["Date_out"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Date_out"]) != new DateTime(1899, 12, 30))
                                {
                                    imuNedv.DateIspolz = Convert.ToDateTime(dt.Rows[index6]["Date_out"]);
                                }

                                if (str1.Substring(15, 1) == "1")
                                {
                                    imuNedv.MOL = oMOL;
                                }

                                if (str1.Substring(16, 1) == "1")
                                {
                                    imuNedv.Podrazdelenie = oPodrazdelenie;
                                }

                                // When the document switch is on and this row created a receipt
                                // document, the asset's documents with FlMain set are deleted and
                                // purged, and then this row's document is attached.
                                if (str1.Substring(17, 1) == "1" && docinnenv != null)
                                {
                                    // ToList takes a snapshot, so documents can be deleted from
                                    // the association while the loop goes on over the copy.
                                    foreach (set_DocumentImuIn doc1 in imuNedv.DocumentsImuIn.Cast<set_DocumentImuIn>().ToList())
                                    {
                                        if (!doc1.FlMain)
                                        {
                                            continue;
                                        }

                                        mSession.Delete(doc1);
                                        mSession.PurgeDeletedObjects();
                                    }

                                    imuNedv.DocumentsImuIn.Add(docinnenv);
                                }

                                // Position 18 applies the same replacement to outgoing documents,
                                // and position 19 below covers DateIzgotov.
                                if (str1.Substring(18, 1) == "1" && docoutnenv != null)
                                {
                                    foreach (set_DocumentImuOut doc2 in imuNedv.DocumentsImuOut.Cast<set_DocumentImuOut>().ToList())
                                    {
                                        if (!doc2.FlMain)
                                        {
                                            continue;
                                        }

                                        mSession.Delete(doc2);
                                        mSession.PurgeDeletedObjects();
                                    }

                                    imuNedv.DocumentsImuOut.Add(docoutnenv);
                                }

                                if (str1.Substring(19, 1) == "1" && dt.Rows[index6]["Datizg"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Datizg"]) != new DateTime(1899, 12, 30))
                                {
                                    imuNedv.DateIzgotov = Convert.ToDateTime(dt.Rows[index6]["Datizg"]);
                                }

                                // Saved whether or not any flag is '1', so an unmatched row still
                                // stores a new record that holds only its identity fields.
                                mSession.Save(imuNedv);
                            }

                            // Mode 2 for Kod "2" uses str2, whose positions follow str1 up to 8
                            // and then differ: 9 InventNumber, 10 DateVvoda, 11 SrokIspolz, 12
                            // DateIspolz, 13 Kolvo, 14 MOL, 15 Podrazdelenie, 16 and 17 documents,
                            // 18 DateIzgotov, 19 Marka, 20 Pasport. A change to either layout has
                            // to be matched in the stored flag strings.
                            if (oPodRazdelImu.RazdelImu.Kod == "2" && n2 == 2)
                            {
                                imuDv = mSession.FindObject<set_ImuDvij>(new BinaryOperator("old_id", (int) dt.Rows[index6]["id_mat"]));
                                if (imuDv == null)
                                {
                                    ++n5;
                                    imuDv = new set_ImuDvij(mSession)
                                    {
                                        NumReestr = n5.ToString(),
                                        old_id = (int) dt.Rows[index6]["id_mat"],
                                        old_kod = ((string) dt.Rows[index6]["kodmat"]).Trim(),
                                        import = true,
                                        exist = true,
                                        g_id = Guid.NewGuid().ToString(),
                                        date_create = DateTime.Now,
                                        TypeReestr = oTypeReestr
                                    };
                                }

                                if (str2.Substring(0, 1) == "1")
                                {
                                    imuDv.Name = ((string) dt.Rows[index6]["Immat"]).Trim();
                                }

                                if (str2.Substring(1, 1) == "1")
                                {
                                    imuDv.FullName = ((string) dt.Rows[index6]["Immat"]).Trim();
                                }

                                if (str2.Substring(2, 1) == "1")
                                {
                                    imuDv.Comment = ((string) dt.Rows[index6]["Prim1"]).Trim();
                                }

                                if (str2.Substring(3, 1) == "1")
                                {
                                    imuDv.Obremenenie = ((string) dt.Rows[index6]["Ogranich"]).Trim();
                                }

                                if (str2.Substring(4, 1) == "1")
                                {
                                    imuDv.CenaKadastr = Convert.ToDecimal(dt.Rows[index6]["kadastrcen"]);
                                }

                                if (str2.Substring(5, 1) == "1")
                                {
                                    imuDv.CenaBalans = Convert.ToDecimal(dt.Rows[index6]["Cena_ok"]);
                                }

                                if (str2.Substring(6, 1) == "1")
                                {
                                    imuDv.CenaOstat = Convert.ToDecimal(dt.Rows[index6]["Summ_ok"]);
                                }

                                if (str2.Substring(7, 1) == "1")
                                {
                                    imuDv.PodRazdelImu = oPodRazdelImu;
                                }

                                if (str2.Substring(8, 1) == "1")
                                {
                                    imuDv.Balansoderjatel = oBalansoderjat;
                                }

                                if (str2.Substring(9, 1) == "1")
                                {
                                    imuDv.InventNumber = ((string) dt.Rows[index6]["numinv"]).Trim();
                                }

                                if (str2.Substring(10, 1) == "1" && dt.Rows[index6]["Datvvod"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Datvvod"]) != new DateTime(1899, 12, 30))
                                {
                                    imuDv.DateVvoda = Convert.ToDateTime(dt.Rows[index6]["Datvvod"]);
                                }

                                if (str2.Substring(11, 1) == "1")
                                {
                                    imuDv.SrokIspolz = (int) dt.Rows[index6]["mes_isp"];
                                }

                                if (str2.Substring(12, 1) == "1" && dt.Rows[index6]["Date_out"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Date_out"]) != new DateTime(1899, 12, 30))
                                {
                                    imuDv.DateIspolz = Convert.ToDateTime(dt.Rows[index6]["Date_out"]);
                                }

                                if (str2.Substring(13, 1) == "1")
                                {
                                    imuDv.Kolvo = Convert.ToInt32(dt.Rows[index6]["Kolm_ok"]);
                                }

                                if (str2.Substring(14, 1) == "1")
                                {
                                    imuDv.MOL = oMOL;
                                }

                                if (str2.Substring(15, 1) == "1")
                                {
                                    imuDv.Podrazdelenie = oPodrazdelenie;
                                }

                                // Position 16: when this row created an incoming document, the
                                // record's documents with FlMain set are deleted and purged, and
                                // then the new one is attached. Without a new document, the
                                // existing links stay.
                                if (str2.Substring(16, 1) == "1" && docinnenv != null)
                                {
                                    foreach (set_DocumentImuIn doc1 in imuDv.DocumentsImuIn.Cast<set_DocumentImuIn>().ToList())
                                    {
                                        if (!doc1.FlMain)
                                        {
                                            continue;
                                        }

                                        mSession.Delete(doc1);
                                        mSession.PurgeDeletedObjects();
                                    }

                                    imuDv.DocumentsImuIn.Add(docinnenv);
                                }

                                // Position 17 applies the same replacement to outgoing documents.
                                if (str2.Substring(17, 1) == "1" && docoutnenv != null)
                                {
                                    foreach (set_DocumentImuOut doc3 in imuDv.DocumentsImuOut.Cast<set_DocumentImuOut>().ToList())
                                    {
                                        if (!doc3.FlMain)
                                        {
                                            continue;
                                        }

                                        mSession.Delete(doc3);
                                        mSession.PurgeDeletedObjects();
                                    }

                                    imuDv.DocumentsImuOut.Add(docoutnenv);
                                }

                                if (str2.Substring(18, 1) == "1" && dt.Rows[index6]["Datizg"].GetType() != typeof(DBNull) && Convert.ToDateTime(dt.Rows[index6]["Datizg"]) != new DateTime(1899, 12, 30))
                                {
                                    imuDv.DateIzgotov = Convert.ToDateTime(dt.Rows[index6]["Datizg"]);
                                }

                                // Positions 19 and 20 exist only in str2: Zav_num goes to Marka
                                // and Model to Pasport.
                                if (str2.Substring(19, 1) == "1")
                                {
                                    imuDv.Marka = ((string) dt.Rows[index6]["Zav_num"]).Trim();
                                }

                                if (str2.Substring(20, 1) == "1")
                                {
                                    imuDv.Pasport = ((string) dt.Rows[index6]["Model"]).Trim();
                                }

                                // As in the other branch, the save runs even when no flag is '1'.
                                mSession.Save(imuDv);
                            }

                            // One step per DBF row, whichever branch ran.
                            progressBarImport.PerformStep();
                        }

                        // The last pass covers every set_Imu whose Balansoderjatel is the selected
                        // kontragent. exist becomes true only when its old_id appeared as an
                        // id_mat in this file: with file ids 10 and 12, a record with old_id 11 is
                        // set to false.
                        coll_set_Imu = new XPCollection<set_Imu>(mSession, new BinaryOperator("Balansoderjatel", oBalansoderjat));
                        progressBarImport.Properties.Step = 1;
                        progressBarImport.Properties.Minimum = 0;
                        progressBarImport.Properties.Maximum = 0;
                        progressBarImport.Properties.Maximum = coll_set_Imu.Count;
                        foreach (set_Imu oneImu in coll_set_Imu)
                        {
                            oneImu.exist = list1.Contains(oneImu.old_id);
                            progressBarImport.PerformStep();
                        }

                        // All changed exist flags are written with one save of the collection.
                        mSession.Save(coll_set_Imu);
                    }

                    // Excel branch: the user picks a folder. The workbook opened from it must hold
                    // set_ImuNeDvij rows on sheet 1 and set_ImuDvij rows on sheet 2, with data
                    // starting at row 5.
                    if (n3 == 1)
                    {
                        var openFileDialog = new FolderBrowserDialog();
                        if (openFileDialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        var xlApp = new Excel.Application();
                        // Mode 1 here deletes every kontragent, incoming and outgoing document,
                        // record of both kinds and set_Imu from the collections built at the top,
                        // then purges them. Unlike the DBF branch, set_Podrazdelenie and set_MOL
                        // objects are kept.
                        if (n2 == 1)
                        {
                            mSession.Delete(coll_set_Kontragents);
                            mSession.Delete(coll_set_docinnenv);
                            mSession.Delete(coll_set_docoutnenv);
                            mSession.Delete(coll_set_imuNedv);
                            mSession.Delete(coll_set_imuDv);
                            mSession.Delete(coll_set_Imu);
                            mSession.PurgeDeletedObjects();
                        }

                        //создаем балансодержателя
                        oBalansoderjat = new set_Kontragent(mSession);
                        // Each Excel import creates a new kontragent named with a fixed prefix
                        // plus the current date and time. Rows from both sheets get it as
                        // Balansoderjatel instead of the combo selection.
                        oBalansoderjat.FullName = "Новый балансодержатель" + DateTime.Now;

                        // FlBalans is set and Org is taken from mSession's organisation. Saving
                        // through the collection stores the kontragent before any record refers to
                        // it.
                        oBalansoderjat.FlBalans = true;
                        oBalansoderjat.Org = SOLRILIAGlobal.oXpo.GetOrgBySession(mSession);
                        coll_set_Kontragents.Add(oBalansoderjat);
                        mSession.Save(coll_set_Kontragents);
                        // The path is the chosen folder plus a fixed name with no extension.
                        var xlWorkbook = xlApp.Workbooks.Open(openFileDialog.SelectedPath + @"\NeDvij");
                        Excel._Worksheet xlWorksheet = xlWorkbook.Worksheets[1];
                        // Selecting the sheet makes it active; the reads below go through
                        // xlApp.Cells and xlApp.Selection, which refer to the active sheet.
                        xlWorksheet.Select();
                        object[,] valueArray;
                        var row = 0;
                        int k;
                        int kl1;
                        int kc;
                        int column = 0;
                        // Reading starts at row 5, column 1 on both sheets.
                        row = 5;
                        column = 1;

                        Excel.Range xlRange = xlApp.Cells[1, 1];
                        // CurrentRegion around A5 (the contiguous block of filled cells) sets the
                        // bounds: k is its row count, kl1 its last row, columnCount its column
                        // count and kc its last column. If the region spans rows 3 to 20, k is 18
                        // and kl1 is 3 + 18 - 1 = 20, so rows 5 to 20 are read and rows above 5
                        // are left out.
                        k = ((Excel.Range) xlApp.Cells[row, column]).CurrentRegion.EntireRow.get_Resize(Type.Missing, Type.Missing).Count;
                        kl1 = ((Excel.Range) xlApp.Cells[row, column]).CurrentRegion.Row + k - 1;
                        int columnCount = ((Excel.Range) xlApp.Cells[row, column]).CurrentRegion.EntireColumn.get_Resize(Type.Missing, Type.Missing).Count;
                        kc = ((Excel.Range) xlApp.Cells[row, column]).CurrentRegion.Column + columnCount - 1;
                        xlApp.Range[xlApp.Cells[row, column], xlApp.Cells[kl1, kc]].Select();
                        // The Value of a multi-cell range comes back as a 1-based object[rows,
                        // columns] array, so valueArray row 1 is sheet row 5 and empty cells are
                        // null.
                        valueArray = (object[,])xlApp.Selection.Value;
                        int n = valueArray.GetLength(0);
                        // Creates one set_ImuNeDvij per array row. Each non-null cell is trimmed
                        // and copied; a null cell leaves its property unset.
                        for (int i = 1; i <= n; i++)
                        {
                            Application.DoEvents();
                            imuNedv = new set_ImuNeDvij(mSession);
                            imuNedv.g_id = Guid.NewGuid().ToString();
                            if (valueArray[i, 1] != null)
                                imuNedv.Name = valueArray[i, 1].ToString().Trim();
                            if (valueArray[i, 1] != null)
                                imuNedv.FullName = valueArray[i, 1].ToString().Trim();
                            if (valueArray[i, 2] != null)
                                imuNedv.Adres = valueArray[i, 2].ToString().Trim();
                            // Columns 2 and 3 are joined into Adres with a space between them.
                            if (valueArray[i, 3] != null)
                                imuNedv.Adres = imuNedv.Adres + ' ' + valueArray[i, 3].ToString().Trim();
                            if (valueArray[i, 4] != null) imuNedv.KadastrNumber = valueArray[i, 4].ToString().Trim();
                            // Area and CenaBalans are parsed with the current culture's number
                            // format.
                            if (valueArray[i, 5] != null) imuNedv.Area = Convert.ToDecimal(valueArray[i, 5].ToString().Trim());
                            if (valueArray[i, 6] != null)
                                imuNedv.CenaBalans = Convert.ToDecimal(valueArray[i, 6].ToString().Trim());
                            // Column 7 holds either an amount or a percentage marker. "100%" is
                            // replaced by the CenaBalans value and "0%" by 0, and CenaOstat is
                            // column 6 minus column 7. With 1500 in column 6, "100%" gives 0, "0%"
                            // gives 1500 and 300 gives 1200. Any other percentage text fails to
                            // parse and ends the import.
                            if (valueArray[i, 7] != null && valueArray[i, 7].ToString().Trim() == "100%")
                                valueArray[i, 7] = valueArray[i, 6];
                            if (valueArray[i, 7] != null && valueArray[i, 7].ToString().Trim() == "0%")
                                valueArray[i, 7] = 0;

                            if (valueArray[i, 6] != null && valueArray[i, 7] != null)
                                imuNedv.CenaOstat = Convert.ToDecimal(valueArray[i, 6].ToString().Trim()) -
                                                Convert.ToDecimal(valueArray[i, 7].ToString().Trim());

                            // Dots are replaced by commas before parsing, so "12.5" becomes "12,5"
                            // and parses under a culture that uses a comma as decimal separator.
                            if (valueArray[i, 8] != null)
                                imuNedv.CenaKadastr = Convert
                                    .ToDecimal(valueArray[i, 8].ToString().Trim().Replace('.', ',')); //кадастровая

                            // DateReestrIn is set only for non-blank text, parsed with
                            // Convert.ToDateTime under the current culture.
                            if (valueArray[i, 9] != null && valueArray[i, 9].ToString().Trim() != string.Empty)
                                imuNedv.DateReestrIn = Convert.ToDateTime(valueArray[i, 9].ToString().Trim());
                            if (valueArray[i, 10] != null)
                                imuNedv.OsnovaniePriobr = valueArray[i, 10].ToString().Trim();

                            // Every sheet-1 row gets the set_PodRazdelImu with a fixed Name
                            // literal and the TypeReestr for the combo position; if no
                            // set_PodRazdelImu has that name, PodRazdelImu stays null.
                            imuNedv.PodRazdelImu =
                                (set_PodRazdelImu)mSession.FindObject(typeof(set_PodRazdelImu),
                                    new BinaryOperator("Name", "Жилые помещения"));
                            imuNedv.TypeReestr =
                                (set_TypeReestr)mSession.FindObject(typeof(set_TypeReestr),
                                    new BinaryOperator("EnumTypeReestr", n_type));
                            imuNedv.Balansoderjatel = oBalansoderjat;
                            //save
                            mSession.Save(imuNedv);
                        }

                        // Sheet 2 is activated and its bounds are found the same way, again from
                        // row 5, column 1.
                        xlWorksheet = xlWorkbook.Worksheets[2];
                        xlWorksheet.Select();
                        xlRange = xlApp.Cells[1, 1];
                        k = ((Excel.Range) xlApp.Cells[row, column]).CurrentRegion.EntireRow.get_Resize(Type.Missing, Type.Missing).Count;
                        kl1 = ((Excel.Range) xlApp.Cells[row, column]).CurrentRegion.Row + k - 1;
                        columnCount = ((Excel.Range) xlApp.Cells[row, column]).CurrentRegion.EntireColumn.get_Resize(Type.Missing, Type.Missing).Count;
                        kc = ((Excel.Range) xlApp.Cells[row, column]).CurrentRegion.Column + columnCount - 1;
                        xlApp.Range[xlApp.Cells[row, column], xlApp.Cells[kl1, kc]].Select();
                        valueArray = (object[,])xlApp.Selection.Value;
                        // The workbook is closed and Excel quits as soon as sheet 2 is read;
                        // valueArray is already a .NET array, so the loop below no longer needs
                        // Excel.
                        xlWorkbook.Close();
                        xlApp.Quit();
                        n = valueArray.GetLength(0);
                        var sDateZa = string.Empty;
                        // One set_ImuDvij per row. Column 1 is read without a null check, so an
                        // empty cell there throws and ends the import through the catch.
                        for (int i = 1; i <= n; i++)
                        {
                            Application.DoEvents();
                            imuDv = new set_ImuDvij(mSession);
                            imuDv.g_id = Guid.NewGuid().ToString();
                            imuDv.FullName = valueArray[i, 1].ToString();
                            imuDv.Name = valueArray[i, 1].ToString();
                            // Column 2 is CenaBalans and column 3 an amount or percentage marker,
                            // handled as on sheet 1: CenaOstat is column 2 minus column 3, after
                            // "100%" becomes column 2's value and "0%" becomes 0.
                            if (valueArray[i, 2] != null)
                                imuDv.CenaBalans = Convert.ToDecimal(valueArray[i, 2].ToString().Trim().Replace('.', ','));
                            if (valueArray[i, 3] != null && valueArray[i, 3].ToString().Trim() == "100%")
                                valueArray[i, 3] = valueArray[i, 2];
                            if (valueArray[i, 3] != null && valueArray[i, 3].ToString().Trim() == "0%")
                                valueArray[i, 3] = 0;

                            if (valueArray[i, 2] != null && valueArray[i, 3] != null)
                                imuDv.CenaOstat = Convert.ToDecimal(valueArray[i, 2].ToString().Trim().Replace('.', ',')) - Convert.ToDecimal(valueArray[i, 3].ToString().Trim().Replace('.', ','));
                            // Column 4 gives DateVvoda. Empty cells and the fixed marker text
                            // yield an empty string. Text with a dot is parsed as a full date,
                            // exactly four characters as a year ("1998" becomes 1 January 1998),
                            // and anything else leaves DateVvoda unset.
                            if (valueArray[i, 4] != null && valueArray[i, 4].ToString().Trim() != "нет данных")
                            {
                                sDateZa = valueArray[i, 4].ToString().Trim();
                            }
                            else
                            {
                                sDateZa = string.Empty;
                            }

                            if (sDateZa.Contains("."))
                            {
                                imuDv.DateVvoda = Convert.ToDateTime(sDateZa);
                            }
                            else
                            {
                                if (sDateZa.Length == 4)
                                {
                                    imuDv.DateVvoda = new DateTime(Convert.ToInt32(sDateZa), 1, 1);
                                }
                            }
                            if (valueArray[i, 5] != null)
                                imuDv.OsnovaniePriobr = valueArray[i, 5].ToString().Trim();

                            // Column 7 text is stored unchanged as Obremenenie and, below, also
                            // decides TypeReestr.
                            if (valueArray[i, 7] != null)
                                imuDv.Obremenenie = valueArray[i, 7].ToString().Trim();

                            // Three substrings map to set_TypeReestr keys 1, 2 and 3 in this
                            // order, so when several occur the last match wins. With none,
                            // TypeReestr stays unset, because sheet-2 rows do not use the combo's
                            // type.
                            if (valueArray[i, 7] != null && valueArray[i, 7].ToString().Contains("операт"))
                                imuDv.TypeReestr = mSession.GetObjectByKey<set_TypeReestr>(1);

                            if (valueArray[i, 7] != null && valueArray[i, 7].ToString().Contains("хозяй"))
                                imuDv.TypeReestr = mSession.GetObjectByKey<set_TypeReestr>(2);

                            if (valueArray[i, 7] != null && valueArray[i, 7].ToString().Contains("казн"))
                                imuDv.TypeReestr = mSession.GetObjectByKey<set_TypeReestr>(3);

                            // Every sheet-2 row gets the set_PodRazdelImu with a fixed Name
                            // literal and the new kontragent as Balansoderjatel.
                            imuDv.PodRazdelImu =
                                (set_PodRazdelImu)mSession.FindObject(typeof(set_PodRazdelImu),
                                    new BinaryOperator("Name", "Транспортные ср-ва"));
                            imuDv.Balansoderjatel = oBalansoderjat;

                            //save
                            mSession.Save(imuDv);
                        }
                        xlApp.Quit();
                        // The confirmation is shown only after both sheets have been imported.
                        XtraMessageBox.Show("OK");
                    }

                    mSession.Disconnect();
                    GC.Collect();
                }
            }
            catch (Exception bbb)
            {
                // The shown text ends with _Id, the zero-based DBF row index reached, to help find
                // the failing source row.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}{1}                         {2}", bbb.Message, Environment.NewLine, bbb.StackTrace));
                XtraMessageBox.Show(bbb.Message + " " + _Id);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private PanelControl panelControl1;
        private SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private ImageCollection imageCollection1;
        private SimpleButton btnSaveView;
        private SimpleButton btnImport;
        private LabelControl labelControl3;
        /// <summary>
        /// Its selected position is read as n_type.
        /// </summary>
        private ComboBoxEdit cmbTypeReestr;
        /// <summary>
        /// Picks the source read as n3: index 0 runs the DBF branch, index 1 the Excel branch.
        /// </summary>
        private RadioGroup radioGroup2;
        /// <summary>
        /// Picks the mode read as n2: 0 only adds, 1 deletes existing data first, 2 matches
        /// existing records by old_id and updates flagged fields.
        /// </summary>
        private RadioGroup radioGroup1;
        private LabelControl labelControl1;
        private ComboBoxEdit cmbBalansoderjatel;
        /// <summary>
        /// Shared by the DBF row loop and the exist pass, and reset before each.
        /// </summary>
        private ProgressBarControl progressBarImport;

        /// <summary>
        /// Disposes the designer container, which owns imageCollection1, before the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a vertical split puts the import controls in a 96-pixel top panel and
        /// the read-only grid in a nested split below. It also wires the Load, FormClosing, Click
        /// and RowCellStyle handlers and loads the icon and button images from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(form_ImuImportsXLS));
            splitContainerControl1 = new SplitContainerControl();
            panelControl1 = new PanelControl();
            progressBarImport = new ProgressBarControl();
            labelControl1 = new LabelControl();
            cmbBalansoderjatel = new ComboBoxEdit();
            radioGroup2 = new RadioGroup();
            radioGroup1 = new RadioGroup();
            btnImport = new SimpleButton();
            labelControl3 = new LabelControl();
            cmbTypeReestr = new ComboBoxEdit();
            btnSaveView = new SimpleButton();
            imageCollection1 = new ImageCollection(components);
            splitContainerControl2 = new SplitContainerControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)progressBarImport.Properties).BeginInit();
            ((ISupportInitialize)cmbBalansoderjatel.Properties).BeginInit();
            ((ISupportInitialize)radioGroup2.Properties).BeginInit();
            ((ISupportInitialize)radioGroup1.Properties).BeginInit();
            ((ISupportInitialize)cmbTypeReestr.Properties).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)splitContainerControl2).BeginInit();
            splitContainerControl2.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(panelControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(splitContainerControl2);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(905, 518);
            splitContainerControl1.SplitterPosition = 96;
            splitContainerControl1.TabIndex = 2;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(progressBarImport);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(cmbBalansoderjatel);
            panelControl1.Controls.Add(radioGroup2);
            panelControl1.Controls.Add(radioGroup1);
            panelControl1.Controls.Add(btnImport);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(cmbTypeReestr);
            panelControl1.Controls.Add(btnSaveView);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(905, 96);
            panelControl1.TabIndex = 0;
            // 
            // progressBarImport
            // 
            progressBarImport.Location = new Point(594, 58);
            progressBarImport.Name = "progressBarImport";
            progressBarImport.Size = new Size(180, 23);
            progressBarImport.TabIndex = 124;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(594, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(98, 13);
            labelControl1.TabIndex = 123;
            labelControl1.Text = "Балансодержатель";
            // 
            // cmbBalansoderjatel
            // 
            cmbBalansoderjatel.Location = new Point(593, 31);
            cmbBalansoderjatel.Name = "cmbBalansoderjatel";
            cmbBalansoderjatel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            cmbBalansoderjatel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cmbBalansoderjatel.Size = new Size(181, 20);
            cmbBalansoderjatel.TabIndex = 122;
            // 
            // radioGroup2
            // 
            radioGroup2.Location = new Point(51, 12);
            radioGroup2.Name = "radioGroup2";
            radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Из \"Сметы\""),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Из Excel")
            });
            radioGroup2.Size = new Size(116, 69);
            radioGroup2.TabIndex = 121;
            // 
            // radioGroup1
            // 
            radioGroup1.Location = new Point(173, 12);
            radioGroup1.Name = "radioGroup1";
            radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Добавить к текущей базе"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Заменить текущую базу"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Синхронизировать с текущей базой")
            });
            radioGroup1.Size = new Size(217, 69);
            radioGroup1.TabIndex = 120;
            // 
            // btnImport
            // 
            btnImport.Location = new Point(407, 58);
            btnImport.Name = "btnImport";
            btnImport.Size = new Size(180, 23);
            btnImport.TabIndex = 119;
            btnImport.Text = "Импортировать";
            btnImport.Click += btnImport_Click;
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(407, 12);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(62, 13);
            labelControl3.TabIndex = 118;
            labelControl3.Text = "Тип реестра";
            // 
            // cmbTypeReestr
            // 
            cmbTypeReestr.Location = new Point(406, 31);
            cmbTypeReestr.Name = "cmbTypeReestr";
            cmbTypeReestr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            cmbTypeReestr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cmbTypeReestr.Size = new Size(181, 20);
            cmbTypeReestr.TabIndex = 117;
            // 
            // btnSaveView
            // 
            btnSaveView.Dock = DockStyle.Left;
            btnSaveView.ImageIndex = 3;
            btnSaveView.ImageList = imageCollection1;
            btnSaveView.ImageLocation = ImageLocation.MiddleCenter;
            btnSaveView.Location = new Point(2, 2);
            btnSaveView.Name = "btnSaveView";
            btnSaveView.Size = new Size(26, 92);
            btnSaveView.TabIndex = 116;
            btnSaveView.ToolTip = "Сохранить представление таблицы";
            btnSaveView.Click += btnSaveView_Click;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "report--plus.png");
            imageCollection1.Images.SetKeyName(1, "cross-script.png");
            imageCollection1.Images.SetKeyName(2, "printer.png");
            imageCollection1.Images.SetKeyName(3, "Ribbon_Save_16x16.png");
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.Dock = DockStyle.Fill;
            splitContainerControl2.Location = new Point(0, 0);
            splitContainerControl2.Name = "splitContainerControl2";
            splitContainerControl2.Panel1.Text = "Panel1";
            splitContainerControl2.Panel2.Controls.Add(gridControl1);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new Size(905, 417);
            splitContainerControl2.SplitterPosition = 64;
            splitContainerControl2.TabIndex = 3;
            splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(836, 417);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.RowCellStyle += gridView1_RowCellStyle;
            // 
            // form_ImuImportsXLS
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(905, 518);
            Controls.Add(splitContainerControl1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "form_ImuImports";
            Text = " Импорт Данных";
            WindowState = FormWindowState.Maximized;
            FormClosing += form_ImuImportsXLS_FormClosing;
            Load += form_ImuImportsXLS_Load;
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)progressBarImport.Properties).EndInit();
            ((ISupportInitialize)cmbBalansoderjatel.Properties).EndInit();
            ((ISupportInitialize)radioGroup2.Properties).EndInit();
            ((ISupportInitialize)radioGroup1.Properties).EndInit();
            ((ISupportInitialize)cmbTypeReestr.Properties).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
