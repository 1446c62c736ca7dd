/*
 * Fills the form's main grid with the rows that match the category node focused in the category
 * tree. There are three modes, chosen by _enum_Arenda_WorkVar: contracts, lessees and operations.
 * For each mode the handler builds an XPO criteria group from the focused node and the form's
 * filter controls, queries an XPView on one session with a property list chosen for that mode, and
 * binds the result to gridControlMain. Captions, widths, formats, image editors and footer counts
 * are applied only when the grid's columns are rebuilt. The _FIRST_INIT_gridViewMain flag controls
 * that rebuild, and for operations so does the remembered view mode. Each setup ends with
 * ViewTableOnXml("restore"), and any exception is logged and shown in a message box.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DalvoTia.SolriliaBaseClass.Tables;

namespace DalvoTia {
    public partial class formArenda : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Reacts to a focus change in the category tree. Nothing happens while _load_category is
        /// set. Otherwise the grid is emptied, a query for the current work mode is built and
        /// bound, and the flag is cleared at the end. Column 0 of the node must hold an XPO object
        /// of the type that fits the mode: set_CategoryDogovor, set_CategoryKontragent or
        /// set_SprOperations. Any other type makes the cast throw, and the catch block at the end
        /// handles it.
        /// </summary>
        private void treeListCategory_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            // Returning here leaves the grid and its data source untouched, so focus changes
            // raised while the flag is set start no query.
            if (_load_category) return;

            // The old rows are dropped before anything else. If the query throws before a new
            // source is bound, the grid is left empty rather than showing rows of the previously
            // focused category.
            gridControlMain.DataSource = null;
            try {
                TreeListNode node = treeListCategory.FocusedNode;
                // With no focused node no query runs and the grid stays empty.
                if (node != null) {
                    // Every XPView and XPCollection below is created on this one session, which is
                    // disconnected at the end of the using block.
                    using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false)) {
                        // These criteria parts start as null, and each branch fills only the ones
                        // its filters need. The same variables are reused with a different meaning
                        // per mode; in the operations branch, for example, boCatDog holds the
                        // operation condition.
                        GroupOperator go = null;
                        CriteriaOperator boAVar = null;
                        CriteriaOperator boCatDog = null;
                        CriteriaOperator boUser = null;
                        CriteriaOperator bOrg = null;
                        // The organization condition is built only when an organization is set
                        // globally, and the organization object is fetched through this session,
                        // the one the query runs on. The lessee branch never adds it to its group.
                        // The "all operations" branch replaces it with a path through
                        // OperationsJournal.
                        if (SOLRILIAGlobal.oXpo.Org != null) bOrg = new BinaryOperator("Org", SOLRILIAGlobal.oXpo.GetOrgBySession(session));

                        // Selects the query, the property list and the column layout by work mode.
                        // A mode not listed here leaves the grid empty and only disconnects the
                        // session.
                        switch (_enum_Arenda_WorkVar) {
                            /*Договоры*/
                            case enum_Arenda_WorkVar.Dogovors:
                                // When the "my contracts" toggle is on, only contracts whose
                                // User_create is the current user, fetched through this session,
                                // are kept.
                                if (chkbtnMyDogovors.Checked) boUser = new BinaryOperator("User_create", SOLRILIAGlobal.oXpo.GetUserBySession(session));
                                // Column 0 of the tree node holds the contract category object;
                                // only its Oid is read here.
                                int catDogId = ((set_CategoryDogovor)node.GetValue(0)).Oid;
                                // An Oid of -1 adds no category condition, so contracts of every
                                // category match. Any other Oid is reloaded as a category object
                                // in this session and used as the CategoryDogovor value to match.
                                // Focusing a node with Oid 3, for example, keeps only contracts
                                // whose CategoryDogovor is category 3.
                                if (catDogId != -1) boCatDog = new BinaryOperator("CategoryDogovor", session.GetObjectByKey<set_CategoryDogovor>(catDogId));
                                // ArendaVariant is stored as an integer, so the form's current
                                // enum value is cast before the comparison. This condition is
                                // always part of the contract query.
                                boAVar = new BinaryOperator("ArendaVariant", (int)_enum_ArendaVariant);
                                CriteriaOperator boClose = null;
                                // The closed-contracts selector works by index. Index 0 adds no
                                // condition, 1 keeps contracts without an end of charging, and 2
                                // keeps only those with one. Any other index, including -1 when
                                // nothing is selected, also leaves boClose null.
                                switch (imageComboCloseDogovors.SelectedIndex) {
                                    case 0:
                                        /*нет*/ break;
                                    case 1:
                                        // A contract counts as having no end date when
                                        // DateNachislEnd is null or empty, or when its date part
                                        // equals DateTime.MinValue.Date, so the minimum date is
                                        // treated as "not set". A contract whose DateNachislEnd
                                        // holds any other date fails both tests and is dropped in
                                        // this case.
                                        boClose = new GroupOperator(GroupOperatorType.Or, CriteriaOperator.Parse("IsNullOrEmpty(DateNachislEnd)"),
                                        new BinaryOperator(CriteriaOperator.Parse("GetDate(DateNachislEnd)"), DateTime.MinValue.Date, BinaryOperatorType.Equal)); break;
                                    case 2:
                                        // This is the negation of case 1: only contracts whose
                                        // DateNachislEnd holds a date other than
                                        // DateTime.MinValue.Date pass.
                                        boClose = new NotOperator(new GroupOperator(GroupOperatorType.Or, CriteriaOperator.Parse("IsNullOrEmpty(DateNachislEnd)"),
                                        new BinaryOperator(CriteriaOperator.Parse("GetDate(DateNachislEnd)"), DateTime.MinValue.Date, BinaryOperatorType.Equal))); break;
                                }
                                // All parts are joined with AND. The group also receives the parts
                                // still null for filters not chosen, such as boUser when the
                                // toggle is off or boClose for index 0. The user, category and
                                // closed-state filters therefore narrow the same
                                // organization-and-variant result.
                                go = new GroupOperator(GroupOperatorType.And, bOrg, boAVar, boUser, boCatDog, boClose);

                                // The view fetches flat values through dotted paths such as
                                // Arendator.Name. Each name in this string becomes a grid column
                                // field name that the setup below looks up by exact text.
                                // CategoryDogovor is listed both as itself and as
                                // CategoryDogovor.Name, which gives one icon column and one text
                                // column.
                                XPView xpvMain = new XPView(session, typeof(set_Dogovor), "Oid;Arendator.Oid;CategoryDogovor;CategoryDogovor.Name;TypeDogovor.Name;Name;Number;Date;Arendator.Name;DateNachislBegin;DateNachislEnd;DateDeistviaBegin;DateDeistviaEnd;NachislPeriod.Name;Comment;PenyaSrok.Name;Penya", go);
                                if (xpvMain != null) {
                                    // fl_Close is a computed column that uses the same test as
                                    // closed-filter case 1. It is true when the end of charging is
                                    // empty or equals the minimum date, and false otherwise. A
                                    // contract whose DateNachislEnd is DateTime.MinValue, for
                                    // example, gets true, and the combo editor set up below shows
                                    // it with the first item's label and image 20.
                                    xpvMain.AddProperty("fl_Close", CriteriaOperator.Parse("iif(IsNullOrEmpty(DateNachislEnd) || GetDate(DateNachislEnd) == ?, true, false)", DateTime.MinValue.Date), false);
                                    // Columns are cleared only before the first setup, so the grid
                                    // builds fresh columns from the new data source. On later
                                    // calls the configured columns stay and only the data changes.
                                    if (_FIRST_INIT_gridViewMain) {
                                        gridViewMain.Columns.Clear();
                                    }
                                    // When the view has rows, XPViewToDataTable converts it and
                                    // that table is bound. With zero rows the XPView itself is
                                    // bound instead; as an XPO view it still describes each
                                    // property as a column.
                                    if (xpvMain.Count > 0) gridControlMain.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpvMain);
                                    else gridControlMain.DataSource = xpvMain;

                                    // Column setup runs once per rebuild. Every Columns[...]
                                    // lookup below relies on the field names in the view string,
                                    // including the computed fl_Close.
                                    if (_FIRST_INIT_gridViewMain) {
                                        // A repository item is created by editor name and cast
                                        // with as. It belongs to gridControlMain's repository, so
                                        // a new one is added each time this setup block runs.
                                        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricbDove = gridControlMain.RepositoryItems.Add("ImageComboBoxEdit") as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
                                        ricbDove.SmallImages = imageCollection1;
                                        // The two items map the boolean fl_Close value to a label
                                        // and an image from imageCollection1: true to image 20,
                                        // false to image 22. A value other than these two has no
                                        // matching item.
                                        ricbDove.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Действующие", true, 20));
                                        ricbDove.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Разорванные", false, 22));
                                        ricbDove.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        // The editor is attached to fl_Close, the column computed
                                        // by AddProperty before binding; without that property
                                        // this lookup would find no column.
                                        gridViewMain.Columns["fl_Close"].ColumnEdit = ricbDove;

                                        // A second image combo, for the category icon column, uses
                                        // the category image collection from cls_App.ImgCol.
                                        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb = gridControlMain.RepositoryItems.Add("ImageComboBoxEdit") as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
                                        ricb.SmallImages = cls_App.ImgCol.imageCollectionCategoryDogovor;
                                        // All contract categories are loaded through this session,
                                        // without a filter. Each becomes an item whose value is
                                        // the category Oid and whose image is its ImageIndex, so a
                                        // cell shows a glyph only when its value equals one of
                                        // these Oids.
                                        XPCollection<set_CategoryDogovor> xpcCatDla = new XPCollection<set_CategoryDogovor>(session);
                                        foreach (set_CategoryDogovor catDog in xpcCatDla) ricb.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(catDog.Name, catDog.Oid, catDog.ImageIndex));
                                        ricb.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        // With this editor attached, the CategoryDogovor column
                                        // shows the category glyph in place of the raw value.
                                        gridViewMain.Columns["CategoryDogovor"].ColumnEdit = ricb;

                                        // The key columns stay in the data so rows can still be
                                        // identified, but the user does not see them.
                                        gridViewMain.Columns["Oid"].Visible = false;
                                        gridViewMain.Columns["Arendator.Oid"].Visible = false;

                                        // The type and penalty columns are fetched and get
                                        // captions, widths and formats below, yet they start
                                        // hidden. Those settings take effect if the columns are
                                        // shown later.
                                        gridViewMain.Columns["TypeDogovor.Name"].Visible = false;
                                        gridViewMain.Columns["PenyaSrok.Name"].Visible = false;
                                        gridViewMain.Columns["Penya"].Visible = false;

                                        // The icon column gets a one-character header and, further
                                        // down, a fixed width of 20, so it holds only the category
                                        // glyph.
                                        gridViewMain.Columns["CategoryDogovor"].Caption = "!";
                                        gridViewMain.Columns["CategoryDogovor"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                                        // Captions are set by field name. A name typed differently
                                        // from the view string would match no column produced by
                                        // the query.
                                        gridViewMain.Columns["TypeDogovor.Name"].Caption = "Тип";
                                        gridViewMain.Columns["CategoryDogovor.Name"].Caption = "Категория";
                                        gridViewMain.Columns["Name"].Caption = "Содержание";
                                        gridViewMain.Columns["Number"].Caption = "Номер";
                                        gridViewMain.Columns["Date"].Caption = "Дата";
                                        gridViewMain.Columns["Arendator.Name"].Caption = "Арендатор";
                                        gridViewMain.Columns["DateNachislBegin"].Caption = "Начало нач.";
                                        // DateNachislEnd, the same field that the closed-state
                                        // filter and fl_Close test, is captioned as the
                                        // termination date.
                                        gridViewMain.Columns["DateNachislEnd"].Caption = "Расторжение";
                                        gridViewMain.Columns["DateDeistviaBegin"].Caption = "Нач. действия";
                                        gridViewMain.Columns["DateDeistviaEnd"].Caption = "Ок. действия";
                                        gridViewMain.Columns["NachislPeriod.Name"].Caption = "Период Начисления";
                                        gridViewMain.Columns["PenyaSrok.Name"].Caption = "Срок нач. пени";
                                        gridViewMain.Columns["Penya"].Caption = "Пеня";
                                        gridViewMain.Columns["Comment"].Caption = "Комментарий";
                                        // The fl_Close column gets a one-letter header and a fixed
                                        // width of 20, so it shows only the glyph chosen by the
                                        // editor above.
                                        gridViewMain.Columns["fl_Close"].Caption = "v";
                                        gridViewMain.Columns["fl_Close"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                                        // These widths are starting values. The columns marked
                                        // FixedWidth below keep them, while Arendator.Name and
                                        // Comment are not marked fixed.
                                        gridViewMain.Columns["CategoryDogovor"].Width = 20;
                                        gridViewMain.Columns["TypeDogovor.Name"].Width = 70;
                                        gridViewMain.Columns["CategoryDogovor.Name"].Width = 70;
                                        gridViewMain.Columns["Name"].Width = 100;
                                        gridViewMain.Columns["Number"].Width = 60;
                                        gridViewMain.Columns["Date"].Width = 70;
                                        gridViewMain.Columns["Arendator.Name"].Width = 80;
                                        gridViewMain.Columns["DateNachislBegin"].Width = 60;
                                        gridViewMain.Columns["DateNachislEnd"].Width = 60;
                                        gridViewMain.Columns["DateDeistviaBegin"].Width = 60;
                                        gridViewMain.Columns["DateDeistviaEnd"].Width = 60;
                                        gridViewMain.Columns["NachislPeriod.Name"].Width = 90;
                                        gridViewMain.Columns["PenyaSrok.Name"].Width = 40;
                                        gridViewMain.Columns["Penya"].Width = 40;
                                        gridViewMain.Columns["Comment"].Width = 80;
                                        gridViewMain.Columns["fl_Close"].Width = 20;

                                        // All contract date columns display as day, month and
                                        // two-digit year, without time; the bound values keep
                                        // their full DateTime.
                                        gridViewMain.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewMain.Columns["Date"].DisplayFormat.FormatString = "dd.MM.yy";
                                        gridViewMain.Columns["DateNachislBegin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewMain.Columns["DateNachislBegin"].DisplayFormat.FormatString = "dd.MM.yy";
                                        gridViewMain.Columns["DateNachislEnd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewMain.Columns["DateNachislEnd"].DisplayFormat.FormatString = "dd.MM.yy";
                                        gridViewMain.Columns["DateDeistviaBegin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewMain.Columns["DateDeistviaBegin"].DisplayFormat.FormatString = "dd.MM.yy";
                                        gridViewMain.Columns["DateDeistviaEnd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        gridViewMain.Columns["DateDeistviaEnd"].DisplayFormat.FormatString = "dd.MM.yy";
                                        // Penya is shown as a number with two decimals.
                                        gridViewMain.Columns["Penya"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        gridViewMain.Columns["Penya"].DisplayFormat.FormatString = "n2";

                                        //установим параметр  фиксированноуй ширины
                                        gridViewMain.Columns["CategoryDogovor"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["TypeDogovor.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["CategoryDogovor.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["Number"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["Date"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["DateNachislBegin"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["DateNachislEnd"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["DateDeistviaBegin"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["DateDeistviaEnd"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["NachislPeriod.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["PenyaSrok.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["Penya"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["fl_Close"].OptionsColumn.FixedWidth = true;


                                        // The footer row must be visible for the count summary
                                        // below to appear.
                                        gridViewMain.OptionsView.ShowFooter = true;
                                        // The summary counts values of the Oid field but is
                                        // displayed under the Number column, with the count put in
                                        // place of {0}.
                                        gridViewMain.Columns["Number"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Oid", "Кол:= {0}");
                                        // The flag is cleared before the layout restore, so later
                                        // focus changes in this mode keep the configured columns
                                        // and only rebind data.
                                        _FIRST_INIT_gridViewMain = false;
                                        // Runs after all the defaults above, so any settings it
                                        // applies take precedence over them.
                                        ViewTableOnXml("restore");
                                    }
                                }
                                break;
                            /*Арендаторы*/
                            case enum_Arenda_WorkVar.Arendators:
                                // In lessee mode column 0 holds a set_CategoryKontragent, and an
                                // Oid of -1 again means no category condition.
                                int catKontrId = ((set_CategoryKontragent)node.GetValue(0)).Oid;
                                CriteriaOperator boCatKontr = null;
                                if (catKontrId != -1) boCatKontr = new BinaryOperator("CategoryKontragent", session.GetObjectByKey<set_CategoryKontragent>(catKontrId));
                                // The lessee selector works by index. Index 0 keeps lessees that
                                // have a contract of the current rent variant or have no contracts
                                // at all. Index 1 keeps only those with a contract of that
                                // variant. Any other index leaves boUseless null and applies no
                                // contract condition.
                                CriteriaOperator boUseless = null;
                                switch (comboBoxEditAllArendators.SelectedIndex) {
                                    // ContainsOperator checks whether at least one item of the
                                    // Dogovors collection meets the inner condition. With index 0,
                                    // a lessee whose only contract has another ArendaVariant is
                                    // excluded, while one with no contracts passes through
                                    // Dogovors.Count == 0. With index 1 that second lessee is
                                    // excluded too.
                                    case 0: boUseless = new GroupOperator(GroupOperatorType.Or, new ContainsOperator("Dogovors", new BinaryOperator("ArendaVariant", (int)_enum_ArendaVariant)), CriteriaOperator.Parse("Dogovors.Count == 0")); break;
                                    case 1: boUseless = new ContainsOperator("Dogovors", new BinaryOperator("ArendaVariant", (int)_enum_ArendaVariant)); break;
                                }
                                // Only counterparties flagged as lessees are listed, whatever the
                                // selectors say.
                                CriteriaOperator boFlArendator = new BinaryOperator("FlArendator", true);
                                // Unlike the contract group, this one carries no organization
                                // condition and no current-user condition.
                                go = new GroupOperator(GroupOperatorType.And, boCatKontr, boFlArendator, boUseless);

                                // Lessee rows come from set_Kontragent, with the icon column
                                // CategoryKontragent placed next to its text name.
                                XPView xpvMain1 = new XPView(session, typeof(set_Kontragent), "Oid;CategoryKontragent;CategoryKontragent.Name;GroupKontragent.Name;TypeKontragent.Name;VidKontragent.Name;INN;StatusKontragent.Name;Name;FullName;Phone;Comment", go);
                                if (xpvMain1 != null) {
                                    // The rebuild rule is the same as for contracts: columns are
                                    // cleared only while _FIRST_INIT_gridViewMain is set.
                                    if (_FIRST_INIT_gridViewMain) {
                                        gridViewMain.Columns.Clear();
                                    }
                                    // When the lessee view has rows it is converted to a
                                    // DataTable; when it has none, the empty XPView is bound.
                                    if (xpvMain1.Count > 0) gridControlMain.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpvMain1);
                                    else gridControlMain.DataSource = xpvMain1;

                                    if (_FIRST_INIT_gridViewMain) {
                                        // The category icon editor is built as in contract mode,
                                        // but from the lessee category images and the
                                        // set_CategoryKontragent records, keyed by Oid.
                                        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb = gridControlMain.RepositoryItems.Add("ImageComboBoxEdit") as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
                                        ricb.SmallImages = cls_App.ImgCol.imageCollectionCategoryKontragent;
                                        XPCollection<set_CategoryKontragent> xpcCatKon = new XPCollection<set_CategoryKontragent>(session);
                                        foreach (set_CategoryKontragent catKont in xpcCatKon) ricb.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(catKont.Name, catKont.Oid, catKont.ImageIndex));
                                        ricb.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        // Attached to the icon column, this editor shows a glyph
                                        // only when the cell value equals a set_CategoryKontragent
                                        // Oid.
                                        gridViewMain.Columns["CategoryKontragent"].ColumnEdit = ricb;

                                        // Only Oid is hidden in this mode; every other fetched
                                        // column is visible.
                                        gridViewMain.Columns["Oid"].Visible = false;

                                        gridViewMain.Columns["CategoryKontragent"].Caption = "!";
                                        gridViewMain.Columns["CategoryKontragent"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                                        gridViewMain.Columns["CategoryKontragent.Name"].Caption = "Категория";
                                        gridViewMain.Columns["GroupKontragent.Name"].Caption = "Группа";
                                        gridViewMain.Columns["TypeKontragent.Name"].Caption = "Тип";
                                        gridViewMain.Columns["VidKontragent.Name"].Caption = "Вид";
                                        gridViewMain.Columns["INN"].Caption = "ИНН";
                                        gridViewMain.Columns["StatusKontragent.Name"].Caption = "Статус";
                                        gridViewMain.Columns["Name"].Caption = "Наименование";
                                        gridViewMain.Columns["FullName"].Caption = "Полное наименование";
                                        gridViewMain.Columns["Phone"].Caption = "Телефоны";
                                        gridViewMain.Columns["Comment"].Caption = "Комментарий";

                                        // Name, FullName and Comment are not marked FixedWidth
                                        // below; the other visible columns keep these widths.
                                        gridViewMain.Columns["CategoryKontragent"].Width = 20;
                                        gridViewMain.Columns["CategoryKontragent.Name"].Width = 80;
                                        gridViewMain.Columns["GroupKontragent.Name"].Width = 80;
                                        gridViewMain.Columns["TypeKontragent.Name"].Width = 80;
                                        gridViewMain.Columns["VidKontragent.Name"].Width = 80;
                                        gridViewMain.Columns["INN"].Width = 80;
                                        gridViewMain.Columns["StatusKontragent.Name"].Width = 45;
                                        gridViewMain.Columns["Name"].Width = 100;
                                        gridViewMain.Columns["FullName"].Width = 130;
                                        gridViewMain.Columns["Phone"].Width = 90;
                                        gridViewMain.Columns["Comment"].Width = 80;

                                        //установим параметр  фиксированноуй ширины
                                        gridViewMain.Columns["CategoryKontragent"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["CategoryKontragent.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["GroupKontragent.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["TypeKontragent.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["VidKontragent.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["INN"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["StatusKontragent.Name"].OptionsColumn.FixedWidth = true;
                                        gridViewMain.Columns["Phone"].OptionsColumn.FixedWidth = true;

                                        gridViewMain.OptionsView.ShowFooter = true;
                                        // The lessee count appears under the Name column and again
                                        // counts Oid values.
                                        gridViewMain.Columns["Name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Oid", "Кол:= {0}");
                                        _FIRST_INIT_gridViewMain = false;
                                        ViewTableOnXml("restore");
                                    }
                                }
                                break;
                            /*Операции*/
                            case enum_Arenda_WorkVar.Operations:
                                // In operations mode column 0 holds a set_SprOperations entry. Its
                                // Oid and its Oper code together choose one of three view modes.
                                set_SprOperations spo = (set_SprOperations)node.GetValue(0);
                                // addFields always begins with a semicolon because it is appended
                                // to "Oid" to form the view's property list.
                                string addFields = "";
                                // eAo records the chosen mode. It is compared with
                                // _enum_Arenda_ViewOper_Main below to decide whether the columns
                                // must be rebuilt.
                                enum_Arenda_ViewOper eAo = enum_Arenda_ViewOper.Nothing;
                                Type tblMain = null;
                                // A real entry (Oid not -1) with Oper code 6 or 0 is read straight
                                // from the journal table; everything else, the -1 entry included,
                                // uses the operations list. Oid 7 with Oper 0 gives ArPlata
                                // filtered to entry 7. Oid 5 with Oper 6 gives RekChange for every
                                // code-6 row. Oid 4 with Oper 3 gives All filtered to code 3. Oid
                                // -1 gives All without codes 0 and 6.
                                if (spo.Oid != -1 && (spo.Oper == 6 || spo.Oper == 0)) {
                                    // In RekChange mode the filter matches the Oper code, not the
                                    // entry's Oid, so journal rows of every code-6 entry appear
                                    // whichever of those entries is focused.
                                    if (spo.Oper == 6) {
                                        eAo = enum_Arenda_ViewOper.RekChange;
                                        tblMain = typeof(set_OperationsJournal);
                                        // Journal rows carry ArendaVariant and Org directly, so
                                        // these conditions use plain property names, unlike the
                                        // All mode.
                                        boAVar = new BinaryOperator("ArendaVariant", (int)_enum_ArendaVariant);
                                        boCatDog = new BinaryOperator("Operation.Oper", spo.Oper);
                                        // The property list pairs DogovorArhive values with the
                                        // contract's current values for the start of charging and
                                        // the end of validity, so the grid can show both side by
                                        // side.
                                        addFields = ";Date;DopNumber;DopDate;Dogovor.Arendator.Oid;Dogovor.Arendator.Name;Dogovor.Oid;Dogovor.Date;Dogovor.Number;DogovorArhive.DateNachislBegin;Dogovor.DateNachislBegin;" +
                                                                 "DogovorArhive.DateDeistviaEnd;Dogovor.DateDeistviaEnd;Comment;User_create.Name;User_update.Name;Date_create;Date_update";
                                    }
                                    else {
                                        // In ArPlata mode the filter matches the operation entry
                                        // by Oid, so only journal rows of that one entry are
                                        // shown.
                                        eAo = enum_Arenda_ViewOper.ArPlata;
                                        tblMain = typeof(set_OperationsJournal);
                                        boAVar = new BinaryOperator("ArendaVariant", (int)_enum_ArendaVariant);
                                        boCatDog = new BinaryOperator("Operation.Oid", spo.Oid);
                                        addFields = ";Operation.Name;Date;Comment;User_create.Name;User_update.Name;Date_create;Date_update";
                                    }
                                }
                                else {
                                    // The All mode reads set_OperationsList rows, which reach the
                                    // contract and the journal through references, so each
                                    // condition here uses the longer paths.
                                    eAo = enum_Arenda_ViewOper.All;
                                    tblMain = typeof(set_OperationsList);
                                    boAVar = new BinaryOperator("Dogovor.ArendaVariant", (int)_enum_ArendaVariant);
                                    // The organization condition built at the top compares an Org
                                    // property of the row itself. For list rows it is rebuilt
                                    // against OperationsJournal.Org, replacing the earlier value.
                                    if (SOLRILIAGlobal.oXpo.Org != null) bOrg = new BinaryOperator("OperationsJournal.Org", SOLRILIAGlobal.oXpo.GetOrgBySession(session));

                                    // With the -1 entry the list shows every row whose journal
                                    // code is neither 0 nor 6, the two codes handled by the
                                    // journal modes above. With any other entry it shows only rows
                                    // of that entry's Oper code.
                                    if (spo.Oid == -1) boCatDog = new NotOperator(new GroupOperator(GroupOperatorType.Or, new BinaryOperator("OperationsJournal.Operation.Oper", 0), new BinaryOperator("OperationsJournal.Operation.Oper", 6)));
                                    else boCatDog = new BinaryOperator("OperationsJournal.Operation.Oper", spo.Oper);

                                    // Every field here is reached through the list row's Dogovor
                                    // or OperationsJournal reference; apart from Oid, Summa is the
                                    // only value read from the list row itself.
                                    addFields = ";Dogovor.Arendator.Oid;Dogovor.Arendator.Name;Dogovor.Oid;Dogovor.Date;Dogovor.Number;OperationsJournal.Operation.Name;" +
                                        "OperationsJournal.Date;Summa;" +
                                        "OperationsJournal.Comment;OperationsJournal.DopNumber;OperationsJournal.DopDate;OperationsJournal.User_create.Name;OperationsJournal.User_update.Name;" +
                                        "OperationsJournal.Date_create;OperationsJournal.Date_update";
                                }
                                // The operations query combines the organization, rent-variant and
                                // operation conditions. The user and closed-state filters of
                                // contract mode play no part here.
                                go = new GroupOperator(GroupOperatorType.And, bOrg, boAVar, boCatDog);

                                // tblMain is set by each of the branches above, so the view
                                // targets either set_OperationsJournal or set_OperationsList.
                                XPView xpvMain2 = new XPView(session, tblMain, "Oid" + addFields, go);
                                if (xpvMain2 != null) {
                                    // Columns are rebuilt on the first setup and also whenever the
                                    // mode differs from the last one configured. The three modes
                                    // fetch different property sets, so old columns would not
                                    // match the new field names.
                                    if (_FIRST_INIT_gridViewMain || _enum_Arenda_ViewOper_Main != eAo) {
                                        gridViewMain.Columns.Clear();
                                    }

                                    // Sorting is set on the view's properties before Count is read
                                    // and the rows are converted, so the bound rows arrive sorted.
                                    // Each property named here must appear in that mode's
                                    // addFields list.
                                    if (eAo == enum_Arenda_ViewOper.All) {
                                        xpvMain2.Properties["OperationsJournal.Date"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                        xpvMain2.Properties["OperationsJournal.Operation.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                        xpvMain2.Properties["Dogovor.Arendator.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                        xpvMain2.Properties["Dogovor.Date"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                        xpvMain2.Properties["Dogovor.Number"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                    }
                                    // RekChange rows are sorted ascending on the journal date, the
                                    // lessee name, the contract date and the contract number.
                                    if (eAo == enum_Arenda_ViewOper.RekChange) {
                                        xpvMain2.Properties["Date"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                        xpvMain2.Properties["Dogovor.Arendator.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                        xpvMain2.Properties["Dogovor.Date"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                        xpvMain2.Properties["Dogovor.Number"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                    }
                                    // ArPlata rows are sorted ascending on date and operation
                                    // name; both fields are in that mode's list.
                                    if (eAo == enum_Arenda_ViewOper.ArPlata) {
                                        xpvMain2.Properties["Date"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                        xpvMain2.Properties["Operation.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                                    }

                                    // The binding rule is the same as in the other modes: a
                                    // DataTable when rows exist, the view itself when it is empty.
                                    if (xpvMain2.Count > 0) gridControlMain.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpvMain2);
                                    else gridControlMain.DataSource = xpvMain2;

                                    // The setup below branches on eAo, so each mode hides,
                                    // captions, formats and sizes only its own columns.
                                    if (_FIRST_INIT_gridViewMain || _enum_Arenda_ViewOper_Main != eAo) {
                                        gridViewMain.Columns["Oid"].Visible = false;
                                        if (eAo == enum_Arenda_ViewOper.All) {
                                            gridViewMain.Columns["Oid"].Visible = false;
                                            gridViewMain.Columns["OperationsJournal.User_create.Name"].Visible = false;
                                            gridViewMain.Columns["OperationsJournal.User_update.Name"].Visible = false;
                                            gridViewMain.Columns["OperationsJournal.Date_create"].Visible = false;
                                            gridViewMain.Columns["OperationsJournal.Date_update"].Visible = false;

                                            // The lessee and contract keys are fetched but hidden.
                                            // Dogovor.Arendator.Oid and Dogovor.Oid are in the All
                                            // and RekChange lists but not in ArPlata.
                                            gridViewMain.Columns["Dogovor.Arendator.Oid"].Visible = false;
                                            gridViewMain.Columns["Dogovor.Oid"].Visible = false;

                                            gridViewMain.Columns["Dogovor.Arendator.Name"].Caption = "Арендатор";
                                            gridViewMain.Columns["Dogovor.Number"].Caption = "Дог.Номер";
                                            gridViewMain.Columns["Dogovor.Date"].Caption = "Дог.Дата";
                                            gridViewMain.Columns["OperationsJournal.Operation.Name"].Caption = "Операция";
                                            gridViewMain.Columns["OperationsJournal.Date"].Caption = "Дата";
                                            gridViewMain.Columns["Summa"].Caption = "Сумма";
                                            gridViewMain.Columns["OperationsJournal.Comment"].Caption = "Комментарий";
                                            gridViewMain.Columns["OperationsJournal.DopNumber"].Caption = "№ доп.согл.";
                                            gridViewMain.Columns["OperationsJournal.DopDate"].Caption = "Д. доп.согл.";
                                            gridViewMain.Columns["OperationsJournal.User_create.Name"].Caption = "Создал";
                                            gridViewMain.Columns["OperationsJournal.User_update.Name"].Caption = "Изменил";
                                            gridViewMain.Columns["OperationsJournal.Date_create"].Caption = "ДатаСоздания";
                                            gridViewMain.Columns["OperationsJournal.Date_update"].Caption = "ДатаИзменения";

                                            // Money is shown with two decimals, and journal and
                                            // agreement dates are shown without time.
                                            gridViewMain.Columns["Dogovor.Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Dogovor.Date"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["Summa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                            gridViewMain.Columns["Summa"].DisplayFormat.FormatString = "n2";
                                            gridViewMain.Columns["OperationsJournal.Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["OperationsJournal.Date"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["OperationsJournal.DopDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["OperationsJournal.DopDate"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["OperationsJournal.Date_create"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            // Creation and update stamps include hours and
                                            // minutes, unlike the plain date columns.
                                            gridViewMain.Columns["OperationsJournal.Date_create"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                            gridViewMain.Columns["OperationsJournal.Date_update"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["OperationsJournal.Date_update"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";

                                            gridViewMain.Columns["Dogovor.Arendator.Name"].Width = 130;
                                            gridViewMain.Columns["Dogovor.Number"].Width = 70;
                                            gridViewMain.Columns["Dogovor.Date"].Width = 66;
                                            gridViewMain.Columns["OperationsJournal.Operation.Name"].Width = 130;
                                            gridViewMain.Columns["OperationsJournal.Date"].Width = 60;
                                            gridViewMain.Columns["Summa"].Width = 90;
                                            gridViewMain.Columns["OperationsJournal.DopNumber"].Width = 70;
                                            gridViewMain.Columns["OperationsJournal.DopDate"].Width = 66;
                                            gridViewMain.Columns["OperationsJournal.User_create.Name"].Width = 100;
                                            gridViewMain.Columns["OperationsJournal.User_update.Name"].Width = 100;
                                            gridViewMain.Columns["OperationsJournal.Date_create"].Width = 88;
                                            gridViewMain.Columns["OperationsJournal.Date_update"].Width = 88;

                                            // In this mode Dogovor.Arendator.Name and
                                            // OperationsJournal.Comment stay without FixedWidth.
                                            gridViewMain.Columns["Dogovor.Number"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Dogovor.Date"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["OperationsJournal.Operation.Name"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["OperationsJournal.Date"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Summa"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["OperationsJournal.DopNumber"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["OperationsJournal.DopDate"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["OperationsJournal.User_create.Name"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["OperationsJournal.User_update.Name"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["OperationsJournal.Date_create"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["OperationsJournal.Date_update"].OptionsColumn.FixedWidth = true;
                                        }
                                        // In RekChange mode the captions mark the archived
                                        // DogovorArhive values as the former state and the
                                        // contract's own values as the current one, in adjacent
                                        // columns.
                                        if (eAo == enum_Arenda_ViewOper.RekChange) {
                                            gridViewMain.Columns["Oid"].Visible = false;

                                            gridViewMain.Columns["User_create.Name"].Visible = false;
                                            gridViewMain.Columns["User_update.Name"].Visible = false;
                                            gridViewMain.Columns["Date_create"].Visible = false;
                                            gridViewMain.Columns["Date_update"].Visible = false;

                                            gridViewMain.Columns["Dogovor.Arendator.Oid"].Visible = false;
                                            gridViewMain.Columns["Dogovor.Oid"].Visible = false;

                                            gridViewMain.Columns["Date"].Caption = "Дата";
                                            gridViewMain.Columns["DopNumber"].Caption = "№ доп.согл.";
                                            gridViewMain.Columns["DopDate"].Caption = "Д. доп.согл.";
                                            gridViewMain.Columns["Dogovor.Arendator.Name"].Caption = "Арендатор";
                                            gridViewMain.Columns["Dogovor.Date"].Caption = "Дог.Дата";
                                            gridViewMain.Columns["Dogovor.Number"].Caption = "Дог.Номер";
                                            gridViewMain.Columns["DogovorArhive.DateNachislBegin"].Caption = "Начало Нач.(было)";
                                            gridViewMain.Columns["Dogovor.DateNachislBegin"].Caption = "Начало Нач.(стало)";
                                            gridViewMain.Columns["DogovorArhive.DateDeistviaEnd"].Caption = "Ок. действия (было)";
                                            gridViewMain.Columns["Dogovor.DateDeistviaEnd"].Caption = "Ок. действия (стало)";
                                            gridViewMain.Columns["Comment"].Caption = "Комментарий";
                                            gridViewMain.Columns["User_create.Name"].Caption = "Создал";
                                            gridViewMain.Columns["User_update.Name"].Caption = "Изменил";
                                            gridViewMain.Columns["Date_create"].Caption = "ДатаСоздания";
                                            gridViewMain.Columns["Date_update"].Caption = "ДатаИзменения";

                                            gridViewMain.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Date"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["DopDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["DopDate"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["Date_create"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Date_create"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                            gridViewMain.Columns["Date_update"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Date_update"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                            gridViewMain.Columns["Dogovor.Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Dogovor.Date"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["DogovorArhive.DateNachislBegin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["DogovorArhive.DateNachislBegin"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["Dogovor.DateNachislBegin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Dogovor.DateNachislBegin"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["DogovorArhive.DateDeistviaEnd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["DogovorArhive.DateDeistviaEnd"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["Dogovor.DateDeistviaEnd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Dogovor.DateDeistviaEnd"].DisplayFormat.FormatString = "dd.MM.yy";

                                            gridViewMain.Columns["Date"].Width = 66;
                                            gridViewMain.Columns["DopNumber"].Width = 70;
                                            gridViewMain.Columns["DopDate"].Width = 66;
                                            gridViewMain.Columns["Dogovor.Arendator.Name"].Width = 130;
                                            gridViewMain.Columns["Dogovor.Date"].Width = 66;
                                            gridViewMain.Columns["Dogovor.Number"].Width = 70;
                                            gridViewMain.Columns["DogovorArhive.DateNachislBegin"].Width = 60;
                                            gridViewMain.Columns["Dogovor.DateNachislBegin"].Width = 60;
                                            gridViewMain.Columns["DogovorArhive.DateDeistviaEnd"].Width = 60;
                                            gridViewMain.Columns["Dogovor.DateDeistviaEnd"].Width = 60;
                                            // Comment gets a starting width of 100 here but, like
                                            // Dogovor.Arendator.Name, is not marked fixed below.
                                            gridViewMain.Columns["Comment"].Width = 100;
                                            gridViewMain.Columns["User_create.Name"].Width = 100;
                                            gridViewMain.Columns["User_update.Name"].Width = 100;
                                            gridViewMain.Columns["Date_create"].Width = 88;
                                            gridViewMain.Columns["Date_update"].Width = 88;

                                            gridViewMain.Columns["Date"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["DopNumber"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["DopDate"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Dogovor.Date"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Dogovor.Number"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["DogovorArhive.DateNachislBegin"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Dogovor.DateNachislBegin"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["DogovorArhive.DateDeistviaEnd"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Dogovor.DateDeistviaEnd"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["User_create.Name"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["User_update.Name"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Date_create"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Date_update"].OptionsColumn.FixedWidth = true;

                                        }
                                        // ArPlata mode shows the operation name, date and comment,
                                        // with the audit fields hidden. Comment keeps the grid's
                                        // default width and is not fixed.
                                        if (eAo == enum_Arenda_ViewOper.ArPlata) {
                                            gridViewMain.Columns["Oid"].Visible = false;

                                            gridViewMain.Columns["User_create.Name"].Visible = false;
                                            gridViewMain.Columns["User_update.Name"].Visible = false;
                                            gridViewMain.Columns["Date_create"].Visible = false;
                                            gridViewMain.Columns["Date_update"].Visible = false;

                                            gridViewMain.Columns["Operation.Name"].Caption = "Операция";
                                            gridViewMain.Columns["Date"].Caption = "Дата";
                                            gridViewMain.Columns["Comment"].Caption = "Комментарий";
                                            gridViewMain.Columns["User_create.Name"].Caption = "Создал";
                                            gridViewMain.Columns["User_update.Name"].Caption = "Изменил";
                                            gridViewMain.Columns["Date_create"].Caption = "ДатаСоздания";
                                            gridViewMain.Columns["Date_update"].Caption = "ДатаИзменения";

                                            gridViewMain.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Date"].DisplayFormat.FormatString = "dd.MM.yy";
                                            gridViewMain.Columns["Date_create"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Date_create"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
                                            gridViewMain.Columns["Date_update"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            gridViewMain.Columns["Date_update"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";

                                            gridViewMain.Columns["Operation.Name"].Width = 130;
                                            gridViewMain.Columns["Date"].Width = 60;
                                            gridViewMain.Columns["User_create.Name"].Width = 100;
                                            gridViewMain.Columns["User_update.Name"].Width = 100;
                                            gridViewMain.Columns["Date_create"].Width = 88;
                                            gridViewMain.Columns["Date_update"].Width = 88;

                                            gridViewMain.Columns["Operation.Name"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Date"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["User_create.Name"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["User_update.Name"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Date_create"].OptionsColumn.FixedWidth = true;
                                            gridViewMain.Columns["Date_update"].OptionsColumn.FixedWidth = true;
                                        }
                                        _FIRST_INIT_gridViewMain = false;
                                        // Storing the mode lets the next call in the same mode
                                        // skip the rebuild and only rebind data.
                                        _enum_Arenda_ViewOper_Main = eAo;
                                        // Applied after the defaults, as in the other modes.
                                        ViewTableOnXml("restore");
                                        // Only the operations branch calls the row-focus handler
                                        // directly, and it does so after the rows and columns are
                                        // in place. The call passes null for both sender and event
                                        // arguments, so that handler has to cope with both being
                                        // null here.
                                        gridViewMain_FocusedRowChanged(null, null);
                                    }
                                }
                                break;
                        }
                        // The session is disconnected explicitly before the using block disposes
                        // it.
                        session.Disconnect();
                    }
                }
            }
            catch (Exception exc) {
                // The log entry puts the message on the first line and the stack trace on the
                // next, indented beneath it.
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", exc.Message, exc.StackTrace));
                // The user sees only the message. If the failure came before binding, the grid
                // stays empty because its data source was cleared at the start.
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
            }
            // Reached after the try block completes or its exception has been handled; the early
            // return at the top leaves the flag unchanged.
            _load_category = false;
        }
    }
}
