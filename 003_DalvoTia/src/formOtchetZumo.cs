/*
 * Prints land-plot reports of seven kinds, chosen in a combo box whose item positions are the mode
 * numbers. Choosing a kind sets _Mode and reloads the grid with plots or owners. The print button
 * then collects the ticked plot keys into _Check, or takes the focused owner. It either exports a
 * table through cls_MSExcel_VFP (modes 0 and 1) or builds one list of placeholder/value pairs per
 * page for Print_Word, which pastes and fills a Word template once per page. The header fields on
 * the parameters panel are restored from set_LocalSettings records on load and written back when
 * the panel is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Ionic.Zip;
using Word = Microsoft.Office.Interop.Word;

namespace DalvoTia {
    public partial class formOtchetZumo : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Index of the current report kind, 0 to 6. Load_Grid and btnSave_Click both switch on it,
        /// and comboBoxEdit1_SelectedIndexChanged keeps it equal to the combo's selection.
        /// </summary>
        private int _Mode;
        /// <summary>
        /// Keys (Oid) of the ticked plots. btnSave_Click rebuilds it from the grid for every mode
        /// except 1 and 2. Its order is the grid's row order, which sets page order and page
        /// numbers in modes 3, 4 and 5 and table row order in mode 6.
        /// </summary>
        public List<int> _Check;
        /// <summary>
        /// The Word document that Print_Word fills; it is left open in Word after it is saved.
        /// </summary>
        private Word.Document _Document;
        /// <summary>
        /// Document opened from the page template only to copy its content, then closed unsaved.
        /// </summary>
        private Word.Document _TempDoc;
        private Word._Application _Application;
        /// <summary>
        /// Reloaded from the session before each page is built, so the INN, KPP and OKTMO printed
        /// are read at print time.
        /// </summary>
        private set_Org _Org;
        /// <summary>
        /// The plot currently being written in modes 3, 4 and 6, fetched by key from _Check.
        /// </summary>
        private set_UchZumo _Uch;
        /// <summary>
        /// Comma used to split an address name into its district or city, settlement and street
        /// parts.
        /// </summary>
        private char _Sep;
        /// <summary>
        /// Base template new.dot that each output document is created from; the page template of
        /// the chosen report is pasted into it once per page.
        /// </summary>
        private string _MainTemplate;
        private string _Template;
        private string _MainDirectory;
        private string _TempDirectory;

        /// <summary>
        /// mode becomes the initial combo selection in the Load handler, which also loads the
        /// matching grid.
        /// </summary>
        public formOtchetZumo(int mode) {
            InitializeComponent();

            _Mode = mode;
            _Check = new List<int>();

            _Org = new set_Org();
            _Uch = new set_UchZumo();
            _Sep = Convert.ToChar(",");

            // Output path: OutDir, then "Zem ", then the hour, minute, second, day, month and year
            // joined with no separators or zero padding, then ".doc". The middle part therefore
            // varies in length. btnSave_Click recomputes it before each print, so each print gets
            // a name built from its own time.
            _MainDirectory = SOLRILIAGlobal.oApp.AppParam.OutDir + "\\Zem " +
                DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() +
                DateTime.Now.Day.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Year.ToString() + ".doc";
            _TempDirectory = SOLRILIAGlobal.oApp.AppParam.OutDir + "\\temp.doc";
            _MainTemplate = SOLRILIAGlobal.oApp.AppParam.TemplatesDir + "\\new.dot";
            _Template = SOLRILIAGlobal.oApp.AppParam.TemplatesDir + "\\temp.doc";
        }

        /// <summary>
        /// Fills the report list, selects the starting mode (which loads the grid) and restores the
        /// header fields from saved settings. Any failure is logged and shown, and the fields
        /// already restored keep their values.
        /// </summary>
        private void formOtchetZumo_Load(object sender, EventArgs e) {
            try {
                // The order of these items defines the mode numbers used by every switch in the
                // form. 0 lists plots, 1 lists the plots of one owner, 2 is the municipality page,
                // 3 is plot details, 4 is plots crossed by several municipality borders, 5 is plot
                // owners, and 6 is plots unchanged over the last tax period.
                comboBoxEdit1.Properties.Items.Add("Список земельных участков");
                comboBoxEdit1.Properties.Items.Add("Наличие земельных участков у одного владельца");
                comboBoxEdit1.Properties.Items.Add("Информация по МО");
                comboBoxEdit1.Properties.Items.Add("Сведения о земельном участке");
                comboBoxEdit1.Properties.Items.Add("Сведения о земельном участке, по территории которого проходят границы нескольких муниципальных образований");
                comboBoxEdit1.Properties.Items.Add("Сведения о правообладателе земельного участка");
                comboBoxEdit1.Properties.Items.Add("Сведения о земельных участках, в отношении которых в течение прошлого налогового периода информация не изменялась");
                // Setting the index after the items exist raises SelectedIndexChanged. That
                // handler copies the index back into _Mode and runs Load_Grid, so the grid is
                // filled without a separate call here.
                comboBoxEdit1.SelectedIndex = _Mode;

                // The parameters panel shares a container with the grid and is drawn over it. It
                // starts hidden, and checkButton1 shows it.
                panelControl4.Visible = false;

                // Each field is looked up by its setting name. A missing record leaves the field
                // as designed, so a first run starts with empty fields. These names must match the
                // ones checkButton1_CheckedChanged writes, or values stop surviving between
                // sessions.
                using (Session ses = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false)) {
                    set_LocalSettings LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_date"));
                    if (LS != null) {
                        // The date is stored and restored as the editor's display text, not as a
                        // DateTime value.
                        dateEdit1.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_sub"));
                    if (LS != null) {
                        txtSub.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_subkod"));
                    if (LS != null) {
                        txtSubkod.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_dolj"));
                    if (LS != null) {
                        txtDolj.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_doljfio"));
                    if (LS != null) {
                        txtDoljFIO.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_nal"));
                    if (LS != null) {
                        txtNal.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_nalkod"));
                    if (LS != null) {
                        txtNalkod.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_kod"));
                    if (LS != null) {
                        txtKod.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_tel"));
                    if (LS != null) {
                        txtTel.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_fax"));
                    if (LS != null) {
                        txtFax.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_isp"));
                    if (LS != null) {
                        txtIsp.Text = LS.Value1;
                    }

                    LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_strnum"));
                    if (LS != null) {
                        // The flag is stored as the text of a bool, "True" or "False", which
                        // Convert.ToBoolean reads back. Any other stored text throws a
                        // FormatException that lands in the catch below.
                        checkEdit1.EditValue = Convert.ToBoolean(LS.Value1);
                    }
                }
            } catch (Exception err) {
                // The message and stack trace go to the debug log, and the message is shown to the
                // user; the form stays open.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", err.Message,
                    err.StackTrace));
                XtraMessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Keeps _Mode equal to the chosen report and rebuilds the grid. It also runs once from the
        /// Load handler when the starting index is set.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e) {
            _Mode = comboBoxEdit1.SelectedIndex;
            Load_Grid();
        }

        /// <summary>
        /// Opens a session and binds a fresh view for the current mode. Modes 0, 3 and 5 show every
        /// plot, modes 4 and 6 only plots whose form name matches their report text, and mode 1
        /// shows owners. Mode 2 has no case, so the grid keeps whatever the previous mode showed.
        /// Errors are logged and shown.
        /// </summary>
        private void Load_Grid() {
            try {
                using (Session ses = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false)) {
                    switch (_Mode) {
                        case 0:
                        // Drops the previous mode's columns and captions before the new data
                        // source is bound.
                        gridView1.Columns.Clear();

                        // Key, cadastral number and address name reached through the adres
                        // reference.
                        XPView UchView = new XPView(ses, typeof(set_UchZumo), "Oid;kadnum;adres.name");
                        // "check" is a computed column holding the constant false, so every row
                        // starts unticked. btnSave_Click reads it, and the select-all and
                        // clear-all buttons set it. The " " column holds a blank string and acts
                        // as a filler.
                        UchView.AddProperty("check", "false");
                        UchView.AddProperty(" ", DevExpress.Data.Filtering.CriteriaOperator.Parse("' '"));

                        // When no plot is found, the data source and captions are left as they
                        // were.
                        if (UchView != null && UchView.Count > 0) {
                            gridControl1.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(UchView);

                            // Moves the tick column to the first position and gives it a blank
                            // caption.
                            gridView1.Columns["check"].VisibleIndex = 0;
                            gridView1.Columns["check"].Caption = " ";
                            gridView1.Columns["Oid"].Caption = "№";
                            gridView1.Columns["kadnum"].Caption = "Кадастровый номер";
                            gridView1.Columns["adres.name"].Caption = "Адрес";
                            // The loop stops one short of the last column, so that column is
                            // neither best-fitted nor fixed in width. The " " filler is the
                            // property added last to the view.
                            for (int i = 0; i < gridView1.Columns.Count - 1; i++) {
                                gridView1.Columns[i].BestFit();
                                gridView1.Columns[i].OptionsColumn.FixedWidth = true;
                            }
                        }
                        break;
                        case 1:
                        gridView1.Columns.Clear();

                        // Owners with key, INN, the three name parts, the single name and the
                        // fizur flag that chooses between them.
                        XPView VlView = new XPView(ses, typeof(set_PeopleZumo), "Oid;inn;name;namef;names;namet;fizur");
                        // Starts as a blank string and is filled row by row below.
                        VlView.AddProperty("name_full", "' '");
                        VlView.AddProperty(" ", DevExpress.Data.Filtering.CriteriaOperator.Parse("' '"));

                        if (VlView != null && VlView.Count > 0) {
                            gridControl1.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(VlView);
                            set_PeopleZumo Peop = new set_PeopleZumo();
                            // Loads the owner of each row by the row's own key, so row order does
                            // not matter. When fizur is true the name is names, namef and namet
                            // joined by single spaces; for example "S", "F" and "T" give "S F T".
                            // Otherwise it is the stored name.
                            for (int i = 0; i < gridView1.RowCount; i++) {
                                Peop = ses.GetObjectByKey<set_PeopleZumo>((int)gridView1.GetRowCellValue(i, "Oid"));
                                gridView1.SetRowCellValue(i, "name_full",
                                    Peop.fizur ? Peop.names + " " + Peop.namef + " " + Peop.namet : Peop.name);
                            }

                            // The raw name columns are hidden because name_full shows their
                            // result. This grid has no tick column, which is why the select-all
                            // buttons and btnSave_Click skip mode 1 and the owner is taken from
                            // the focused row.
                            gridView1.Columns["name"].Visible = false;
                            gridView1.Columns["namef"].Visible = false;
                            gridView1.Columns["names"].Visible = false;
                            gridView1.Columns["namet"].Visible = false;
                            gridView1.Columns["fizur"].Visible = false;

                            gridView1.Columns["Oid"].Caption = "№";
                            gridView1.Columns["inn"].Caption = "ИНН";
                            gridView1.Columns["name_full"].Caption = "Полное имя / наименование";
                            for (int i = 0; i < gridView1.Columns.Count - 1; i++) {
                                gridView1.Columns[i].BestFit();
                                gridView1.Columns[i].OptionsColumn.FixedWidth = true;
                            }
                        }
                        break;
                        // Same grid as mode 0: every plot with a tick box.
                        case 3:
                        gridView1.Columns.Clear();

                        XPView UchView1 = new XPView(ses, typeof(set_UchZumo), "Oid;kadnum;adres.name");
                        UchView1.AddProperty("check", "false");
                        UchView1.AddProperty(" ", DevExpress.Data.Filtering.CriteriaOperator.Parse("' '"));

                        if (UchView1 != null && UchView1.Count > 0) {
                            gridControl1.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(UchView1);

                            gridView1.Columns["check"].VisibleIndex = 0;
                            gridView1.Columns["check"].Caption = " ";
                            gridView1.Columns["Oid"].Caption = "№";
                            gridView1.Columns["kadnum"].Caption = "Кадастровый номер";
                            gridView1.Columns["adres.name"].Caption = "Адрес";
                            for (int i = 0; i < gridView1.Columns.Count - 1; i++) {
                                gridView1.Columns[i].BestFit();
                                gridView1.Columns[i].OptionsColumn.FixedWidth = true;
                            }
                        }
                        break;
                        case 4:
                        gridView1.Columns.Clear();

                        // Lists only plots whose form is named with the mode 4 report text, which
                        // must match the stored name exactly. The mode 2 page count uses the same
                        // filter.
                        XPView UchView2 = new XPView(ses, typeof(set_UchZumo), "Oid;kadnum;adres.name", new BinaryOperator("form.name", "Сведения о земельном участке, по территории которого проходят границы нескольких муниципальных образований"));
                        UchView2.AddProperty("check", "false");
                        UchView2.AddProperty(" ", DevExpress.Data.Filtering.CriteriaOperator.Parse("' '"));

                        if (UchView2 != null && UchView2.Count > 0) {
                            gridControl1.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(UchView2);

                            gridView1.Columns["check"].VisibleIndex = 0;
                            gridView1.Columns["check"].Caption = " ";
                            gridView1.Columns["Oid"].Caption = "№";
                            gridView1.Columns["kadnum"].Caption = "Кадастровый номер";
                            gridView1.Columns["adres.name"].Caption = "Адрес";
                            for (int i = 0; i < gridView1.Columns.Count - 1; i++) {
                                gridView1.Columns[i].BestFit();
                                gridView1.Columns[i].OptionsColumn.FixedWidth = true;
                            }
                        }
                        break;
                        // Lists every plot; the owners of the ticked plots are looked up at print
                        // time.
                        case 5:
                        gridView1.Columns.Clear();

                        XPView UchView3 = new XPView(ses, typeof(set_UchZumo), "Oid;kadnum;adres.name");
                        UchView3.AddProperty("check", "false");
                        UchView3.AddProperty(" ", DevExpress.Data.Filtering.CriteriaOperator.Parse("' '"));

                        if (UchView3 != null && UchView3.Count > 0) {
                            gridControl1.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(UchView3);

                            gridView1.Columns["check"].VisibleIndex = 0;
                            gridView1.Columns["check"].Caption = " ";
                            gridView1.Columns["Oid"].Caption = "№";
                            gridView1.Columns["kadnum"].Caption = "Кадастровый номер";
                            gridView1.Columns["adres.name"].Caption = "Адрес";
                            for (int i = 0; i < gridView1.Columns.Count - 1; i++) {
                                gridView1.Columns[i].BestFit();
                                gridView1.Columns[i].OptionsColumn.FixedWidth = true;
                            }
                        }
                        break;
                        case 6:
                        gridView1.Columns.Clear();

                        // This filter text must match the stored form name exactly. The page count
                        // of mode 2 uses the same text.
                        XPView UchView4 = new XPView(ses, typeof(set_UchZumo), "Oid;kadnum;adres.name", new BinaryOperator("form.name", "Сведения о земельных участках, в отношении которых в течение прошлого налогового периода информация не изменялась"));
                        // The tick and filler columns are set up as in the other plot modes.
                        UchView4.AddProperty("check", "false");
                        UchView4.AddProperty(" ", DevExpress.Data.Filtering.CriteriaOperator.Parse("' '"));

                        if (UchView4 != null && UchView4.Count > 0) {
                            gridControl1.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(UchView4);

                            gridView1.Columns["check"].VisibleIndex = 0;
                            gridView1.Columns["check"].Caption = " ";
                            gridView1.Columns["Oid"].Caption = "№";
                            gridView1.Columns["kadnum"].Caption = "Кадастровый номер";
                            gridView1.Columns["adres.name"].Caption = "Адрес";
                            for (int i = 0; i < gridView1.Columns.Count - 1; i++) {
                                gridView1.Columns[i].BestFit();
                                gridView1.Columns[i].OptionsColumn.FixedWidth = true;
                            }
                        }
                        break;
                    }
                }
            } catch (Exception err) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", err.Message,
                    err.StackTrace));
                XtraMessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Shows or hides the grid's search panel to match the toggle.
        /// </summary>
        private void chkbtnFind_CheckedChanged(object sender, EventArgs e) {
            if (chkbtnFind.Checked) {
                gridView1.ShowFindPanel();
            } else {
                gridView1.HideFindPanel();
            }
        }

        /// <summary>
        /// Builds the chosen report. Modes 0 and 1 export a table to Excel. Modes 2 to 6 build one
        /// list of placeholder/value pairs per page and pass it to Print_Word with the mode's page
        /// template. Any exception, including one from a code shorter than its boxes, is logged and
        /// shown, and the rest of the print is abandoned.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            try {
                using (Session ses = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false)) {

                    // Mode 1 has no "check" column and mode 2 no grid of its own (it may still show
                    // mode 1's owners), so reading it there would fail. _Check keeps its last
                    // contents instead.
                    if (_Mode != 1 && _Mode != 2) {
                        // Cleared and refilled, so ticks removed since the last print drop out.
                        _Check.Clear();
                        // Row handles follow the view's display order, so sorting the grid changes
                        // the order of _Check and with it the page order. Only rows the view
                        // currently shows are read, so a ticked row hidden by the search panel is
                        // left out.
                        for (int i = 0; i < gridView1.RowCount; i++) {
                            if ((bool)gridView1.GetRowCellValue(i, "check")) {
                                _Check.Add((int)gridView1.GetRowCellValue(i, "Oid"));
                            }
                        }
                    }

                    // One inner list per output page. Each entry pairs the text to find in the
                    // page template with the value that replaces it.
                    List<List<string[]>> Lsearch = new List<List<string[]>>();
                    // Recomputed here, so every print is saved under a name built from the current
                    // time.
                    _MainDirectory = SOLRILIAGlobal.oApp.AppParam.OutDir + "\\Zem " +
                       DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() +
                       DateTime.Now.Day.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Year.ToString() + ".doc";
                    switch (_Mode) {
                        case 0:
                        ///Выгрузка перечня земельных участков
                        DataSet DS1 = new DataSet();
                        DataTable DT1 = new DataTable();
                        // Columns added by name alone are string columns, so keys, numbers and
                        // addresses all go out as text.
                        string[] strColumns1 = { "Oid", "kadnum", "adres", "zempl", "kadstoim" };
                        for (int i = 0; i < strColumns1.Length; i++) {
                            DT1.Columns.Add(strColumns1[i]);
                        }

                        // Loads only the plots whose keys are in _Check. Rows follow the
                        // collection's order, not the order of the ticks.
                        XPCollection<set_UchZumo> UchZL1 = new XPCollection<set_UchZumo>(ses, new InOperator("Oid", _Check));
                        foreach (set_UchZumo oZu in UchZL1) {
                            var NewRow1 = DT1.NewRow();
                            NewRow1["Oid"] = oZu.Oid;
                            NewRow1["kadnum"] = oZu.kadnum;
                            NewRow1["adres"] = oZu.adres.ToString();
                            // Area and unit share one cell, separated by a space; with no unit the
                            // area is followed by a single trailing space.
                            NewRow1["zempl"] = oZu.zempl.ToString() + " " + (oZu.zemedizm == null ? string.Empty : oZu.zemedizm.ToString());
                            NewRow1["kadstoim"] = oZu.kadstoim;
                            DT1.Rows.Add(NewRow1);
                        }
                        DS1.Tables.Add(DT1);

                        // The table goes to Excel through cls_MSExcel_VFP with the ЗУМО.xlt
                        // template from TemplatesDir and output in OutDir.
                        OutProject.cls_MSExcel_VFP JobEx1 = new OutProject.cls_MSExcel_VFP("ЗУМО.xlt", DateTime.Now, SOLRILIAGlobal.oApp.AppParam.TemplatesDir, SOLRILIAGlobal.oApp.AppParam.OutDir);
                        JobEx1.ExportTablesToExcel(DS1, false, false);

                        break;
                        case 1:
                        ///Выгрузка наличия у выбранного юридического/физического лица земельных участков
                        DataSet DS2 = new DataSet();
                        DataTable DT2 = new DataTable();
                        string[] strColumns2 = { "Oid", "kadnum", "adres", "zempl", "kadstoim" };
                        for (int i = 0; i < strColumns2.Length; i++) {
                            DT2.Columns.Add(strColumns2[i]);
                        }

                        // The owner is the focused grid row. Each ownership record of that owner
                        // adds one row describing its plot, so a plot held under two records
                        // appears twice.
                        XPCollection<set_VladZumo> VlZL2 = new XPCollection<set_VladZumo>(ses, new BinaryOperator("p.Oid", gridView1.GetFocusedRowCellValue("Oid")));
                        DataRow NewRow2 = DT2.NewRow();
                        foreach (set_VladZumo oVl in VlZL2) {
                            NewRow2 = DT2.NewRow();
                            NewRow2["Oid"] = oVl.uch.Oid;
                            NewRow2["kadnum"] = oVl.uch.kadnum;
                            NewRow2["adres"] = oVl.uch.adres.ToString();
                            NewRow2["zempl"] = oVl.uch.zempl.ToString() + " " + (oVl.uch.zemedizm == null ? string.Empty : oVl.uch.zemedizm.ToString());
                            NewRow2["kadstoim"] = oVl.uch.kadstoim;
                            DT2.Rows.Add(NewRow2);
                        }
                        DS2.Tables.Add(DT2);

                        OutProject.cls_MSExcel_VFP JobEx2 = new OutProject.cls_MSExcel_VFP("ЗУМО.xlt", DateTime.Now, SOLRILIAGlobal.oApp.AppParam.TemplatesDir, SOLRILIAGlobal.oApp.AppParam.OutDir);
                        // Text slot 1 of the export gets the owner's display text, found with the
                        // same focused key.
                        JobEx2.SetText(1, ses.GetObjectByKey(typeof(set_PeopleZumo), gridView1.GetFocusedRowCellValue("Oid")).ToString());
                        JobEx2.ExportTablesToExcel(DS2, false, false);

                        break;
                        case 2:
                        ///Выгрузка сведений о муниципальном образовании
                        string sM2 = string.Empty;

                        // Mode 2 builds a single page, with the organisation codes spread one
                        // character per box.
                        Lsearch.Add(new List<string[]>());
                        _Org = SOLRILIAGlobal.oXpo.GetOrgBySession(ses);
                        // INN characters go to [1] to [10], KPP to [11] to [19] and OKTMO to [31]
                        // to [38]. A null or empty code leaves all its boxes empty. A non-empty
                        // code shorter than its box count throws in Substring and stops the print.
                        for (int i = 0; i < 10; i++) {
                            Lsearch[0].Add(new[] { "[" + (i + 1).ToString() + "]", _Org.INN == null || _Org.INN == string.Empty ? string.Empty : _Org.INN.Substring(i, 1) });
                        }
                        for (int i = 0; i < 9; i++) {
                            Lsearch[0].Add(new[] { "[" + (i + 11).ToString() + "]", _Org.KPP == null || _Org.KPP == string.Empty ? string.Empty : _Org.KPP.Substring(i, 1) });
                        }
                        for (int i = 0; i < 8; i++) {
                            Lsearch[0].Add(new[] { "[" + (i + 31).ToString() + "]", _Org.OKTMO == null || _Org.OKTMO == string.Empty ? string.Empty : _Org.OKTMO.Substring(i, 1) });
                        }

                        // A "zumo_strnum" setting never saved counts as false. A false value
                        // fills boxes [61] to [63] with "001", and true leaves them blank.
                        sM2 = Convert.ToBoolean((ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_strnum")))?.Value1) == false ? "001" : "   ";
                        // These three characters come from the numbering flag read just above.
                        Lsearch[0].Add(new[] { "[61]", sM2.Substring(0, 1) });
                        Lsearch[0].Add(new[] { "[62]", sM2.Substring(1, 1) });
                        Lsearch[0].Add(new[] { "[63]", sM2.Substring(2, 1) });

                        sM2 = string.Empty;

                        // Organisation full name.
                        Lsearch[0].Add(new[] { "[name]", _Org.FullName });
                        // [y2] gets the last two digits of the current year.
                        Lsearch[0].Add(new[] { "[y2]", DateTime.Now.Year.ToString().Substring(2, 2) });
                        Lsearch[0].Add(new[] { "[nal]", txtNal.Text });
                        // The tax authority code fills [21] to [24] one character each; when not
                        // empty it needs at least four characters.
                        for (int i = 0; i < 4; i++) {
                            Lsearch[0].Add(new[] { "[" + (i + 21).ToString() + "]", txtNalkod.Text == string.Empty ? string.Empty : txtNalkod.Text.Substring(i, 1) });
                        }

                        // Page count for the whole submission: 1 for this page, plus one per plot
                        // for each of modes 3, 4 and 6, plus one per owner record for mode 5. The
                        // counting filters here use the same texts as the combo items and the
                        // grid filters.
                        int res = 1;
                        // Counts every plot whatever is ticked. For example, 10 plots of which 2
                        // match the mode 4 text and 3 the mode 6 text, plus 14 ownership records,
                        // give 1 + 10 + 2 + 3 + 14 = 30.
                        res = res + new XPCollection<set_UchZumo>(ses).Count;
                        res = res + new XPCollection<set_UchZumo>(ses, new BinaryOperator("form.name", "Сведения о земельном участке, по территории которого проходят границы нескольких муниципальных образований")).Count;
                        res = res + new XPCollection<set_UchZumo>(ses, new BinaryOperator("form.name", "Сведения о земельных участках, в отношении которых в течение прошлого налогового периода информация не изменялась")).Count;
                        // Every ownership record is counted, not only those of plots that might be
                        // ticked in mode 5.
                        res = res + new XPCollection<set_VladZumo>(ses).Count;
                        Lsearch[0].Add(new[] { "[str]", res.ToString() });
                        Lsearch[0].Add(new[] { "[sub]", txtSub.Text });
                        // The subject code fills [41] and [42] from its first two characters. A
                        // one-character code throws in the second Substring.
                        Lsearch[0].Add(new[] { "[41]", txtSubkod.Text == string.Empty ? string.Empty : txtSubkod.Text.Substring(0, 1) });
                        Lsearch[0].Add(new[] { "[42]", txtSubkod.Text == string.Empty ? string.Empty : txtSubkod.Text.Substring(1, 1) });
                        Lsearch[0].Add(new[] { "[doljfio]", txtDoljFIO.Text });
                        Lsearch[0].Add(new[] { "[dolj]", txtDolj.Text });
                        Lsearch[0].Add(new[] { "[isp]", txtIsp.Text });
                        Lsearch[0].Add(new[] { "[kod]", txtKod.Text });
                        Lsearch[0].Add(new[] { "[tel]", txtTel.Text });
                        Lsearch[0].Add(new[] { "[fax]", txtFax.Text });

                        // Builds the signing date as eight digits, day, month, year, for [51] to
                        // [58]. Day 5 gives "05", adding month 3 gives "053", which is padded to
                        // "0503", and then the year is appended. A one-digit year, as in
                        // DateTime.MinValue, gets "000" before it, giving "01010001". Mode 5
                        // blanks that string, but this page prints it as it is.
                        sM2 = dateEdit1.DateTime.Day.ToString();
                        if (sM2.Length == 1) {
                            sM2 = "0" + sM2;
                        }
                        sM2 = sM2 + dateEdit1.DateTime.Month.ToString();
                        if (sM2.Length == 3) {
                            sM2 = sM2.Substring(0, 2) + "0" + sM2.Substring(2, 1);
                        }
                        sM2 = sM2 + dateEdit1.DateTime.Year.ToString();
                        if (sM2.Length == 5) {
                            sM2 = sM2.Substring(0, 4) + "000" + sM2.Substring(4, 1);
                        }
                        for (int i = 0; i < 8; i++) {
                            Lsearch[0].Add(new[] { "[" + (i + 51).ToString() + "]", sM2.Substring(i, 1) });
                        }
                        // [39] is always "0".
                        Lsearch[0].Add(new[] { "[39]", "0" });

                        // The page template zumo_1.dot is pasted once into a document based on
                        // new.dot and saved to _MainDirectory.
                        Print_Word(Lsearch, _MainTemplate, SOLRILIAGlobal.oApp.AppParam.TemplatesDir + "\\zumo_1.dot", _MainDirectory);

                        break;
                        case 3:
                        // One page per ticked plot in _Check order. i is both the page index into
                        // Lsearch and the base of the page number.
                        for (int i = 0; i < _Check.Count; i++) {
                            Lsearch.Add(new List<string[]>());
                            // The organisation is fetched again for each page and fills the same
                            // INN, KPP and OKTMO boxes as in mode 2.
                            _Org = SOLRILIAGlobal.oXpo.GetOrgBySession(ses);
                            for (int j = 0; j < 10; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 1).ToString() + "]", _Org.INN == null || _Org.INN == string.Empty ? string.Empty : _Org.INN.Substring(j, 1) });
                            }
                            for (int j = 0; j < 9; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 11).ToString() + "]", _Org.KPP == null || _Org.KPP == string.Empty ? string.Empty : _Org.KPP.Substring(j, 1) });
                            }
                            for (int j = 0; j < 8; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 31).ToString() + "]", _Org.OKTMO == null || _Org.OKTMO == string.Empty ? string.Empty : _Org.OKTMO.Substring(j, 1) });
                            }

                            // [y1] gets the full current year.
                            Lsearch[i].Add(new[] { "[y1]", DateTime.Now.Year.ToString() });

                            // Page number i + 1 padded to three digits, so the seventh plot gives
                            // "007" in [61] to [63].
                            var sp = (i + 1).ToString();
                            while (sp.Length < 3) {
                                sp = "0" + sp;
                            }
                            // Read from the database on every page, so a change to the page
                            // numbering checkbox counts only after checkButton1_CheckedChanged has
                            // saved it. False or never saved gives three blank boxes, the opposite
                            // sense from mode 2.
                            if (Convert.ToBoolean((ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_strnum")))?.Value1) == false) {
                                sp = "   ";
                            }
                            for (int j = 0; j < 3; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 61).ToString() + "]", sp.Substring(j, 1) });
                            }

                            // _Check keys come from the grid loaded in this session's mode, so
                            // each key names an existing plot at the time of ticking.
                            _Uch = ses.GetObjectByKey<set_UchZumo>(_Check[i]);

                            // The address name is split at commas. Part 1 is the district or city,
                            // part 2 the settlement and part 3 the street. Parts an address lacks
                            // are empty.
                            var sPrav = _Uch.adres == null ? ",,,,".Split(_Sep) : (_Uch.adres.name + ",,,").Split(_Sep);
                            // When part 1 begins with " г ", part 2 is moved into the street slot
                            // and part 2 is cleared; whatever part 3 held is overwritten. For
                            // example, "A, г B, C" plus ",,," splits into "A", " г B", " C" and
                            // empty parts. The result is [gorod] " г B", empty [rayon] and
                            // [naspunkt], and [ulica] " C", with leading spaces kept.
                            if (sPrav[1].StartsWith(" г ")) {
                                sPrav[3] = sPrav[2];
                                sPrav[2] = string.Empty;
                            }

                            Lsearch[i].Add(new[] { "[kadnum]", _Uch.kadnum });
                            Lsearch[i].Add(new[] { "[razr]", _Uch.razr == null ? string.Empty : _Uch.razr.name });
                            // Each flag prints as a check mark preceded by a space when true and
                            // as nothing when false.
                            Lsearch[i].Add(new[] { "[jil]", _Uch.jilstr ? " ✓" : string.Empty });
                            Lsearch[i].Add(new[] { "[ind]", _Uch.indstr ? " ✓" : string.Empty });
                            Lsearch[i].Add(new[] { "[stavka]", _Uch.stavka.ToString() });
                            // Part 1 goes to [rayon] when a settlement part is present and to
                            // [gorod] otherwise, so at most one of the two is filled.
                            Lsearch[i].Add(new[] { "[rayon]", sPrav[2] == string.Empty ? string.Empty : sPrav[1] });
                            Lsearch[i].Add(new[] { "[gorod]", sPrav[2] != string.Empty ? string.Empty : sPrav[1] });
                            Lsearch[i].Add(new[] { "[naspunkt]", sPrav[2] });
                            Lsearch[i].Add(new[] { "[ulica]", sPrav[3] });
                            Lsearch[i].Add(new[] { "[dom]", _Uch.adres == null ? string.Empty : _Uch.adres.house });
                            Lsearch[i].Add(new[] { "[orientir]", _Uch.orname });
                            // Distance and the unit's info text, separated by a space.
                            Lsearch[i].Add(new[] { "[rast]", _Uch.orrast.ToString() + " " + (_Uch.oredizm == null ? string.Empty : _Uch.oredizm.info) });
                            Lsearch[i].Add(new[] { "[napr]", _Uch.ornapr == null ? string.Empty : _Uch.ornapr.info });
                            Lsearch[i].Add(new[] { "[dkk]", _Uch.dkk });
                            Lsearch[i].Add(new[] { "[pl]", _Uch.zempl.ToString() });
                            // The unit text is right-aligned in the three boxes [71] to [73], so a
                            // two-character unit gets one leading space. A null unit gives three
                            // spaces, and only the first three characters of a longer text are
                            // used.
                            string sZ = _Uch.zemedizm == null ? "   " : _Uch.zemedizm.info;
                            while (sZ.Length < 3) {
                                sZ = " " + sZ;
                            }
                            for (int j = 0; j < 3; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 71).ToString() + "]", sZ.Substring(j, 1) });
                            }
                            // The category code fills twelve boxes, [41] to [52]. A null category
                            // gives twelve spaces, while a code shorter than twelve characters
                            // throws.
                            string sK = _Uch.katzem == null ? "            " : _Uch.katzem.kod;
                            for (int j = 0; j < 12; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 41).ToString() + "]", sK.Substring(j, 1) });
                            }
                        }
                        Print_Word(Lsearch, _MainTemplate, SOLRILIAGlobal.oApp.AppParam.TemplatesDir + "\\zumo_2.dot", _MainDirectory);

                        break;
                        case 4:
                        // Same header and page numbering as mode 3, with only cadastral number,
                        // rate, area, unit and category. The keys built below as "[6" plus 1 to 3
                        // are the same [61] to [63].
                        for (int i = 0; i < _Check.Count; i++) {
                            Lsearch.Add(new List<string[]>());
                            _Org = SOLRILIAGlobal.oXpo.GetOrgBySession(ses);
                            for (int j = 0; j < 10; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 1).ToString() + "]", _Org.INN == null || _Org.INN == string.Empty ? string.Empty : _Org.INN.Substring(j, 1) });
                            }
                            for (int j = 0; j < 9; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 11).ToString() + "]", _Org.KPP == null || _Org.KPP == string.Empty ? string.Empty : _Org.KPP.Substring(j, 1) });
                            }
                            for (int j = 0; j < 8; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 31).ToString() + "]", _Org.OKTMO == null || _Org.OKTMO == string.Empty ? string.Empty : _Org.OKTMO.Substring(j, 1) });
                            }

                            Lsearch[i].Add(new[] { "[y1]", DateTime.Now.Year.ToString() });

                            var sp = (i + 1).ToString();
                            while (sp.Length < 3) {
                                sp = "0" + sp;
                            }
                            if (Convert.ToBoolean((ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_strnum")))?.Value1) == false) {
                                sp = "   ";
                            }
                            for (int j = 0; j < 3; j++) {
                                Lsearch[i].Add(new[] { "[6" + (j + 1).ToString() + "]", sp.Substring(j, 1) });
                            }

                            // The plot for this page, taken from the mode 4 grid's ticks.
                            _Uch = ses.GetObjectByKey<set_UchZumo>(_Check[i]);

                            Lsearch[i].Add(new[] { "[kadnum]", _Uch.kadnum });
                            Lsearch[i].Add(new[] { "[stavka]", _Uch.stavka.ToString() });
                            Lsearch[i].Add(new[] { "[pl]", _Uch.zempl.ToString() });
                            // Unit right-aligned in [71] to [73], as in mode 3.
                            string sZ = _Uch.zemedizm == null ? "   " : _Uch.zemedizm.info;
                            while (sZ.Length < 3) {
                                sZ = " " + sZ;
                            }
                            for (int j = 0; j < 3; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 71).ToString() + "]", sZ.Substring(j, 1) });
                            }
                            // Category code in [41] to [52], as in mode 3.
                            string sK = _Uch.katzem == null ? "            " : _Uch.katzem.kod;
                            for (int j = 0; j < 12; j++) {
                                Lsearch[i].Add(new[] { "[" + (j + 41).ToString() + "]", sK.Substring(j, 1) });
                            }
                        }
                        Print_Word(Lsearch, _MainTemplate, SOLRILIAGlobal.oApp.AppParam.TemplatesDir + "\\zumo_3.dot", _MainDirectory);

                        break;
                        case 5:
                        // cntr numbers the owner pages across all ticked plots. A first plot with
                        // two ownership records and a second with one give pages 001, 002 and 003.
                        int cntr = 0;
                        for (int i = 0; i < _Check.Count; i++) {
                            // Each ticked plot adds one page per ownership record; a ticked plot
                            // with no records adds no page.
                            XPCollection<set_VladZumo> VlZL = new XPCollection<set_VladZumo>(ses, new BinaryOperator("uch.Oid", _Check[i]));
                            foreach (set_VladZumo oVl in VlZL) {
                                Lsearch.Add(new List<string[]>());
                                // Index of the page just added, since pages no longer match i one
                                // to one.
                                int ii = Lsearch.Count - 1;
                                _Org = SOLRILIAGlobal.oXpo.GetOrgBySession(ses);
                                for (int j = 0; j < 10; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 1).ToString() + "]", _Org.INN == null || _Org.INN == string.Empty ? string.Empty : _Org.INN.Substring(j, 1) });
                                }
                                for (int j = 0; j < 9; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 11).ToString() + "]", _Org.KPP == null || _Org.KPP == string.Empty ? string.Empty : _Org.KPP.Substring(j, 1) });
                                }
                                for (int j = 0; j < 8; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 31).ToString() + "]", _Org.OKTMO == null || _Org.OKTMO == string.Empty ? string.Empty : _Org.OKTMO.Substring(j, 1) });
                                }

                                Lsearch[ii].Add(new[] { "[y1]", DateTime.Now.Year.ToString() });

                                cntr++;
                                var sZ = cntr.ToString();
                                while (sZ.Length < 3) {
                                    sZ = "0" + sZ;
                                }
                                if (Convert.ToBoolean((ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_strnum")))?.Value1) == false) {
                                    sZ = "   ";
                                }
                                Lsearch[ii].Add(new[] { "[61]", sZ.Substring(0, 1) });
                                Lsearch[ii].Add(new[] { "[62]", sZ.Substring(1, 1) });
                                Lsearch[ii].Add(new[] { "[63]", sZ.Substring(2, 1) });

                                Lsearch[ii].Add(new[] { "[kadnum]", oVl.uch.kadnum }); ///Кадастровый номер
                                // The owner of this record; their document, codes and address fill
                                // the rest of the page.
                                set_PeopleZumo oPe = oVl.p;
                                Lsearch[ii].Add(new[] { "[name]", oPe.ToString() }); ///Имя
                                Lsearch[ii].Add(new[] { "[docvid]", oPe.pasport == null ? string.Empty : oPe.pasport.ToString() }); ///Вид документа
                                Lsearch[ii].Add(new[] { "[docnum]", oPe.pasnum }); ///Номер документа
                                Lsearch[ii].Add(new[] { "[dockem]", oPe.paskem }); ///Кем выдан документ
                                // Owner INN in twelve boxes [41] to [52]. It is blank when
                                // missing, and a ten-digit INN leaves the last two boxes blank.
                                sZ = oPe.inn == null || oPe.inn == string.Empty ? "            " : oPe.inn.PadRight(12); ///ИНН
                                for (int j = 0; j < 12; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 41).ToString() + "]", sZ.Substring(j, 1) });
                                }
                                // KPP fills [71] to [79]; when present it needs at least nine
                                // characters.
                                sZ = oPe.kpp == null || oPe.kpp == string.Empty ? "         " : oPe.kpp; ///КПП
                                for (int j = 0; j < 9; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 71).ToString() + "]", sZ.Substring(j, 1) });
                                }

                                // The document code fills [81] and [82], and a null document gives
                                // two blanks.
                                sZ = oPe.pasport == null ? "  " : oPe.pasport.kod; ///Код документа
                                Lsearch[ii].Add(new[] { "[81]", sZ.Substring(0, 1) });
                                Lsearch[ii].Add(new[] { "[82]", sZ.Substring(1, 1) });
                                // The division code fills [83] to [89]; when present it needs at
                                // least seven characters.
                                sZ = oPe.podr == null || oPe.podr == string.Empty ? "       " : oPe.podr; ///Код подразделения
                                for (int j = 0; j < 7; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 83).ToString() + "]", sZ.Substring(j, 1) });
                                }
                                // The document date, as day, month, year, fills [91] to [98],
                                // built like the mode 2 signing date. An unset DateTime (day 1,
                                // month 1, year 1) produces "01010001", which is replaced by eight
                                // spaces.
                                sZ = oPe.pasdate.Day.ToString();
                                if (sZ.Length == 1) {
                                    sZ = "0" + sZ;
                                }
                                sZ = sZ + oPe.pasdate.Month.ToString();
                                if (sZ.Length == 3) {
                                    sZ = sZ.Substring(0, 2) + "0" + sZ.Substring(2, 1);
                                }
                                sZ = sZ + oPe.pasdate.Year.ToString();
                                if (sZ.Length == 5) {
                                    sZ = sZ.Substring(0, 4) + "000" + sZ.Substring(4, 1);
                                }
                                if (sZ == "01010001") {
                                    sZ = "        ";
                                }
                                for (int j = 0; j < 8; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 91).ToString() + "]", sZ.Substring(j, 1) });
                                }
                                // Boxes [101] to [106] are always blank.
                                sZ = "      ";
                                for (int j = 0; j < 6; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 101).ToString() + "]", sZ.Substring(j, 1) });
                                }
                                // The owner's address is split like the plot address in mode 3;
                                // here the street goes to [street] instead of [ulica].
                                var sMas = oPe.adres == null ? ",,,,".Split(_Sep) : (oPe.adres.name + ",,,").Split(_Sep);
                                if (sMas[1].StartsWith(" г ")) {
                                    sMas[3] = sMas[2];
                                    sMas[2] = string.Empty;
                                }

                                Lsearch[ii].Add(new[] { "[rayon]", sMas[2] == string.Empty ? string.Empty : sMas[1] });
                                Lsearch[ii].Add(new[] { "[gorod]", sMas[2] != string.Empty ? string.Empty : sMas[1] });
                                Lsearch[ii].Add(new[] { "[naspunkt]", sMas[2] });
                                Lsearch[ii].Add(new[] { "[street]", sMas[3] });
                                Lsearch[ii].Add(new[] { "[dom]", oPe.adres == null ? string.Empty : oPe.adres.house });
                                Lsearch[ii].Add(new[] { "[flat]", oPe.adres == null ? string.Empty : oPe.adres.flat });
                                Lsearch[ii].Add(new[] { "[region]", txtSub.Text });
                                // The region code fills [107] and [108] only when it has exactly
                                // two characters; otherwise both are blank.
                                sZ = txtSubkod.Text.Length != 2 ? "  " : txtSubkod.Text; ///Код региона
                                Lsearch[ii].Add(new[] { "[107]", sZ.Substring(0, 1) });
                                Lsearch[ii].Add(new[] { "[108]", sZ.Substring(1, 1) });
                                // The registration date fills [111] to [118], blanked when unset.
                                sZ = oVl.regdate.Day.ToString();
                                if (sZ.Length == 1) {
                                    sZ = "0" + sZ;
                                }
                                sZ = sZ + oVl.regdate.Month.ToString();
                                if (sZ.Length == 3) {
                                    sZ = sZ.Substring(0, 2) + "0" + sZ.Substring(2, 1);
                                }
                                sZ = sZ + oVl.regdate.Year.ToString();
                                if (sZ.Length == 5) {
                                    sZ = sZ.Substring(0, 4) + "000" + sZ.Substring(4, 1);
                                }
                                if (sZ == "01010001") {
                                    sZ = "        ";
                                }
                                for (int j = 0; j < 8; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 111).ToString() + "]", sZ.Substring(j, 1) });
                                }
                                Lsearch[ii].Add(new[] { "[regnum]", oVl.docnum }); ///Номер права собственности
                                Lsearch[ii].Add(new[] { "[regname]", oVl.docprav }); ///Наименование документа
                                Lsearch[ii].Add(new[] { "[regvid]", oVl.pravo == null ? string.Empty : oVl.pravo.ToString() }); ///Вид права
                                // The code of the kind of right fills twelve boxes, [121] to
                                // [132]; a null right gives spaces.
                                sZ = oVl.pravo == null ? "            " : oVl.pravo.kod; ///Код вида права
                                for (int j = 0; j < 12; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 121).ToString() + "]", sZ.Substring(j, 1) });
                                }
                                // The end date of the right fills [133] to [140], blanked when
                                // unset.
                                sZ = oVl.stopdate.Day.ToString();
                                if (sZ.Length == 1) {
                                    sZ = "0" + sZ;
                                }
                                sZ = sZ + oVl.stopdate.Month.ToString();
                                if (sZ.Length == 3) {
                                    sZ = sZ.Substring(0, 2) + "0" + sZ.Substring(2, 1);
                                }
                                sZ = sZ + oVl.stopdate.Year.ToString();
                                if (sZ.Length == 5) {
                                    sZ = sZ.Substring(0, 4) + "000" + sZ.Substring(4, 1);
                                }
                                if (sZ == "01010001") {
                                    sZ = "        ";
                                }
                                for (int j = 0; j < 8; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 133).ToString() + "]", sZ.Substring(j, 1) });
                                }
                                // The date of the ending document fills [141] to [148], blanked
                                // when unset.
                                sZ = oVl.stopdocdate.Day.ToString();
                                if (sZ.Length == 1) {
                                    sZ = "0" + sZ;
                                }
                                sZ = sZ + oVl.stopdocdate.Month.ToString();
                                if (sZ.Length == 3) {
                                    sZ = sZ.Substring(0, 2) + "0" + sZ.Substring(2, 1);
                                }
                                sZ = sZ + oVl.stopdocdate.Year.ToString();
                                if (sZ.Length == 5) {
                                    sZ = sZ.Substring(0, 4) + "000" + sZ.Substring(4, 1);
                                }
                                if (sZ == "01010001") {
                                    sZ = "        ";
                                }
                                for (int j = 0; j < 8; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 141).ToString() + "]", sZ.Substring(j, 1) });
                                }
                                // This date fills [151] to [158], blanked when unset.
                                sZ = oVl.death.Day.ToString();
                                if (sZ.Length == 1) {
                                    sZ = "0" + sZ;
                                }
                                sZ = sZ + oVl.death.Month.ToString();
                                if (sZ.Length == 3) {
                                    sZ = sZ.Substring(0, 2) + "0" + sZ.Substring(2, 1);
                                }
                                sZ = sZ + oVl.death.Year.ToString();
                                if (sZ.Length == 5) {
                                    sZ = sZ.Substring(0, 4) + "000" + sZ.Substring(4, 1);
                                }
                                if (sZ == "01010001") {
                                    sZ = "        ";
                                }
                                for (int j = 0; j < 8; j++) {
                                    Lsearch[ii].Add(new[] { "[" + (j + 151).ToString() + "]", sZ.Substring(j, 1) });
                                }
                                Lsearch[ii].Add(new[] { "[stopdoc]", oVl.stopdocname }); ///Документ прекращения
                                Lsearch[ii].Add(new[] { "[stopnum]", oVl.stopdocnum }); ///Номер документа
                                // dolch and dolzn joined by a slash, so 1 and 3 give "1/3".
                                Lsearch[ii].Add(new[] { "[dol]", oVl.dolch + "/" + oVl.dolzn }); ///Доля в праве
                            }
                        }
                        Print_Word(Lsearch, _MainTemplate, SOLRILIAGlobal.oApp.AppParam.TemplatesDir + "\\zumo_4.dot", _MainDirectory);

                        break;
                        case 6:
                        string sdt6 = string.Empty;
                        string sM6 = string.Empty;

                        // Mode 6 puts every ticked plot on a single page, whose page number boxes
                        // are always blank.
                        Lsearch.Add(new List<string[]>());
                        _Org = SOLRILIAGlobal.oXpo.GetOrgBySession(ses);
                        for (int i = 0; i < 10; i++) {
                            Lsearch[0].Add(new[] { "[" + (i + 1).ToString() + "]", _Org.INN == null || _Org.INN == string.Empty ? string.Empty : _Org.INN.Substring(i, 1) });
                        }
                        for (int i = 0; i < 9; i++) {
                            Lsearch[0].Add(new[] { "[" + (i + 11).ToString() + "]", _Org.KPP == null || _Org.KPP == string.Empty ? string.Empty : _Org.KPP.Substring(i, 1) });
                        }
                        for (int i = 0; i < 8; i++) {
                            Lsearch[0].Add(new[] { "[" + (i + 31).ToString() + "]", _Org.OKTMO == null || _Org.OKTMO == string.Empty ? string.Empty : _Org.OKTMO.Substring(i, 1) });
                        }

                        Lsearch[0].Add(new[] { "[61]", " " });
                        Lsearch[0].Add(new[] { "[62]", " " });
                        Lsearch[0].Add(new[] { "[63]", " " });

                        // The page has 29 table rows, with T11 to T39 for the key and S11 to S39
                        // for the cadastral number. Ticked plots fill them in _Check order and the
                        // remaining rows are blanked. With 3 ticks, T11 to T13 are filled and T14
                        // to T39 are emptied; a 30th tick is not printed.
                        for (int i = 0; i < 29; i++) {
                            if (i < _Check.Count) {
                                _Uch = ses.GetObjectByKey<set_UchZumo>(_Check[i]);
                                sdt6 = _Uch.Oid.ToString();
                                sM6 = _Uch.kadnum;
                            } else {
                                sdt6 = string.Empty;
                                sM6 = string.Empty;
                            }

                            Lsearch[0].Add(new[] { "T" + (i + 11).ToString(), sdt6 });
                            Lsearch[0].Add(new[] { "S" + (i + 11).ToString(), sM6 });
                        }

                        Print_Word(Lsearch, _MainTemplate, SOLRILIAGlobal.oApp.AppParam.TemplatesDir + "\\zumo_5.dot", _MainDirectory);

                        break;
                    }
                }
            } catch (Exception err) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", err.Message,
                    err.StackTrace));
                XtraMessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Starts Word and builds a document from maintemplate. For each entry of parametrs it
        /// pastes the content of template at the end, replaces that page's placeholders, and pads
        /// with paragraphs so the next copy starts on a new page. It then saves to maindirectory
        /// and shows Word with the document open. An empty parametrs saves a document holding only
        /// the base template content.
        /// </summary>
        private void Print_Word(List<List<string[]>> parametrs, string maintemplate, string template,
                   string maindirectory) {

            // A new Word instance is started for each print and is not quit here; it stays open
            // for the user.
            Word.Application oWord = new Word.Application();
            //создание рабочего word-файла
            var docs = oWord.Documents;
            Object template1 = (Object)maintemplate;
            Object newTemplate = Type.Missing;
            Object documentType = Type.Missing;
            Object visible = Type.Missing;
            // The working document is created from maintemplate, the base that every page is
            // appended to.
            _Document = docs.Add(ref template1, ref newTemplate, ref documentType, ref visible);

            //создание временного word-файла
            var TempDocs = oWord.Documents;
            // The variable named visible carries the page template path and is passed first, which
            // is the template argument of Documents.Add. The names of these four variables do not
            // match their positions in this call.
            visible = template;
            documentType = Type.Missing;
            newTemplate = Type.Missing;
            template1 = Type.Missing;
            _TempDoc = TempDocs.Add(ref visible, ref documentType, ref newTemplate, ref template1);
            // The page template's whole content goes onto the system clipboard, replacing what was
            // there. Every paste in the loop reuses it, so the clipboard must not change until the
            // loop ends.
            _TempDoc.Content.Copy();
            // The template copy is closed without saving once its content is on the clipboard.
            Object saveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
            Object originalFormat = Type.Missing;
            Object routeDocument = Type.Missing;
            ((Word._Document)_TempDoc).Close(ref saveChanges, ref originalFormat, ref routeDocument);

            // Replaced inside the loop by the Find of each paste range.
            Word.Find find = oWord.Selection.Find;
            int last = 0;
            progressBarControl1.Visible = true;
            progressBarControl1.Properties.Step = 1;
            progressBarControl1.Properties.Minimum = 0;
            // The bar counts pages, advances once per page and stays visible after the print.
            progressBarControl1.Properties.Maximum = 0;
            progressBarControl1.Properties.Maximum = parametrs.Count;
            for (int i = 0; i < parametrs.Count; i++) {
                Object destination = Word.WdGoToItem.wdGoToLine;
                Object direction = Word.WdGoToDirection.wdGoToLast;
                Object missing = Type.Missing;
                Object name = Type.Missing;
                // Each copy is pasted at the last line of the working document, so pages follow
                // the order of parametrs.
                Word.Range wordRange = ((Word._Document)_Document).GoTo(ref destination, ref direction, ref missing, ref name);
                wordRange.PasteAndFormat(Word.WdRecoveryType.wdFormatOriginalFormatting);

                // The Find comes from the paste range, so replacements aim at the new copy and
                // pages filled earlier keep their values.
                find = wordRange.Find;

                for (int j = 0; j < parametrs[i].Count; j++) {
                    // Pairs are applied in list order with Replace All. The brackets keep a key
                    // such as "[1]" from matching inside "[11]".
                    find.Text = parametrs[i][j][0];
                    find.Replacement.Text = parametrs[i][j][1];
                    object replace = Word.WdReplace.wdReplaceAll;

                    find.Execute(Replace: ref replace);
                }

                // The page count after filling decides whether padding is needed.
                last = _Document.ComputeStatistics(Word.WdStatistic.wdStatisticPages);

                if (i != parametrs.Count - 1) {
                    // While the document has exactly i + 1 pages, an empty paragraph is appended
                    // at the end and the count is checked again. This runs until the text spills
                    // onto page i + 2, where the next copy is pasted; after the first page (i =
                    // 0), it pads until there are two pages. The last copy is not padded.
                    while (i + 1 == last) {
                        wordRange = ((Word._Document)_Document).GoTo(Word.WdGoToItem.wdGoToLine, Word.WdGoToDirection.wdGoToLast);

                        wordRange.InsertParagraphAfter();

                        last = _Document.ComputeStatistics(Word.WdStatistic.wdStatisticPages);
                    }
                }
                progressBarControl1.PerformStep();
            }

            // Saves to maindirectory, then makes Word visible with the document still open.
            object omissing = System.Reflection.Missing.Value;
            ((Word._Document)_Document).SaveAs(maindirectory, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing, omissing);
            oWord.Visible = true;
        }

        /// <summary>
        /// Checking shows the parameters panel. Unchecking hides it and writes every field to
        /// set_LocalSettings under the names the Load handler reads, creating any missing record.
        /// Printing reads the text fields straight from the controls. Modes 2 to 5, however, read
        /// the page numbering flag from its saved record, so a change to that checkbox counts only
        /// after the panel is closed this way.
        /// </summary>
        private void checkButton1_CheckedChanged(object sender, EventArgs e) {
            panelControl4.Visible = checkButton1.Checked;
            if (!checkButton1.Checked) {
                try {
                    using (Session ses = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false)) {
                        set_LocalSettings LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_date"));
                        if (LS == null) {
                            // A missing record is created with its name before its value is set.
                            LS = new set_LocalSettings(ses) { Name = "zumo_date" };
                        }
                        LS.Value1 = dateEdit1.Text;
                        // Each record is saved as soon as its value is set.
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_sub"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_sub" };
                        }
                        LS.Value1 = txtSub.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_subkod"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_subkod" };
                        }
                        LS.Value1 = txtSubkod.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_dolj"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_dolj" };
                        }
                        LS.Value1 = txtDolj.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_doljfio"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_doljfio" };
                        }
                        LS.Value1 = txtDoljFIO.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_nal"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_nal" };
                        }
                        LS.Value1 = txtNal.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_nalkod"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_nalkod" };
                        }
                        LS.Value1 = txtNalkod.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_kod"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_kod" };
                        }
                        LS.Value1 = txtKod.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_tel"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_tel" };
                        }
                        LS.Value1 = txtTel.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_fax"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_fax" };
                        }
                        LS.Value1 = txtFax.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_isp"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_isp" };
                        }
                        LS.Value1 = txtIsp.Text;
                        ses.Save(LS);

                        LS = ses.FindObject<set_LocalSettings>(new BinaryOperator("Name", "zumo_strnum"));
                        if (LS == null) {
                            LS = new set_LocalSettings(ses) { Name = "zumo_strnum" };
                        }
                        // Stored as the text of the bool, "True" or "False", which the Load
                        // handler and btnSave_Click turn back into a bool.
                        LS.Value1 = checkEdit1.EditValue.ToString();
                        ses.Save(LS);
                    }
                } catch (Exception err) {
                    SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", err.Message,
                    err.StackTrace));
                    XtraMessageBox.Show(err.Message);
                }
            }
        }

        /// <summary>
        /// Ticks every row the view shows. Mode 1 is skipped because its grid has no tick column.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e) {
            if (_Mode != 1) {
                for (int i = 0; i < gridView1.RowCount; i++) {
                    gridView1.SetRowCellValue(i, "check", true);
                }
            }
        }

        /// <summary>
        /// Clears the tick on every row the view shows, skipping mode 1 for the same reason.
        /// </summary>
        private void bntCheckNone_Click(object sender, EventArgs e) {
            if (_Mode != 1) {
                for (int i = 0; i < gridView1.RowCount; i++) {
                    gridView1.SetRowCellValue(i, "check", false);
                }
            }
        }
    }
}
