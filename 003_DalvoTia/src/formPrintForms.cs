/*
 * Collects filter choices for a property registry printout and exports the chosen report to an
 * Excel template. On load the form fills the registry type, balance holder and section combos; the
 * holder and section combos get a ' *  Все' placeholder object at index 0, which the print handler
 * reads as no filter. It also builds the print drop-down from the bar items of the PrintForms
 * category. Choosing a section refills the subsection combo, and choosing a menu item stores its
 * Tag on the print button and runs the print handler. That handler turns the selections and dates
 * into one XPO criteria, fills DataTables according to the Tag (0, 1 or 2), adds heading and total
 * rows where the report groups by section and subsection, and hands the DataSet and a template
 * name to the Excel exporter.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTia
{
    public partial class formPrintForms : DevExpress.XtraEditors.XtraForm
    {
        #region SESSION INIT
        /// <summary>
        /// Session opened in the constructor and used by the Load handler to fill the combo boxes,
        /// so the combo items are objects of this session. The print handler opens its own session
        /// and takes only Oid values from these items, and the section handler also re-reads the
        /// chosen section in a new session.
        /// </summary>
        private Session Session { get; }
        #endregion

        #region  - методы формы -
        /// <summary>
        /// Builds the controls first, because the Load handler and the event handlers wired in
        /// InitializeComponent all touch them, then takes a data-layer session from the global XPO
        /// helper for the lifetime of the form.
        /// </summary>
        public formPrintForms()
        {
            InitializeComponent();
            //=== ИНИЦИАЛИЗАЦИЯ SESSION ===
            Session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
        }


        //ЗАГРУЗКА ФОРМЫ
        private void formPrintForms_Load(object sender, EventArgs e)
        {
            // Any exception while filling the editors is logged and shown in a message box, and
            // the form then stays open with whatever was filled before the failure.
            try
            {
                // Places the form near the mouse: the cursor position shifted 50 pixels up and
                // left, together with the form size, goes to cls_App.GetStartPositionPoint.
                // StartPosition is Manual in the designer, so this Location is kept when the form
                // is shown.
                this.Location = cls_App.GetStartPositionPoint(System.Windows.Forms.Cursor.Position.X - 50, System.Windows.Forms.Cursor.Position.Y - 50, this.Width, this.Height);
                // Default period bounds come from the global helper. The to-date is set even
                // though its editor starts hidden, because the movement report and the report
                // headings read it in every mode.
                dateDateFrom.DateTime = SOLRILIAGlobal.oFunc.GetDateFirstDay();
                dateDateTo.DateTime = SOLRILIAGlobal.oFunc.GetDateEndDay();

                // FillComboBoxBase loads the registry types into the combo and returns the index
                // to select. No placeholder is added here, and the print handler casts EditValue
                // to set_TypeReestr and always filters by its Oid.
                cmbTypeReestr.SelectedIndex = cls_BaseSpr.FillComboBoxBase<set_TypeReestr>(Session, cmbTypeReestr);

                //БАЛАНСОДЕРЖАТЕЛЬ
                cmbBalansoderjatel.Properties.Items.Add(new set_Kontragent { Name = " *  Все", FlBalans = true });
                // Only balance holders of the current organisation are listed: FlBalans true and
                // Org.Oid equal to the global organisation's Oid, with no sort order. They are
                // appended after the placeholder, so the real holders start at index 1.
                DevExpress.Xpo.XPCollection<set_Kontragent> set_KontragentXPs = new DevExpress.Xpo.XPCollection<set_Kontragent>(Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("FlBalans = ? and Org.Oid = ?", true, SOLRILIAGlobal.oXpo.Org.Oid), new DevExpress.Xpo.SortProperty[] { });
                foreach (set_Kontragent spr in set_KontragentXPs)
                {
                    cmbBalansoderjatel.Properties.Items.Add(spr);
                }
                // Index 0 is the placeholder; the print handler treats that index as no holder
                // filter and casts any other item to set_Kontragent to read its Oid.
                cmbBalansoderjatel.SelectedIndex = 0;

                // Section placeholder at index 0. Its Oid is never read, because every consumer
                // compares SelectedIndex with 0 before casting the item.
                cmbRazdelImu.Properties.Items.Add(new set_RazdelImu { Name = " *  Все" });
                // All sections are loaded through the form session, with no filter and no sort
                // order.
                DevExpress.Xpo.XPCollection<set_RazdelImu> set_RazdelImus = new DevExpress.Xpo.XPCollection<set_RazdelImu>(Session);
                foreach (set_RazdelImu spr in set_RazdelImus)
                {
                    cmbRazdelImu.Properties.Items.Add(spr);
                }
                // Selecting index 0 changes SelectedIndex from -1 and so raises
                // cmbRazdelImu_SelectedIndexChanged, which first fills the subsection combo with
                // its own placeholder and selects it. Without this step the subsection combo would
                // have no items.
                cmbRazdelImu.SelectedIndex = 0;

                //КНОПКА: PRINT
                DevExpress.XtraBars.PopupMenu popup_Print = null;

                // The drop-down is detached before the menu is built and attached again once the
                // popup exists.
                dropDownBtnPrint.DropDownControl = null;
                // Fill_popupMenuOnGroup builds a popup from the barManager1 items of the
                // PrintForms category, which in the designer holds the three report items with
                // Tags 0, 1 and 2.
                popup_Print = SOLRILIAGlobal.oFuncXpo.Fill_popupMenuOnGroup(barManager1, "PrintForms", false);
                dropDownBtnPrint.DropDownControl = popup_Print;
                // The caption starts as the first menu entry's caption while the button's Tag is
                // still unset; Convert.ToInt32 turns a null Tag into 0, so a plain click before
                // any menu choice prints report kind 0. An empty menu makes ItemLinks[0] throw,
                // which the catch below reports.
                dropDownBtnPrint.Text = popup_Print.ItemLinks[0].Caption;
            }
            catch (Exception ex)
            {
                // Message and stack trace go to the debug log before the message alone is shown to
                // the user.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        //ВЫБОР БАЛАНСОДЕРЖАТЕЛЯ
        private void cmbBalansoderjatel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 1 is the second editor button, the plain one added after the drop-down arrow
            // in the designer; clicks on the arrow, index 0, are left to the combo itself.
            if (e.Button.Index == 1)
            {
                // Hands the combo and the same holder filter used at load to
                // cls_BaseSpr.ComboBoxButtonClickBase; the literal arguments 4 and 1 are passed
                // through as they stand.
                cls_BaseSpr.ComboBoxButtonClickBase<set_Kontragent>(null, cmbBalansoderjatel, 4, 1, DevExpress.Data.Filtering.CriteriaOperator.Parse("FlBalans = ? and Org.Oid = ?", true, SOLRILIAGlobal.oXpo.Org.Oid));
            }
        }


        //ВЫБОР РАЗДЕЛА ИМУЩЕСТВА
        private void cmbRazdelImu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subsection list is rebuilt from scratch on every section change, putting the
            // placeholder back at index 0 so the print handler's index check keeps meaning no
            // subsection filter.
            cmbPodRazdelImu.Properties.Items.Clear();
            cmbPodRazdelImu.Properties.Items.Add(new set_PodRazdelImu { Name = " *  Все" });

            // With the section placeholder selected the list keeps only its placeholder;
            // subsections are listed only for a concrete section.
            if (cmbRazdelImu.SelectedIndex != 0)
            {
                // A new session is opened here rather than using the form's Session, and the
                // subsection objects added below come from it.
                Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();

                // The chosen section is re-read by its Oid in that session, and its PodRazdels
                // collection supplies the subsections in the collection's own order.
                set_RazdelImu set_RazdelImu = session.GetObjectByKey<set_RazdelImu>(((set_RazdelImu)cmbRazdelImu.SelectedItem).Oid);
                foreach (set_PodRazdelImu set_PodRazdelImu in set_RazdelImu.PodRazdels)
                {
                    cmbPodRazdelImu.Properties.Items.Add(set_PodRazdelImu);
                }
            }

            // The handler always ends on the placeholder, so any change of section resets the
            // subsection choice.
            cmbPodRazdelImu.SelectedIndex = 0;
        }

        /// <summary>
        /// Shared handler for the three menu items. It copies the item's Tag, caption and image
        /// index onto the print button, so later clicks on the button body repeat the last chosen
        /// report, and then prints at once.
        /// </summary>
        private void for_barButtonItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dropDownBtnPrint.Tag = e.Item.Tag;
            dropDownBtnPrint.Text = e.Item.Caption;
            dropDownBtnPrint.ImageIndex = e.Item.ImageIndex;
            // dropDownBtnPrint_Click reads only the button's Tag and the editors, never its sender
            // or event arguments, so null is passed for both.
            dropDownBtnPrint_Click(null, null);
        }

        /// <summary>
        /// Each menu item has its own handler wired in the designer; all three forward to the
        /// shared handler, and the report kind comes only from the item's Tag, not from which
        /// handler ran.
        /// </summary>
        private void barBtnPrintReestr424_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barBtnPrintReestr_v2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }

        private void barBtnPrintReestrMove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for_barButtonItems_ItemClick(sender, e);
        }


        /// <summary>
        /// Builds one criteria from the editors, fills the DataTables for the report kind held in
        /// the button's Tag and exports them through an Excel template. Kinds 0 and 1 read three
        /// object collections, kind 2 reads one XPView; any exception on the way is logged and
        /// shown instead of propagating.
        /// </summary>
        private void dropDownBtnPrint_Click(object sender, EventArgs e)
        {
            // Tag holds the strings "0", "1" or "2" copied from the menu items, or null before any
            // menu choice, which Convert.ToInt32 turns into 0. A value outside 0 to 2 matches no
            // case below, leaving the tables without columns and the template name empty.
            int vidPechat = Convert.ToInt32(dropDownBtnPrint.Tag);

            try
            {
                // A fresh session for this print run. Inside the block it hides the form's Session
                // property, so every query below, including the section and subsection name
                // lookups, goes through it; it is disconnected after the export and disposed by
                // the using statement.
                using (Session Session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer())
                {
                    // инициализация условий выборки
                    DevExpress.Data.Filtering.CriteriaOperator _Judge = null;
                    // -1 means no filter on that level; each stays -1 while its combo shows the
                    // placeholder at index 0.
                    int sp_Kontragent_Oid = -1;
                    int sp_RazdelImu_Oid = -1;
                    int sp_PodRazdelImu_Oid = -1;


                    //начало периода
                    DateTime dateFrom = dateDateFrom.DateTime.Date;
                    // Both bounds are cut to midnight. Without the turnover box only dateFrom
                    // shapes the filter, but dateTo still feeds the movement report amounts.
                    DateTime dateTo = dateDateTo.DateTime.Date;

                    //балансодержатель
                    if (cmbBalansoderjatel.SelectedIndex != 0)
                    {
                        // The cast relies on index 0 being the only item that is not a real
                        // holder.
                        sp_Kontragent_Oid = ((set_Kontragent)cmbBalansoderjatel.SelectedItem).Oid;
                    }

                    //раздел имущества
                    if (cmbRazdelImu.SelectedIndex != 0)
                    {
                        sp_RazdelImu_Oid = ((set_RazdelImu)cmbRazdelImu.SelectedItem).Oid;
                    }

                    //подраздел имущества
                    if (cmbPodRazdelImu.SelectedIndex != 0)
                    {
                        // Read independently of the section; the subsection list is filled only
                        // from the chosen section's PodRazdels, so a chosen subsection belongs to
                        // the chosen section.
                        sp_PodRazdelImu_Oid = ((set_PodRazdelImu)cmbPodRazdelImu.SelectedItem).Oid;
                    }

                    // Each part stays null until its condition applies; only the registry type
                    // part is set on every run, from cmbTypeReestr.EditValue.
                    DevExpress.Data.Filtering.CriteriaOperator criteria_TypeReestr = null;
                    DevExpress.Data.Filtering.CriteriaOperator criteria_Balansoderjatel = null;
                    DevExpress.Data.Filtering.CriteriaOperator criteria_Date = null;
                    DevExpress.Data.Filtering.CriteriaOperator criteria_Date_1 = null;
                    DevExpress.Data.Filtering.CriteriaOperator criteria_Date_2 = null;
                    DevExpress.Data.Filtering.CriteriaOperator criteria_Date_3 = null;
                    DevExpress.Data.Filtering.CriteriaOperator criteria_Podrazdel = null;
                    DevExpress.Data.Filtering.CriteriaOperator criteria_Razdel = null;
                    DevExpress.Data.Filtering.CriteriaOperator criteria_RazdelPodrazdel = null;


                    //ТИП РЕЕСТРА
                    criteria_TypeReestr = new DevExpress.Data.Filtering.BinaryOperator("TypeReestr.Oid", ((set_TypeReestr)cmbTypeReestr.EditValue).Oid);

                    //БАЛАНСОДЕРЖАТЕЛЬ
                    if (sp_Kontragent_Oid != -1)
                    {
                        // Filters through the Balansoderjatel reference of the queried objects by
                        // the holder's Oid.
                        criteria_Balansoderjatel = new DevExpress.Data.Filtering.BinaryOperator("Balansoderjatel.Oid", sp_Kontragent_Oid);
                    }

                    //ИСКЛЮЧЕНИЕ РАЗДЕЛА ИМУЩЕСТВА С ТИПОМ 2
                    if (vidPechat == 2)
                    {
                        // Only for the movement report, Tag 2: objects whose section has
                        // EnumRazdelImu equal to 2 are left out.
                        criteria_RazdelPodrazdel = new DevExpress.Data.Filtering.BinaryOperator("PodRazdelImu.RazdelImu.EnumRazdelImu", 2, DevExpress.Data.Filtering.BinaryOperatorType.NotEqual);
                    }

                    //ПОДРАЗДЕЛ ИМУЩЕСТВА
                    if (sp_PodRazdelImu_Oid != -1)
                    {
                        // A chosen subsection takes the place of the section filter;
                        // PodRazdelImu.Oid alone already fixes the section, since the subsection
                        // list holds only subsections of the chosen section.
                        criteria_Podrazdel = new DevExpress.Data.Filtering.BinaryOperator("PodRazdelImu.Oid", sp_PodRazdelImu_Oid);
                    }
                    //РАЗДЕЛ ИМУЩЕСТВА
                    else
                    {
                        if (sp_RazdelImu_Oid != -1)
                        {
                            // The section filter applies only when no subsection is chosen,
                            // matching through PodRazdelImu.RazdelImu.Oid.
                            criteria_Razdel = new DevExpress.Data.Filtering.BinaryOperator("PodRazdelImu.RazdelImu.Oid", sp_RazdelImu_Oid);
                        }
                    }

                    //ПЕРИОД ОТ и ОТЧЕТНАЯ ДАТА ПО ПРИНЯТИЮ
                    criteria_Date_1 = DevExpress.Data.Filtering.CriteriaOperator.Parse("(IsNullOrEmpty(DateReestrIn) || GetDate(DateReestrIn) == ?)", DateTime.MinValue.Date);
                    // Taken into the registry on or before dateFrom: either no DateReestrIn at
                    // all, or one between DateTime.MinValue and dateFrom inclusive.
                    criteria_Date_2 = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or,
                                        new DevExpress.Data.Filtering.NullOperator("DateReestrIn"),
                                        new DevExpress.Data.Filtering.BetweenOperator("DateReestrIn", DateTime.MinValue, dateFrom));

                    //ПЕРИОД ПО и ОТЧЕТНАЯ ДАТА ПО СНЯТИЮ
                    criteria_Date_3 = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or,
                                        new DevExpress.Data.Filtering.NullOperator("DateReestrOut"),
                                        new DevExpress.Data.Filtering.BinaryOperator("DateReestrOut", DateTime.MinValue),
                                        new DevExpress.Data.Filtering.BetweenOperator("DateReestrOut", dateFrom, DateTime.MaxValue));


                    // Without the turnover box the report is a snapshot at dateFrom: objects taken
                    // in by then (criteria_Date_2) and not removed before it, which
                    // criteria_Date_3 allows when DateReestrOut is null, equals DateTime.MinValue
                    // or falls on or after dateFrom. Example with dateFrom on the 1st: in on the
                    // 10th of the previous month and out on the 5th passes; out on the 20th of the
                    // previous month fails; in on the 10th fails.
                    if (checkDateCriteria.Checked)
                    {
                        // With the box ticked an object passes only when both its DateReestrIn and
                        // its DateReestrOut lie between dateFrom and dateTo inclusive.
                        criteria_Date = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And,
                                        new DevExpress.Data.Filtering.BetweenOperator("DateReestrIn", dateFrom, dateTo),
                                        new DevExpress.Data.Filtering.BetweenOperator("DateReestrOut", dateFrom, dateTo));
                    }
                    else
                    {
                        // Snapshot mode: the taken-in part and the not-yet-removed part must both
                        // hold.
                        criteria_Date = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And,
                                            criteria_Date_2,
                                            criteria_Date_3);
                    }

                    // All six parts are joined with And; the parts still null are the filters that
                    // were not chosen. The same criteria drives every collection and the view
                    // below.
                    _Judge = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And,
                                        criteria_TypeReestr,
                                        criteria_Balansoderjatel,
                                        criteria_Podrazdel,
                                        criteria_Razdel,
                                        criteria_Date,
                                        criteria_RazdelPodrazdel);


                    //ИНИЦИАЛИЗАЦИЯ КОЛЛЕКЦИЙ
                    DevExpress.Xpo.XPCollection<set_ImuNeDvij> _set_ImuNeDvijs = new DevExpress.Xpo.XPCollection<set_ImuNeDvij>(
                                                Session, _Judge,
                                                new DevExpress.Xpo.SortProperty[] {
                                                                new DevExpress.Xpo.SortProperty("PodRazdelImu.RazdelImu.Kod",DevExpress.Xpo.DB.SortingDirection.Ascending),
                                                                new DevExpress.Xpo.SortProperty("PodRazdelImu.Kod",DevExpress.Xpo.DB.SortingDirection.Ascending),
                                                                new DevExpress.Xpo.SortProperty("NumReestr",DevExpress.Xpo.DB.SortingDirection.Ascending) });

                    // Movable property, read with the same criteria and the same order as the
                    // immovable collection: section code, subsection code, then NumReestr.
                    DevExpress.Xpo.XPCollection<set_ImuDvij> _set_ImuDvijs = new DevExpress.Xpo.XPCollection<set_ImuDvij>(
                                                Session, _Judge,
                                                new DevExpress.Xpo.SortProperty[] {
                                                                new DevExpress.Xpo.SortProperty("PodRazdelImu.RazdelImu.Kod",DevExpress.Xpo.DB.SortingDirection.Ascending),
                                                                new DevExpress.Xpo.SortProperty("PodRazdelImu.Kod",DevExpress.Xpo.DB.SortingDirection.Ascending),
                                                                new DevExpress.Xpo.SortProperty("NumReestr",DevExpress.Xpo.DB.SortingDirection.Ascending) });

                    // Organisations use the same criteria but no sort order, so their rows follow
                    // the order in which the collection returns them.
                    DevExpress.Xpo.XPCollection<set_ImuOrg> _set_ImuOrgs = new DevExpress.Xpo.XPCollection<set_ImuOrg>(Session,
                                                _Judge, new DevExpress.Xpo.SortProperty[] { });

                    // инициализация переменных для печати
                    DataSet dsReestr = new DataSet();
                    // Each report kind gives these tables its own columns. All three are added to
                    // dsReestr at the end even when a kind leaves one without columns, as the
                    // movement report does with the movable and organisation tables.
                    DataTable ttReestrNed = new DataTable();
                    DataTable ttReestrDvij = new DataTable();
                    DataTable ttReestrOrg = new DataTable();

                    // Scratch string reused for every composed cell text.
                    string _S = string.Empty;
                    // Counters for the grouping passes of kinds 1 and 2: id_Ses counts data rows
                    // of the current subsection, id_SesAll of the current section, _iRazdel and
                    // _iPodrazdel hold the codes of the group being summed, and _rc is first a
                    // running row number and later the count of data rows.
                    int id_Ses = 0,
                        id_SesAll = 0,
                        _zn = 0,
                        _iRazdel = 0,
                        _iPodrazdel = 0,
                        _rc = 0;

                    // Running sums at three levels: the Ses suffix is the current subsection, All
                    // the current section, and no suffix the whole table. _S_dec1 holds the value
                    // just read from a row before it is added at all three levels.
                    decimal _BalansSes = 0.00m,
                            _AmortSes = 0.00m,
                            _OstatSes = 0.00m,
                            _Balans = 0.00m,
                            _Amort = 0.00m,
                            _Ostat = 0.00m,
                            _BalansAll = 0.00m,
                            _AmortAll = 0.00m,
                            _OstatAll = 0.00m,
                            _S_dec1 = 0.00m;

                    // Display names of the current section and subsection, as code plus name, used
                    // in heading and total labels.
                    string _Razdel = string.Empty,
                           _Podrazdel = string.Empty;


                    // Template file name set by each case and passed to the Excel exporter.
                    string nameFormPrint = string.Empty;

                    // Index of the row just added, so the code after Rows.Add can fill or
                    // overwrite its cells by column name.
                    int newRow;

                    // Each case builds its own table layouts; the cases share only the criteria,
                    // the collections and the final export.
                    switch (vidPechat)
                    {
                        // Plain listing: one row per object in collection order with a running
                        // number, and no heading or total rows.
                        case 0: //печать реестра имущества по Приказу 424
                            #region  - реестр имущества по Приказу 424 -
                            {

                                //наполнение первой DataTable (Недвижимое имущество)
                                ttReestrNed.Columns.Add("Num", typeof(System.Int32));
                                // Rows.Add below passes values by position, so this column order
                                // must stay in step with the value lists in the fill loops.
                                ttReestrNed.Columns.Add("FullName", typeof(System.String));
                                ttReestrNed.Columns.Add("Adres", typeof(System.String));
                                ttReestrNed.Columns.Add("KadastrNumber", typeof(System.String));
                                ttReestrNed.Columns.Add("Area", typeof(System.Decimal));
                                ttReestrNed.Columns.Add("CenaBalans", typeof(System.Decimal));
                                ttReestrNed.Columns.Add("Amort", typeof(System.Decimal));
                                ttReestrNed.Columns.Add("CenaKadastr", typeof(System.Decimal));
                                // The document columns are declared without a type and so hold
                                // strings; dates are written as short date text, or an empty
                                // string when a document's date is DateTime.MinValue.
                                ttReestrNed.Columns.Add("DocumentImuInDate");
                                ttReestrNed.Columns.Add("DocumentImuIn");
                                ttReestrNed.Columns.Add("DocumentImuOutDate");
                                ttReestrNed.Columns.Add("DocumentImuOut");
                                ttReestrNed.Columns.Add("Pravoobladatel");
                                ttReestrNed.Columns.Add("Obrem");


                                //наполнение второй DataTable (Движимое имущество)
                                ttReestrDvij.Columns.Add("Num", typeof(System.Int32));
                                // Same layout as the immovable table without address, cadastral
                                // number, area and cadastral value.
                                ttReestrDvij.Columns.Add("FullName", typeof(System.String));
                                ttReestrDvij.Columns.Add("CenaBalans", typeof(System.Decimal));
                                ttReestrDvij.Columns.Add("Amort", typeof(System.Decimal));
                                ttReestrDvij.Columns.Add("DocumentImuInDate");
                                ttReestrDvij.Columns.Add("DocumentImuIn");
                                ttReestrDvij.Columns.Add("DocumentImuOutDate");
                                ttReestrDvij.Columns.Add("DocumentImuOut");
                                ttReestrDvij.Columns.Add("Pravoobladatel");
                                ttReestrDvij.Columns.Add("Obrem");


                                //наполнение третьего DataTable (Предприятия)
                                ttReestrOrg.Columns.Add("Num", typeof(System.Int32));
                                // RegDate is declared without a type, so it is a string column
                                // that receives RegTime as passed.
                                ttReestrOrg.Columns.Add("FullName", typeof(System.String));
                                ttReestrOrg.Columns.Add("OPF", typeof(System.String));
                                ttReestrOrg.Columns.Add("Adres", typeof(System.String));
                                ttReestrOrg.Columns.Add("RegNum", typeof(System.String));
                                ttReestrOrg.Columns.Add("RegDate");
                                ttReestrOrg.Columns.Add("DocOsnov", typeof(System.String));
                                ttReestrOrg.Columns.Add("UstFond", typeof(System.Double));
                                ttReestrOrg.Columns.Add("DolyaMO", typeof(System.Double));
                                ttReestrOrg.Columns.Add("CenaBalans", typeof(System.Decimal));
                                ttReestrOrg.Columns.Add("CenaOstat", typeof(System.Decimal));
                                ttReestrOrg.Columns.Add("Chislennost", typeof(System.Int32));


                                //наполнение данными
                                _rc = 1;
                                // Numbering restarts at 1 for each table.
                                foreach (set_ImuNeDvij set_I in _set_ImuNeDvijs)
                                {
                                    // Document cells start as null dates and empty names, so the
                                    // checks further down can tell which cells no document filled.
                                    // A missing holder leaves Pravoobladatel null.
                                    ttReestrNed.Rows.Add(_rc++, set_I.FullName, set_I.Adres, set_I.KadastrNumber, set_I.Area, set_I.CenaBalans, set_I.Amort(), set_I.CenaKadastr, null, string.Empty, null, string.Empty, set_I.Balansoderjatel != null ? set_I.Balansoderjatel.Name : null, set_I.Obremenenie);

                                    //вставляем в последнюю запись документы основания
                                    newRow = ttReestrNed.Rows.Count - 1;
                                    // Receipt document: the main one (FlMain) when any exists,
                                    // else the first in the collection; nothing is written when
                                    // the object has no receipt documents.
                                    if (set_I.DocumentsImuIn.Count > 0)
                                    {
                                        //ищем основной документ по ВВОДУ
                                        //если в компонентсе "set_DocumentImuIn" НЕ НАЙДЕТСЯ документа с полем "FlMain" == "True", то будет исключение при подстановке документа, т.к. документа не существует
                                        //попробуем избежать исключения с помощью Linq
                                        if (set_I.DocumentsImuIn.Count(doc => doc.FlMain) > 0)
                                        {
                                            //нужный нам документ найден - цикл по коллекции, вставляем документ документа "FlMain" == "True" 
                                            for (int indexDI = 0; indexDI < set_I.DocumentsImuIn.Count; indexDI++)
                                            {
                                                // Every main document overwrites the cells, so with
                                                // several main documents the last one in the
                                                // collection is shown.
                                                if (set_I.DocumentsImuIn[indexDI].FlMain)
                                                {
                                                    ttReestrNed.Rows[newRow]["DocumentImuIn"] = set_I.DocumentsImuIn[indexDI].Name;
                                                    ttReestrNed.Rows[newRow]["DocumentImuInDate"] = (set_I.DocumentsImuIn[indexDI].Date == DateTime.MinValue ? "" : set_I.DocumentsImuIn[indexDI].Date.ToShortDateString());
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //документ НЕ НАЙДЕН - вставляем в реестр первый попавшийся (как было в СТАРОЙ ВЕРСИИ)
                                            ttReestrNed.Rows[newRow]["DocumentImuIn"] = set_I.DocumentsImuIn[0].Name;
                                            // When no document is marked main, the first
                                            // document's name and date are used.
                                            ttReestrNed.Rows[newRow]["DocumentImuInDate"] = (set_I.DocumentsImuIn[0].Date == DateTime.MinValue ? "" : set_I.DocumentsImuIn[0].Date.ToShortDateString());
                                        }
                                    }

                                    //если в поиске документов по приходу записей нет, проверяем установленную вручную дату поступления имущества в реестр и выводим ее
                                    if (ttReestrNed.Rows[newRow]["DocumentImuInDate"].GetType().Name == "DBNull" || ttReestrNed.Rows[newRow]["DocumentImuInDate"].ToString() == "")
                                    {
                                        // The date cell is still DBNull when there were no
                                        // documents and empty when the chosen document's date was
                                        // DateTime.MinValue; in both cases a DateReestrIn that is
                                        // set and not DateTime.MinValue is shown instead. Example:
                                        // a main document dated DateTime.MinValue with
                                        // DateReestrIn set gives the name from the document and
                                        // the date from DateReestrIn.
                                        if (set_I.DateReestrIn != null && set_I.DateReestrIn != DateTime.MinValue)
                                        {
                                            ttReestrNed.Rows[newRow]["DocumentImuInDate"] = set_I.DateReestrIn.Value.ToShortDateString();
                                        }
                                    }

                                    //если в поиске документов по приходу записей нет, используем ручное поле вывода информации
                                    if (ttReestrNed.Rows[newRow]["DocumentImuIn"].GetType().Name == "DBNull" || ttReestrNed.Rows[newRow]["DocumentImuIn"].ToString() == "")
                                    {
                                        // With no receipt document name, the free-text
                                        // OsnovaniePriobr is shown.
                                        ttReestrNed.Rows[newRow]["DocumentImuIn"] = set_I.OsnovaniePriobr;
                                    }

                                    //(задача 33601) вывод документов снятия
                                    if (set_I.DocumentsImuOut.Count > 0)
                                    {
                                        //ищем основной документ по РАСХОДУ
                                        if (set_I.DocumentsImuOut.Count(doc => doc.FlMain) > 0)
                                        {
                                            //нужный нам документ найден  - цикл по коллекции, вставляем документ документа "FlMain" == "True" 
                                            for (int indexDO = 0; indexDO < set_I.DocumentsImuOut.Count; indexDO++)
                                            {
                                                // Removal documents follow the same rule as receipt
                                                // documents: the last main one wins, else the first.
                                                if (set_I.DocumentsImuOut[indexDO].FlMain)
                                                {
                                                    ttReestrNed.Rows[newRow]["DocumentImuOut"] = set_I.DocumentsImuOut[indexDO].Name;
                                                    ttReestrNed.Rows[newRow]["DocumentImuOutDate"] = (set_I.DocumentsImuOut[indexDO].Date == DateTime.MinValue ? "" : set_I.DocumentsImuOut[indexDO].Date.ToShortDateString());
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //документ НЕ НАЙДЕН - вставляем в реестр первый попавшийся
                                            ttReestrNed.Rows[newRow]["DocumentImuOut"] = set_I.DocumentsImuOut[0].Name;
                                            // First removal document when none is marked main.
                                            ttReestrNed.Rows[newRow]["DocumentImuOutDate"] = (set_I.DocumentsImuOut[0].Date == DateTime.MinValue ? "" : set_I.DocumentsImuOut[0].Date.ToShortDateString());
                                        }
                                    }

                                    //если в поиске документов по расходу записей нет, проверяем установленную вручную дату снятия имущества в реестр и выводим ее
                                    if (ttReestrNed.Rows[newRow]["DocumentImuOutDate"].GetType().Name == "DBNull" || ttReestrNed.Rows[newRow]["DocumentImuOutDate"].ToString() == "")
                                    {
                                        // On the removal side only the date has a manual fallback:
                                        // DateReestrOut when set and not DateTime.MinValue.
                                        if (set_I.DateReestrOut != null && set_I.DateReestrOut != DateTime.MinValue)
                                        {
                                            ttReestrNed.Rows[newRow]["DocumentImuOutDate"] = set_I.DateReestrOut.Value.ToShortDateString();
                                        }
                                    }
                                }

                                _rc = 1;
                                // Movable objects get the same document handling as the immovable
                                // ones above, in a table without location fields.
                                foreach (set_ImuDvij set_D in _set_ImuDvijs)
                                {
                                    // Positions match the ttReestrDvij columns: number, name,
                                    // balance value, amortisation, four document cells, holder
                                    // name, encumbrance.
                                    ttReestrDvij.Rows.Add(_rc++, set_D.FullName, set_D.CenaBalans, set_D.Amort(), null, string.Empty, null, string.Empty, set_D.Balansoderjatel != null ? set_D.Balansoderjatel.Name : null, set_D.Obremenenie);

                                    //вставляем в последнюю запись документы основания
                                    newRow = ttReestrDvij.Rows.Count - 1;
                                    // Main receipt document first, else the first document, as for
                                    // immovable objects.
                                    if (set_D.DocumentsImuIn.Count > 0)
                                    {
                                        //ищем основной документ по ВВОДУ
                                        //если в компонентсе "set_DocumentImuIn" НЕ НАЙДЕТСЯ документа с полем "FlMain" == "True", то будет исключение при подстановке документа, т.к. документа не существует
                                        //попробуем избежать исключения с помощью Linq
                                        if (set_D.DocumentsImuIn.Count(doc => doc.FlMain) > 0)
                                        {
                                            //нужный нам документ найден - цикл по коллекции, вставляем документ документа "FlMain" == "True" 
                                            for (int indexDI = 0; indexDI < set_D.DocumentsImuIn.Count; indexDI++)
                                            {
                                                if (set_D.DocumentsImuIn[indexDI].FlMain)
                                                {
                                                    ttReestrDvij.Rows[newRow]["DocumentImuIn"] = set_D.DocumentsImuIn[indexDI].Name;
                                                    ttReestrDvij.Rows[newRow]["DocumentImuInDate"] = (set_D.DocumentsImuIn[indexDI].Date == DateTime.MinValue ? "" : set_D.DocumentsImuIn[indexDI].Date.ToShortDateString());
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //документ НЕ НАЙДЕН - вставляем в реестр первый попавшийся (как было в СТАРОЙ ВЕРСИИ)
                                            ttReestrDvij.Rows[newRow]["DocumentImuIn"] = set_D.DocumentsImuIn[0].Name;
                                            ttReestrDvij.Rows[newRow]["DocumentImuInDate"] = (set_D.DocumentsImuIn[0].Date == DateTime.MinValue ? "" : set_D.DocumentsImuIn[0].Date.ToShortDateString());
                                        }
                                    }

                                    //если в поиске документов по приходу записей нет, проверяем установленную вручную дату поступления имущества в реестр и выводим ее
                                    if (ttReestrDvij.Rows[newRow]["DocumentImuInDate"].GetType().Name == "DBNull" || ttReestrDvij.Rows[newRow]["DocumentImuInDate"].ToString() == "")
                                    {
                                        // Manual receipt date when no document supplied one.
                                        if (set_D.DateReestrIn != null && set_D.DateReestrIn != DateTime.MinValue)
                                        {
                                            ttReestrDvij.Rows[newRow]["DocumentImuInDate"] = set_D.DateReestrIn.Value.ToShortDateString();
                                        }
                                    }

                                    //если в поиске документов по приходу записей нет, используем ручное поле вывода информации
                                    if (ttReestrDvij.Rows[newRow]["DocumentImuIn"].GetType().Name == "DBNull" || ttReestrDvij.Rows[newRow]["DocumentImuIn"].ToString() == "")
                                    {
                                        // Free-text basis when no document supplied a name.
                                        ttReestrDvij.Rows[newRow]["DocumentImuIn"] = set_D.OsnovaniePriobr;
                                    }

                                    //(задача 33601) вывод документов снятия
                                    if (set_D.DocumentsImuOut.Count > 0)
                                    {
                                        //ищем основной документ по РАСХОДУ
                                        if (set_D.DocumentsImuOut.Count(doc => doc.FlMain) > 0)
                                        {
                                            //нужный нам документ найден  - цикл по коллекции, вставляем документ документа "FlMain" == "True" 
                                            for (int indexDO = 0; indexDO < set_D.DocumentsImuOut.Count; indexDO++)
                                            {
                                                if (set_D.DocumentsImuOut[indexDO].FlMain)
                                                {
                                                    ttReestrDvij.Rows[newRow]["DocumentImuOut"] = set_D.DocumentsImuOut[indexDO].Name;
                                                    ttReestrDvij.Rows[newRow]["DocumentImuOutDate"] = (set_D.DocumentsImuOut[indexDO].Date == DateTime.MinValue ? "" : set_D.DocumentsImuOut[indexDO].Date.ToShortDateString());
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //документ НЕ НАЙДЕН - вставляем в реестр первый попавшийся
                                            ttReestrDvij.Rows[newRow]["DocumentImuOut"] = set_D.DocumentsImuOut[0].Name;
                                            ttReestrDvij.Rows[newRow]["DocumentImuOutDate"] = (set_D.DocumentsImuOut[0].Date == DateTime.MinValue ? "" : set_D.DocumentsImuOut[0].Date.ToShortDateString());
                                        }
                                    }

                                    //если в поиске документов по расходу записей нет, проверяем установленную вручную дату снятия имущества в реестр и выводим ее
                                    if (ttReestrDvij.Rows[newRow]["DocumentImuOutDate"].GetType().Name == "DBNull" || ttReestrDvij.Rows[newRow]["DocumentImuOutDate"].ToString() == "")
                                    {
                                        // Manual removal date when no removal document supplied
                                        // one.
                                        if (set_D.DateReestrOut != null && set_D.DateReestrOut != DateTime.MinValue)
                                        {
                                            ttReestrDvij.Rows[newRow]["DocumentImuOutDate"] = set_D.DateReestrOut.Value.ToShortDateString();
                                        }
                                    }
                                }

                                _rc = 1;
                                // Organisations carry no document collections here; only the
                                // DocOsnovanie reference fills the basis column.
                                foreach (set_ImuOrg set_O in _set_ImuOrgs)
                                {
                                    // DocOsnov starts empty and stays so when DocOsnovanie is
                                    // null.
                                    ttReestrOrg.Rows.Add(_rc++, set_O.FullName, set_O.OPF, set_O.Adres, set_O.RegNum, set_O.RegTime, string.Empty, set_O.UstFond, set_O.DolyaMO, set_O.CenaBalans, set_O.CenaOstat, set_O.Chislennost);

                                    //вставляем в последнюю запись документы основания
                                    newRow = ttReestrOrg.Rows.Count - 1;
                                    if (set_O.DocOsnovanie != null)
                                    {
                                        ttReestrOrg.Rows[newRow]["DocOsnov"] = set_O.DocOsnovanie.Name;
                                    }
                                }

                                //--- Вывод в EXCEL ---
                                nameFormPrint = "Реестр объектов муниципального имущества (Приказ 424).xlt";
                            }
                            #endregion
                            // Case 0 ends with its three tables filled and its template named.
                            break;
                        // Grouped listing: data rows are followed by heading and total rows for
                        // each subsection and section, then sorted so each group reads heading,
                        // data, total.
                        case 1: //печать улучшенного реестра имущества
                            #region  - реестр имущества v.2 -
                            {

                                //наполнение первой DataTable (Недвижимое имущество)
                                ttReestrNed.Columns.Add("RazdelImu", typeof(System.Int32));
                                // RazdelImu, PodRazdelImu, GrSort1 and Num are sort keys only and
                                // are removed after sorting. GrSort1 orders rows inside a
                                // subsection: 0 for headings, 1 for data, 2 for totals.
                                ttReestrNed.Columns.Add("PodRazdelImu", typeof(System.Int32));
                                ttReestrNed.Columns.Add("GrSort1", typeof(System.Int32));
                                ttReestrNed.Columns.Add("Num", typeof(System.Int32));
                                ttReestrNed.Columns.Add("NumStr", typeof(System.String));
                                ttReestrNed.Columns.Add("NumReestr", typeof(System.String));
                                ttReestrNed.Columns.Add("FullName", typeof(System.String));
                                ttReestrNed.Columns.Add("CenaBalans", typeof(System.Decimal));
                                ttReestrNed.Columns.Add("Amort", typeof(System.Decimal));
                                ttReestrNed.Columns.Add("CenaOstat", typeof(System.Decimal));
                                ttReestrNed.Columns.Add("Iznos", typeof(System.Decimal));
                                ttReestrNed.Columns.Add("CenaKadastr", typeof(System.Decimal));
                                ttReestrNed.Columns.Add("Balansoderjatel", typeof(System.String));
                                ttReestrNed.Columns.Add("Obrem", typeof(System.String));
                                ttReestrNed.Columns.Add("DocumentImu", typeof(System.String));
                                ttReestrNed.Columns.Add("OKOF", typeof(System.String));
                                // FormatLine is the last column of this table, so heading and
                                // total rows, added with fewer values, get it assigned by name
                                // right after Rows.Add.
                                ttReestrNed.Columns.Add("FormatLine", typeof(System.Int32));


                                //наполнение второй DataTable (Движимое имущество)
                                ttReestrDvij.Columns.Add("FormatLine", typeof(System.Int32));
                                // Here FormatLine is the first column, so the heading and total
                                // rows of this table pass it as their first value.
                                ttReestrDvij.Columns.Add("RazdelImu", typeof(System.Int32));
                                ttReestrDvij.Columns.Add("PodRazdelImu", typeof(System.Int32));
                                ttReestrDvij.Columns.Add("GrSort1", typeof(System.Int32));
                                ttReestrDvij.Columns.Add("Num", typeof(System.Int32));
                                ttReestrDvij.Columns.Add("NumStr", typeof(System.String));
                                ttReestrDvij.Columns.Add("NumReestr", typeof(System.String));
                                ttReestrDvij.Columns.Add("FullName", typeof(System.String));
                                ttReestrDvij.Columns.Add("Kolvo", typeof(System.Int32));
                                ttReestrDvij.Columns.Add("CenaBalans", typeof(System.Decimal));
                                ttReestrDvij.Columns.Add("Amort", typeof(System.Decimal));
                                ttReestrDvij.Columns.Add("CenaOstat", typeof(System.Decimal));
                                ttReestrDvij.Columns.Add("Iznos", typeof(System.Decimal));
                                ttReestrDvij.Columns.Add("Balansoderjatel", typeof(System.String));
                                ttReestrDvij.Columns.Add("Obrem", typeof(System.String));
                                ttReestrDvij.Columns.Add("DocumentImu", typeof(System.String));
                                ttReestrDvij.Columns.Add("OKOF", typeof(System.String));


                                //наполнение третьего DataTable (Предприятия)
                                ttReestrOrg.Columns.Add("FormatLine", typeof(System.Int32));
                                // Same arrangement as the movable table: FormatLine first, then
                                // the sort keys, then the organisation fields.
                                ttReestrOrg.Columns.Add("RazdelImu", typeof(System.Int32));
                                ttReestrOrg.Columns.Add("PodRazdelImu", typeof(System.Int32));
                                ttReestrOrg.Columns.Add("GrSort1", typeof(System.Int32));
                                ttReestrOrg.Columns.Add("Num", typeof(System.Int32));
                                ttReestrOrg.Columns.Add("NumStr", typeof(System.String));
                                ttReestrOrg.Columns.Add("FullName", typeof(System.String));
                                ttReestrOrg.Columns.Add("OPF", typeof(System.String));
                                ttReestrOrg.Columns.Add("Adres", typeof(System.String));
                                ttReestrOrg.Columns.Add("RegNum", typeof(System.String));
                                ttReestrOrg.Columns.Add("DocOsnov", typeof(System.String));
                                ttReestrOrg.Columns.Add("UstFond", typeof(System.Double));
                                ttReestrOrg.Columns.Add("DolyaMO", typeof(System.Double));
                                ttReestrOrg.Columns.Add("CenaBalans", typeof(System.Decimal));
                                ttReestrOrg.Columns.Add("CenaOstat", typeof(System.Decimal));
                                ttReestrOrg.Columns.Add("Chislennost", typeof(System.Int32));


                                //наполнение данными
                                _rc = 0;
                                // Data rows get GrSort1 1 and FormatLine 0, and the section and
                                // subsection codes are converted to int so the grouping pass and
                                // the final sort compare them as numbers.
                                foreach (set_ImuNeDvij set_I in _set_ImuNeDvijs)
                                {
                                    // _rc numbers the data rows from 1 and is written both as Num
                                    // and as its text in NumStr.
                                    _rc++;
                                    // NumReestr, FullName, Balansoderjatel and DocumentImu get
                                    // first values here and are rewritten below; Obrem gets the
                                    // raw encumbrance and is replaced only when it is an empty
                                    // string.
                                    ttReestrNed.Rows.Add(Convert.ToInt32(set_I.PodRazdelImu.RazdelImu.Kod), Convert.ToInt32(set_I.PodRazdelImu.Kod), 1, _rc, _rc.ToString(), set_I.NumReestr, set_I.FullName, set_I.CenaBalans, set_I.Amort(), set_I.CenaOstat, set_I.Iznos(), set_I.CenaKadastr, set_I.Balansoderjatel != null ? set_I.Balansoderjatel.Name : null, set_I.Obremenenie, string.Empty, string.Empty, 0);

                                    //вставляем в последнюю запись номер и наименование
                                    newRow = ttReestrNed.Rows.Count - 1;

                                    // The displayed registry number is built by the application
                                    // helper from NumReestr and the section and subsection codes.
                                    _S = SOLRILIAGlobal.oApp.GenerateReestrNumber(set_I.NumReestr, set_I.PodRazdelImu.RazdelImu.Kod, set_I.PodRazdelImu.Kod);
                                    ttReestrNed.Rows[newRow]["NumReestr"] = _S;

                                    // The name cell becomes a ' / '-separated line: trimmed name,
                                    // then address, area and cadastral number, each only when
                                    // present. Example: name A, address B, an area and no
                                    // cadastral number give 'A / B / Площадь: <area> кв.м.'.
                                    _S = set_I.FullName.Trim();
                                    if (set_I.Adres != string.Empty && set_I.Adres != null)
                                    {
                                        _S = _S + " / " + set_I.Adres.Trim();
                                    }

                                    // An area of exactly 0 counts as not given.
                                    if (set_I.Area != 0.00m)
                                    {
                                        _S = _S + " / Площадь: " + set_I.Area + " кв.м.";
                                    }

                                    if (set_I.KadastrNumber != string.Empty && set_I.KadastrNumber != null)
                                    {
                                        _S = _S + " / Кадастровый номер: " + set_I.KadastrNumber.Trim();
                                    }

                                    ttReestrNed.Rows[newRow]["FullName"] = _S;

                                    //вставляем балансодержателя
                                    _S = string.Empty;
                                    // The holder cell starts with the year of DateVvoda followed
                                    // by ' / ' when that date is set.
                                    if (set_I.DateVvoda != DateTime.MinValue)
                                    {
                                        _S = set_I.DateVvoda.Year + " / ";
                                    }

                                    // Holder name, then INN, KPP and legal address, each added
                                    // only when it is not an empty string.
                                    if (set_I.Balansoderjatel != null)
                                    {
                                        _S = _S + set_I.Balansoderjatel.Name.Trim();

                                        if (set_I.Balansoderjatel.INN != string.Empty)
                                        {
                                            _S = _S + ", ИНН: " + set_I.Balansoderjatel.INN;
                                        }

                                        if (set_I.Balansoderjatel.KPP != string.Empty)
                                        {
                                            _S = _S + ", КПП: " + set_I.Balansoderjatel.KPP;
                                        }

                                        if (set_I.Balansoderjatel.AdresU != string.Empty)
                                        {
                                            _S = _S + ", Адрес: " + set_I.Balansoderjatel.AdresU;
                                        }
                                    }

                                    // The registry type name closes the cell after ' / '. Example:
                                    // entry year Y, holder H with INN N and empty KPP and address,
                                    // type T give 'Y / H, ИНН: N / T'.
                                    if (set_I.TypeReestr.Name != string.Empty)
                                    {
                                        _S = _S + " / " + set_I.TypeReestr.Name;
                                    }

                                    ttReestrNed.Rows[newRow]["Balansoderjatel"] = _S;

                                    //вставляем обременения
                                    if (set_I.Obremenenie == string.Empty)
                                    {
                                        // Only an empty string is replaced; a null encumbrance
                                        // stays null.
                                        ttReestrNed.Rows[newRow]["Obrem"] = "нет данных";
                                    }

                                    //вставляем в последнюю запись документы основания
                                    _S = string.Empty;

                                    // Unlike case 0, only main documents are listed here, each
                                    // with name, number and date; with none marked main the cell
                                    // keeps its empty string.
                                    if (set_I.DocumentsImuIn.Count > 0)
                                    {
                                        for (int indexDI = 0; indexDI < set_I.DocumentsImuIn.Count; indexDI++)
                                        {
                                            if (set_I.DocumentsImuIn[indexDI].FlMain)
                                            {
                                                // Several main receipt documents are appended back
                                                // to back with no separator.
                                                _S = _S + set_I.DocumentsImuIn[indexDI].Name + " № " + set_I.DocumentsImuIn[indexDI].Number + " от " + set_I.DocumentsImuIn[indexDI].Date.ToShortDateString() + " г.";
                                            }
                                        }
                                    }

                                    // Each main removal document starts on a new line once the
                                    // text is non-empty.
                                    if (set_I.DocumentsImuOut.Count > 0)
                                    {
                                        for (int indexDO = 0; indexDO < set_I.DocumentsImuOut.Count; indexDO++)
                                        {
                                            if (set_I.DocumentsImuOut[indexDO].FlMain)
                                            {
                                                if (_S != string.Empty)
                                                {
                                                    _S = _S + Environment.NewLine;
                                                }
                                                _S = _S + set_I.DocumentsImuOut[indexDO].Name + " № " + set_I.DocumentsImuOut[indexDO].Number + " от " + set_I.DocumentsImuOut[indexDO].Date.ToShortDateString() + " г.";
                                            }
                                        }
                                    }

                                    // DocumentImu is rewritten only when some main document was
                                    // found.
                                    if (_S != string.Empty)
                                    {
                                        ttReestrNed.Rows[newRow]["DocumentImu"] = _S;
                                    }
                                }

                                _rc = 0;
                                foreach (set_ImuDvij set_D in _set_ImuDvijs)
                                {
                                    _rc++;
                                    // FormatLine 0 comes first here, matching the column order of
                                    // the movable table, and Kolvo sits between the name and the
                                    // values.
                                    ttReestrDvij.Rows.Add(0, Convert.ToInt32(set_D.PodRazdelImu.RazdelImu.Kod), Convert.ToInt32(set_D.PodRazdelImu.Kod), 1, _rc, _rc.ToString(), set_D.NumReestr, set_D.FullName, set_D.Kolvo, set_D.CenaBalans, set_D.Amort(), set_D.CenaOstat, set_D.Iznos(), set_D.Balansoderjatel != null ? set_D.Balansoderjatel.Name : null, set_D.Obremenenie, string.Empty, string.Empty);

                                    //вставляем в последнюю запись номер и наименование
                                    newRow = ttReestrDvij.Rows.Count - 1;

                                    // Same numbering helper as for immovable objects.
                                    _S = SOLRILIAGlobal.oApp.GenerateReestrNumber(set_D.NumReestr, set_D.PodRazdelImu.RazdelImu.Kod, set_D.PodRazdelImu.Kod);
                                    ttReestrDvij.Rows[newRow]["NumReestr"] = _S;

                                    _S = set_D.FullName.Trim();
                                    // Movable names get only the inventory number appended, when
                                    // it is not an empty string.
                                    if (set_D.InventNumber != string.Empty)
                                    {
                                        _S = _S + " / Инвентарный номер: " + set_D.InventNumber.Trim();
                                    }

                                    ttReestrDvij.Rows[newRow]["FullName"] = _S;

                                    //вставляем балансодержателя
                                    _S = string.Empty;
                                    if (set_D.DateVvoda != DateTime.MinValue)
                                    {
                                        _S = set_D.DateVvoda.Year + " / ";
                                    }

                                    // Holder text is built the same way as for immovable objects.
                                    if (set_D.Balansoderjatel != null)
                                    {
                                        _S = _S + set_D.Balansoderjatel.Name.Trim();

                                        if (set_D.Balansoderjatel.INN != string.Empty)
                                        {
                                            _S = _S + ", ИНН: " + set_D.Balansoderjatel.INN;
                                        }

                                        if (set_D.Balansoderjatel.KPP != string.Empty)
                                        {
                                            _S = _S + ", КПП: " + set_D.Balansoderjatel.KPP;
                                        }

                                        if (set_D.Balansoderjatel.AdresU != string.Empty)
                                        {
                                            _S = _S + ", Адрес: " + set_D.Balansoderjatel.AdresU;
                                        }
                                    }

                                    if (set_D.TypeReestr.Name != string.Empty)
                                    {
                                        _S = _S + " / " + set_D.TypeReestr.Name;
                                    }

                                    ttReestrDvij.Rows[newRow]["Balansoderjatel"] = _S;

                                    //вставляем обременения
                                    if (set_D.Obremenenie == string.Empty)
                                    {
                                        // Same empty-string replacement as for immovable objects.
                                        ttReestrDvij.Rows[newRow]["Obrem"] = "нет данных";
                                    }

                                    //вставляем в последнюю запись документы основания
                                    _S = string.Empty;

                                    // Document text follows the same main-document rules as for
                                    // immovable objects.
                                    if (set_D.DocumentsImuIn.Count > 0)
                                    {
                                        for (int indexDI = 0; indexDI < set_D.DocumentsImuIn.Count; indexDI++)
                                        {
                                            if (set_D.DocumentsImuIn[indexDI].FlMain)
                                            {
                                                _S = _S + set_D.DocumentsImuIn[indexDI].Name + " № " + set_D.DocumentsImuIn[indexDI].Number + " от " + set_D.DocumentsImuIn[indexDI].Date.ToShortDateString() + " г.";
                                            }
                                        }
                                    }

                                    if (set_D.DocumentsImuOut.Count > 0)
                                    {
                                        for (int indexDO = 0; indexDO < set_D.DocumentsImuOut.Count; indexDO++)
                                        {
                                            if (set_D.DocumentsImuOut[indexDO].FlMain)
                                            {
                                                if (_S != string.Empty)
                                                {
                                                    _S = _S + Environment.NewLine;
                                                }
                                                _S = _S + set_D.DocumentsImuOut[indexDO].Name + " № " + set_D.DocumentsImuOut[indexDO].Number + " от " + set_D.DocumentsImuOut[indexDO].Date.ToShortDateString() + " г.";
                                            }
                                        }
                                    }

                                    if (_S != string.Empty)
                                    {
                                        ttReestrDvij.Rows[newRow]["DocumentImu"] = _S;
                                    }
                                }

                                _rc = 0;
                                foreach (set_ImuOrg set_O in _set_ImuOrgs)
                                {
                                    _rc++;
                                    // Organisations also carry section and subsection codes
                                    // through PodRazdelImu, so they join the same grouping and
                                    // sort.
                                    ttReestrOrg.Rows.Add(0, Convert.ToInt32(set_O.PodRazdelImu.RazdelImu.Kod), Convert.ToInt32(set_O.PodRazdelImu.Kod), 1, _rc, _rc.ToString(), set_O.FullName, set_O.OPF, set_O.Adres, set_O.RegNum, string.Empty, set_O.UstFond, set_O.DolyaMO, set_O.CenaBalans, set_O.CenaOstat, set_O.Chislennost);

                                    //вставляем ДАТА РЕГИСТРАЦИИ В РОССТРЕЕ в НОМЕР РЕГИСТРАЦИИ В РОССТРЕЕ
                                    newRow = ttReestrOrg.Rows.Count - 1;

                                    // RegNum is trimmed and extended with ' от <date> г.' when
                                    // RegTime is set; the result replaces the raw number written
                                    // by Rows.Add.
                                    _S = set_O.RegNum.Trim();
                                    if (set_O.RegTime != DateTime.MinValue)
                                    {
                                        _S = _S + " от " + set_O.RegTime.ToShortDateString() + " г.";
                                    }

                                    ttReestrOrg.Rows[newRow]["RegNum"] = _S;

                                    //вставляем в последнюю запись основание создания организации
                                    if (set_O.DocOsnovanie != null)
                                    {
                                        // DocOsnov keeps its empty string when there is no
                                        // DocOsnovanie.
                                        ttReestrOrg.Rows[newRow]["DocOsnov"] = set_O.DocOsnovanie.Name;
                                    }
                                }

                                //СОРТИРОВКА ТАБЛИЦ
                                _Razdel = string.Empty;
                                // All grouping state is reset before each table's pass, because
                                // the three passes share the same variables.
                                _Podrazdel = string.Empty;
                                id_Ses = 0;
                                id_SesAll = 0;
                                _zn = 0;
                                _iRazdel = 0;
                                _iPodrazdel = 0;
                                _S = string.Empty;
                                _rc = 0;
                                _BalansSes = 0.00m;
                                _AmortSes = 0.00m;
                                _OstatSes = 0.00m;
                                _Balans = 0.00m;
                                _Amort = 0.00m;
                                _Ostat = 0.00m;
                                _BalansAll = 0.00m;
                                _AmortAll = 0.00m;
                                _OstatAll = 0.00m;
                                _S_dec1 = 0.00m;

                                // Grouping pass for immovable objects. It relies on the rows
                                // arriving ordered by section and then subsection code, as the
                                // collection sort gives, so a group change shows as a change of
                                // either code from one row to the next.
                                if (ttReestrNed.Rows.Count > 0)
                                {
                                    // The bound is taken before the pass: heading and total rows
                                    // are appended to the end of the same table, and a fixed bound
                                    // keeps the loop on the original data rows, so heading and
                                    // total rows never feed the sums.
                                    _rc = ttReestrNed.Rows.Count;
                                    for (int index = 0; index < _rc; index++)
                                    {
                                        //"ТОТАЛ" по "ПОДРАЗДЕЛУ:"
                                        if (_iRazdel != Convert.ToInt32(ttReestrNed.Rows[index]["RazdelImu"]) || _iPodrazdel != Convert.ToInt32(ttReestrNed.Rows[index]["PodRazdelImu"]))
                                        {
                                            // No totals are due before the first group.
                                            if (index != 0)
                                            {
                                                // Subsection total with GrSort1 2 and Num 0, so
                                                // after sorting it follows that subsection's data.
                                                // Its label lands in the NumReestr column and the
                                                // three sums in CenaBalans, Amort and CenaOstat.
                                                ttReestrNed.Rows.Add(_iRazdel, _iPodrazdel, 2, 0, string.Empty, "Итого " + id_Ses + " поз. по подразделу: " + _Podrazdel, string.Empty, _BalansSes, _AmortSes, _OstatSes);
                                                ttReestrNed.Rows[ttReestrNed.Rows.Count - 1]["FormatLine"] = 3; //выделенная строка

                                                //обнуление "сессионных" переменных
                                                id_Ses = 0;
                                                _BalansSes = 0.00m;
                                                _AmortSes = 0.00m;
                                                _OstatSes = 0.00m;

                                                //ТОТАЛ ПО "РАЗДЕЛУ"
                                                if (_iRazdel != Convert.ToInt32(ttReestrNed.Rows[index]["RazdelImu"]))
                                                {
                                                    // When the section also changes, its total gets
                                                    // PodRazdelImu 999, which places it after the
                                                    // subsections of that section in the sort.
                                                    ttReestrNed.Rows.Add(_iRazdel, 999, 0, 0, string.Empty, "Итого " + id_SesAll + " поз. по разделу: " + _Razdel, string.Empty, _BalansAll, _AmortAll, _OstatAll);
                                                    ttReestrNed.Rows[ttReestrNed.Rows.Count - 1]["FormatLine"] = 3; //выделенная строка

                                                    //обнуление "сессионных" переменных
                                                    id_SesAll = 0;
                                                    _BalansAll = 0.00m;
                                                    _AmortAll = 0.00m;
                                                    _OstatAll = 0.00m;
                                                }
                                            }

                                            //наименование "РАЗДЕЛА" 
                                            if (_iRazdel != Convert.ToInt32(ttReestrNed.Rows[index]["RazdelImu"]))
                                            {
                                                // The section heading added next has PodRazdelImu 0
                                                // and GrSort1 0 and so sorts before every row of its
                                                // section; GetRazdelName supplies the name for the
                                                // code.
                                                _iRazdel = Convert.ToInt32(ttReestrNed.Rows[index]["RazdelImu"]);
                                                _Razdel = _iRazdel + ". " + SOLRILIAGlobal.oFuncXpo.GetRazdelName(Session, _iRazdel.ToString());

                                                //вставляем в "ЕЩЕ ОДНУ" запись
                                                ttReestrNed.Rows.Add(_iRazdel, 0, 0, 0, string.Empty, _Razdel);
                                                ttReestrNed.Rows[ttReestrNed.Rows.Count - 1]["FormatLine"] = 1;
                                            }

                                            _iPodrazdel = Convert.ToInt32(ttReestrNed.Rows[index]["PodRazdelImu"]);
                                            // The subsection heading added next has GrSort1 0 and
                                            // sorts ahead of its data rows (1) and its total (2).
                                            _Podrazdel = _iRazdel + "." + _iPodrazdel + ". " + SOLRILIAGlobal.oFuncXpo.GetPodRazdelName(Session, _iRazdel.ToString(), _iPodrazdel.ToString());

                                            //вставляем в "ЕЩЕ ОДНУ" запись
                                            ttReestrNed.Rows.Add(_iRazdel, _iPodrazdel, 0, 0, string.Empty, _Podrazdel);
                                            ttReestrNed.Rows[ttReestrNed.Rows.Count - 1]["FormatLine"] = 2;
                                        }

                                        //"СЕССИЯ"
                                        id_Ses++;
                                        // Each data row counts once at each level, and its three
                                        // values are added to the subsection, section and report
                                        // sums.
                                        id_SesAll++;

                                        // Direct casts to decimal: these cells were filled from
                                        // the object values into decimal columns by the fill loop.
                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["CenaBalans"];
                                        _BalansSes = _BalansSes + _S_dec1;
                                        _Balans = _Balans + _S_dec1;
                                        _BalansAll = _BalansAll + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Amort"];
                                        _AmortSes = _AmortSes + _S_dec1;
                                        _Amort = _Amort + _S_dec1;
                                        _AmortAll = _AmortAll + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["CenaOstat"];
                                        _OstatSes = _OstatSes + _S_dec1;
                                        _Ostat = _Ostat + _S_dec1;
                                        _OstatAll = _OstatAll + _S_dec1;
                                    }

                                    //"ТОТАЛ" по "ПОДРАЗДЕЛУ" - ДЛЯ ПОСЛЕДНЕЙ ЗАПИСИ
                                    ttReestrNed.Rows.Add(_iRazdel, _iPodrazdel, 2, 0, string.Empty, "Итого " + id_Ses + " поз. по подразделу: " + _Podrazdel, string.Empty, _BalansSes, _AmortSes, _OstatSes);
                                    // The loop writes a group's totals only when the next group
                                    // starts, so the last subsection and section are closed here.
                                    ttReestrNed.Rows[ttReestrNed.Rows.Count - 1]["FormatLine"] = 3; //выделенная строка

                                    //"ТОТАЛ" по "РАЗДЕЛУ" - ДЛЯ ПОСЛЕДНЕЙ ЗАПИСИ
                                    ttReestrNed.Rows.Add(_iRazdel, 999, 0, 0, string.Empty, "Итого " + id_SesAll + " поз. по разделу: " + _Razdel, string.Empty, _BalansAll, _AmortAll, _OstatAll);
                                    ttReestrNed.Rows[ttReestrNed.Rows.Count - 1]["FormatLine"] = 3; //выделенная строка

                                    //вставка ИТОГОВОЙ записи
                                    ttReestrNed.Rows.Add(999, 0, 0, 0, string.Empty, "ИТОГО по реестру: " + _rc + " поз.", string.Empty, _Balans, _Amort, _Ostat);
                                    // Grand total with RazdelImu 999 so it sorts last; _rc is the
                                    // number of data rows. Worked example: two rows in 1.1, one in
                                    // 1.2 and one in 2.1 sort to heading 1, heading 1.1, two rows,
                                    // total of 2, heading 1.2, one row, total of 1, section total
                                    // of 3 keyed 999, heading 2, heading 2.1, one row, its two
                                    // totals, then the grand total of 4.
                                    ttReestrNed.Rows[ttReestrNed.Rows.Count - 1]["FormatLine"] = 4; //выделенная строка
                                }

                                // ReSortDataTable returns the table in the given order and the
                                // result replaces the variable; the sort-only columns are removed
                                // afterwards so they do not reach the template.
                                ttReestrNed = SOLRILIAGlobal.oFunc.ReSortDataTable(ttReestrNed, string.Empty, "[RazdelImu] ASC, [PodRazdelImu] ASC, [GrSort1] ASC, [Num] ASC");
                                ttReestrNed.Columns.Remove("RazdelImu");
                                ttReestrNed.Columns.Remove("PodRazdelImu");
                                ttReestrNed.Columns.Remove("GrSort1");
                                ttReestrNed.Columns.Remove("Num");

                                //СОРТИРОВКА ТАБЛИЦЫ "Движимое имущество"
                                _Razdel = string.Empty;
                                _Podrazdel = string.Empty;
                                id_Ses = 0;
                                id_SesAll = 0;
                                _zn = 0;
                                _iRazdel = 0;
                                _iPodrazdel = 0;
                                _S = string.Empty;
                                _rc = 0;
                                _BalansSes = 0.00m;
                                _AmortSes = 0.00m;
                                _OstatSes = 0.00m;
                                _Balans = 0.00m;
                                _Amort = 0.00m;
                                _Ostat = 0.00m;
                                _BalansAll = 0.00m;
                                _AmortAll = 0.00m;
                                _OstatAll = 0.00m;
                                _S_dec1 = 0.00m;

                                // Movable objects use the same pass with two differences: no
                                // section heading or section total rows are added, and the heading
                                // and total rows carry FormatLine 6 and 7, with 8 for the final
                                // row.
                                if (ttReestrDvij.Rows.Count > 0)
                                {
                                    _rc = ttReestrDvij.Rows.Count;
                                    for (int index = 0; index < _rc; index++)
                                    {
                                        //"ТОТАЛ" по "ПОДРАЗДЕЛУ:"
                                        if (_iRazdel != Convert.ToInt32(ttReestrDvij.Rows[index]["RazdelImu"]) || _iPodrazdel != Convert.ToInt32(ttReestrDvij.Rows[index]["PodRazdelImu"]))
                                        {
                                            if (index != 0)
                                            {
                                                // Values in column order: FormatLine 7, section,
                                                // subsection, GrSort1 2, Num 0, empty NumStr, the
                                                // label in NumReestr, empty FullName, null Kolvo,
                                                // then the three subsection sums.
                                                ttReestrDvij.Rows.Add(7, _iRazdel, _iPodrazdel, 2, 0, string.Empty, "Итого " + id_Ses + " поз. по подразделу: " + _Podrazdel, string.Empty, null, _BalansSes, _AmortSes, _OstatSes);

                                                //обнуление "сессионных" переменных
                                                id_Ses = 0;
                                                _BalansSes = 0.00m;
                                                _AmortSes = 0.00m;
                                                _OstatSes = 0.00m;

                                                //ТОТАЛ ПО "РАЗДЕЛУ"
                                                if (_iRazdel != Convert.ToInt32(ttReestrDvij.Rows[index]["RazdelImu"]))
                                                {
                                                    // Section sums are reset at a section change even
                                                    // though this table writes no section total.
                                                    id_SesAll = 0;
                                                    _BalansAll = 0.00m;
                                                    _AmortAll = 0.00m;
                                                    _OstatAll = 0.00m;
                                                }
                                            }

                                            //смена "РАЗДЕЛА" 
                                            if (_iRazdel != Convert.ToInt32(ttReestrDvij.Rows[index]["RazdelImu"]))
                                            {
                                                _iRazdel = Convert.ToInt32(ttReestrDvij.Rows[index]["RazdelImu"]);
                                            }

                                            _iPodrazdel = Convert.ToInt32(ttReestrDvij.Rows[index]["PodRazdelImu"]);
                                            // Only the subsection name is looked up in this pass.
                                            _Podrazdel = _iRazdel + "." + _iPodrazdel + ". " + SOLRILIAGlobal.oFuncXpo.GetPodRazdelName(Session, _iRazdel.ToString(), _iPodrazdel.ToString());

                                            //вставляем в "ЕЩЕ ОДНУ" запись
                                            ttReestrDvij.Rows.Add(6, _iRazdel, _iPodrazdel, 0, 0, string.Empty, _Podrazdel);
                                        }

                                        //"СЕССИЯ"
                                        id_Ses++;
                                        id_SesAll++;

                                        // Same three-level accumulation as for immovable objects.
                                        _S_dec1 = (decimal)ttReestrDvij.Rows[index]["CenaBalans"];
                                        _BalansSes = _BalansSes + _S_dec1;
                                        _Balans = _Balans + _S_dec1;
                                        _BalansAll = _BalansAll + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrDvij.Rows[index]["Amort"];
                                        _AmortSes = _AmortSes + _S_dec1;
                                        _Amort = _Amort + _S_dec1;
                                        _AmortAll = _AmortAll + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrDvij.Rows[index]["CenaOstat"];
                                        _OstatSes = _OstatSes + _S_dec1;
                                        _Ostat = _Ostat + _S_dec1;
                                        _OstatAll = _OstatAll + _S_dec1;
                                    }

                                    //"ТОТАЛ" по "ПОДРАЗДЕЛУ" - ДЛЯ ПОСЛЕДНЕЙ ЗАПИСИ


                                    ttReestrDvij.Rows.Add(7, _iRazdel, _iPodrazdel, 2, 0, string.Empty, "Итого " + id_Ses + " поз. по подразделу: " + _Podrazdel, string.Empty, null, _BalansSes, _AmortSes, _OstatSes);

                                    //вставка ИТОГОВОЙ записи
                                    ttReestrDvij.Rows.Add(8, 999, 0, 0, 0, string.Empty, "ИТОГО по разделу " + _iRazdel + ": " + _rc + " поз.", string.Empty, null, _Balans, _Amort, _Ostat);
                                }

                                // The final row added just before, keyed RazdelImu 999, labels the
                                // total with the last section code seen and the count of data
                                // rows. Sorting and column removal follow as for immovable
                                // objects.
                                ttReestrDvij = SOLRILIAGlobal.oFunc.ReSortDataTable(ttReestrDvij, string.Empty, "[RazdelImu] ASC, [PodRazdelImu] ASC, [GrSort1] ASC, [Num] ASC");
                                ttReestrDvij.Columns.Remove("RazdelImu");
                                ttReestrDvij.Columns.Remove("PodRazdelImu");
                                ttReestrDvij.Columns.Remove("GrSort1");
                                ttReestrDvij.Columns.Remove("Num");

                                //СОРТИРОВКА ТАБЛИЦЫ "ОРГАНИЗАЦИИ"
                                _Razdel = string.Empty;
                                _Podrazdel = string.Empty;
                                id_Ses = 0;
                                id_SesAll = 0;
                                _zn = 0;
                                _iRazdel = 0;
                                _iPodrazdel = 0;
                                _S = string.Empty;
                                _rc = 0;
                                _BalansSes = 0.00m;
                                _AmortSes = 0.00m;
                                _OstatSes = 0.00m;
                                _Balans = 0.00m;
                                _Amort = 0.00m;
                                _Ostat = 0.00m;
                                _BalansAll = 0.00m;
                                _AmortAll = 0.00m;
                                _OstatAll = 0.00m;
                                _S_dec1 = 0.00m;

                                // Organisations repeat the movable-table pass with FormatLine 9
                                // for subsection headings and 10 for totals, summing only
                                // CenaBalans and CenaOstat, since this table has no Amort column.
                                if (ttReestrOrg.Rows.Count > 0)
                                {
                                    _rc = ttReestrOrg.Rows.Count;
                                    for (int index = 0; index < _rc; index++)
                                    {
                                        //"ТОТАЛ" по "ПОДРАЗДЕЛУ:"
                                        if (_iRazdel != Convert.ToInt32(ttReestrOrg.Rows[index]["RazdelImu"]) || _iPodrazdel != Convert.ToInt32(ttReestrOrg.Rows[index]["PodRazdelImu"]))
                                        {
                                            if (index != 0)
                                            {
                                                // The label lands in OPF, UstFond and DolyaMO stay
                                                // null, and the sums fill CenaBalans and CenaOstat.
                                                ttReestrOrg.Rows.Add(10, _iRazdel, _iPodrazdel, 2, 0, string.Empty, string.Empty, "Итого " + id_Ses + " поз. по подразделу: " + _Podrazdel, string.Empty, string.Empty, string.Empty, null, null, _BalansSes, _OstatSes);

                                                //обнуление "сессионных" переменных
                                                id_Ses = 0;
                                                _BalansSes = 0.00m;
                                                _OstatSes = 0.00m;

                                                //ТОТАЛ ПО "РАЗДЕЛУ"
                                                if (_iRazdel != Convert.ToInt32(ttReestrOrg.Rows[index]["RazdelImu"]))
                                                {
                                                    id_SesAll = 0;
                                                    _BalansAll = 0.00m;
                                                    _OstatAll = 0.00m;
                                                }
                                            }

                                            //смена "РАЗДЕЛА" 
                                            if (_iRazdel != Convert.ToInt32(ttReestrOrg.Rows[index]["RazdelImu"]))
                                            {
                                                _iRazdel = Convert.ToInt32(ttReestrOrg.Rows[index]["RazdelImu"]);
                                            }

                                            _iPodrazdel = Convert.ToInt32(ttReestrOrg.Rows[index]["PodRazdelImu"]);
                                            // Subsection names come through the print session, as
                                            // in the other passes.
                                            _Podrazdel = _iRazdel + "." + _iPodrazdel + ". " + SOLRILIAGlobal.oFuncXpo.GetPodRazdelName(Session, _iRazdel.ToString(), _iPodrazdel.ToString());

                                            //вставляем в "ЕЩЕ ОДНУ" запись
                                            ttReestrOrg.Rows.Add(9, _iRazdel, _iPodrazdel, 0, 0, string.Empty, string.Empty, _Podrazdel);
                                        }

                                        //"СЕССИЯ"
                                        id_Ses++;
                                        id_SesAll++;

                                        _S_dec1 = (decimal)ttReestrOrg.Rows[index]["CenaBalans"];
                                        _BalansSes = _BalansSes + _S_dec1;
                                        _Balans = _Balans + _S_dec1;
                                        _BalansAll = _BalansAll + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrOrg.Rows[index]["CenaOstat"];
                                        _OstatSes = _OstatSes + _S_dec1;
                                        _Ostat = _Ostat + _S_dec1;
                                        _OstatAll = _OstatAll + _S_dec1;
                                    }

                                    //"ТОТАЛ" по "ПОДРАЗДЕЛУ" - ДЛЯ ПОСЛЕДНЕЙ ЗАПИСИ
                                    ttReestrOrg.Rows.Add(10, _iRazdel, _iPodrazdel, 2, 0, string.Empty, string.Empty, "Итого " + id_Ses + " поз. по подразделу: " + _Podrazdel, string.Empty, string.Empty, string.Empty, null, null, _BalansSes, _OstatSes);

                                    //вставка ИТОГОВОЙ записи
                                    ttReestrOrg.Rows.Add(10, 999, 0, 0, 0, string.Empty, string.Empty, "ИТОГО по разделу " + _iRazdel + ": " + _rc + " поз.", string.Empty, string.Empty, string.Empty, null, null, _Balans, _Ostat);
                                }

                                // Sorted and stripped of its sort keys like the other two tables.
                                ttReestrOrg = SOLRILIAGlobal.oFunc.ReSortDataTable(ttReestrOrg, string.Empty, "[RazdelImu] ASC, [PodRazdelImu] ASC, [GrSort1] ASC, [Num] ASC");
                                ttReestrOrg.Columns.Remove("RazdelImu");
                                ttReestrOrg.Columns.Remove("PodRazdelImu");
                                ttReestrOrg.Columns.Remove("GrSort1");
                                ttReestrOrg.Columns.Remove("Num");

                                //--- Вывод в EXCEL ---
                                nameFormPrint = "Реестр объектов муниципального имущества v2.xlt";
                            }
                            #endregion
                            break;
                        // Movement report: one table whose amount columns are computed by XPView
                        // expressions over set_Imu, giving opening, receipt, disposal and closing
                        // amounts per object, then grouped as in case 1. The movable and
                        // organisation tables stay without columns.
                        case 2: //Вывод в EXCEL "Движение Муниципального Имущества"
                            #region  - Движение Муниципального Имущества -
                            {

                                //ИНИЦИАЛИЗАЦИЯ КОЛЛЕКЦИИ XPView
                                DevExpress.Xpo.XPView xpView = new DevExpress.Xpo.XPView(Session, typeof(set_Imu),
                                        "PodRazdelImu.RazdelImu.Kod;PodRazdelImu.Kod;Name;CenaBalans;CenaOstat", _Judge);

                                if (xpView != null)
                                {
                                    // Same ordering as the collections but by Name instead of
                                    // NumReestr; the grouping pass needs the section and
                                    // subsection order.
                                    xpView.Sorting = new DevExpress.Xpo.SortingCollection(
                                        new DevExpress.Xpo.SortProperty[] {
                                                        new DevExpress.Xpo.SortProperty("PodRazdelImu.RazdelImu.Kod",DevExpress.Xpo.DB.SortingDirection.Ascending),
                                                        new DevExpress.Xpo.SortProperty("PodRazdelImu.Kod",DevExpress.Xpo.DB.SortingDirection.Ascending),
                                                        new DevExpress.Xpo.SortProperty("Name",DevExpress.Xpo.DB.SortingDirection.Ascending)});
                                    // Constant columns: FormatLine 0 and GrSort1 1 for every data
                                    // row, in line with the values used by the heading and total
                                    // rows.
                                    xpView.AddProperty("FormatLine", 0);
                                    xpView.AddProperty("GrSort1", 1);
                                    // Numeric section and subsection codes via ToInt, used by the
                                    // grouping pass and the final sort; the string code columns
                                    // stay as the first two columns.
                                    xpView.AddProperty("RazdelImu", "ToInt(PodRazdelImu.RazdelImu.Kod)");
                                    xpView.AddProperty("PodRazdelImu", "ToInt(PodRazdelImu.Kod)");
                                    // Opening amounts as of dateFrom: objects with no
                                    // DateReestrIn, or one before dateFrom, give CenaBalans,
                                    // CenaBalans minus CenaOstat, and CenaOstat; later arrivals
                                    // give 0.
                                    xpView.AddProperty("Bal_on", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(IsNullOrEmpty(DateReestrIn) || GetDate(DateReestrIn) < ?, CenaBalans, 0.00)", dateFrom));
                                    xpView.AddProperty("Am_on", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(IsNullOrEmpty(DateReestrIn) || GetDate(DateReestrIn) < ?, (CenaBalans-CenaOstat), 0.00)", dateFrom));
                                    xpView.AddProperty("Ost_on", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(IsNullOrEmpty(DateReestrIn) || GetDate(DateReestrIn) < ?, CenaOstat, 0.00)", dateFrom));
                                    // Receipts: DateReestrIn between dateFrom and dateTo
                                    // inclusive.
                                    xpView.AddProperty("Bal_d", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(GetDate(DateReestrIn) >= ? && GetDate(DateReestrIn) <= ?, CenaBalans, 0.00)", dateFrom, dateTo));
                                    xpView.AddProperty("Am_d", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(GetDate(DateReestrIn) >= ? && GetDate(DateReestrIn) <= ?, (CenaBalans-CenaOstat), 0.00)", dateFrom, dateTo));
                                    xpView.AddProperty("Ost_d", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(GetDate(DateReestrIn) >= ? && GetDate(DateReestrIn) <= ?, CenaOstat, 0.00)", dateFrom, dateTo));
                                    // Disposals: DateReestrOut between dateFrom and dateTo
                                    // inclusive.
                                    xpView.AddProperty("Bal_k", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(GetDate(DateReestrOut) >= ? && GetDate(DateReestrOut) <= ?, CenaBalans, 0.00)", dateFrom, dateTo));
                                    xpView.AddProperty("Am_k", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(GetDate(DateReestrOut) >= ? && GetDate(DateReestrOut) <= ?, (CenaBalans-CenaOstat), 0.00)", dateFrom, dateTo));
                                    xpView.AddProperty("Ost_k", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(GetDate(DateReestrOut) >= ? && GetDate(DateReestrOut) <= ?, CenaOstat, 0.00)", dateFrom, dateTo));
                                    // Closing amounts as of dateTo: no DateReestrOut, or one after
                                    // dateTo. Worked example: CenaBalans 1000 and CenaOstat 600,
                                    // taken in before dateFrom and removed inside the period, give
                                    // opening 1000, 400, 600; receipts 0; disposals 1000, 400,
                                    // 600; closing 0.
                                    xpView.AddProperty("Bal_ok", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(IsNullOrEmpty(DateReestrOut) || GetDate(DateReestrOut) > ?, CenaBalans, 0.00)", dateTo));
                                    xpView.AddProperty("Am_ok", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(IsNullOrEmpty(DateReestrOut) || GetDate(DateReestrOut) > ?, (CenaBalans-CenaOstat), 0.00)", dateTo));
                                    xpView.AddProperty("Ost_ok", DevExpress.Data.Filtering.CriteriaOperator.Parse("iif(IsNullOrEmpty(DateReestrOut) || GetDate(DateReestrOut) > ?, CenaOstat, 0.00)", dateTo));

                                    // The view's data becomes the table the rest of this case
                                    // works on, replacing the empty ttReestrNed.
                                    ttReestrNed = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpView);
                                }

                                // Reset of the shared grouping state before the pass.
                                _Razdel = string.Empty;
                                _Podrazdel = string.Empty;
                                id_Ses = 0;
                                id_SesAll = 0;
                                _zn = 0;
                                _iRazdel = 0;
                                _iPodrazdel = 0;
                                _S = string.Empty;
                                _rc = 0;
                                _BalansSes = 0.00m;
                                _AmortSes = 0.00m;
                                _OstatSes = 0.00m;
                                _Balans = 0.00m;
                                _Amort = 0.00m;
                                _Ostat = 0.00m;
                                _BalansAll = 0.00m;
                                _AmortAll = 0.00m;
                                _OstatAll = 0.00m;
                                _S_dec1 = 0.00m;

                                //остатки на начало периода
                                decimal _BalansOnSes = 0.00m, _AmortOnSes = 0.00m, _OstatOnSes = 0.00m,
                                        _BalansOnAll = 0.00m, _AmortOnAll = 0.00m, _OstatOnAll = 0.00m,
                                        _BalansOn = 0.00m, _AmortOn = 0.00m, _OstatOn = 0.00m;

                                //поступление за период
                                decimal _BalansInSes = 0.00m, _AmortInSes = 0.00m, _OstatInSes = 0.00m,
                                        _BalansInAll = 0.00m, _AmortInAll = 0.00m, _OstatInAll = 0.00m,
                                        _BalansIn = 0.00m, _AmortIn = 0.00m, _OstatIn = 0.00m;

                                //выбытие за период
                                decimal _BalansOutSes = 0.00m, _AmortOutSes = 0.00m, _OstatOutSes = 0.00m,
                                        _BalansOutAll = 0.00m, _AmortOutAll = 0.00m, _OstatOutAll = 0.00m,
                                        _BalansOut = 0.00m, _AmortOut = 0.00m, _OstatOut = 0.00m;

                                // Same grouping as the immovable pass of case 1, carrying twelve
                                // sums per level: opening, receipts, disposals and closing, each
                                // as balance value, amortisation and residual. The counters
                                // without In, On or Out, such as _Balans, hold the closing values.
                                if (ttReestrNed.Rows.Count > 0)
                                {
                                    _rc = ttReestrNed.Rows.Count;
                                    for (int index = 0; index < _rc; index++)
                                    {
                                        //"ТОТАЛ" по "ПОДРАЗДЕЛУ:"
                                        if (_iRazdel != Convert.ToInt32(ttReestrNed.Rows[index]["RazdelImu"]) || _iPodrazdel != Convert.ToInt32(ttReestrNed.Rows[index]["PodRazdelImu"]))
                                        {
                                            if (index != 0)
                                            {
                                                // Positional values in the order of the view's
                                                // properties: string section and subsection codes,
                                                // the label as Name, 0 for CenaBalans and CenaOstat,
                                                // FormatLine 3, GrSort1 2, the numeric codes, then
                                                // the twelve subsection sums.
                                                ttReestrNed.Rows.Add(_iRazdel.ToString(), _iPodrazdel.ToString(),
                                                        "Итого " + id_Ses + " поз. по подразделу: " + _Podrazdel,
                                                        0,
                                                        0,
                                                        3, 2, _iRazdel, _iPodrazdel,
                                                        _BalansOnSes, _AmortOnSes, _OstatOnSes,
                                                        _BalansInSes, _AmortInSes, _OstatInSes,
                                                        _BalansOutSes, _AmortOutSes, _OstatOutSes,
                                                        _BalansSes, _AmortSes, _OstatSes);

                                                //обнуление "сессионных" переменных
                                                id_Ses = 0;
                                                _BalansOnSes = 0.00m; _AmortOnSes = 0.00m; _OstatOnSes = 0.00m;
                                                _BalansInSes = 0.00m; _AmortInSes = 0.00m; _OstatInSes = 0.00m;
                                                _BalansOutSes = 0.00m; _AmortOutSes = 0.00m; _OstatOutSes = 0.00m;
                                                _BalansSes = 0.00m; _AmortSes = 0.00m; _OstatSes = 0.00m;


                                                //ТОТАЛ ПО "РАЗДЕЛУ"
                                                if (_iRazdel != Convert.ToInt32(ttReestrNed.Rows[index]["RazdelImu"]))
                                                {
                                                    // Section total keyed by subsection 999 with GrSort1
                                                    // 0, so it sorts after the subsections with lower
                                                    // codes.
                                                    ttReestrNed.Rows.Add(_iRazdel.ToString(), "999",
                                                            "Итого " + id_SesAll + " поз. по разделу: " + _Razdel,
                                                            0, 0,
                                                            3, 0, _iRazdel, 999,
                                                            _BalansOnAll, _AmortOnAll, _OstatOnAll,
                                                            _BalansInAll, _AmortInAll, _OstatInAll,
                                                            _BalansOutAll, _AmortOutAll, _OstatOutAll,
                                                            _BalansAll, _AmortAll, _OstatAll);

                                                    //обнуление "сессионных" переменных
                                                    id_SesAll = 0;
                                                    _BalansOnAll = 0.00m; _AmortOnAll = 0.00m; _OstatOnAll = 0.00m;
                                                    _BalansInAll = 0.00m; _AmortInAll = 0.00m; _OstatInAll = 0.00m;
                                                    _BalansOutAll = 0.00m; _AmortOutAll = 0.00m; _OstatOutAll = 0.00m;
                                                    _BalansAll = 0.00m; _AmortAll = 0.00m; _OstatAll = 0.00m;
                                                }
                                            }

                                            //наименование "РАЗДЕЛА" 
                                            if (_iRazdel != Convert.ToInt32(ttReestrNed.Rows[index]["RazdelImu"]))
                                            {
                                                // Section heading: FormatLine 1, GrSort1 0,
                                                // subsection key 0, name in the Name column, and the
                                                // amount columns left unset.
                                                _iRazdel = Convert.ToInt32(ttReestrNed.Rows[index]["RazdelImu"]);
                                                _Razdel = _iRazdel + ". " + SOLRILIAGlobal.oFuncXpo.GetRazdelName(Session, _iRazdel.ToString());

                                                //вставляем в "ЕЩЕ ОДНУ" запись
                                                ttReestrNed.Rows.Add(_iRazdel.ToString(), "0",
                                                        _Razdel,
                                                        0, 0,
                                                        1, 0, _iRazdel, 0);
                                            }

                                            // Subsection heading with FormatLine 2 and GrSort1 0,
                                            // ahead of the data rows.
                                            _iPodrazdel = Convert.ToInt32(ttReestrNed.Rows[index]["PodRazdelImu"]);
                                            _Podrazdel = _iRazdel + "." + _iPodrazdel + ". " + SOLRILIAGlobal.oFuncXpo.GetPodRazdelName(Session, _iRazdel.ToString(), _iPodrazdel.ToString());

                                            //вставляем в "ЕЩЕ ОДНУ" запись
                                            ttReestrNed.Rows.Add(_iRazdel.ToString(), _iPodrazdel.ToString(),
                                                    _Podrazdel,
                                                    0, 0,
                                                    2, 0, _iRazdel, _iPodrazdel);
                                        }

                                        //"СЕССИЯ"
                                        id_Ses++;
                                        id_SesAll++;

                                        // Each of the twelve view amounts is added to the section,
                                        // subsection and report sums.
                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Bal_on"];
                                        _BalansOnAll = _BalansOnAll + _S_dec1;
                                        _BalansOnSes = _BalansOnSes + _S_dec1;
                                        _BalansOn = _BalansOn + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Am_on"];
                                        _AmortOnAll = _AmortOnAll + _S_dec1;
                                        _AmortOnSes = _AmortOnSes + _S_dec1;
                                        _AmortOn = _AmortOn + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Ost_on"];
                                        _OstatOnAll = _OstatOnAll + _S_dec1;
                                        _OstatOnSes = _OstatOnSes + _S_dec1;
                                        _OstatOn = _OstatOn + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Bal_d"];
                                        _BalansInAll = _BalansInAll + _S_dec1;
                                        _BalansInSes = _BalansInSes + _S_dec1;
                                        _BalansIn = _BalansIn + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Am_d"];
                                        _AmortInAll = _AmortInAll + _S_dec1;
                                        _AmortInSes = _AmortInSes + _S_dec1;
                                        _AmortIn = _AmortIn + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Ost_d"];
                                        _OstatInAll = _OstatInAll + _S_dec1;
                                        _OstatInSes = _OstatInSes + _S_dec1;
                                        _OstatIn = _OstatIn + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Bal_k"];
                                        _BalansOutAll = _BalansOutAll + _S_dec1;
                                        _BalansOutSes = _BalansOutSes + _S_dec1;
                                        _BalansOut = _BalansOut + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Am_k"];
                                        _AmortOutAll = _AmortOutAll + _S_dec1;
                                        _AmortOutSes = _AmortOutSes + _S_dec1;
                                        _AmortOut = _AmortOut + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Ost_k"];
                                        _OstatOutAll = _OstatOutAll + _S_dec1;
                                        _OstatOutSes = _OstatOutSes + _S_dec1;
                                        _OstatOut = _OstatOut + _S_dec1;

                                        // Closing amounts feed the same _Balans, _Amort and _Ostat
                                        // counters that case 1 uses for its plain totals.
                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Bal_ok"];
                                        _BalansAll = _BalansAll + _S_dec1;
                                        _BalansSes = _BalansSes + _S_dec1;
                                        _Balans = _Balans + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Am_ok"];
                                        _AmortAll = _AmortAll + _S_dec1;
                                        _AmortSes = _AmortSes + _S_dec1;
                                        _Amort = _Amort + _S_dec1;

                                        _S_dec1 = (decimal)ttReestrNed.Rows[index]["Ost_ok"];
                                        _OstatAll = _OstatAll + _S_dec1;
                                        _OstatSes = _OstatSes + _S_dec1;
                                        _Ostat = _Ostat + _S_dec1;
                                    }

                                    //"ТОТАЛ" по "ПОДРАЗДЕЛУ" - ДЛЯ ПОСЛЕДНЕЙ ЗАПИСИ
                                    ttReestrNed.Rows.Add(_iRazdel.ToString(), _iPodrazdel.ToString(),
                                            "Итого " + id_Ses + " поз. по подразделу: " + _Podrazdel,
                                            0,
                                            0,
                                            3, 2, _iRazdel, _iPodrazdel,
                                            _BalansOnSes, _AmortOnSes, _OstatOnSes,
                                            _BalansInSes, _AmortInSes, _OstatInSes,
                                            _BalansOutSes, _AmortOutSes, _OstatOutSes,
                                            _BalansSes, _AmortSes, _OstatSes);

                                    //"ТОТАЛ" по "РАЗДЕЛУ" - ДЛЯ ПОСЛЕДНЕЙ ЗАПИСИ
                                    ttReestrNed.Rows.Add(_iRazdel.ToString(), "999",
                                            "Итого " + id_SesAll + " поз. по разделу: " + _Razdel,
                                            0, 0,
                                            3, 0, _iRazdel, 999,
                                            _BalansOnAll, _AmortOnAll, _OstatOnAll,
                                            _BalansInAll, _AmortInAll, _OstatInAll,
                                            _BalansOutAll, _AmortOutAll, _OstatOutAll,
                                            _BalansAll, _AmortAll, _OstatAll);

                                    //вставка ИТОГОВОЙ записи
                                    ttReestrNed.Rows.Add("999", "0",
                                            "ИТОГО по реестру: " + _rc + " поз.",
                                            0, 0,
                                            4, 0, 999, 0,
                                            _BalansOn, _AmortOn, _OstatOn,
                                            _BalansIn, _AmortIn, _OstatIn,
                                            _BalansOut, _AmortOut, _OstatOut,
                                            _Balans, _Amort, _Ostat);
                                }

                                //ВЕРНУТЬ СОРТИРОВКУ ТАБЛИЦЫ
                                ttReestrNed = SOLRILIAGlobal.oFunc.ReSortDataTable(ttReestrNed, string.Empty, "[RazdelImu] ASC, [PodRazdelImu] ASC, [GrSort1] ASC, [Name] ASC");

                                // After sorting by the numeric keys, GrSort1 and Name, the string
                                // code columns, the raw prices and the sort keys are removed,
                                // leaving Name, FormatLine and the twelve amount columns.
                                ttReestrNed.Columns.Remove("PodRazdelImu.RazdelImu.Kod");
                                ttReestrNed.Columns.Remove("PodRazdelImu.Kod");
                                ttReestrNed.Columns.Remove("CenaBalans");
                                ttReestrNed.Columns.Remove("CenaOstat");
                                ttReestrNed.Columns.Remove("GrSort1");
                                ttReestrNed.Columns.Remove("RazdelImu");
                                ttReestrNed.Columns.Remove("PodRazdelImu");

                                //--- Вывод в EXCEL ---
                                nameFormPrint = "Движение Муниципального Имущества.xlt";
                            }
                            #endregion
                            break;
                    }

                    // Tables go into the DataSet in a fixed order: immovable or movement table,
                    // movable, organisations.
                    dsReestr.Tables.Add(ttReestrNed);
                    dsReestr.Tables.Add(ttReestrDvij);
                    dsReestr.Tables.Add(ttReestrOrg);

                    //--- Вывод в EXCEL ---
                    DalvoTia.OutProject.cls_MSExcel_VFP oExcel = new DalvoTia.OutProject.cls_MSExcel_VFP(nameFormPrint, DateTime.Now, SOLRILIAGlobal.oApp.AppParam.TemplatesDir, SOLRILIAGlobal.oApp.AppParam.OutDir);
                    // The exporter is created with the template name, the current time and the
                    // configured template and output folders. Heading 1 is the organisation's full
                    // name, 2 the report date from dateDateTo, 3 the period from dateDateFrom to
                    // dateDateTo, read from the editors even when the to-date editor is hidden.
                    oExcel.SetText(1, SOLRILIAGlobal.oXpo.Org.FullName);
                    oExcel.SetText(2, "на " + oExcel.GetDateStr("d0 MM2 YY г.", dateDateTo.DateTime.Date));
                    oExcel.SetText(3, "за период с " + oExcel.GetDateStr("d0 MM2 YY г.", dateDateFrom.DateTime.Date) + " по " + oExcel.GetDateStr("d0 MM2 YY г.", dateDateTo.DateTime.Date));

                    // Writes the DataSet through the template; the two flags are passed as they
                    // stand.
                    oExcel.ExportTablesToExcel(dsReestr, true, false);

                    // The print session is disconnected here; the using block then disposes it,
                    // also when the export throws.
                    Session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Failures anywhere in the run, including the export, are logged with their stack
                // trace and shown as a message, and nothing is retried.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        //ВЫБОР КОНКРЕТНОГО ДАТЫ/ВСЕГО ПЕРИОДА
        private void checkDateCriteria_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles rather than copying Checked: the designer starts the box unticked with the
            // label and to-date editor hidden, so both stay in step with the box as long as
            // nothing else changes their visibility.
            labelControl4.Visible = !labelControl4.Visible;
            dateDateTo.Visible = !dateDateTo.Visible;
        }
        #endregion
    }
}
