/*
 * Fills the detail grids of formArenda whenever the focused row of gridViewMain changes. The
 * handler reads the focused row's Oid and opens an XPO session from BVVGlobal.oXpo. Depending on
 * _enum_Arenda_WorkVar, it binds an XPView filtered by that object to gridControlRecords, and in
 * Dogovors mode with _ViewHistory set it binds a second XPView to gridControlHistory. Column
 * captions, formats and widths are applied only while _FIRST_INIT_gridViewRecords or
 * _FIRST_INIT_gridViewHistory is true, and in Operations mode also when
 * _enum_Arenda_ViewOper_Records differs from _enum_Arenda_ViewOper_Main. Any exception is logged
 * and shown in a message box and is not rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo.DB.Exceptions;
using DalvoTia.SolriliaBaseClass.Tables;

namespace DalvoTia
{
    public partial class formArenda : DevExpress.XtraEditors.XtraForm
    {



        /// <summary>
        /// Runs on every focus change of gridViewMain, and the focused row's Oid picks the object
        /// whose related records are loaded. The method returns nothing. It works only through side
        /// effects on gridControlRecords, gridControlHistory and the init and sub-mode fields that
        /// it reads and clears.
        /// </summary>
        private void gridViewMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {


            // While _load_category is true the handler returns at once. Focus changes raised while
            // that flag is set then neither query the database nor touch the detail grids or their
            // init flags.
            if (_load_category) 
            {
                return;
            }
            try
            {
                // -1 is the key used when no data row is focused, and it is passed unchanged to
                // GetObjectByKey in every branch below.
                int int_OidMain = -1;
                int i_Row = gridViewMain.FocusedRowHandle;
                // Negative handles belong to non-data rows such as group rows, and the GetRow
                // check rejects a handle with no row behind it. So only a real data row supplies
                // its Oid, and the cast requires the Oid cell to hold an int.
                if (i_Row >= 0 && gridViewMain.GetRow(i_Row) != null) int_OidMain = (int)gridViewMain.GetRowCellValue(i_Row, "Oid");

                // A new session is opened for each focus change. The XPViews created below are
                // built on it and bound to the grids before the block ends.
                using (Session s = BVVGlobal.oXpo.Get_Session())
                {
                    // Assigned only in the Arendators branch.
                    GroupOperator gOpMain = null;

                    // The work mode decides which type int_OidMain is read as a key of:
                    // set_Dogovor, set_Kontragent or set_OperationsJournal.
                    switch (_enum_Arenda_WorkVar)
                    {
                        case enum_Arenda_WorkVar.Dogovors:
                            // The focused Oid is read as a set_Dogovor key, so in this mode the
                            // main grid has to list set_Dogovor rows.
                            set_Dogovor xDogovor = s.GetObjectByKey<set_Dogovor>(int_OidMain);//выбрали текущую запись

                            // A single-condition And group that matches set_OperationsList rows
                            // whose Dogovor reference equals the object just loaded.
                            GroupOperator gOpDogovor = new DevExpress.Data.Filtering.GroupOperator(
                                                     DevExpress.Data.Filtering.GroupOperatorType.And
                                                     , new DevExpress.Data.Filtering.BinaryOperator("Dogovor", xDogovor)
                                                     );

                            // The semicolon-separated property list defines the view's columns.
                            // Paths such as OperationsJournal.Operation.Name pull fields from the
                            // related journal entry and its operation. Every path listed here must
                            // exist, because the setup below indexes Columns by these exact
                            // strings.
                            XPView xpViewDogovor = new XPView(s
                                                     , typeof(set_OperationsList)
                                                     , "Oid;OperationsJournal.Oid;OperationsJournal.Operation.Index;OperationsJournal.Operation.Oper;OperationsJournal.Operation.Name;OperationsJournal.Date;Summa;OperationsJournal.Comment;OperationsJournal.DopNumber;OperationsJournal.DopDate;OperationsJournal.User_create.Name;OperationsJournal.User_update.Name;OperationsJournal.Date_create;OperationsJournal.Date_update" //поля хранимые в xpview
                                                     , gOpDogovor//фильтр
                                                     );

                            if (xpViewDogovor != null)
                            {
                                // On first use the old columns are removed, so binding generates a
                                // fresh set from the new view's properties. On later calls the
                                // configured columns are kept and the same property names rebind
                                // to them.
                                if (_FIRST_INIT_gridViewRecords)
                                {
                                    gridViewRecords.Columns.Clear();
                                }
                                // The newest OperationsJournal.Date comes first. Rows that share a
                                // date are ordered by operation Index, higher first, so Index 3
                                // appears above Index 1 on the same day.
                                xpViewDogovor.Sorting = new DevExpress.Xpo.SortingCollection(
                                    new SortProperty("OperationsJournal.Date", DevExpress.Xpo.DB.SortingDirection.Descending),
                                    new SortProperty("OperationsJournal.Operation.Index", DevExpress.Xpo.DB.SortingDirection.Descending)
                                    );
                                gridControlRecords.DataSource = xpViewDogovor;

                                if (_FIRST_INIT_gridViewRecords)
                                {
                                    // Key and technical columns stay in the data but are hidden.
                                    // Their values stay readable through the view while only the
                                    // remaining fields are shown.
                                    gridViewRecords.Columns["Oid"].Visible = false;
                                    gridViewRecords.Columns["OperationsJournal.Oid"].Visible = false;
                                    gridViewRecords.Columns["OperationsJournal.Operation.Index"].Visible = false;
                                    gridViewRecords.Columns["OperationsJournal.Operation.Oper"].Visible = false;
                                    gridViewRecords.Columns["OperationsJournal.User_create.Name"].Visible = false;
                                    gridViewRecords.Columns["OperationsJournal.User_update.Name"].Visible = false;
                                    gridViewRecords.Columns["OperationsJournal.Date_create"].Visible = false;
                                    gridViewRecords.Columns["OperationsJournal.Date_update"].Visible = false;


                                    // Without these captions the headers would come from the
                                    // property paths listed in the view.
                                    gridViewRecords.Columns["OperationsJournal.Operation.Name"].Caption = "Операция";
                                    gridViewRecords.Columns["OperationsJournal.Date"].Caption = "Дата";
                                    gridViewRecords.Columns["Summa"].Caption = "Сумма";
                                    gridViewRecords.Columns["OperationsJournal.Comment"].Caption = "Комментарий";
                                    gridViewRecords.Columns["OperationsJournal.DopNumber"].Caption = "№ доп.согл.";
                                    gridViewRecords.Columns["OperationsJournal.DopDate"].Caption = "Д. доп.согл.";

                                    // The hidden audit columns still get captions, formats and
                                    // widths, so they display correctly if they are made visible
                                    // later.
                                    gridViewRecords.Columns["OperationsJournal.User_create.Name"].Caption = "Создал";
                                    gridViewRecords.Columns["OperationsJournal.User_update.Name"].Caption = "Изменил";
                                    gridViewRecords.Columns["OperationsJournal.Date_create"].Caption = "ДатаСоздания";
                                    gridViewRecords.Columns["OperationsJournal.Date_update"].Caption = "ДатаИзменения";

                                    // n2 shows two decimal places with the culture's group
                                    // separator; for example, 1234.5 appears as 1,234.50 under an
                                    // English culture.
                                    gridViewRecords.Columns["Summa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                    gridViewRecords.Columns["Summa"].DisplayFormat.FormatString = "n2";
                                    gridViewRecords.Columns["OperationsJournal.Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    // dd.MM.yy shows a two-digit day, month and year separated by
                                    // dots. The creation and update stamps below also add hours
                                    // and minutes in 24-hour form.
                                    gridViewRecords.Columns["OperationsJournal.Date"].DisplayFormat.FormatString = "dd.MM.yy";
                                    gridViewRecords.Columns["OperationsJournal.DopDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    gridViewRecords.Columns["OperationsJournal.DopDate"].DisplayFormat.FormatString = "dd.MM.yy";

                                    gridViewRecords.Columns["OperationsJournal.Date_create"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    gridViewRecords.Columns["OperationsJournal.Date_create"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                    gridViewRecords.Columns["OperationsJournal.Date_update"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    gridViewRecords.Columns["OperationsJournal.Date_update"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";

                                    // Widths are initial pixel sizes.
                                    gridViewRecords.Columns["OperationsJournal.Operation.Name"].Width = 130;
                                    gridViewRecords.Columns["OperationsJournal.Date"].Width = 60;
                                    gridViewRecords.Columns["Summa"].Width = 90;
                                    gridViewRecords.Columns["OperationsJournal.DopNumber"].Width = 70;
                                    gridViewRecords.Columns["OperationsJournal.DopDate"].Width = 66;
                                    gridViewRecords.Columns["OperationsJournal.User_create.Name"].Width = 100;
                                    gridViewRecords.Columns["OperationsJournal.User_update.Name"].Width = 100;
                                    gridViewRecords.Columns["OperationsJournal.Date_create"].Width = 88;
                                    gridViewRecords.Columns["OperationsJournal.Date_update"].Width = 88;

                                    // FixedWidth keeps these widths when the view auto-sizes
                                    // columns to fill the grid. Columns without the flag, such as
                                    // OperationsJournal.Comment, take the remaining space.
                                    gridViewRecords.Columns["OperationsJournal.Operation.Name"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["OperationsJournal.Date"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["Summa"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["OperationsJournal.DopNumber"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["OperationsJournal.DopDate"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["OperationsJournal.User_create.Name"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["OperationsJournal.User_update.Name"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["OperationsJournal.Date_create"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["OperationsJournal.Date_update"].OptionsColumn.FixedWidth = true;

                                    // The flag is cleared only after the whole setup succeeds. If
                                    // a column name above is missing, the exception leaves the
                                    // flag true, and the next focus change clears and rebuilds the
                                    // columns again.
                                    _FIRST_INIT_gridViewRecords = false;
                                }
                            }


                            // The history grid is reloaded only when _ViewHistory is true;
                            // otherwise gridControlHistory keeps whatever data source it already
                            // had.
                            if (_ViewHistory)
                            {
                                ///история
                                CriteriaOperator CO22 = new BinaryOperator("Operation.Oper", cls_App.EnumTypeOperation.Изменено);
                                // Matches set_OperationsJournal entries of the same Dogovor whose
                                // Operation.Oper equals cls_App.EnumTypeOperation.Изменено, and
                                // both conditions must hold.
                                GroupOperator gOpDogovorHistory = new DevExpress.Data.Filtering.GroupOperator(
                                         DevExpress.Data.Filtering.GroupOperatorType.And
                                         , new DevExpress.Data.Filtering.BinaryOperator("Dogovor", xDogovor)
                                         , CO22);

                                // Each DogovorArhive path reads a field from the DogovorArhive
                                // object linked to a journal entry. No Sorting is set on this
                                // view, unlike the records view.
                                XPView xpViewDogovorHistory = new XPView(s
                                                         , typeof(set_OperationsJournal)
                                                         , "Oid;Date;DopNumber;DopDate;DogovorArhive.DateNachislBegin;DogovorArhive.DateNachislEnd;DogovorArhive.DateDeistviaBegin;DogovorArhive.DateDeistviaEnd;DogovorArhive.NachislPeriod.Name;DogovorArhive.Penya;Comment;User_create.Name;User_update.Name;Date_create;Date_update" //поля хранимые в xpview
                                                         , gOpDogovorHistory//фильтр
                                                         );
                                if (xpViewDogovorHistory != null)
                                {
                                    // Follows the same first-use pattern as the records grid, but
                                    // with its own flag, so the two grids are configured
                                    // independently of each other.
                                    if (_FIRST_INIT_gridViewHistory)
                                    {
                                        gridViewHistory.Columns.Clear();
                                    }
                                    // Binding comes after the first-use clear, so the column set
                                    // is generated from this view's property list.
                                    gridControlHistory.DataSource = xpViewDogovorHistory;

                                    if (_FIRST_INIT_gridViewHistory)
                                    {
                                        gridViewHistory.Columns["Oid"].Visible = false;
                                        gridViewHistory.Columns["User_create.Name"].Visible = false;
                                        gridViewHistory.Columns["User_update.Name"].Visible = false;
                                        gridViewHistory.Columns["Date_create"].Visible = false;
                                        gridViewHistory.Columns["Date_update"].Visible = false;
                                        // Five DogovorArhive columns and the audit columns start
                                        // hidden. That leaves Date, DopNumber, DopDate,
                                        // DogovorArhive.DateNachislBegin and Comment visible.
                                        gridViewHistory.Columns["DogovorArhive.NachislPeriod.Name"].Visible = false;
                                        gridViewHistory.Columns["DogovorArhive.Penya"].Visible = false;
                                        gridViewHistory.Columns["DogovorArhive.DateNachislEnd"].Visible = false;
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaBegin"].Visible = false;
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaEnd"].Visible = false;

                                        gridViewHistory.Columns["Date"].Caption = "Дата";
                                        gridViewHistory.Columns["DopNumber"].Caption = "№ доп.согл.";
                                        gridViewHistory.Columns["DopDate"].Caption = "Д. доп.согл.";
                                        gridViewHistory.Columns["Comment"].Caption = "Комментарий";

                                        gridViewHistory.Columns["User_create.Name"].Caption = "Создал";
                                        gridViewHistory.Columns["User_update.Name"].Caption = "Изменил";
                                        gridViewHistory.Columns["Date_create"].Caption = "ДатаСоздания";
                                        gridViewHistory.Columns["Date_update"].Caption = "ДатаИзменения";

                                        gridViewHistory.Columns["DogovorArhive.DateNachislBegin"].Caption = "Начало нач-й";
                                        gridViewHistory.Columns["DogovorArhive.DateNachislEnd"].Caption = "Расторжение";
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaBegin"].Caption = "Нач. действия";
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaEnd"].Caption = "Ок. действия";
                                        gridViewHistory.Columns["DogovorArhive.NachislPeriod.Name"].Caption = "Периодичность";
                                        gridViewHistory.Columns["DogovorArhive.Penya"].Caption = "Пеня";


                                        gridViewHistory.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewHistory.Columns["Date"].DisplayFormat.FormatString = "dd.MM.yy";
                                        gridViewHistory.Columns["DopDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewHistory.Columns["DopDate"].DisplayFormat.FormatString = "dd.MM.yy";

                                        gridViewHistory.Columns["Date_create"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewHistory.Columns["Date_create"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                        gridViewHistory.Columns["Date_update"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewHistory.Columns["Date_update"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";

                                        gridViewHistory.Columns["DogovorArhive.DateNachislBegin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewHistory.Columns["DogovorArhive.DateNachislBegin"].DisplayFormat.FormatString = "dd.MM.yy";
                                        gridViewHistory.Columns["DogovorArhive.DateNachislEnd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewHistory.Columns["DogovorArhive.DateNachislEnd"].DisplayFormat.FormatString = "dd.MM.yy";
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaBegin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaBegin"].DisplayFormat.FormatString = "dd.MM.yy";
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaEnd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaEnd"].DisplayFormat.FormatString = "dd.MM.yy";

                                        // Penya uses the same two-decimal numeric format as Summa
                                        // in the records grid.
                                        gridViewHistory.Columns["DogovorArhive.Penya"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        gridViewHistory.Columns["DogovorArhive.Penya"].DisplayFormat.FormatString = "n2";

                                        gridViewHistory.Columns["Date"].Width = 66;
                                        gridViewHistory.Columns["DopNumber"].Width = 70;
                                        gridViewHistory.Columns["DopDate"].Width = 66;
                                        gridViewHistory.Columns["Comment"].Width = 100;
                                        gridViewHistory.Columns["User_create.Name"].Width = 100;
                                        gridViewHistory.Columns["User_update.Name"].Width = 100;
                                        gridViewHistory.Columns["Date_create"].Width = 88;
                                        gridViewHistory.Columns["Date_update"].Width = 88;
                                        gridViewHistory.Columns["DogovorArhive.DateNachislBegin"].Width = 60;
                                        gridViewHistory.Columns["DogovorArhive.DateNachislEnd"].Width = 60;
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaBegin"].Width = 60;
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaEnd"].Width = 60;
                                        gridViewHistory.Columns["DogovorArhive.NachislPeriod.Name"].Width = 90;
                                        gridViewHistory.Columns["DogovorArhive.Penya"].Width = 40;

                                        // Apart from the hidden Oid, Comment is the only history
                                        // column without FixedWidth, so it is the one that
                                        // stretches when the view auto-sizes its columns.
                                        gridViewHistory.Columns["Date"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["DopNumber"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["DopDate"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["User_create.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["User_update.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["Date_create"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["Date_update"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["DogovorArhive.DateNachislBegin"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["DogovorArhive.DateNachislEnd"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaBegin"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["DogovorArhive.DateDeistviaEnd"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["DogovorArhive.NachislPeriod.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewHistory.Columns["DogovorArhive.Penya"].OptionsColumn.FixedWidth = true;

                                        // As with the records flag, this is reached only when
                                        // every column lookup above has succeeded.
                                        _FIRST_INIT_gridViewHistory = false;
                                    }
                                }
                                ///история end
                            }

                            break;

                        // Here the focused Oid is read as a set_Kontragent key, and the records
                        // grid lists the set_Dogovor rows whose Arendator is that object.
                        case enum_Arenda_WorkVar.Arendators:
                            CriteriaOperator CO4 = new BinaryOperator("Arendator", s.GetObjectByKey<set_Kontragent>(int_OidMain));//выбрали текущую запись

                            // Both conditions must hold: the Arendator matches, and the row
                            // belongs to the organization held in BVVGlobal.oXpo.Org. Rows of
                            // other organizations stay out even for the same Arendator.
                            gOpMain = new DevExpress.Data.Filtering.GroupOperator(
                                                     DevExpress.Data.Filtering.GroupOperatorType.And
                                                     , CO4
                                                     , new DevExpress.Data.Filtering.BinaryOperator("Org.Oid", BVVGlobal.oXpo.Org.Oid)
                                                     );

                            // Reuses the xpViewDogovor variable declared in the Dogovors section.
                            // C# switch sections share one scope, and the variable is assigned
                            // here before any use.
                            xpViewDogovor = new XPView(s
                                                     , typeof(set_Dogovor)
                                                     , "Oid;CategoryDogovor;CategoryDogovor.Name;Name;Number;Date;DateNachislBegin;DateNachislEnd;DateDeistviaBegin;DateDeistviaEnd;Comment" //поля хранимые в xpview
                                                     , gOpMain//фильтр
                                                     );

                            if (xpViewDogovor != null)
                            {
                                if (_FIRST_INIT_gridViewRecords)
                                {
                                    gridViewRecords.Columns.Clear();
                                }
                                // Sorts oldest first by Date, then by Number, so two rows with the
                                // same Date appear in ascending Number order.
                                xpViewDogovor.Sorting = new DevExpress.Xpo.SortingCollection(
                                    new SortProperty("Date", DevExpress.Xpo.DB.SortingDirection.Ascending),
                                    new SortProperty("Number", DevExpress.Xpo.DB.SortingDirection.Ascending)
                                    );
                                gridControlRecords.DataSource = xpViewDogovor;

                                if (_FIRST_INIT_gridViewRecords)
                                {
                                    // Adds an image combo editor to the grid's repository. The
                                    // as-cast relies on the "ImageComboBoxEdit" editor name
                                    // producing a RepositoryItemImageComboBox.
                                    RepositoryItemImageComboBox imageComboBox = gridControlRecords.RepositoryItems.Add("ImageComboBoxEdit") as RepositoryItemImageComboBox;
                                    imageComboBox.SmallImages = cls_App.ImgCol.imageCollectionCategoryDogovor;

                                    // Each set_CategoryDogovor in the session becomes one item
                                    // that pairs its Name, its Oid as the value and its ImageIndex
                                    // into imageCollectionCategoryDogovor. A cell whose value
                                    // matches an item's value then shows that item's image,
                                    // centered.
                                    XPCollection<set_CategoryDogovor> xpSet = new XPCollection<set_CategoryDogovor>(s);
                                    foreach (set_CategoryDogovor rec in xpSet) imageComboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(rec.Name, rec.Oid, rec.ImageIndex));
                                    imageComboBox.GlyphAlignment = HorzAlignment.Center;

                                    // CategoryDogovor displays the image in a 20-pixel fixed
                                    // column headed "!", while the textual CategoryDogovor.Name
                                    // column is hidden.
                                    gridViewRecords.Columns["CategoryDogovor"].ColumnEdit = imageComboBox;

                                    gridViewRecords.Columns["Oid"].Visible = false;
                                    gridViewRecords.Columns["CategoryDogovor.Name"].Visible = false;
                                    gridViewRecords.Columns["CategoryDogovor"].Caption = "!";
                                    gridViewRecords.Columns["CategoryDogovor"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                                    gridViewRecords.Columns["CategoryDogovor.Name"].Caption = "Категория";
                                    gridViewRecords.Columns["Name"].Caption = "Наименование";
                                    gridViewRecords.Columns["Number"].Caption = "Номер";
                                    gridViewRecords.Columns["Date"].Caption = "Дата";
                                    gridViewRecords.Columns["DateNachislBegin"].Caption = "Начало нач.";
                                    gridViewRecords.Columns["DateNachislEnd"].Caption = "Расторжение";

                                    gridViewRecords.Columns["DateDeistviaBegin"].Caption = "Нач. действия";
                                    gridViewRecords.Columns["DateDeistviaEnd"].Caption = "Ок. действия";

                                    gridViewRecords.Columns["Comment"].Caption = "Комментарий";



                                    gridViewRecords.Columns["CategoryDogovor"].Width = 20;
                                    gridViewRecords.Columns["CategoryDogovor"].OptionsColumn.FixedWidth = true;

                                    gridViewRecords.Columns["CategoryDogovor.Name"].Width = 70;
                                    gridViewRecords.Columns["CategoryDogovor.Name"].OptionsColumn.FixedWidth = true;

                                    // Name gets an initial width but no FixedWidth, so along with
                                    // Comment it can stretch when columns are auto-sized.
                                    gridViewRecords.Columns["Name"].Width = 70;
                                    gridViewRecords.Columns["Number"].Width = 60;
                                    gridViewRecords.Columns["Number"].OptionsColumn.FixedWidth = true;

                                    gridViewRecords.Columns["Date"].Width = 70;

                                    gridViewRecords.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    gridViewRecords.Columns["Date"].DisplayFormat.FormatString = "dd.MM.yy";
                                    gridViewRecords.Columns["Date"].OptionsColumn.FixedWidth = true;

                                    gridViewRecords.Columns["DateNachislBegin"].Width = 60;
                                    gridViewRecords.Columns["DateNachislEnd"].Width = 60;
                                    gridViewRecords.Columns["DateDeistviaBegin"].Width = 60;
                                    gridViewRecords.Columns["DateDeistviaEnd"].Width = 60;

                                    gridViewRecords.Columns["DateNachislBegin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    gridViewRecords.Columns["DateNachislBegin"].DisplayFormat.FormatString = "dd.MM.yy";
                                    gridViewRecords.Columns["DateNachislEnd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    gridViewRecords.Columns["DateNachislEnd"].DisplayFormat.FormatString = "dd.MM.yy";
                                    gridViewRecords.Columns["DateDeistviaBegin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    gridViewRecords.Columns["DateDeistviaBegin"].DisplayFormat.FormatString = "dd.MM.yy";
                                    gridViewRecords.Columns["DateDeistviaEnd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                    gridViewRecords.Columns["DateDeistviaEnd"].DisplayFormat.FormatString = "dd.MM.yy";

                                    gridViewRecords.Columns["DateNachislBegin"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["DateNachislEnd"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["DateDeistviaBegin"].OptionsColumn.FixedWidth = true;
                                    gridViewRecords.Columns["DateDeistviaEnd"].OptionsColumn.FixedWidth = true;

                                    _FIRST_INIT_gridViewRecords = false;
                                }
                            }

                            break;

                        // In Operations mode the focused Oid is read as a set_OperationsJournal
                        // key. What the records grid shows depends on _enum_Arenda_ViewOper_Main.
                        case enum_Arenda_WorkVar.Operations:

                            // CO stays null unless the ArPlata sub-mode builds it.
                            CriteriaOperator CO = null;
                            // For All and RekChange only a column reset happens. Columns are
                            // cleared once per sub-mode switch and the sub-mode is remembered,
                            // after which the else branch below leaves the grid unbound.
                            if (_enum_Arenda_ViewOper_Main == enum_Arenda_ViewOper.All)
                            {
                                if (_FIRST_INIT_gridViewRecords || _enum_Arenda_ViewOper_Records != _enum_Arenda_ViewOper_Main)
                                {
                                    gridViewRecords.Columns.Clear();
                                    _FIRST_INIT_gridViewRecords = false;
                                    // Remembering the sub-mode lets later focus changes in the
                                    // same sub-mode skip the reset. Switching to another sub-mode
                                    // makes the two fields differ again and forces a rebuild.
                                    _enum_Arenda_ViewOper_Records = _enum_Arenda_ViewOper_Main;

                                }
                            }

                            if (_enum_Arenda_ViewOper_Main == enum_Arenda_ViewOper.RekChange)
                            {
                                if (_FIRST_INIT_gridViewRecords || _enum_Arenda_ViewOper_Records != _enum_Arenda_ViewOper_Main)
                                {
                                    gridViewRecords.Columns.Clear();
                                    _FIRST_INIT_gridViewRecords = false;
                                    _enum_Arenda_ViewOper_Records = _enum_Arenda_ViewOper_Main;
                                }
                            }

                            if (_enum_Arenda_ViewOper_Main == enum_Arenda_ViewOper.ArPlata)
                            {
                                // Lists the set_OperationsList rows attached to the focused
                                // journal entry, each showing its Dogovor date and number, the
                                // Arendator name and the Summa.
                                CO = new DevExpress.Data.Filtering.BinaryOperator("OperationsJournal", s.GetObjectByKey<set_OperationsJournal>(int_OidMain));//выбрали текущую запись

                                xpViewDogovor = new XPView(s
                                                         , typeof(set_OperationsList)
                                                         , "Oid;Dogovor.Arendator.Oid;Dogovor.Oid;Dogovor.Date;Dogovor.Number;Summa;Dogovor.Arendator.Name" //поля хранимые в xpview
                                                         , CO//фильтр
                                                         );

                                if (xpViewDogovor != null)
                                {
                                    // Rebuilds on first use or when the previous sub-mode differs.
                                    // For example, coming from All, _enum_Arenda_ViewOper_Records
                                    // is All while Main is ArPlata, so the columns are cleared and
                                    // regenerated from this view.
                                    if (_FIRST_INIT_gridViewRecords || _enum_Arenda_ViewOper_Records != _enum_Arenda_ViewOper_Main)
                                    {
                                        gridViewRecords.Columns.Clear();
                                    }
                                    gridControlRecords.DataSource = xpViewDogovor;

                                    if (_FIRST_INIT_gridViewRecords || _enum_Arenda_ViewOper_Records != _enum_Arenda_ViewOper_Main)
                                    {
                                        gridViewRecords.Columns["Oid"].Visible = false;
                                        gridViewRecords.Columns["Dogovor.Arendator.Oid"].Visible = false;

                                        gridViewRecords.Columns["Dogovor.Oid"].Visible = false;
                                        gridViewRecords.Columns["Dogovor.Date"].Caption = "Дог.Дата";
                                        gridViewRecords.Columns["Dogovor.Number"].Caption = "Дог.Номер";
                                        gridViewRecords.Columns["Summa"].Caption = "Сумма";
                                        gridViewRecords.Columns["Dogovor.Arendator.Name"].Caption = "Арендатор";

                                        gridViewRecords.Columns["Dogovor.Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewRecords.Columns["Dogovor.Date"].DisplayFormat.FormatString = "dd.MM.yy";

                                        gridViewRecords.Columns["Summa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        gridViewRecords.Columns["Summa"].DisplayFormat.FormatString = "n2";

                                        gridViewRecords.Columns["Dogovor.Date"].Width = 66;
                                        gridViewRecords.Columns["Dogovor.Number"].Width = 70;
                                        gridViewRecords.Columns["Summa"].Width = 90;
                                        gridViewRecords.Columns["Dogovor.Arendator.Name"].Width = 130;

                                        gridViewRecords.Columns["Dogovor.Date"].OptionsColumn.FixedWidth = true;
                                        gridViewRecords.Columns["Dogovor.Number"].OptionsColumn.FixedWidth = true;
                                        gridViewRecords.Columns["Summa"].OptionsColumn.FixedWidth = true;

                                        _FIRST_INIT_gridViewRecords = false;
                                        // Both fields are updated only after the setup finishes,
                                        // which keeps the rebuild condition true until the ArPlata
                                        // columns exist.
                                        _enum_Arenda_ViewOper_Records = _enum_Arenda_ViewOper_Main;
                                    }
                                }
                            }
                            else
                            {
                                // Every sub-mode other than ArPlata leaves the records grid with
                                // no data source, so it shows no rows.
                                gridControlRecords.DataSource = null;
                            }
                            break;
                    }
                    // Disconnect runs only on the normal path. If an exception is thrown earlier,
                    // the using block still disposes the session.
                    s.Disconnect();
                }


            }
            catch (Exception z)
            {
                // The message and the stack trace go to the Debug log as one entry, with the stack
                // trace on a second, indented line. The user sees only the message, and because
                // the exception is swallowed the form stays open.
                BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", z.Message, z.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(z.Message);
            }

        }

    }


}
