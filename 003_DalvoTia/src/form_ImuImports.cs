/*
 * Imports property records into the XPO data store, either from a Visual FoxPro table read through
 * OLE DB or from two Excel workbooks, and can save the grid layout to an XML file. On load the
 * register-type combo is filled from the stored set_TypeReestr objects. The Import button passes
 * the combo position, the add/replace choice, the source choice and a fresh session to
 * ConvertBase. ConvertBase can first delete and purge all contragents, documents and assets, then
 * creates the linked lookup records before the assets that point to them, saving each collection
 * through the same session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using Microsoft.Office.Interop.Excel;

namespace DalvoTia
{
    public partial class form_ImuImports : XtraForm
    {
        private bool _FIRST_INIT_gridView1 = true;

        public form_ImuImports(int iDateSelect=0)
        {
            InitializeComponent();
        }
        private bool fl_form_load = true;
        /// <summary>
        /// Panel1 of the inner splitter is hidden so the grid in Panel2 fills the whole lower area.
        /// The type collection is built without ses, so it loads through XPO's default session
        /// rather than the one opened here; ses is only disconnected.
        /// </summary>
        private void form_ImuImports_Load(object sender, EventArgs e)
        {
            splitContainerControl2.Panel1.Visible = false;
            splitContainerControl2.Panel2.Dock = DockStyle.Fill;


            try
            {
                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    XPCollection<set_TypeReestr> sTypeReestrs = new XPCollection<set_TypeReestr>();

                    foreach (set_TypeReestr item in sTypeReestrs)
                    {
                        cmbTypeReestr.Properties.Items.Add(item);
                    }
                    // Picks the second item. Only the position is passed on: btnImport_Click sends
                    // SelectedIndex, and ConvertBase matches it against EnumTypeReestr. The combo
                    // order must therefore match those values for the type shown to be the type
                    // stored.
                    cmbTypeReestr.SelectedIndex = 1;
                    ses.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Logs message and stack trace at debug level, then shows only the message; the
                // same pattern recurs in the handlers below.
                SOLRILIAGlobal._logger.Debug(
                string.Format(
                @"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }
        private void form_ImuImports_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(
                string.Format(
                @"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        private void btnSaveView_Click(object sender, EventArgs e)
        {
            ViewTableOnXml("save");
        }

        /// <summary>
        /// Saves the grid layout only when sAction is exactly "save"; any other string restores it.
        /// A restore happens only if the file exists, so without a saved layout the grid keeps its
        /// designer layout. The file sits in a tmp folder under the startup directory.
        /// </summary>
        private void ViewTableOnXml(string sAction)
        {
            try
            {
                string strFileXml = System.Windows.Forms.Application.StartupPath + @"\tmp\" + @"view_imuimports.xml";
                if (sAction == "save")
                {
                    this.gridView1.SaveLayoutToXml(strFileXml);
                }
                else
                {
                    if (System.IO.File.Exists(strFileXml)) this.gridView1.RestoreLayoutFromXml(strFileXml);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(
                string.Format(
                @"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

            finally
            {
            }
        }

        /// <summary>
        /// radioGroup1 position 0, adding to the current base, gives del = false; any other
        /// position gives true, and ConvertBase then wipes existing data. radioGroup2 position 0
        /// selects the DBF source and 1 the Excel source; any other value runs neither branch.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            ConvertBase(cmbTypeReestr.SelectedIndex, radioGroup1.SelectedIndex==0?false:true, radioGroup2.SelectedIndex, SOLRILIAGlobal.oXpo.Get_Session());
        }
        /// <summary>
        /// Creates new records through sess for one register type. The objects made up front are
        /// replaced before use. The five collections are bound to sess and load every stored object
        /// of their type, which is what lets the del branches delete the whole base through them.
        /// </summary>
        private void ConvertBase(int typereestr,  bool del=false, int source = 0, Session sess = null)
        {
            System.Data.DataTable dt=new System.Data.DataTable();
            set_PodRazdelImu spodrazdelInMu =  new set_PodRazdelImu(sess);
            set_TypeReestr stypereestr =  new set_TypeReestr(sess);
            set_Kontragent sKontragent =  new set_Kontragent(sess);
            set_DocumentImuIn document =  new set_DocumentImuIn(sess);
            set_DocumentImuOut document2 =  new set_DocumentImuOut(sess);
            set_ImuNeDvij oneDvij =  new set_ImuNeDvij(sess);
            set_ImuDvij oDvij =  new set_ImuDvij(sess);
            string dnmr;

            XPCollection<set_Kontragent> scontragents = new XPCollection<set_Kontragent>(sess);
            XPCollection<set_ImuNeDvij> sonedvijimus = new XPCollection<set_ImuNeDvij>(sess);
            XPCollection<set_ImuDvij> sodvijimus = new XPCollection<set_ImuDvij>(sess);
            XPCollection<set_DocumentImuIn> sdocument = new XPCollection<set_DocumentImuIn>(sess);
            XPCollection<set_DocumentImuOut> sdocument2 = new XPCollection<set_DocumentImuOut>(sess);
            try
            {
                
                // DBF source: the chosen folder becomes the Visual FoxPro OLE DB data source, so
                // the table is addressed by file name. Lookup records are built from DISTINCT
                // columns of table_for_RMI.dbf, then one asset per row.
                if (source == 0)
                {
                    FolderBrowserDialog ofd = new FolderBrowserDialog();
                    ofd.ShowDialog();
                    string connectionString = string.Format(@"Provider=VFPOLEDB.1;Data Source={0}", Path.GetFullPath(ofd.SelectedPath));
                    cls_SQLDbf oDbf = new cls_SQLDbf(connectionString);
                    oDbf.connect();

                    scontragents=new XPCollection<set_Kontragent>(sess);
                    sonedvijimus=new XPCollection<set_ImuNeDvij>(sess);
                    sodvijimus = new XPCollection<set_ImuDvij>(sess);
                    sdocument = new XPCollection<set_DocumentImuIn>(sess);
                    sdocument2 = new XPCollection<set_DocumentImuOut>(sess);

                    // Deletion and PurgeDeletedObjects run before any row is read, so with del set
                    // the existing records are already gone if a later step throws.
                    if (del)
                    {
                        sess.Delete(scontragents);
                        sess.Delete(sdocument);
                        sess.Delete(sdocument2);
                        sess.Delete(sonedvijimus);
                        sess.Delete(sodvijimus);
                        sess.PurgeDeletedObjects();
                    }

                      set_Org org = SOLRILIAGlobal.oXpo.GetOrgBySession(sess);
     
                    // One contragent per distinct Imxr value, named by its trimmed text and marked
                    // as balance holder of the session's organisation. A DBNull value fails the
                    // string cast and ends the import in the catch.
                    System.Data.DataTable dt0 = oDbf.query_datatable(string.Format(@"SELECT DISTINCT Imxr FROM {0} ", "table_for_RMI.dbf"));
                    for (int i = 0; i < dt0.Rows.Count; i++)
                    {
                        scontragents.Add(new set_Kontragent(sess) { Name = ((string)dt0.Rows[i]["Imxr"]).Trim(), FullName = ((string)dt0.Rows[i]["Imxr"]).Trim(), Org = org, FlBalans = true });  
                    }
                    // Each lookup set is saved before the row loop, whose FindObject calls find
                    // these records by Name.
                    sess.Save(scontragents);
                    dt0.Dispose();

                    System.Data.DataTable dt1 = oDbf.query_datatable(string.Format(@"SELECT DISTINCT Svedpost FROM {0} ", "table_for_RMI.dbf"));
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        if (((string)dt1.Rows[i]["Svedpost"]).Trim() != "") sdocument.Add(new set_DocumentImuIn(sess) { Name = ((string)dt1.Rows[i]["Svedpost"]).Trim()});  
                    }
                    sess.Save(sdocument);
                    dt1.Dispose();

                    System.Data.DataTable dt2 = oDbf.query_datatable(string.Format(@"SELECT DISTINCT Sved_out FROM {0} ", "table_for_RMI.dbf"));
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        if (((string)dt2.Rows[i]["Sved_out"]).Trim() != "") sdocument2.Add(new set_DocumentImuOut(sess) { Name = ((string)dt2.Rows[i]["Sved_out"]).Trim() });  
                    }
                    sess.Save(sdocument2);
                    dt2.Dispose();

                    dt = oDbf.query_datatable(string.Format(@"SELECT * FROM {0} ", "table_for_RMI.dbf"));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Builds the subsection key from Sch_a by dropping its fourth character
                        // and appending 000. For example, "1034" gives "103" + "000" = "103000",
                        // and "10345" gives "1035000". A trimmed value shorter than four
                        // characters makes Remove throw.
                        dnmr = ((string)dt.Rows[i]["Sch_a"]).Trim();
                        dnmr = dnmr.Remove(3, 1) + "000";//103000
                        spodrazdelInMu = (set_PodRazdelImu)sess.FindObject(typeof(set_PodRazdelImu), new BinaryOperator("Sch", dnmr));
                        // The register type is looked up again on every row with the same
                        // typereestr value.
                        stypereestr = (set_TypeReestr)sess.FindObject(typeof(set_TypeReestr), new BinaryOperator("EnumTypeReestr", typereestr));
                        sKontragent = (set_Kontragent)sess.FindObject(typeof(set_Kontragent), new BinaryOperator("Name", ((string)dt.Rows[i]["Imxr"]).Trim()));
                        // Blank Svedpost and Sved_out values were never turned into documents, so
                        // for such rows these lookups come back empty, and an empty result is
                        // not added to the document lists.
                        document = (set_DocumentImuIn)sess.FindObject(typeof(set_DocumentImuIn), new BinaryOperator("Name", ((string)dt.Rows[i]["Svedpost"]).Trim()));
                        document2 = (set_DocumentImuOut)sess.FindObject(typeof(set_DocumentImuOut), new BinaryOperator("Name", ((string)dt.Rows[i]["Sved_out"]).Trim()));
                        // A subsection whose RazdelImu has Kod "1" produces real estate; every
                        // other code produces a movable asset. A key with no matching subsection
                        // leaves spodrazdelInMu null, and this line throws.
                        if (spodrazdelInMu.RazdelImu.Kod == "1")
                        {
                            // Real estate takes its address, cadastral number and both dates from
                            // the row. Convert.ToDecimal and Convert.ToDateTime throw on DBNull,
                            // so each of those fields must be filled.
                            oneDvij = new set_ImuNeDvij(sess) { Name = ((string)dt.Rows[i]["Immat_a"]).Trim(), FullName = ((string)dt.Rows[i]["Immat_a"]).Trim(), Comment = ((string)dt.Rows[i]["Ogranich"]).Trim(), CenaKadastr = Convert.ToDecimal(dt.Rows[i]["kadastrcen"]), CenaBalans = Convert.ToDecimal(dt.Rows[i]["Cena_ok"]), CenaOstat = Convert.ToDecimal(dt.Rows[i]["Summ_ok"]), Adres = ((string)dt.Rows[i]["mesto"]).Trim(), KadastrNumber = ((string)dt.Rows[i]["Zav_num"]).Trim(), DateVvoda = Convert.ToDateTime(dt.Rows[i]["Datvvod_a"]), DateIspolz = Convert.ToDateTime(dt.Rows[i]["Date_out_a"]), PodRazdelImu = spodrazdelInMu, TypeReestr = stypereestr, Balansoderjatel = sKontragent };
                            if (document != null) oneDvij.DocumentsImuIn.Add(document);
                            if (document2 != null) oneDvij.DocumentsImuOut.Add(document2);
                            sonedvijimus.Add(oneDvij);
                        }
                        else
                        {
                            // Movable assets take the quantity from Kolm_ok in place of the
                            // address and cadastral number.
                            oDvij = new set_ImuDvij(sess) { Name = ((string)dt.Rows[i]["Immat_a"]).Trim(), FullName = ((string)dt.Rows[i]["Immat_a"]).Trim(), Comment = ((string)dt.Rows[i]["Ogranich"]).Trim(), CenaKadastr = Convert.ToDecimal(dt.Rows[i]["kadastrcen"]), CenaBalans = Convert.ToDecimal(dt.Rows[i]["Cena_ok"]), CenaOstat = Convert.ToDecimal(dt.Rows[i]["Summ_ok"]), Kolvo = Convert.ToInt32(dt.Rows[i]["Kolm_ok"]), DateVvoda = Convert.ToDateTime(dt.Rows[i]["Datvvod_a"]), DateIspolz = Convert.ToDateTime(dt.Rows[i]["Date_out_a"]), PodRazdelImu = spodrazdelInMu, TypeReestr = stypereestr, Balansoderjatel = sKontragent };
                            if (document != null) oDvij.DocumentsImuIn.Add(document);
                            if (document2 != null) oDvij.DocumentsImuOut.Add(document2);
                            sodvijimus.Add(oDvij);
                        }
                    }
                    // Only the real-estate collection is saved here; the movable assets are saved
                    // after both source branches.
                    sess.Save(sonedvijimus);
                }


                // Excel source: reads the NeDvij and Dvij workbooks from the chosen folder. A
                // cancelled dialog returns before anything is deleted or created.
                if (source == 1)
                {
                    FolderBrowserDialog ofd = new FolderBrowserDialog();
                    if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                    Microsoft.Office.Interop.Excel.Application ApplExl = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    // Here the collections from the start of the method are used, which likewise
                    // hold all stored objects of each type.
                    if (del)
                    {
                        sess.Delete(scontragents);
                        sess.Delete(sdocument);
                        sess.Delete(sdocument2);
                        sess.Delete(sonedvijimus);
                        sess.Delete(sodvijimus);
                        sess.PurgeDeletedObjects();
                    }


                    // One new contragent, with only FullName set and the current time in its name,
                    // becomes the balance holder of every asset from both workbooks.
                    sKontragent= new set_Kontragent(sess);
	                sKontragent.FullName = "Новый балансодержатель" + DateTime.Now.ToString();
	                sKontragent.FlBalans = true; 
	                sKontragent.Org = SOLRILIAGlobal.oXpo.GetOrgBySession(sess);
	                scontragents.Add(sKontragent);
	                sess.Save(scontragents);

//Недвижимое имущество
                    _Workbook oEx_Book = ApplExl.Workbooks.Open(ofd.SelectedPath + "\\NeDvij", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    _Worksheet oEx_Sheet = (_Worksheet)oEx_Book.Worksheets.get_Item(1);
                    oEx_Sheet.Select();

                    object[,] outputArray;
                    int firstRow = 0;
                    int firstColumn = 0;
                    int lastRow = 0;
                    int lastColumn = 0;
                    // Cells Range
                    firstRow = 1;
                    firstColumn = 1;

                    // Get the limits of the range.
                    Range oXlCell = (Range)ApplExl.Cells[1, 1];
                    // With the block starting at A1, lastRow is the row count of A1's current
                    // region plus its first row minus 1, and lastColumn is worked out the same
                    // way. For a block filling A1:H20 this gives 20 + 1 - 1 = 20 and 8 + 1 - 1 =
                    // 8. Rows or columns past the first fully blank one are left out.
                    lastRow = ((Range)ApplExl.Cells[firstRow, firstColumn]).CurrentRegion.EntireRow.get_Resize(Missing.Value, Missing.Value).Count + ((Range)ApplExl.Cells[firstRow, firstColumn]).CurrentRegion.Row - 1;
                    lastColumn = ((Range)ApplExl.Cells[firstRow, firstColumn]).CurrentRegion.EntireColumn.get_Resize(Missing.Value, Missing.Value).Count + ((Range)ApplExl.Cells[firstRow, firstColumn]).CurrentRegion.Column - 1;

                    // These lookups and the read go through the application's active sheet, that
                    // is oEx_Sheet, selected above.
                    ApplExl.get_Range(ApplExl.Cells[firstRow, firstColumn], ApplExl.Cells[lastRow, lastColumn]).Select();
                    // get_Value returns a 1-based object[,] for a multi-cell range, which is why
                    // the loops below run from 1 to cnt. A single-cell block returns a scalar, and
                    // this cast throws.
                    outputArray = (object[,])((Range)ApplExl.Selection).get_Value(Missing.Value);
                    // The workbook is closed and Excel quit once the values are in outputArray, so
                    // the loop works only on that array.
                    oEx_Book.Close(Missing.Value, Missing.Value, Missing.Value);
                    ApplExl.Quit();

                    int cnt = outputArray.GetLength(0);
                    // Every row of the block, row 1 included, becomes a real-estate object whose
                    // Oid is taken from column 1.
                    for (int i = 1; i <= cnt; i++)
                    {
                        oneDvij = new set_ImuNeDvij(sess);
                        oneDvij.Oid = Convert.ToInt32(outputArray[i, 1]);
                        oneDvij.Name = outputArray[i, 2].ToString();
                        oneDvij.FullName = outputArray[i, 2].ToString();
                        if (outputArray[i, 3] != null)  oneDvij.Adres = outputArray[i, 3].ToString();
                        // Column 4 holds a year: 1975 becomes 1 January 1975, while an empty cell
                        // or "-" leaves DateVvoda unset.
                        if (outputArray[i, 4] != null && outputArray[i, 4].ToString() != "-")  oneDvij.DateVvoda =  new DateTime(Convert.ToInt32(outputArray[i, 4]),1,1);
                        // Column 5 fills both the balance and the cadastral price. Convert turns
                        // an empty numeric cell into 0, but an empty name cell in column 2 makes
                        // ToString throw.
                        oneDvij.CenaBalans = Convert.ToDecimal(outputArray[i, 5]);
                        oneDvij.CenaKadastr = Convert.ToDecimal(outputArray[i, 5]);
                        oneDvij.CenaOstat = Convert.ToDecimal(outputArray[i, 6]);
                        oneDvij.Area = Convert.ToDecimal(outputArray[i, 7]);
                        oneDvij.Floor = Convert.ToInt32(outputArray[i, 8]);
                        oneDvij.OsnovaniePriobr = outputArray[i, 9] == null ? "" : outputArray[i, 9].ToString();

                        // Every imported real-estate item goes to the subsection named Жилые
                        // помещения. If none exists, FindObject returns null and the reference
                        // stays empty.
                        oneDvij.PodRazdelImu = (set_PodRazdelImu)sess.FindObject(typeof(set_PodRazdelImu), new BinaryOperator("Name", "Жилые помещения"));
                        oneDvij.TypeReestr = (set_TypeReestr)sess.FindObject(typeof(set_TypeReestr), new BinaryOperator("EnumTypeReestr", typereestr));
                        oneDvij.Balansoderjatel = sKontragent;
                        sonedvijimus.Add(oneDvij);
                    }
                  
                    sess.Save(sonedvijimus);

//Движимое имущество
                    ApplExl = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    // The previous Excel instance has quit, so a new one opens the Dvij workbook,
                    // and the same range logic runs again.
                    oEx_Book = ApplExl.Workbooks.Open(ofd.SelectedPath + "\\Dvij", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    oEx_Sheet = (_Worksheet)oEx_Book.Worksheets.get_Item(1);
                    oEx_Sheet.Select();

                    firstRow = 0;
                    firstColumn = 0;
                    lastRow = 0;
                    lastColumn = 0;
                    // Cells Range
                    firstRow = 1;
                    firstColumn = 1;

                    // Get the limits of the range.
                    lastRow = ((Range)ApplExl.Cells[firstRow, firstColumn]).CurrentRegion.EntireRow.get_Resize(Missing.Value, Missing.Value).Count + ((Range)ApplExl.Cells[firstRow, firstColumn]).CurrentRegion.Row - 1;
                    lastColumn = ((Range)ApplExl.Cells[firstRow, firstColumn]).CurrentRegion.EntireColumn.get_Resize(Missing.Value, Missing.Value).Count + ((Range)ApplExl.Cells[firstRow, firstColumn]).CurrentRegion.Column - 1;

                    ApplExl.get_Range(ApplExl.Cells[firstRow, firstColumn], ApplExl.Cells[lastRow, lastColumn]).Select();
                    outputArray = (object[,])((Range)ApplExl.Selection).get_Value(Missing.Value);
                    oEx_Book.Close(Missing.Value, Missing.Value, Missing.Value);
                    ApplExl.Quit();

                    cnt = outputArray.GetLength(0);
                    for (int i = 1; i <= cnt; i++)
                    {
                        oDvij = new set_ImuDvij(sess);
                        oDvij.Oid = Convert.ToInt32(outputArray[i, 1]);
                        // Movable assets get only FullName from column 2, and column 5 goes only
                        // to the cadastral price.
                        oDvij.FullName = outputArray[i, 2].ToString();
                        if (outputArray[i, 3] != null)  oDvij.Adres = outputArray[i, 3].ToString();
                        if (outputArray[i, 4] != null && outputArray[i, 4].ToString() != "-")  oDvij.DateVvoda =  new DateTime(Convert.ToInt32(outputArray[i, 4]),1,1);
                        oDvij.CenaKadastr = Convert.ToDecimal(outputArray[i,5]);
                        oDvij.CenaOstat = Convert.ToDecimal(outputArray[i, 6]);
                        // The quantity text has "шт" stripped before parsing. "12шт" gives 12, and
                        // "12 шт" leaves "12 ", which integer parsing accepts with its trailing
                        // space.
                        if (outputArray[i, 7] != null) oDvij.Kolvo = Convert.ToInt32(outputArray[i, 7].ToString().Replace("шт", ""));
                        oDvij.OsnovaniePriobr = outputArray[i, 8] == null ? "" : outputArray[i, 8].ToString();
                        // All movable assets go to the subsection named Транспортные ср-ва.
                        oDvij.PodRazdelImu = (set_PodRazdelImu)sess.FindObject(typeof(set_PodRazdelImu), new BinaryOperator("Name", "Транспортные ср-ва"));
                        oDvij.TypeReestr = (set_TypeReestr)sess.FindObject(typeof(set_TypeReestr), new BinaryOperator("EnumTypeReestr", typereestr));
                        oDvij.Balansoderjatel = sKontragent;
                        sodvijimus.Add(oDvij);
                    }
                }
                // Runs for both sources. After a DBF import this saves the movable assets built in
                // its loop; real estate from that source was saved at the end of its own branch.
                sess.Save(sodvijimus);
                // The session is disconnected here only when no exception occurs; the catch leaves
                // sess as it is.
                sess.Disconnect();
                GC.Collect();       
            }
            catch (Exception ex)
            {
                // Records saved before the failure stay in the store; nothing in this handler
                // rolls them back.
                SOLRILIAGlobal._logger.Debug(
                string.Format(
                @"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

            finally
            {
            }
        }
    }
}
