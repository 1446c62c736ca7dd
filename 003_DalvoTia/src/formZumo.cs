/*
 * Shows records of the set_UchZumo type in a DevExpress grid and acts on the selected row.
 * LoadGrid reads the records through an XPO XPView, turns the view into a DataTable, fills a
 * computed owner-count column and sets the Russian column captions. The add, edit, double-click
 * and Enter-key paths all go through EditZumo, which opens formEdit_Zumo modally and then reloads
 * the grid. Other buttons delete the focused record after confirmation, open its change history,
 * open a map browser for its cadastral number, or export the visible rows to an Excel template
 * after a license check. Every handler logs the exception message and stack trace at Debug level
 * and shows the message in a box, so no failure escapes to the caller.
 */
using DevExpress.Xpo;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalvoTia.OutProject;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    public class formZumo : DevExpress.XtraEditors.XtraForm
    {
        int iUch;
        public formZumo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads and fills the grid by calling LoadGrid, which opens its own
        /// session; the session created here only wraps that call.
        /// </summary>
        private void formZumo_Load(object sender, EventArgs e)
        {
            using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
            {
                LoadGrid();
                sess.Disconnect();
            }
        }
        /// <summary>
        /// Rebuilds the grid from the database each time it is called, so it also serves as the
        /// refresh after an edit or a delete.
        /// </summary>
        void LoadGrid()
        {
            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    // Clearing the data source first means that a view with no rows leaves the
                    // grid empty, because the block that binds new data is skipped.
                    gridControlZumo.DataSource = null;
                    DevExpress.Xpo.XPView xpv = new DevExpress.Xpo.XPView(sess, typeof(set_UchZumo),
                                "Oid;kadnum;adres.name;katzem.name;kadstoim;zempl;zemedizm.name");
                    // Adds a column holding a constant space, so the DataTable has a "vlad" cell
                    // in every row for the owner counts filled in below.
                    xpv.AddProperty("vlad", "' '");
                    // Adds a second constant column named " " that only provides an extra blank
                    // column in the grid.
                    xpv.AddProperty(" ", "' '");
                    if (xpv != null && xpv.Count > 0)
                    {
                        gridControlZumo.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpv);

                        // Loads the set_VladZumo records so that owners can be counted per plot in
                        // memory.
                        DevExpress.Xpo.XPCollection<set_VladZumo> set_vlad = new DevExpress.Xpo.XPCollection<set_VladZumo>(sess);

                        // For each grid row, counts the set_VladZumo records whose uch.Oid equals
                        // the row's Oid and stores the count as text; for example, three owners
                        // linked to Oid 5 make that row show "3".
                        for (int i = 0; i < gridViewZumo.RowCount; i++)
                        {
                            gridViewZumo.SetRowCellValue(i, "vlad",
                               set_vlad.Count(o_v => o_v.uch.Oid ==
                              (int)gridViewZumo.GetRowCellValue(i, "Oid")).ToString());
                        }
                        // These column keys are the property paths requested from the XPView, so a
                        // renamed path must also be renamed here or the column lookup fails.
                        gridViewZumo.Columns["Oid"].Caption = "№";
                        gridViewZumo.Columns["kadnum"].Caption = "Кадастровый номер";
                        gridViewZumo.Columns["adres.name"].Caption = "Адрес";
                        gridViewZumo.Columns["katzem.name"].Caption = "Категория земли";
                        gridViewZumo.Columns["kadstoim"].Caption = "Кадастровая стоимость";
                        gridViewZumo.Columns["zempl"].Caption = "Площадь";
                        gridViewZumo.Columns["zemedizm.name"].Caption = " ";
                        gridViewZumo.Columns["vlad"].Caption = "Количество владельцев";

                        // Fits and then fixes the width of every column except the last one in the
                        // Columns collection.
                        for (int i = 0; i < gridViewZumo.Columns.Count - 1; i++)
                        {
                            gridViewZumo.Columns[i].BestFit();
                            gridViewZumo.Columns[i].OptionsColumn.FixedWidth = true;
                        }
                    }
                    sess.Disconnect();
                }
            }
            catch (System.Exception ex)
            {
                // The message and the stack trace are logged on two lines at Debug level, then
                // only the message is shown to the user; the other handlers in this form use the
                // same pattern.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// With no argument, as from btnZumoNew, formEdit_Zumo receives -1; the edit paths pass the
        /// Oid of the focused row instead. The grid reloads after the dialog closes, whatever the
        /// dialog's result.
        /// </summary>
        void EditZumo(int id = -1)
        {
            try
            {
                formEdit_Zumo frmEdit = new formEdit_Zumo(id);
                frmEdit.ShowDialog();
                LoadGrid();
            }
            catch (System.Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnZumoNew_Click(object sender, EventArgs e)
        {
            EditZumo();
        }

        private void btnZumoEdit_Click(object sender, EventArgs e)
        {
            // Only non-negative row handles are used; when no data row is focused, the click does
            // nothing.
            int iRow = this.gridViewZumo.FocusedRowHandle;
            if (iRow > -1)
            {
                EditZumo((int)this.gridViewZumo.GetRowCellValue(iRow, "Oid"));
            }
        }

        private void btnZumoDelete_Click(object sender, EventArgs e)
        {
            int iRow = this.gridViewZumo.FocusedRowHandle;
            try
            {
                int iOid = (int)this.gridViewZumo.GetRowCellValue(iRow, "Oid");
                string strName = (string)this.gridViewZumo.GetRowCellValue(iRow, "kadnum");
                // The confirmation names the record by its cadastral number and makes "No" the
                // default button, so pressing Enter does not delete.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Действительно удалить участок: \"" + strName + "\"", " Сообщение",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                    {
                        // The object is fetched by key in a fresh session and deleted there before
                        // LoadGrid reads the data again through its own session.
                        set_UchZumo _uch_zumo = sess.GetObjectByKey<set_UchZumo>(iOid);
                        _uch_zumo.Delete();
                        LoadGrid();
                        sess.Disconnect();
                    }
                }
            }
            catch (System.Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void gridViewZumo_DoubleClick(object sender, EventArgs e)
        {
            // Converts the screen mouse position to grid coordinates so the hit test can tell a
            // row from a header or an empty area; only a double-click on a row opens the editor.
            System.Drawing.Point point = gridControlZumo.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridViewZumo.CalcHitInfo(point);

            // Check whether a row is within the resulting hit-test information. 
            if (info.InRow)
            {
                int iRow = this.gridViewZumo.FocusedRowHandle;
                if (iRow > -1)
                {
                    EditZumo((int)this.gridViewZumo.GetRowCellValue(iRow, "Oid"));
                }
            }
        }

        private void chkbtnFind_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the find panel on every toggle, whether the button becomes checked or
            // unchecked.
            gridViewZumo.ShowFindPanel();
        }
        /// <summary>
        /// Отчет
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    // The report is built only when CheckLicense passes for the "License ZUMO"
                    // key; otherwise the click does nothing.
                    if (SOLRILIAGlobal.oFuncXpo.CheckLicense(null, "License ZUMO", true))
                    {
                        set_UchZumo oUch = new set_UchZumo(sess);
                      
                        
                        // создаем DataTable
                        DataTable dataTableReestr = new DataTable();
                        DataRow rowTab;
                        var Fields = new string[] { "Oid", "kadnum", "adres", "zempl", "kadstoim" };
                        dataTableReestr.Columns.Add("Oid");
                        // заносим данные в DataTable и передаем в dataSetCurrent
                        for(int i = 0; i < gridViewZumo.DataRowCount; i++)
                        {
                            rowTab = dataTableReestr.NewRow();
                            rowTab["Oid"] = gridViewZumo.GetRowCellValue(i, "Oid");
                            dataTableReestr.Rows.Add(rowTab);
                        }

                        // Starts at index 1 because the "Oid" column was already added before the
                        // rows.
                        for (int i = 1; i < Fields.Count(); i++)
                        {
                            dataTableReestr.Columns.Add(Fields[i]);
                        }
                       
                        
                        // Reloads each record by key and fills the report columns from the object
                        // rather than from the grid cells.
                        for (int iRow = 0; iRow < dataTableReestr.Rows.Count; iRow++)
                        {
                            oUch = sess.GetObjectByKey<set_UchZumo>(Convert.ToInt32(dataTableReestr.Rows[iRow]["Oid"]));
                            dataTableReestr.Rows[iRow]["kadnum"] = oUch.kadnum;
                            dataTableReestr.Rows[iRow]["adres"] = oUch.adres?.ToString();
                            // Joins the area with the unit name; for example, an area of 1200 with
                            // no unit object gives "1200 " with a trailing space.
                            dataTableReestr.Rows[iRow]["zempl"] = oUch.zempl.ToString() + " " + oUch.zemedizm?.ToString();
                            dataTableReestr.Rows[iRow]["kadstoim"] = oUch.kadstoim;
                        }

                        DataSet dataSetCurrent = new DataSet();
                        dataSetCurrent.Tables.Add(dataTableReestr);
                        
                        // The template file name is resolved against the application's templates
                        // directory; the output goes to its output directory.
                        string Template = "ЗУМО.xlt";
                        // Название шаблона
                        cls_MSExcel_VFP XLEnumGo = new cls_MSExcel_VFP(Template
                            , DateTime.Now, 
                            SOLRILIAGlobal.oApp.AppParam.TemplatesDir
                            , SOLRILIAGlobal.oApp.AppParam.OutDir);
                                            
                            // Sends the single-table DataSet into the template; the two false
                            // flags are passed to cls_MSExcel_VFP as they are.
                            XLEnumGo.ExportTablesToExcel(dataSetCurrent, false, false);
                        
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Passed unchanged to form_HistoryZumo together with the focused record's Oid.
            int iAction = -1;

            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    int iUch = Convert.ToInt32(gridViewZumo.GetFocusedRowCellValue("Oid"));
                    form_HistoryZumo form_History = new form_HistoryZumo(iUch, iAction);
                    form_History.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void formZumo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    // Down moves the focus one row further, and Return opens the editor for the
                    // focused row just as a double-click does.
                    if (e.KeyCode == Keys.Down)
                    {
                            gridViewZumo.FocusedRowHandle = gridViewZumo.FocusedRowHandle + 1;
                    }
                    if (e.KeyCode == Keys.Return)
                    {
                        EditZumo((int)this.gridViewZumo.GetRowCellValue(this.gridViewZumo.FocusedRowHandle, "Oid"));
                    }
                }
            }
            catch (System.Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    int iRow = this.gridViewZumo.FocusedRowHandle;
                    string kadnum = (string)this.gridViewZumo.GetRowCellValue(iRow, "kadnum");

                    // An empty cadastral number skips the map; otherwise the number is trimmed and
                    // placed in the search text of the address.
                    if (kadnum != string.Empty)
                    {


                        int Vid = 3;
                        // The coordinate and zoom parameters are left empty, so the map locates
                        // the record by the search text alone.
                        string url = @"http://pkk5.rosreestr.ru/#x=" + @"" 
                            + @"&y=" + @""
                            + @"&z=" + @"" 
                            + @"&text=" + kadnum.Trim() 
                            + @"&type=1&app=search&opened=1";

                        // Vid is passed to formBrowse together with the address and the cadastral
                        // number, and the browser is shown maximized and modal.
                        formBrowse formBrowse = new formBrowse(Vid, url, kadnum);
                        formBrowse.WindowState = FormWindowState.Maximized;
                        formBrowse.ShowDialog();
                    }
                }
            }
            catch (System.Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Holds the designer-created components, such as the image collections and the bar
        /// manager, that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the Load, KeyDown, DoubleClick, CheckedChanged and Click
        /// handlers that drive the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formZumo));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlZumo = new DevExpress.XtraGrid.GridControl();
            this.gridViewZumo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnMap = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.chkbtnFind = new DevExpress.XtraEditors.CheckButton();
            this.imageCollectionB = new DevExpress.Utils.ImageCollection(this.components);
            this.btnZumoDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnZumoEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZumoNew = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gridControlZumo);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1199, 630);
            this.panelControl1.TabIndex = 0;
            // 
            // gridControlZumo
            // 
            this.gridControlZumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlZumo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlZumo.Location = new System.Drawing.Point(2, 32);
            this.gridControlZumo.MainView = this.gridViewZumo;
            this.gridControlZumo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlZumo.Name = "gridControlZumo";
            this.gridControlZumo.Size = new System.Drawing.Size(1195, 596);
            this.gridControlZumo.TabIndex = 1;
            this.gridControlZumo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZumo});
            // 
            // gridViewZumo
            // 
            this.gridViewZumo.DetailHeight = 431;
            this.gridViewZumo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewZumo.GridControl = this.gridControlZumo;
            this.gridViewZumo.Name = "gridViewZumo";
            this.gridViewZumo.OptionsBehavior.Editable = false;
            this.gridViewZumo.OptionsView.ShowGroupPanel = false;
            this.gridViewZumo.DoubleClick += new System.EventHandler(this.gridViewZumo_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnMap);
            this.panelControl2.Controls.Add(this.btnHistory);
            this.panelControl2.Controls.Add(this.btnPrint);
            this.panelControl2.Controls.Add(this.chkbtnFind);
            this.panelControl2.Controls.Add(this.btnZumoDelete);
            this.panelControl2.Controls.Add(this.btnZumoEdit);
            this.panelControl2.Controls.Add(this.btnZumoNew);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1195, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // btnMap
            // 
            this.btnMap.ImageOptions.ImageIndex = 23;
            this.btnMap.ImageOptions.ImageList = this.imageCollection1;
            this.btnMap.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMap.Location = new System.Drawing.Point(197, 2);
            this.btnMap.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(32, 25);
            this.btnMap.TabIndex = 15;
            this.btnMap.ToolTip = "Показать на карте";
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "funnel.png");
            this.imageCollection1.Images.SetKeyName(1, "clipboard--plus.png");
            this.imageCollection1.Images.SetKeyName(2, "clipboard--pencil.png");
            this.imageCollection1.Images.SetKeyName(3, "clipboard--minus.png");
            this.imageCollection1.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
            this.imageCollection1.Images.SetKeyName(5, "cross-script.png");
            this.imageCollection1.Images.SetKeyName(6, "magnifier-left.png");
            this.imageCollection1.Images.SetKeyName(7, "arrow-curve-180-left.png");
            this.imageCollection1.Images.SetKeyName(8, "printer.png");
            this.imageCollection1.Images.SetKeyName(9, "book.png");
            this.imageCollection1.Images.SetKeyName(10, "bookpencil.png");
            this.imageCollection1.Images.SetKeyName(11, "bookopentext.png");
            this.imageCollection1.Images.SetKeyName(12, "report.png");
            this.imageCollection1.Images.SetKeyName(13, "report--pencil.png");
            this.imageCollection1.Images.SetKeyName(14, "notebook--plus.png");
            this.imageCollection1.Images.SetKeyName(15, "notebook--pencil.png");
            this.imageCollection1.Images.SetKeyName(16, "notebook--minus.png");
            this.imageCollection1.Images.SetKeyName(17, "notebooks.png");
            this.imageCollection1.Images.SetKeyName(18, "arrow-180-medium.png");
            this.imageCollection1.Images.SetKeyName(19, "arrow-000-medium.png");
            this.imageCollection1.Images.SetKeyName(20, "printer.png");
            this.imageCollection1.Images.SetKeyName(21, "printer_add.png");
            this.imageCollection1.Images.SetKeyName(23, "map_magnify.png");
            // 
            // btnHistory
            // 
            this.btnHistory.ImageOptions.ImageIndex = 22;
            this.btnHistory.ImageOptions.ImageList = this.imageCollection1;
            this.btnHistory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHistory.Location = new System.Drawing.Point(165, 2);
            this.btnHistory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(32, 25);
            this.btnHistory.TabIndex = 14;
            this.btnHistory.Text = "История";
            this.btnHistory.ToolTip = "История изменений";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.ImageIndex = 20;
            this.btnPrint.ImageOptions.ImageList = this.imageCollection1;
            this.btnPrint.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(133, 2);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 25);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "simpleButton2";
            this.btnPrint.ToolTip = "Печать отчета";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chkbtnFind
            // 
            this.chkbtnFind.ImageOptions.ImageIndex = 4;
            this.chkbtnFind.ImageOptions.ImageList = this.imageCollectionB;
            this.chkbtnFind.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chkbtnFind.Location = new System.Drawing.Point(103, 2);
            this.chkbtnFind.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkbtnFind.Name = "chkbtnFind";
            this.chkbtnFind.Size = new System.Drawing.Size(31, 25);
            this.chkbtnFind.TabIndex = 12;
            this.chkbtnFind.ToolTip = " Поиск по таблице ";
            this.chkbtnFind.CheckedChanged += new System.EventHandler(this.chkbtnFind_CheckedChanged);
            // 
            // imageCollectionB
            // 
            this.imageCollectionB.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionB.ImageStream")));
            this.imageCollectionB.Images.SetKeyName(0, "document--plus.png");
            this.imageCollectionB.Images.SetKeyName(1, "document--pencil.png");
            this.imageCollectionB.Images.SetKeyName(2, "document-copy.png");
            this.imageCollectionB.Images.SetKeyName(3, "document--minus.png");
            this.imageCollectionB.Images.SetKeyName(4, "binocular.png");
            this.imageCollectionB.Images.SetKeyName(5, "funnel.png");
            this.imageCollectionB.Images.SetKeyName(6, "application-list.png");
            this.imageCollectionB.Images.SetKeyName(7, "printer.png");
            this.imageCollectionB.Images.SetKeyName(8, "tick.png");
            // 
            // btnZumoDelete
            // 
            this.btnZumoDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnZumoDelete.ImageOptions.ImageIndex = 3;
            this.btnZumoDelete.ImageOptions.ImageList = this.imageCollection1;
            this.btnZumoDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZumoDelete.Location = new System.Drawing.Point(64, 2);
            this.btnZumoDelete.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnZumoDelete.Name = "btnZumoDelete";
            this.btnZumoDelete.Size = new System.Drawing.Size(31, 26);
            this.btnZumoDelete.TabIndex = 2;
            this.btnZumoDelete.Text = "Удалить";
            this.btnZumoDelete.ToolTip = "Удалить участок";
            this.btnZumoDelete.Click += new System.EventHandler(this.btnZumoDelete_Click);
            // 
            // btnZumoEdit
            // 
            this.btnZumoEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnZumoEdit.ImageOptions.ImageIndex = 2;
            this.btnZumoEdit.ImageOptions.ImageList = this.imageCollection1;
            this.btnZumoEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZumoEdit.Location = new System.Drawing.Point(33, 2);
            this.btnZumoEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnZumoEdit.Name = "btnZumoEdit";
            this.btnZumoEdit.Size = new System.Drawing.Size(31, 26);
            this.btnZumoEdit.TabIndex = 1;
            this.btnZumoEdit.Text = "Редактировать";
            this.btnZumoEdit.ToolTip = "Редактировать участок";
            this.btnZumoEdit.Click += new System.EventHandler(this.btnZumoEdit_Click);
            // 
            // btnZumoNew
            // 
            this.btnZumoNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnZumoNew.ImageOptions.ImageIndex = 1;
            this.btnZumoNew.ImageOptions.ImageList = this.imageCollection1;
            this.btnZumoNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZumoNew.Location = new System.Drawing.Point(2, 2);
            this.btnZumoNew.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnZumoNew.Name = "btnZumoNew";
            this.btnZumoNew.Size = new System.Drawing.Size(31, 26);
            this.btnZumoNew.TabIndex = 0;
            this.btnZumoNew.Text = "Добавить";
            this.btnZumoNew.ToolTip = "Добавить участок";
            this.btnZumoNew.Click += new System.EventHandler(this.btnZumoNew_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1199, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 630);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1199, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 630);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1199, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 630);
            // 
            // formZumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 630);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "formZumo";
            this.Text = "Список участков";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.formZumo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formZumo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnZumoDelete;
        private DevExpress.XtraEditors.SimpleButton btnZumoEdit;
        private DevExpress.XtraEditors.SimpleButton btnZumoNew;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.GridControl gridControlZumo;
        /// <summary>
        /// The main view of gridControlZumo; every handler reads the "Oid" and "kadnum" cells
        /// through it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZumo;
        private DevExpress.XtraEditors.CheckButton chkbtnFind;
        private DevExpress.Utils.ImageCollection imageCollectionB;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnHistory;
        private DevExpress.XtraEditors.SimpleButton btnMap;
    }
}
