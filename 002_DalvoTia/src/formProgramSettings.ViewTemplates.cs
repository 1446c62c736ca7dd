/*
 * Creates and updates the stored grid column layouts tagged with Variant "set_Org" when a button
 * on the settings form is clicked. One XPO session is opened. If the layout table holds no rows at
 * all, five set_ShablonView layouts are built, each saved before the set_ShablonViewDetails rows
 * that describe its columns. If any layout already exists, the handler instead adds an
 * "OrgInfoOther.SiteTemplate" column to the layouts found by Index 3 and Index 4, but only where
 * that column is missing, so repeated clicks add nothing more. In both cases the session is
 * disconnected and a confirmation box is shown; any exception is logged with its stack trace and
 * only its message is shown.
 */
using System;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace DalvoTia
{
    public partial class formProgramSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Click handler. It runs on the UI thread, and every lookup and save below is a
        /// synchronous call, so the form waits until the whole seed or update has finished.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The try also covers opening the session. A failure to connect therefore ends in the
            // same catch as a failing lookup or save.
            try
            {
                // The using block disposes the session whether or not a step inside throws, and
                // that happens before control reaches the catch.
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // With null criteria, FindObject returns any stored set_ShablonView, whatever
                    // its Variant or User. The seed therefore runs only on a table with no layouts
                    // at all. One layout of any other Variant is enough to skip the seed and take
                    // the else branch.
                    if (session.FindObject<set_ShablonView>(null) == null)
                    {
                        // Every seeded layout is attached to the user whose Name is "root". If no
                        // such user exists, FindObject returns null and all five layouts are saved
                        // with User left null.
                        set_User User = session.FindObject<set_User>(new BinaryOperator("Name", "root"));
                        // First of five layouts. Index values 0 to 4 are given to them in order.
                        // The else branch later finds two of them by exactly these Index, Variant
                        // and Name values, so changing those values here stops that lookup from
                        // finding them.
                        set_ShablonView s = new set_ShablonView(session);
                        // g_id gets a fresh GUID in its default 36-character hyphenated text form.
                        // Each layout therefore has a distinct string key, even though User,
                        // ImageIndex and Group repeat across all five.
                        s.g_id = Guid.NewGuid().ToString(); s.User = User; s.Index = 0; s.ImageIndex = 0; s.Group = 0; s.Name = "Базовый";
                        // All five layouts share Variant "set_Org" and NotChange = true. Variant
                        // is one of the three keys the else branch matches on.
                        s.Variant = "set_Org"; s.NotChange = true;
                        // The parent is saved before any detail row refers to it. Each detail's
                        // ShablonView reference therefore points at an object already saved in
                        // this session.
                        s.Save();

                        // This layout has nine columns, Index 0 to 8. Name holds a dotted property
                        // path: "OrgInfo.Phone" steps into OrgInfo and reads Phone. Width 70 with
                        // FixedWidth true is used here for INN. Empty FormatType and FormatString
                        // store no format for the column.
                        new set_ShablonViewDetails(session) { ShablonView = s, Index = 0, Name = "INN", Caption = "ИНН", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = s, Index = 1, Name = "Name", Caption = "Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // Index 1 and 2 read Name and FullName directly from the row. They use the
                        // Width 0 / FixedWidth false pair that recurs for most text columns in
                        // every layout.
                        new set_ShablonViewDetails(session) { ShablonView = s, Index = 2, Name = "FullName", Caption = "Полное Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = s, Index = 3, Name = "OrgInfo.Phone", Caption = "Телефоны", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = s, Index = 4, Name = "OrgInfo.Comment", Caption = "Комментарий", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = s, Index = 5, Name = "OrgInfo.OtherInfo", Caption = "Информация", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // OrgType.FullName and OrgVariant.FullName first step through a reference
                        // and then read its FullName. Index 2, by contrast, reads FullName on the
                        // row itself.
                        new set_ShablonViewDetails(session) { ShablonView = s, Index = 6, Name = "OrgType.FullName", Caption = "Тип", Width = 90, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        // Index 7 and 8 are stored with Visible false, so only Index 0 to 6 of
                        // this layout are marked visible. The Full layout later repeats these nine
                        // columns with all of them visible.
                        new set_ShablonViewDetails(session) { ShablonView = s, Index = 7, Name = "OrgVariant.FullName", Caption = "Вариант", Width = 80, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = s, Index = 8, Name = "OrgInfo.Email", Caption = "Email", Width = 80, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();

                        // Second layout, Index 1. It is built the same way, with 13 columns (Index
                        // 0 to 12). It starts with the same three identity paths and then switches
                        // to OrgInfoOther.Zp* paths.
                        set_ShablonView zp = new set_ShablonView(session);
                        // Only Index and Name differ from the first layout's header. User,
                        // ImageIndex, Group, Variant and NotChange are identical in all five
                        // layouts.
                        zp.g_id = Guid.NewGuid().ToString(); zp.User = User; zp.Index = 1; zp.ImageIndex = 0; zp.Group = 0; zp.Name = "Зарплата";
                        zp.Variant = "set_Org"; zp.NotChange = true;
                        zp.Save();

                        // Here INN and FullName (Index 0 and 2) are hidden and Name stays visible.
                        // The first layout shows all three.
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 0, Name = "INN", Caption = "ИНН", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 1, Name = "Name", Caption = "Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 2, Name = "FullName", Caption = "Полное Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 3, Name = "OrgInfoOther.ZpPhone", Caption = "Телефоны", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // The contact paths ZpPhone and ZpFIO keep Width 0 without a fixed width.
                        // The licence number next to them is fixed at 70.
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 4, Name = "OrgInfoOther.ZpFIO", Caption = "Контакты", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 5, Name = "OrgInfoOther.ZpLicNum", Caption = "Лицензия", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        // First DateTime column. "dd.MM.yy" uses .NET custom date tokens for a
                        // two-digit day, month and year joined by dots. Every column with this
                        // format in the seed also has Width 52 and FixedWidth true.
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 6, Name = "OrgInfoOther.ZpLicDate", Caption = "ДатаЛицензии", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 7, Name = "OrgInfoOther.ZpLicSostav", Caption = "СоставЛицензии", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // ZpNumOfBases gets a narrow fixed Width of 25. SiteIdBase in the fourth
                        // layout uses the same width.
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 8, Name = "OrgInfoOther.ZpNumOfBases", Caption = "Баз", Width = 25, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        // ZpUser.Name goes two references deep: from OrgInfoOther to ZpUser, then
                        // to its Name.
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 9, Name = "OrgInfoOther.ZpUser.Name", Caption = "Ответственный", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 10, Name = "OrgInfoOther.ZpComment", Caption = "Комментарий", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 11, Name = "OrgInfoOther.ZpEmail", Caption = "Email", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // Width 10, fixed, with a one-letter caption. The same narrow fixed
                        // setting returns for the two working flags of the third layout and for
                        // SiteSoprov in the fourth.
                        new set_ShablonViewDetails(session) { ShablonView = zp, Index = 12, Name = "OrgInfoOther.ZpWorking", Caption = "Р", Width = 10, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        
                        // Third layout, Index 2, with 24 columns (Index 0 to 23). After the shared
                        // identity columns it lists OrgInfoOther paths in two parallel runs, Index
                        // 6 to 11 and Index 12 to 17, whose paths mostly end in B and Z
                        // respectively. These are followed by licence dates, comments, email and
                        // licence contents.
                        set_ShablonView one = new set_ShablonView(session);
                        one.g_id = Guid.NewGuid().ToString(); one.User = User; one.Index = 2; one.ImageIndex = 0; one.Group = 0; one.Name = "1С";
                        one.Variant = "set_Org"; one.NotChange = true;
                        one.Save();

                        // INN and FullName are hidden again while Name stays visible, as in the
                        // second layout.
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 0, Name = "INN", Caption = "ИНН", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 1, Name = "Name", Caption = "Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 2, Name = "FullName", Caption = "Полное Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 3, Name = "OrgInfoOther.F1cPhone", Caption = "Телефоны", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 4, Name = "OrgInfoOther.F1cFIO", Caption = "Контакты", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // Index 5 and 6 (F1CLicNum and F1CRegNumB) are saved hidden, as are Index
                        // 12, 22 and 23. All other columns of this layout are marked visible.
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 5, Name = "OrgInfoOther.F1CLicNum", Caption = "Лицензия", Width = 80, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 6, Name = "OrgInfoOther.F1CRegNumB", Caption = "Рег.№ Б", Width = 80, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        // PlatformB.Name and ConfigB.Name read the Name of a referenced object.
                        // Their Z counterparts at Index 13 and 14 do the same with PlatformZ and
                        // ConfigZ.
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 7, Name = "OrgInfoOther.PlatformB.Name", Caption = "Платф.Б", Width = 50, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 8, Name = "OrgInfoOther.ConfigB.Name", Caption = "Конф.Б", Width = 60, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 9, Name = "OrgInfoOther.F1cUserB.Name", Caption = "Ответств.Б", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 10, Name = "OrgInfoOther.F1cWorkingB", Caption = "Б", Width = 10, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        // The path here is F1cComment, with no B suffix, while its counterpart at
                        // Index 17 is F1cCommentZ. Both paths are copied into the Full layout at
                        // Index 42 and 48, so renaming either one has to be done in both places.
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 11, Name = "OrgInfoOther.F1cComment", Caption = "Коммент.Б", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 12, Name = "OrgInfoOther.F1CRegNumZ", Caption = "Рег.№ З", Width = 80, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 13, Name = "OrgInfoOther.PlatformZ.Name", Caption = "Платф.З", Width = 50, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 14, Name = "OrgInfoOther.ConfigZ.Name", Caption = "Конф.З", Width = 60, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 15, Name = "OrgInfoOther.F1cUserZ.Name", Caption = "Ответств.З", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 16, Name = "OrgInfoOther.F1cWorkingZ", Caption = "З", Width = 10, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 17, Name = "OrgInfoOther.F1cCommentZ", Caption = "Коммент.З", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // ITSVariant.Name reads the Name of a referenced object, fixed at 70 wide
                        // like the user-name columns.
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 18, Name = "OrgInfoOther.ITSVariant.Name", Caption = "ИТС", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        // Index 19 and 20 are the two DateTime columns of this layout, using the
                        // shared dd.MM.yy format and the 52-wide fixed setting.
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 19, Name = "OrgInfoOther.F1CLicDateFrom", Caption = "Дата Н.", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 20, Name = "OrgInfoOther.F1CLicDateTo", Caption = "Дата К.", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 21, Name = "OrgInfoOther.F1cCommentITS", Caption = "Коммент.ИТС", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 22, Name = "OrgInfoOther.F1cEmail", Caption = "Email", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        // Index 23 closes this layout. The Full layout repeats its Index 3 to 23
                        // as Index 34 to 54.
                        new set_ShablonViewDetails(session) { ShablonView = one, Index = 23, Name = "OrgInfoOther.F1cLicSostav", Caption = "СоставЛицензий", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();

                        // Fourth layout, Index 3, Name "Сайт". Together with Variant, these two
                        // values are what the else branch matches to find it, so the seed and that
                        // lookup must stay in step. It has 16 columns, Index 0 to 15, all marked
                        // visible.
                        set_ShablonView Site = new set_ShablonView(session);
                        Site.g_id = Guid.NewGuid().ToString(); Site.User = User; Site.Index = 3; Site.ImageIndex = 0; Site.Group = 0; Site.Name = "Сайт";
                        Site.Variant = "set_Org"; Site.NotChange = true;
                        Site.Save();

                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 0, Name = "INN", Caption = "ИНН", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 1, Name = "Name", Caption = "Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 2, Name = "FullName", Caption = "Полное Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // Site is read from OrgInfo, while the rest of this layout's specific
                        // columns come from OrgInfoOther. The seeded columns stop at Index 15; the
                        // else branch later adds SiteTemplate at the next value, 16.
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 3, Name = "OrgInfo.Site", Caption = "Site", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 4, Name = "OrgInfoOther.SiteAlias", Caption = "Alias", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 5, Name = "OrgInfoOther.SitePhone", Caption = "Телефоны", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 6, Name = "OrgInfoOther.SiteFIO", Caption = "Контакты", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // Four date columns in a row (Index 7 to 10), all using the shared
                        // dd.MM.yy format and 52-wide fixed setting.
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 7, Name = "OrgInfoOther.SiteDateInfo", Caption = "Поступление", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 8, Name = "OrgInfoOther.SiteDatePay", Caption = "Оплата", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 9, Name = "OrgInfoOther.SiteDateDone", Caption = "Готовность", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 10, Name = "OrgInfoOther.SiteDateReg", Caption = "Регистрация", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 11, Name = "OrgInfoOther.SiteState", Caption = "Состояние", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 12, Name = "OrgInfoOther.SiteIdBase", Caption = "Id", Width = 25, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 13, Name = "OrgInfoOther.SiteComment", Caption = "Комментарий", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 14, Name = "OrgInfoOther.SiteEmail", Caption = "Email", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // SiteSoprov takes the narrow 10-wide fixed setting of the other
                        // one-letter flag columns and closes this layout at Index 15.
                        new set_ShablonViewDetails(session) { ShablonView = Site, Index = 15, Name = "OrgInfoOther.SiteSoprov", Caption = "С", Width = 10, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();

                        // Fifth layout, Index 4, Name "Full". It collects 70 columns, Index 0 to
                        // 69. Only Index 0 to 8 are marked visible; every column from Index 9 on
                        // is stored hidden.
                        set_ShablonView Full = new set_ShablonView(session);
                        Full.g_id = Guid.NewGuid().ToString(); Full.User = User; Full.Index = 4; Full.ImageIndex = 0; Full.Group = 0; Full.Name = "Full";
                        Full.Variant = "set_Org"; Full.NotChange = true;
                        Full.Save();

                        // Index 0 to 8 repeat the first layout's nine paths, captions and widths,
                        // but here Index 7 and 8 are visible as well.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 0, Name = "INN", Caption = "ИНН", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 1, Name = "Name", Caption = "Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 2, Name = "FullName", Caption = "Полное Наименование", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 3, Name = "OrgInfo.Phone", Caption = "Телефоны", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 4, Name = "OrgInfo.Comment", Caption = "Комментарий", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 5, Name = "OrgInfo.OtherInfo", Caption = "Информация", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 6, Name = "OrgType.FullName", Caption = "Тип", Width = 90, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 7, Name = "OrgVariant.FullName", Caption = "Вариант", Width = 80, FixedWidth = true, FormatType = "", FormatString = "", Visible = true }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 8, Name = "OrgInfo.Email", Caption = "Email", Width = 80, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                        // Index 9 to 12 read User_create.Name, User_update.Name, Date_create and
                        // Date_update directly from the row. Their captions repeat the property
                        // names.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 9, Name = "User_create.Name", Caption = "User_create", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 10, Name = "User_update.Name", Caption = "User_update", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        // "dd.MM.yy  HH:mm" adds two spaces and a 24-hour hour and minute to the
                        // date. That is why these two columns are 88 wide, compared with 52 for
                        // the date-only columns.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 11, Name = "Date_create", Caption = "Date_create", Width = 88, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy  HH:mm", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 12, Name = "Date_update", Caption = "Date_update", Width = 88, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy  HH:mm", Visible = false }.Save();
                        // Index 13 and 14 read two address fields from OrgInfo. Both are 80 wide
                        // and not fixed.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 13, Name = "OrgInfo.AddressU", Caption = "АдресЮр", Width = 80, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 14, Name = "OrgInfo.AddressF", Caption = "АдресФакт", Width = 80, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        // Index 15 to 23 read OrgInfo1C.s_1c* paths. These appear in no other
                        // seeded layout, and their captions are the bare property names.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 15, Name = "OrgInfo1C.s_1cCode", Caption = "s_1cCode", Width = 60, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 16, Name = "OrgInfo1C.s_1cINN", Caption = "s_1cINN", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 17, Name = "OrgInfo1C.s_1cName", Caption = "s_1cName", Width = 70, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 18, Name = "OrgInfo1C.s_1cFullName", Caption = "s_1cFullName", Width = 70, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 19, Name = "OrgInfo1C.s_1cPhone", Caption = "s_1cPhone", Width = 70, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 20, Name = "OrgInfo1C.s_1cOtherInfo", Caption = "s_1cOtherInfo", Width = 70, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 21, Name = "OrgInfo1C.s_1cComment", Caption = "s_1cComment", Width = 70, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 22, Name = "OrgInfo1C.s_1cAddressU", Caption = "s_1cAddressU", Width = 70, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 23, Name = "OrgInfo1C.s_1cAddressF", Caption = "s_1cAddressF", Width = 70, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();

                        // Index 24 to 33 copy the second layout's Index 3 to 12 path for path,
                        // shifted by 21; for example, ZpPhone is Index 3 there and Index 24 here.
                        // Widths and FixedWidth are copied unchanged. Only the captions, which get
                        // a prefix, and Visible differ, so these captions no longer clash with
                        // base columns such as OrgInfo.Phone.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 24, Name = "OrgInfoOther.ZpPhone", Caption = "ЗПТелефоны", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 25, Name = "OrgInfoOther.ZpFIO", Caption = "ЗПКонтакты", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 26, Name = "OrgInfoOther.ZpLicNum", Caption = "ЗПЛицензия", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 27, Name = "OrgInfoOther.ZpLicDate", Caption = "ЗПДатаЛицензии", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 28, Name = "OrgInfoOther.ZpLicSostav", Caption = "ЗПСоставЛицензии", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 29, Name = "OrgInfoOther.ZpNumOfBases", Caption = "ЗПБаз", Width = 25, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 30, Name = "OrgInfoOther.ZpUser.Name", Caption = "ЗПОтветств.", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 31, Name = "OrgInfoOther.ZpComment", Caption = "ЗПКомментарий", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 32, Name = "OrgInfoOther.ZpEmail", Caption = "ЗПEmail", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 33, Name = "OrgInfoOther.ZpWorking", Caption = "ЗПРаботают", Width = 10, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();

                        // Index 34 to 54 copy the third layout's Index 3 to 23 in order, shifted
                        // by 31; for example, F1CLicNum is Index 5 there and Index 36 here. Widths
                        // are again unchanged and captions carry their own prefix.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 34, Name = "OrgInfoOther.F1cPhone", Caption = "1сТелефоны", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 35, Name = "OrgInfoOther.F1cFIO", Caption = "1сКонтакты", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 36, Name = "OrgInfoOther.F1CLicNum", Caption = "1сЛицензия", Width = 80, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 37, Name = "OrgInfoOther.F1CRegNumB", Caption = "1сРег.№ Б", Width = 80, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 38, Name = "OrgInfoOther.PlatformB.Name", Caption = "1сПлатф.Б", Width = 50, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 39, Name = "OrgInfoOther.ConfigB.Name", Caption = "1сКонф.Б", Width = 60, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 40, Name = "OrgInfoOther.F1cUserB.Name", Caption = "1сОтветств.Б", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 41, Name = "OrgInfoOther.F1cWorkingB", Caption = "1сРаб.Б", Width = 10, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 42, Name = "OrgInfoOther.F1cComment", Caption = "1сКоммен.Б", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 43, Name = "OrgInfoOther.F1CRegNumZ", Caption = "1сРег.№ З", Width = 80, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 44, Name = "OrgInfoOther.PlatformZ.Name", Caption = "1сПлатф.З", Width = 50, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 45, Name = "OrgInfoOther.ConfigZ.Name", Caption = "1сКонф.З", Width = 60, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 46, Name = "OrgInfoOther.F1cUserZ.Name", Caption = "1сОтветств.З", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 47, Name = "OrgInfoOther.F1cWorkingZ", Caption = "1сРаб.З", Width = 10, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 48, Name = "OrgInfoOther.F1cCommentZ", Caption = "1сКоммен.З", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 49, Name = "OrgInfoOther.ITSVariant.Name", Caption = "1сИТС", Width = 70, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        // The two licence dates keep the same dd.MM.yy format, Width 52 and fixed
                        // setting as in the third layout, although they are hidden here.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 50, Name = "OrgInfoOther.F1CLicDateFrom", Caption = "1сДата Н.", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 51, Name = "OrgInfoOther.F1CLicDateTo", Caption = "1сДата К.", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 52, Name = "OrgInfoOther.F1cCommentITS", Caption = "1сКоммен.ИТС", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 53, Name = "OrgInfoOther.F1cEmail", Caption = "1сEmail", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 54, Name = "OrgInfoOther.F1cLicSostav", Caption = "1сСоставЛицензий", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();

                        // Index 55 to 67 copy the fourth layout's Index 3 to 15, shifted by 52:
                        // OrgInfo.Site goes from 3 to 55 and SiteSoprov from 15 to 67.
                        // SiteTemplate is not among them; only the else branch adds it, on a later
                        // click.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 55, Name = "OrgInfo.Site", Caption = "Сайт", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 56, Name = "OrgInfoOther.SiteAlias", Caption = "СайтAlias", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 57, Name = "OrgInfoOther.SitePhone", Caption = "СайтТелефоны", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 58, Name = "OrgInfoOther.SiteFIO", Caption = "СайтКонтакты", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 59, Name = "OrgInfoOther.SiteDateInfo", Caption = "СайтПоступление", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 60, Name = "OrgInfoOther.SiteDatePay", Caption = "СайтОплата", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 61, Name = "OrgInfoOther.SiteDateDone", Caption = "СайтГотовность", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 62, Name = "OrgInfoOther.SiteDateReg", Caption = "СайтРегистрация", Width = 52, FixedWidth = true, FormatType = "DateTime", FormatString = "dd.MM.yy", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 63, Name = "OrgInfoOther.SiteState", Caption = "СайтСостояние", Width = 90, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 64, Name = "OrgInfoOther.SiteIdBase", Caption = "СайтId", Width = 25, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 65, Name = "OrgInfoOther.SiteComment", Caption = "СайтКомментарий", Width = 0, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 66, Name = "OrgInfoOther.SiteEmail", Caption = "СайтEmail", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 67, Name = "OrgInfoOther.SiteSoprov", Caption = "СайтСопр.", Width = 10, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();

                        // Index 68 and 69 read two OrgInfoOther.Ruk* fields that appear in no
                        // other seeded layout. They are the last columns saved for Full.
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 68, Name = "OrgInfoOther.RukFIO", Caption = "РукФИО", Width = 60, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();
                        new set_ShablonViewDetails(session) { ShablonView = Full, Index = 69, Name = "OrgInfoOther.RukDolgnost", Caption = "РукДолжность", Width = 60, FixedWidth = true, FormatType = "", FormatString = "", Visible = false }.Save();

                    }

                    else
                    {
                        // This lookup matches on Index, Variant and Name, not on User.
                        // FindObject returns the first organization website layout with Index 3.
                        set_ShablonView sS = session.FindObject<set_ShablonView>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("Index", 3), new BinaryOperator("Variant", "set_Org"), new BinaryOperator("Name", "Сайт")));
                        // If that layout is missing the step is skipped silently, and the Index 4
                        // step still runs.
                        if (sS != null)
                        {
                            // The column is added only if no detail row with this path is attached
                            // to the layout already. A second click therefore finds the row and
                            // saves nothing, and a SiteTemplate row created any other way under
                            // this layout also prevents the addition.
                            if (session.FindObject<set_ShablonViewDetails>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("ShablonView", sS), new BinaryOperator("Name", "OrgInfoOther.SiteTemplate"))) == null)
                            {
                                // On a fresh database the seed branch never creates this column,
                                // so it exists only after a later click takes the else path. It is
                                // visible, 60 wide and not fixed.
                                new set_ShablonViewDetails(session) 
                                { ShablonView = sS, Index = 16, Name = "OrgInfoOther.SiteTemplate", Caption = "Шаблон", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = true }.Save();
                            }
                        } 
                        
                        // As with Index 3, Index, Variant and Name are matched, so only the
                        // organization "Full" layout gets this column.
                        set_ShablonView sASS = session.FindObject<set_ShablonView>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("Index", 4), new BinaryOperator("Variant", "set_Org"), new BinaryOperator("Name", "Full")));
                        // A missing "Full" layout is likewise skipped without any message.
                        if (sASS != null)
                        {
                            // Same presence check, keyed by the Full layout object and the column
                            // path, so repeated clicks add at most one row there.
                            if (session.FindObject<set_ShablonViewDetails>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("ShablonView", sASS), new BinaryOperator("Name", "OrgInfoOther.SiteTemplate"))) == null)
                            {
                                // Stored hidden, like every Full column after Index 8. Its caption
                                // carries the same prefix as the other site columns in Full.
                                new set_ShablonViewDetails(session) 
                                { ShablonView = sASS, Index = 66, Name = "OrgInfoOther.SiteTemplate", Caption = "СайтШаблон", Width = 60, FixedWidth = false, FormatType = "", FormatString = "", Visible = false }.Save();
                            }
                        }
                    }

                    // Disconnect is reached only when nothing inside the using block threw. On
                    // failure the session is still disposed by the using statement.
                    session.Disconnect();
                }
                // Shown after either branch, including when the else branch found nothing to add
                // or no matching layout. It confirms only that no exception occurred.
                DevExpress.XtraEditors.XtraMessageBox.Show("All of OK !"," ok ok ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The message and stack trace are logged at Debug level, separated by a line break
                // and an indent, before the user is told anything.
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                // The user sees only ex.Message; the stack trace goes only to the log.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
