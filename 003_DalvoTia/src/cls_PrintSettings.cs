/*
 * Builds printed forms for property records from Excel or Word templates. It seeds the tag, format
 * and print-menu dictionaries, builds a drop-down print menu, and at print time resolves each
 * configured tag to a value from the attached records. A caller sets the print settings and
 * template, calls CreatePrintProgram to open the template, attaches records with AddObject and
 * tables with AddTable, then calls FillTegParameters to push parameters to the open wrapper and
 * collect the tables. Tag values come either from a few computed cases or by walking the tag's
 * TableName and dotted TableFieldName from an attached record. Table rows are rebuilt into
 * Field<N> columns ordered by NumPosition, and both paths share one formatting step for Date1,
 * Double1 and Decimal1.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.IO;
using DalvoTia.OutProject;



namespace DalvoTia
{
	/// <summary>
	/// Holds one print job: its settings, the records whose values fill its tags, up to three
	/// tables, and the Excel or Word wrapper opened by CreatePrintProgram. The static members seed
	/// dictionaries and build print menus, and they need no instance.
	/// </summary>
	internal class cls_PrintSettings
	{
    /// <summary>
    /// Print places where a menu can appear. The int values are stored in
    /// set_PrintPlace.EnumPrintPlace and compared with the iPrintPlace argument of
    /// GeneratePrintMenu, so renumbering a member would detach the menus already saved under it.
    /// </summary>
    public enum EnumPrintPlace 
    {
      Free=0,
      CardNedvijImu=1,
      CardDvijImu=2,
      CardOrgImu=3
    };
    /// <summary>
    /// Scalar tag settings read by FillTegParameters. They must be set through a constructor or
    /// SetPrintSettings before that method runs, because it reads their PrintSettingsFields
    /// directly.
    /// </summary>
    set_PrintSettings _PrintSettings;
    /// <summary>
    /// Optional column layouts for table slots 1 to 3. When a layout is null, AddTable stores the
    /// caller's table as given; otherwise it rebuilds the rows into Field&lt;N&gt; columns.
    /// </summary>
    set_TablePrintSettings _TablePrintSettings1, _TablePrintSettings2, _TablePrintSettings3;
    /// <summary>
    /// Tables handed out by FillTegParameters in slot order. AddTable fills them, and
    /// FillTegParameters replaces any slot that is still null with an empty table, which then stays
    /// in the field.
    /// </summary>
    System.Data.DataTable _DataTable1, _DataTable2, _DataTable3;
    /// <summary>
    /// Template file name. CreatePrintProgram reads its extension to choose Excel or Word and
    /// passes it to the wrapper together with the configured templates directory.
    /// </summary>
    string _TemplateName;

    /// <summary>
    /// Each CreatePrintProgram call creates one of these but does not clear the other. After two
    /// calls in different modes both can be set, and FillTegParameters sends parameters to every
    /// wrapper that is not null.
    /// </summary>
    cls_MSExcel_VFP _excel;
    cls_MSWord _word;

    /// <summary>
    /// Records that tag values are read from. Each AddObject overload for a property subtype also
    /// sets _Imu, so the general property tags resolve against whichever subtype was attached last.
    /// </summary>
    set_Imu _Imu;
    set_ImuNeDvij _ImuNeDvij;
    set_ImuDvij _ImuDvij;
    set_ImuOrg _ImuOrg;
    /// <summary>
    /// Set by AddObject(set_Kontragent) and used as the root object for every tag whose TableName
    /// is Balansoderjatel.
    /// </summary>
    set_Kontragent _Balansoderjatel;
    set_Org _Org;

    /// <summary>
    /// Has the same shape as the DevExpress ItemClickEventHandler, so GeneratePrintMenu can wrap a
    /// caller's handler into that event type for each menu item.
    /// </summary>
    public delegate void bar_btn_item_click(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Leaves every setting empty. SetPrintSettings and SetTemplateName must be called before the
    /// instance can open a template or fill parameters.
    /// </summary>
    public cls_PrintSettings()
    {
      _PrintSettings = null;
      _TablePrintSettings1 = null;
      _TablePrintSettings2 = null;
      _TablePrintSettings3 = null;
      _TemplateName = string.Empty;
    }
    /// <summary>
    /// Takes the settings, the three table layouts and the template name from one stored print menu
    /// entry, the same kind of record that GeneratePrintMenu lists and whose Oid it stores in each
    /// item's Tag.
    /// </summary>
    public cls_PrintSettings(set_PrintMenu menu)
		{
	    _PrintSettings = menu.PrintSettings;
      _TablePrintSettings1 = menu.TablePrintSettings1;
      _TablePrintSettings2 = menu.TablePrintSettings2;
      _TablePrintSettings3 = menu.TablePrintSettings3;
      _TemplateName = menu.Template;
		}
    /// <summary>
    /// Form for callers that already hold the settings. Table layouts that are not given stay null,
    /// so AddTable keeps those tables exactly as passed.
    /// </summary>
    public cls_PrintSettings(set_PrintSettings ps, string template_name = "",
      set_TablePrintSettings tps1 = null, set_TablePrintSettings tps2 = null, set_TablePrintSettings tps3 = null)
    {
	    _PrintSettings = ps;
      _TablePrintSettings1 = tps1;
      _TablePrintSettings2 = tps2;
      _TablePrintSettings3 = tps3;      
      _TemplateName = template_name;
    }

    /// <summary>
    /// Seeds the tag, format and print menu dictionaries. Each block first checks for a marker
    /// record, so calling this again only adds the blocks whose marker is still missing. The main
    /// tag block is guarded by the existence of any set_TagList at all, so a database that holds
    /// even one tag skips the whole list.
    /// </summary>
    public static void FirstFillSettingTables(Session sess)
    {
      // A null session is replaced by a thread-safe session from the global XPO helper. Every Save
      // and lookup below goes through whichever session ends up here.
      if(sess == null)
      sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
                        // Заполнение справочника Тэгов
      if(sess.FindObject<set_TagList>(null) == null)         
      {
//-------------------------------- set_Org -----------------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgName>", Comment = "Наименование текущей Организации", TableFieldName = "Name", TableName = "Org", FieldType = string.Empty });
        // Tags for the current organisation. TableName Org makes GetTegParamValue read them from
        // the object given to AddObject(set_Org), and the empty FieldType sends GetTagType to its
        // built-in name lists when a table column type is needed.
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgFullName>", Comment = "Полное наименование текущей Организации", TableFieldName = "FullName", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgINN>", Comment = "ИНН текущей Организации", TableFieldName = "INN", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgKPP>", Comment = "КПП текущей Организации", TableFieldName = "KPP", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgOKTMO>", Comment = "ОКТМО текущей Организации", TableFieldName = "OKTMO", TableName = "Org", FieldType = string.Empty });
        
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgAdresU>", Comment = "Юридический Адрес текущей Организации", TableFieldName = "AdresU", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgAdresP>", Comment = "Почтовый Адрес текущей Организации", TableFieldName = "AdresP", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgPhone>", Comment = "Телефон текущей Организации", TableFieldName = "Phone", TableName = "Org", FieldType = string.Empty });
        
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgRukDolg>", Comment = "Должность Руководителя текущей Организации", TableFieldName = "RukDolg", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgRukFIO>", Comment = "ФИО Руководителя текущей Организации", TableFieldName = "RukFIO", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgGbDolg>", Comment = "Должность Г.Бух. текущей Организации", TableFieldName = "GbDolg", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgGbFIO>", Comment = "ФИО Г.Бух. текущей Организации", TableFieldName = "GbFIO", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgRSch>", Comment = "Расчетный счет текущей Организации", TableFieldName = "RSch", TableName = "Org", FieldType = string.Empty });

        //-------------------------------- Bank -----------------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgBankBIK>", Comment = "БИК Банка текущей Организации", TableFieldName = "Bank.BIK", TableName = "Org", FieldType = string.Empty });
        // A dotted TableFieldName such as Bank.BIK is walked one member at a time in
        // GetTegParamValue: first the Bank reference of the organisation, then BIK on that bank
        // record.
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgBankGorod>", Comment = "Город Банка текущей Организации", TableFieldName = "Bank.Gorod", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgBankOKPO>", Comment = "ОКПО Банка текущей Организации", TableFieldName = "Bank.OKPO", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgBankKSch>", Comment = "кор.счет Банка текущей Организации", TableFieldName = "Bank.KSch", TableName = "Org", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldCurrentOrgBankName>", Comment = "Наименование Банка текущей Организации", TableFieldName = "Bank.Name", TableName = "Org", FieldType = string.Empty });
            
                                                        //-------------------------------- Imu -----------------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuName>", Comment = "Наименование Имущества", TableFieldName = "Name", TableName = "Imu", FieldType = string.Empty });
        // General property tags use TableName Imu, so they resolve from whichever subtype was
        // attached last. Amort and Iznos also have a field name here, but GetTegParamValue first
        // tries to compute them by calling methods on the property.
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuFullName>", Comment = "Полное наименование Имущества", TableFieldName = "FullName", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDateReestrIn>", Comment = "Дата регистрации Имущества в Реестре", TableFieldName = "DateReestrIn", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDateReestrOut>", Comment = "Дата выбытия Имущества из Реестра", TableFieldName = "DateReestrOut", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNumReestr>", Comment = "Реестровый Номер Имущества", TableFieldName = "NumReestr", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuComment>", Comment = "Комментарий Имущества", TableFieldName = "Comment", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuSvedeniya>", Comment = "Сведения о зарегестрированных правах на Имущество", TableFieldName = "Svedeniya", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuObremenenie>", Comment = "Обременение наложенное на Имущество", TableFieldName = "Obremenenie", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOsnovaniePriobr>", Comment = "Основание приобретения Имущества", TableFieldName = "OsnovaniePriobr", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuCenaKadastr>", Comment = "Кадастровая стоимость Имущества", TableFieldName = "CenaKadastr", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuCenaBalans>", Comment = "Балансовая стоимость Имущества", TableFieldName = "CenaBalans", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuCenaOstat>", Comment = "Остаточная стоимость Имущества", TableFieldName = "CenaOstat", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuAmort>", Comment = "Амортизация Имущества", TableFieldName = "Amort", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuIznos>", Comment = "Износ Имущества", TableFieldName = "Iznos", TableName = "Imu", FieldType = string.Empty });
                                                        //-------------------------------- PodRazdelImu -----------------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuPodRazdelKod>", Comment = "Код ПодРаздела Имущества", TableFieldName = "PodRazdelImu.Kod", TableName = "Imu", FieldType = string.Empty });
        // These paths go through PodRazdelImu, and the next group goes further through
        // PodRazdelImu.RazdelImu, two and three levels below the property. A null link at any
        // level ends the walk, and the tag prints as an empty string.
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuPodRazdelName>", Comment = "Наименование ПодРаздела Имущества", TableFieldName = "PodRazdelImu.Name", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuPodRazdelFullName>", Comment = "Полное наименование ПодРаздела Имущества", TableFieldName = "PodRazdelImu.FullName", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuPodRazdelSch>", Comment = "Бухгалтерский счет учета Имущества", TableFieldName = "PodRazdelImu.Sch", TableName = "Imu", FieldType = string.Empty });
                                                        //-------------------------------- RazdelImu -----------------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuRazdelKod>", Comment = "Код Раздела Имущества", TableFieldName = "PodRazdelImu.RazdelImu.Kod", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuRazdelName>", Comment = "Наименование Раздела Имущества", TableFieldName = "PodRazdelImu.RazdelImu.Name", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuRazdelFullName>", Comment = "Полное наименование Раздела Имущества", TableFieldName = "PodRazdelImu.RazdelImu.FullName", TableName = "Imu", FieldType = string.Empty });
                                                        //------------------------------ TypeReestr -----------------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuTypeReestrKod>", Comment = "Код Типа реестра Имущества", TableFieldName = "TypeReestr.Kod", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuTypeReestrName>", Comment = "Наименование Типа реестра Имущества", TableFieldName = "TypeReestr.Name", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuTypeReestrFullName>", Comment = "Полное наименование Типа реестра Имущества", TableFieldName = "TypeReestr.FullName", TableName = "Imu", FieldType = string.Empty });
                                                        //---------------------------- Balansoderjatel --------------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelName>", Comment = "Наименование Балансодержателя Имущества", TableFieldName = "Balansoderjatel.Name", TableName = "Imu", FieldType = string.Empty });
        // These Balansoderjatel tags start from the property and follow its Balansoderjatel
        // reference. The later block with TableName Balansoderjatel instead reads the counterparty
        // that was attached separately.
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelFullName>", Comment = "Полное наименование Балансодержателя Имущества", TableFieldName = "Balansoderjatel.FullName", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelINN>", Comment = "ИНН Балансодержателя Имущества", TableFieldName = "Balansoderjatel.INN", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelKPP>", Comment = "КПП Балансодержателя Имущества", TableFieldName = "Balansoderjatel.KPP", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelAdresU>", Comment = "Юридический адрес Балансодержателя Имущества", TableFieldName = "Balansoderjatel.AdresU", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelAdresP>", Comment = "Почтовый адрес Балансодержателя Имущества", TableFieldName = "Balansoderjatel.AdresP", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelPhone>", Comment = "Телефон Балансодержателя Имущества", TableFieldName = "Balansoderjatel.Phone", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelEmail>", Comment = "Е-майл Балансодержателя Имущества", TableFieldName = "Balansoderjatel.Email", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelRukDolg>", Comment = "Должность Руководителя Балансодержателя Имущества", TableFieldName = "Balansoderjatel.RukDolg", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelRukFIO>", Comment = "ФИО Руководителя Балансодержателя Имущества", TableFieldName = "Balansoderjatel.RukFIO", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelGbDolg>", Comment = "Должность Г.Бух. Балансодержателя Имущества", TableFieldName = "Balansoderjatel.GbDolg", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelGbFIO>", Comment = "ФИО Г.Бух. Балансодержателя Имущества", TableFieldName = "Balansoderjatel.GbFIO", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelOKOPF>", Comment = "ОКОПФ Балансодержателя Имущества", TableFieldName = "Balansoderjatel.KodOKOPF", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelRegNum>", Comment = "Номер государственной регистрации (ОГРН) Балансодержателя Имущества", TableFieldName = "Balansoderjatel.RegNum", TableName = "Imu", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuBalansoderjatelRegTime>", Comment = "Дата государственной регистрации Балансодержателя Имущества", TableFieldName = "Balansoderjatel.RegTime", TableName = "Imu", FieldType = string.Empty });
        //-------------------------------- ImuNeDvij -------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijArea>", Comment = "Площадь НеДвижимого Имущества", TableFieldName = "Area", TableName = "ImuNeDvij", FieldType = string.Empty });
        // Immovable-property tags resolve only when a set_ImuNeDvij has been attached. For
        // PravoIspolz.Name, GetTegParamValue first uses the ToString of PravoIspolz and falls back
        // to this path only when that reference is null.
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijAdres>", Comment = "Адрес (местоположение) НеДвижимого Имущества", TableFieldName = "Adres", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijDom>", Comment = "Номер дома НеДвижимого Имущества", TableFieldName = "Dom", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijInventNumber>", Comment = "Инвентарный номер НеДвижимого Имущества", TableFieldName = "InventNumber", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijKadastrNumber>", Comment = "Кадастровый номер НеДвижимого Имущества", TableFieldName = "KadastrNumber", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijDateIzgotov>", Comment = "Дата постройки НеДвижимого Имущества", TableFieldName = "DateIzgotov", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijDateVvoda>", Comment = "Дата ввода в экплуатацию НеДвижимого Имущества", TableFieldName = "DateVvoda", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijSrokIspolz>", Comment = "Срок службы НеДвижимого Имущества", TableFieldName = "SrokIspolz", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijDateIspolz>", Comment = "Дата окончания срока службы НеДвижимого Имущества", TableFieldName = "DateIspolz", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijDataRegUsticia>", Comment = "Дата регистрации в органах Юстиции НеДвижимого Имущества", TableFieldName = "DataRegUsticia", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijMOLFIO>", Comment = "МОЛ (материально ответственное лицо) НеДвижимого Имущества", TableFieldName = "MOL.FIO", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijPodrazdelenieName>", Comment = "Подразделение (место хранения) НеДвижимого Имущества", TableFieldName = "Podrazdelenie.Name", TableName = "ImuNeDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuNeDvijPravoIspolz>", Comment = "Право использования НеДвижимого Имущества", TableFieldName = "PravoIspolz.Name", TableName = "ImuNeDvij", FieldType = string.Empty });
        //-------------------------------- ImuDvij -------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijInventNumber>", Comment = "Инвентарный номер Движимого Имущества", TableFieldName = "InventNumber", TableName = "ImuDvij", FieldType = string.Empty });
        // Movable-property tags read from the attached set_ImuDvij. Several field names repeat
        // those of the immovable block, and only the TableName decides which object supplies the
        // value.
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijDateIzgotov>", Comment = "Дата изготовления Движимого Имущества", TableFieldName = "DateIzgotov", TableName = "ImuDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijDateVvoda>", Comment = "Дата ввода в экплуатацию Движимого Имущества", TableFieldName = "DateVvoda", TableName = "ImuDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijSrokIspolz>", Comment = "Срок службы Движимого Имущества", TableFieldName = "SrokIspolz", TableName = "ImuDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijDateIspolz>", Comment = "Дата окончания срока службы Движимого Имущества", TableFieldName = "DateIspolz", TableName = "ImuDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijKolvo>", Comment = "Количество Движимого Имущества", TableFieldName = "Kolvo", TableName = "ImuDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijAdres>", Comment = "Адрес (местоположение) Движимого Имущества", TableFieldName = "Adres", TableName = "ImuDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijMarka>", Comment = "Марка Движимого Имущества", TableFieldName = "Marka", TableName = "ImuDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijPasport>", Comment = "Паспорт Движимого Имущества", TableFieldName = "Pasport", TableName = "ImuDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijMOLFIO>", Comment = "МОЛ (материально ответственное лицо) Движимого Имущества", TableFieldName = "MOL.FIO", TableName = "ImuDvij", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuDvijPodrazdelenieName>", Comment = "Подразделение (место хранения) Движимого Имущества", TableFieldName = "Podrazdelenie.Name", TableName = "ImuDvij", FieldType = string.Empty });

        //-------------------------------- ImuOrg -------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgDolyaMO>", Comment = "Доля принадлежащая МО в уставном капитале Имущества (Организации)", TableFieldName = "DolyaMO", TableName = "ImuOrg", FieldType = string.Empty });
        // Tags for a property that is itself an organisation. DocOsnovanie.Name is answered in
        // GetTegParamValue by the ToString of DocOsnovanie whenever that reference is not null.
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgChislennost>", Comment = "Среднесписочная численность Имущества (Организации)", TableFieldName = "Chislennost", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgUstFond>", Comment = "Размер уставного фонда Имущества (Организации)", TableFieldName = "UstFond", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgOPF>", Comment = "Организационно-правовая форма Имущества (Организации)", TableFieldName = "OPF", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgAdres>", Comment = "Адрес (местоположение) Имущества (Организации)", TableFieldName = "Adres", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgRegNum>", Comment = "Номер государственной регистрации (ОГРН) Имущества (Организации)", TableFieldName = "RegNum", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgRegTime>", Comment = "Дата государственной регистрации Имущества (Организации)", TableFieldName = "RegTime", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgDocOsnovanie>", Comment = "Документ-основание создания юридического лица Имущества (Организации)", TableFieldName = "DocOsnovanie.Name", TableName = "ImuOrg", FieldType = string.Empty });
        //------------------------------ Kontragent -------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentName>", Comment = "Наименование Контрагента Имущества (Организации)", TableFieldName = "Kontragent.Name", TableName = "ImuOrg", FieldType = string.Empty });
        // Kontragent paths start from the ImuOrg object, so they describe the counterparty linked
        // to that property, not the separately attached Balansoderjatel.
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentFullName>", Comment = "Полное наименование Контрагента Имущества (Организации)", TableFieldName = "Kontragent.FullName", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentINN>", Comment = "ИНН Контрагента Имущества (Организации)", TableFieldName = "Kontragent.INN", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentKPP>", Comment = "КПП Контрагента Имущества (Организации)", TableFieldName = "Kontragent.KPP", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentAdresU>", Comment = "Юридический адрес Контрагента Имущества (Организации)", TableFieldName = "Kontragent.AdresU", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentAdresP>", Comment = "Почтовый адрес Контрагента Имущества (Организации)", TableFieldName = "Kontragent.AdresP", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentPhone>", Comment = "Телефон Контрагента Имущества (Организации)", TableFieldName = "Kontragent.Phone", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentEmail>", Comment = "Е-майл Контрагента Имущества (Организации)", TableFieldName = "Kontragent.Email", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentRukDolg>", Comment = "Должность Руководителя Контрагента Имущества (Организации)", TableFieldName = "Kontragent.RukDolg", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentRukFIO>", Comment = "ФИО Руководителя Контрагента Имущества (Организации)", TableFieldName = "Kontragent.RukFIO", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentGbDolg>", Comment = "Должность Г.Бух. Контрагента Имущества (Организации)", TableFieldName = "Kontragent.GbDolg", TableName = "ImuOrg", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldImuOrgKontragentGbFIO>", Comment = "ФИО Г.Бух. Контрагента Имущества (Организации)", TableFieldName = "Kontragent.GbFIO", TableName = "ImuOrg", FieldType = string.Empty });
                                                        //------------------------------ Balansoderjatel -------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelName>", Comment = "Наименование Балансодержателя", TableFieldName = "Name", TableName = "Balansoderjatel", FieldType = string.Empty });
        // TableName Balansoderjatel maps to the set_Kontragent passed to AddObject, so these tags
        // read fields directly from it, with no leading path segment.
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelFullName>", Comment = "Полное наименование Балансодержателя", TableFieldName = "FullName", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelINN>", Comment = "ИНН Балансодержателя", TableFieldName = "INN", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelKPP>", Comment = "КПП Балансодержателя", TableFieldName = "KPP", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelAdresU>", Comment = "Юридический адрес Балансодержателя", TableFieldName = "AdresU", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelAdresP>", Comment = "Почтовый адрес Балансодержателя", TableFieldName = "AdresP", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelPhone>", Comment = "Телефон Балансодержателя", TableFieldName = "Phone", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelEmail>", Comment = "Е-майл Балансодержателя", TableFieldName = "Email", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelRukDolg>", Comment = "Должность Руководителя Балансодержателя", TableFieldName = "RukDolg", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelRukFIO>", Comment = "ФИО Руководителя Балансодержателя", TableFieldName = "RukFIO", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelGbDolg>", Comment = "Должность Г.Бух. Балансодержателя", TableFieldName = "GbDolg", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelGbFIO>", Comment = "ФИО Г.Бух. Балансодержателя", TableFieldName = "GbFIO", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelComment>", Comment = "Комментарий о Балансодержателе", TableFieldName = "Comment", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelRSch>", Comment = "Расчетный счет Балансодержателя", TableFieldName = "RSch", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelOKOPF>", Comment = "ОКОПФ Балансодержателя", TableFieldName = "KodOKOPF", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelRegNum>", Comment = "Номер государственной регистрации (ОГРН) Балансодержателя", TableFieldName = "RegNum", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelRegTime>", Comment = "Дата государственной регистрации Балансодержателя", TableFieldName = "RegTime", TableName = "Balansoderjatel", FieldType = string.Empty });
        //-------------------------------- Balansoderjatel -> Bank -----------------------------------------------------------------------
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelBankBIK>", Comment = "БИК Банка Балансодержателя", TableFieldName = "Bank.BIK", TableName = "Balansoderjatel", FieldType = string.Empty });
        // Bank paths in this group start from the attached counterparty rather than the current
        // organisation.
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelBankGorod>", Comment = "Город Банка Балансодержателя", TableFieldName = "Bank.Gorod", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelBankOKPO>", Comment = "ОКПО Банка Балансодержателя", TableFieldName = "Bank.OKPO", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelBankKSch>", Comment = "кор.счет Банка Балансодержателя", TableFieldName = "Bank.KSch", TableName = "Balansoderjatel", FieldType = string.Empty });
        sess.Save(new set_TagList(sess) { TagName = "<FieldBalansoderjatelBankName>", Comment = "Наименование Банка Балансодержателя", TableFieldName = "Bank.Name", TableName = "Balansoderjatel", FieldType = string.Empty });
      }
      // Literal tags have their own marker, the dash tag, so a database seeded with the main list
      // still receives them. They carry no TableName or TableFieldName.
      // FillDataTableOnTablePrintSettings turns them into fixed text through
      // GetTableFieldNameOnTagName, while GetTegParamValue has no case for them and yields an
      // empty string.
      if(sess.FindObject<set_TagList>(new BinaryOperator("TagName","<->")) == null)
      {
        sess.Save(new set_TagList(sess) { TagName = "<->", Comment = "Тире" });
        sess.Save(new set_TagList(sess) { TagName = "< >", Comment = "Пробел" });
        sess.Save(new set_TagList(sess) { TagName = "<0>", Comment = "Ноль" });
      }
      // The format names seeded here are the only ones GetFormattingValue and FormatTest
      // recognise. Each applies only to values of its own type, and the actual format string comes
      // from the field's FormatValue.
      if (sess.FindObject<set_FormatList>(new BinaryOperator("FormatName","Date1")) == null)
      {
        sess.Save(new set_FormatList(sess) { FormatName = "Date1", Comment = "Дата (Форматирование Date.ToString(\"FormatValue\"))"});
        sess.Save(new set_FormatList(sess) { FormatName = "Double1", Comment = "Число (Форматирование Double.ToString(\"FormatValue\"))" });
        sess.Save(new set_FormatList(sess) { FormatName = "Decimal1", Comment = "Число (Форматирование Decimal.ToString(\"FormatValue\"))" });
      }
      // Each print place gets a default settings record and menu entry the first time. The place
      // record is the marker, so removing the menu while keeping the place stops this block from
      // running again.
      if (sess.FindObject<set_PrintPlace>(new BinaryOperator("EnumPrintPlace", (int)EnumPrintPlace.CardNedvijImu)) == null)	//1
      {
        set_PrintPlace pp = null;
        // The place is saved first so the menu entry created below can reference it.
        pp = new set_PrintPlace(sess) { Name = "Карточки Недвижимого Имущества", EnumPrintPlace = (int)EnumPrintPlace.CardNedvijImu };
        pp.Save();
        set_PrintSettings ps = null;
        ps = new set_PrintSettings(sess) { Name = "Карточка недвижимого имущества" };

        // Each field is linked to its tag by looking up the tag name in the session, which depends
        // on the tag block above having saved it. An unknown name gives a null Tag, which
        // FillTegParameters turns into an empty parameter name and an empty value. An empty
        // VarName makes the tag text itself the template parameter name.
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuTypeReestrName>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuFullName>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuCenaBalans>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuCenaKadastr>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDateReestrIn>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDateReestrOut>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuSvedeniya>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuObremenenie>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuNeDvijAdres>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuNeDvijKadastrNumber>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelFullName>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelAdresU>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelOKOPF>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelRegNum>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelRegTime>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });

        ps.Save();
        set_PrintMenu pm = null;
        // The menu entry ties place, settings and template together. fl_visible lets
        // GeneratePrintMenu list it, and fl_def makes it the entry shown on the drop-down button.
        // The template name is resolved later against the templates directory.
        pm = new set_PrintMenu(sess) { Name = "Карточка недвижимого имущества v1", PrintPlace = pp, PrintSettings = ps, Template = "Карточка недвижимого имущества.xlt", ImageIndex = 0, fl_visible = true, fl_def = true };
        pm.Save();
      }
      // Same seeding for movable property, with fields taken from the Dvij tag group instead of
      // the NeDvij one.
      if (sess.FindObject<set_PrintPlace>(new BinaryOperator("EnumPrintPlace", (int)EnumPrintPlace.CardDvijImu)) == null) //2
      {
        set_PrintPlace pp = null;
        pp = new set_PrintPlace(sess) { Name = "Карточки Движимого Имущества", EnumPrintPlace = (int)EnumPrintPlace.CardDvijImu };
        pp.Save();
        set_PrintSettings ps = null;
        ps = new set_PrintSettings(sess) { Name = "Карточка движимого имущества" };

        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuTypeReestrName>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuFullName>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuCenaBalans>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuCenaOstat>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuComment>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDateReestrIn>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDateReestrOut>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuSvedeniya>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuObremenenie>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDvijDateIzgotov>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDvijInventNumber>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDvijMarka>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDvijPasport>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDvijMOLFIO>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuDvijPodrazdelenieName>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelFullName>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelAdresU>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelOKOPF>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelRegNum>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });
        ps.PrintSettingsFields.Add(new set_PrintSettingsFields(sess) { Tag = sess.FindObject<set_TagList>(new BinaryOperator("TagName", "<FieldImuBalansoderjatelRegTime>")), VarName = string.Empty, FormatName = string.Empty, FormatValue = string.Empty });

        ps.Save();
        set_PrintMenu pm = null;
        pm = new set_PrintMenu(sess) { Name = "Карточка движимого имущества v1", PrintPlace = pp, PrintSettings = ps, Template = "Карточка движимого имущества.xlt", ImageIndex = 0, fl_visible = true, fl_def = true };
        pm.Save();
      }
      sess.FindObject<set_PrintPlace>(new BinaryOperator("EnumPrintPlace", (int)EnumPrintPlace.CardOrgImu));	//3
    }
                                      // заполнение для PrintSettings
    public void SetTemplateName(string template_name)
		{
	    _TemplateName = template_name;
		}
    /// <summary>
    /// Replaces only the scalar settings. The table layouts given at construction stay as they
    /// were.
    /// </summary>
    public void SetPrintSettings(set_PrintSettings ps)
		{
	    _PrintSettings = ps;
		}
    /// <summary>
    /// Sets the settings and the template together. CreatePrintProgram must still be called
    /// afterwards to open the new template.
    /// </summary>
    public void SetPrintSettings(set_PrintSettings ps, string template_name)
		{
	    _PrintSettings = ps;
      SetTemplateName(template_name);
		}
    /// <summary>
    /// Opens the template in Excel or Word. Mode 0 decides by the template's extension, mode 2
    /// always uses Word, and mode 1 or any other value uses Excel. Example: mode 0 with a name
    /// ending in .docx goes to Word, and one ending in .xlt goes to Excel.
    /// </summary>
    public void CreatePrintProgram(int i_pp = 0)    // 0 - Excel, 1 - Доп.шаблоны, 2 - Doc
		{
      // Excel is the default, and only the Word cases below clear this flag.
      bool fl_Excel=true;
            // Параметры настройки печатных форм
      switch (i_pp)
      {
        case 0:   // Шаблоны
          // Path.GetExtension keeps the dot and the letter case, and the cases compare exactly, so
          // an upper-case .DOC takes the default branch and opens in Excel. An empty template name
          // gives an empty extension and also opens in Excel.
          switch (Path.GetExtension(_TemplateName))
          {
            case ".dot":
            case ".doc":
            case ".docx":
                        fl_Excel = false;
              break;
            default:
              break;
          }
          break;
        case 2:   // Docs
          fl_Excel = false;
          break;
        default:
          break;
      }
      if (fl_Excel)
      {
        // Excel also receives the current time. Both wrappers take the templates and output
        // directories from the application parameters.
        _excel = new cls_MSExcel_VFP(_TemplateName, DateTime.Now, SOLRILIAGlobal.oApp.AppParam.TemplatesDir, SOLRILIAGlobal.oApp.AppParam.OutDir);
      }
      else
      {
        _word = new cls_MSWord(_TemplateName, SOLRILIAGlobal.oApp.AppParam.TemplatesDir, SOLRILIAGlobal.oApp.AppParam.OutDir, false);
      }
		}
    /// <summary>
    /// Settable accessors for the wrappers. Assigning null here stops FillTegParameters from
    /// sending parameters to that program.
    /// </summary>
    public cls_MSExcel_VFP Excel
    {
      get { return _excel; }
      set { _excel = value; }
    }
    public cls_MSWord Word
    {
      get { return _word; }
      set { _word = value; }
    }
    /// <summary>
    /// Attaching a subtype record makes it both the subtype source and the Imu source. Earlier
    /// subtype fields are not cleared, so attaching a set_ImuDvij after a set_ImuNeDvij leaves the
    /// ImuNeDvij tags pointing at the earlier record.
    /// </summary>
    public void AddObject(set_ImuNeDvij o_o)
		{
	    _ImuNeDvij = o_o;        
      _Imu = o_o;
		}
    public void AddObject(set_ImuDvij o_o)
		{
	    _ImuDvij = o_o;
      _Imu = o_o;
		}
    public void AddObject(set_ImuOrg o_o)
		{
	    _ImuOrg = o_o;
      _Imu = o_o;
		}
    /// <summary>
    /// The counterparty becomes the source of every tag with TableName Balansoderjatel.
    /// </summary>
    public void AddObject(set_Kontragent o_o)
		{
	    _Balansoderjatel = o_o;
		}
    /// <summary>
    /// Source of the current-organisation tags. Without it, those tags resolve to empty strings.
    /// </summary>
    public void AddObject(set_Org o_o)
		{
	    _Org = o_o;
		}
    /// <summary>
    /// Stores table data for slot 1, 2 or 3; other slot numbers and a null table are ignored. With
    /// no layout for the slot, the table is kept as given. With a layout that has fields, it is
    /// rebuilt into Field&lt;N&gt; columns. With a layout that has no fields, the slot keeps its
    /// previous value.
    /// </summary>
    public void AddTable(Session sess, int num_table, System.Data.DataTable dt)
		{
      if (dt == null)
        return;
	    switch (num_table)
      {
                  case 1:
                    if (_TablePrintSettings1 == null)
                    {
                      _DataTable1 = dt;
                      return;
                    }
                    // A layout with zero fields changes nothing, so the slot keeps a table from an
                    // earlier call or stays null.
                    if (_TablePrintSettings1.TablePrintSettingsFields.Count > 0)
                    {
                      _DataTable1 = FillDataTableOnTablePrintSettings(sess, _TablePrintSettings1, dt);
                    }
                      break;
                  case 2:
                    if (_TablePrintSettings2 == null)
                    {
                      _DataTable2 = dt;
                      return;
                    }
                    if (_TablePrintSettings2.TablePrintSettingsFields.Count > 0)
                    {
                      _DataTable2 = FillDataTableOnTablePrintSettings(sess, _TablePrintSettings2, dt);
                    }
                      break;
                  case 3:
                    if (_TablePrintSettings3 == null)
                    {
                      _DataTable3 = dt;
                      return;
                    }
                    if (_TablePrintSettings3.TablePrintSettingsFields.Count > 0)
                    {
                      _DataTable3 = FillDataTableOnTablePrintSettings(sess, _TablePrintSettings3, dt);
                    }
                      break;
                  default:
					          break;
	    }
		}
    /// <summary>
    /// Builds an empty table with one column per layout field, named Field plus its NumPosition and
    /// added in ascending NumPosition order. Example: fields at positions 2 and 1 give columns
    /// Field1 and Field2. Two fields with the same position would request a duplicate column name,
    /// which DataTable rejects.
    /// </summary>
    private System.Data.DataTable GetStructureDataTableOnTablePrintSettings(Session sess, set_TablePrintSettings tps)
    {
      System.Data.DataTable dt = new System.Data.DataTable();
      // The query filters by the layout's Oid and sorts by NumPosition, which fixes the column
      // order of the result.
      XPCollection<set_TablePrintSettingsFields> tpsf = new XPCollection<set_TablePrintSettingsFields>(sess, new BinaryOperator("TablePrintSettings", tps.Oid),
                                                          new SortProperty("NumPosition", SortingDirection.Ascending));
      foreach (set_TablePrintSettingsFields f in tpsf)
      {
        // A field with both FormatName and FormatValue gets an object column, because formatting
        // can turn a date or number into a string. Otherwise the column type follows the tag, for
        // example decimal for <FieldImuCenaBalans>. Every layout field needs a Tag here, since its
        // TagName and FieldType are read.
        dt.Columns.Add("Field" + f.NumPosition.ToString(), string.IsNullOrEmpty(f.FormatName) || string.IsNullOrEmpty(f.FormatValue) ? GetTagType(f.Tag.TagName, f.Tag.FieldType) : typeof(object));
      }
      return dt;
    }
    /// <summary>
    /// Chooses a column type for a tag. An explicit FieldType from the tag record is used when it
    /// is one of six type names; otherwise the tag name is looked up in three built-in lists.
    /// Anything unmatched becomes string.
    /// </summary>
    private Type GetTagType(string tag_name, string	field_type = "")
    {
      Type tp = null;
      if ((field_type == null) || (field_type == string.Empty))
      {
        // Each list is a single string tested with Contains, so a tag matches when its whole text
        // occurs inside the list. The checks run in sequence, and a later match overwrites an
        // earlier one. Example: <FieldImuDvijKolvo> is found in the second list and yields int.
        if ("<FieldImuCenaKadastr> <FieldImuCenaBalans> <FieldImuCenaOstat> <FieldImuAmort> <FieldImuIznos> <FieldImuNeDvijArea>".Contains(tag_name))
          tp = typeof(decimal);
        if ("<FieldImuNeDvijSrokIspolz> <FieldImuDvijSrokIspolz> <FieldImuDvijKolvo> <FieldImuOrgChislennost>".Contains(tag_name))
          tp = typeof(int);
        if ("<FieldImuDateReestrIn> <FieldImuDateReestrOut> <FieldImuNeDvijDateIzgotov> <FieldImuNeDvijDateVvoda> <FieldImuNeDvijDateIspolz> <FieldImuNeDvijDataRegUsticia> <FieldImuDvijDateIzgotov> <FieldImuDvijDateVvoda> <FieldImuDvijDateIspolz>".Contains(tag_name))
          tp = typeof(DateTime);
      }
      else
      {
        // Names are compared exactly as written and match the short names of System types. For
        // example "Int32" gives int, while "int" falls to the default and ends as string.
        switch (field_type)
        {
          case "String":
            tp = typeof(string);
            break;
          case "Int32":
            tp = typeof(int);
            break;
          case "Decimal":
            tp = typeof(decimal);
            break;
          case "Double":
            tp = typeof(double);
            break;
          case "DateTime":
            tp = typeof(DateTime);
            break;
          case "Boolean":
            tp = typeof(bool);
            break;
          default:
            break;
        }
      }
      if (tp == null)
        tp = typeof(string);
      return tp;
    }
    /// <summary>
    /// Produces one output row for each input row. For every layout field it finds the source
    /// column name, formats that cell, and writes the value into Field&lt;N&gt;. Fields whose
    /// source column is absent stay DBNull, unless they are one of the literal tags.
    /// </summary>
    private System.Data.DataTable FillDataTableOnTablePrintSettings(Session sess, set_TablePrintSettings tps, System.Data.DataTable dt)
    {
      System.Data.DataTable new_dt = GetStructureDataTableOnTablePrintSettings(sess, tps);
      System.Data.DataRow new_dr;
      string field_name = string.Empty;
      object return_value = null;

      for (int i = 0; i < dt.Rows.Count; i++)
      {
        new_dr = new_dt.NewRow();
        // The layout's own collection is iterated without sorting. Values are placed by column
        // name, so the order does not matter here.
        foreach (set_TablePrintSettingsFields f in tps.TablePrintSettingsFields)
        {
          // Seeded literal tags have no TableFieldName, so their tag text is used as the name. Any
          // other tag without a TableFieldName gets an empty name, and its cell is left unset. A
          // dotted path such as Bank.BIK matches only if the source table has a column with
          // exactly that name.
          field_name = (f.Tag.TableFieldName == null) || (f.Tag.TableFieldName == string.Empty) ? GetTableFieldNameOnTagName(f.Tag.TagName) : f.Tag.TableFieldName;
          if (field_name != string.Empty)
          {
            return_value = null;
            // Source cells pass through GetFormattingValue. A database null arrives as DBNull
            // rather than null, so it is written back unchanged.
            if (dt.Columns.Contains(field_name))
            {          // Форматирование возвращаемого значения
              return_value = GetFormattingValue(dt.Rows[i][field_name], f.FormatName, f.FormatValue);
            }
            else
            {
              // Literal tags become fixed text: a dash, a single space or the character zero. The
              // source columns are checked first, so a source column named like one of these tags
              // would take precedence.
              switch (field_name)
              {
                case "<->":
                  return_value = "-";
                  break;
                case "< >":
                  return_value = " ";
                  break;
                case "<0>":
                  return_value = "0";
                  break;
                default:
                  break;
              }
            }
            if (return_value != null)
              new_dr["Field" + f.NumPosition.ToString()] = return_value;
          }
        }
        new_dt.Rows.Add(new_dr);
      }
      return new_dt;
    }
    /// <summary>
    /// Maps only the three literal tags to themselves. Every other tag gives an empty string, which
    /// makes the caller skip that field.
    /// </summary>
    private string GetTableFieldNameOnTagName(string tag_name)
    {
      string return_value = string.Empty;
      switch (tag_name)
      {
        case "<->":
          return_value = "<->";
          break;
        case "< >":
          return_value = "< >";
          break;
        case "<0>":
          return_value = "<0>";
          break;
        default:
          break;
      }
      return return_value;
    }
    /// <summary>
    /// Sends every scalar field of the print settings to the open Excel and Word wrappers, then
    /// gathers the three table slots into a DataSet. Returns null when all three slots are null;
    /// otherwise returns a DataSet with exactly three tables in slot order. CreatePrintProgram must
    /// run first, or the parameters have nowhere to go.
    /// </summary>
    public System.Data.DataSet FillTegParameters()
		{
      System.Data.DataSet return_result = null;
      //-------------- Параметры Тэги
      string varname = string.Empty;
      foreach (set_PrintSettingsFields f in _PrintSettings.PrintSettingsFields)
      {
        // The parameter name is the field's VarName when present, else the tag text, else an empty
        // string when the field has no tag. Example: an empty VarName with tag <FieldImuName>
        // gives the parameter <FieldImuName>.
        varname = (f.VarName == null) || (f.VarName == string.Empty) ? ((f.Tag == null) ? "" : f.Tag.TagName) : f.VarName;
        // The value is resolved separately for each wrapper, so with both wrappers open each tag
        // is looked up twice.
        if (_excel != null)
          _excel.Set_Teg_Param(varname, GetTegParamValue(f));
        if (_word != null)
          _word.AddParameter(varname, GetTegParamValue(f));
      }
      //-------------- Таблицы Ведомости
      if ((_DataTable1 != null) || (_DataTable2 != null) || (_DataTable3 != null))
      {
        // Missing slots are filled with empty tables so positions stay fixed: Tables[2] is always
        // slot 3, even when only slot 3 has data.
        return_result = new System.Data.DataSet();
        if(_DataTable1 == null) _DataTable1 = new System.Data.DataTable();
        if(_DataTable2 == null) _DataTable2 = new System.Data.DataTable();
        if(_DataTable3 == null) _DataTable3 = new System.Data.DataTable();
        // A DataTable can belong to only one DataSet. A table already in a set is therefore
        // copied, while a free table is added as is and from then on belongs to this result, so a
        // second call copies it.
        return_result.Tables.Add(_DataTable1.DataSet == null ? _DataTable1 : _DataTable1.Copy());
        return_result.Tables.Add(_DataTable2.DataSet == null ? _DataTable2 : _DataTable2.Copy());
        return_result.Tables.Add(_DataTable3.DataSet == null ? _DataTable3 : _DataTable3.Copy());
      }
      return return_result;
		}
    /// <summary>
    /// Unpacks the field's tag into a name, a table and a field path. A field without a tag yields
    /// empty strings, which skip every lookup and end as an empty-string value.
    /// </summary>
    private object GetTegParamValue(set_PrintSettingsFields o_field)
		{
	    return GetTegParamValue((o_field.Tag == null) ? "" : o_field.Tag.TagName, o_field.FormatName, o_field.FormatValue,
                              (o_field.Tag == null) ? "" : o_field.Tag.TableName, (o_field.Tag == null) ? "" : o_field.Tag.TableFieldName);
		}                                                         
		/// <summary>
		/// Resolves one tag in two stages. First, a few tags are computed from the attached
		/// records; then, if nothing was found, TableName picks a root object and TableFieldName is
		/// walked as a dotted member path. The result always passes through GetFormattingValue, so
		/// a tag that finds nothing returns an empty string rather than null.
		/// </summary>
		private object GetTegParamValue(string tag_name, string format_name = "", string format_value = "",
                                    string table_name = "", string table_field_name = "")
		{
			object return_value = null;

      // Amortisation and wear come from methods on the property, not from stored fields. A
      // non-null result here prevents the field lookup below.
      if(_Imu != null)
      {
              switch (tag_name)
              {
                case "<FieldImuAmort>":       // -- Амортизация Имущества
                  return_value = _Imu.Amort();
                  break;
                case "<FieldImuIznos>":       // -- Износ Имущества
                  return_value = _Imu.Iznos();
                  break;
                default:
                  break;
        }
      }
      // Right of use is taken from the ToString of PravoIspolz. When that reference is null the
      // value stays null, and the lookup below then tries PravoIspolz.Name, which stops at the
      // same null reference.
      if (_ImuNeDvij != null)
      {
              switch (tag_name)
              {
                case "<FieldImuNeDvijPravoIspolz>":       // -- Право использования НеДвижимого
                  return_value = (_ImuNeDvij.PravoIspolz == null) ? null : _ImuNeDvij.PravoIspolz.ToString();
                  break;
                default:
                  break;
              }
      }
      // Same pattern for the founding document of an organisation property: its ToString, or the
      // path lookup when it is null.
      if (_ImuOrg != null)
      {
              switch (tag_name)
              {
                    case "<FieldImuOrgDocOsnovanie>":       // -- Документ-основание создания юридического лица Имущества (Организации)
                      return_value = (_ImuOrg.DocOsnovanie == null) ? null : _ImuOrg.DocOsnovanie.ToString();
                      break;
                    default:
                      break;
              }
      }

//                                                                              Если по Тегу не получилось определить значение
//                                                                              то берем значение по имени Таблицы.Поля
      if ((return_value == null) && (table_name != string.Empty) && (table_field_name != string.Empty))
      {
        // TableName picks the root record. An unknown table name, or a record that was never
        // attached, leaves p_object null and the tag empty.
        XPBaseObject p_object = null;
        switch (table_name)
        {
          case "Org":
            p_object = _Org;
            break;
          case "Imu":
            p_object = _Imu;
            break;
          case "ImuNeDvij":
            p_object = _ImuNeDvij;
            break;
          case "ImuDvij":
            p_object = _ImuDvij;
            break;
          case "ImuOrg":
            p_object = _ImuOrg;
            break;
          case "Balansoderjatel":
            p_object = _Balansoderjatel;
            break;
          default:
            break;
        }
        if(p_object != null)
        {
          string field_name = string.Empty;
          int i_ch = 0;

//-------------          Если надо брать значение из другой таблицы
          field_name = SOLRILIAGlobal.oFunc.FindSubstringInString(table_field_name, ".", i_ch);
          // Each pass moves p_object one link down the path, using the segment that
          // FindSubstringInString returns for index i_ch. The loop continues while
          // FindPositionInString reports a dot at that index. Intermediate members are cast to
          // XPBaseObject, so every segment except the last must name a persistent-object
          // reference.
          while (SOLRILIAGlobal.oFunc.FindPositionInString(table_field_name, ".", i_ch) > 0)
          {
            p_object = (XPBaseObject)p_object.GetMemberValue(field_name);
            // A null reference midway ends the walk and leaves the tag empty, for example a
            // property without a sub-section when reading PodRazdelImu.RazdelImu.Kod.
            if (p_object == null) break;
            i_ch++;
            field_name = SOLRILIAGlobal.oFunc.FindSubstringInString(table_field_name, ".", i_ch);
          }
//-------------
          if(p_object != null)
            {
            // The last segment is read from the object that was reached. Its raw value, for
            // example a DateTime or a decimal, is what the formatting step receives.
            return_value = p_object.GetMemberValue(field_name);
          }
        }
      }
      return_value = this.GetFormattingValue(return_value, format_name, format_value);
      return return_value;
    }
    /// <summary>
    /// Applies a format string only when the value's runtime type matches the format name: Date1
    /// for DateTime, Double1 for double and Decimal1 for decimal. A null value becomes an empty
    /// string. Anything else that does not qualify is returned unchanged and keeps its type.
    /// </summary>
    private object GetFormattingValue(object return_value, string format_name, string format_value)
    {
      if (return_value == null)
      {
        return_value = string.Empty;
      }
      else
      {
        // The type is compared by its full name. Once a date has been turned into a string, the
        // later number checks see System.String and do nothing.
        if (format_name != string.Empty)
        {
          if (return_value.GetType().ToString() == "System.DateTime")
          {
            // DateTime.MinValue is left unformatted, so an unset date keeps its DateTime value.
            // Example: a date with Date1 and FormatValue dd.MM.yyyy becomes its day, month and
            // year separated by dots, in the current culture.
            if (((DateTime)return_value != DateTime.MinValue) && (format_name == "Date1") && (format_value != string.Empty))
            {
              return_value = ((DateTime)return_value).ToString(format_value);
            }
          }
          if (return_value.GetType().ToString() == "System.Double")
          {
            // Zero is also left unformatted and stays a double, as is any double whose format name
            // is not Double1.
            if (((double)return_value != 0) && (format_name == "Double1") && (format_value != string.Empty))
            {
              return_value = ((double)return_value).ToString(format_value);
            }
          }
          if (return_value.GetType().ToString() == "System.Decimal")
          {
            // Example: 1234.5m with Decimal1 and FormatValue N2 becomes text with two decimals and
            // group separators, whose characters depend on the current culture.
            if (((decimal)return_value != 0) && (format_name == "Decimal1") && (format_value != string.Empty))
            {
              return_value = ((decimal)return_value).ToString(format_value);
            }
          }
        }
      }
      return return_value;
    }
    /// <summary>
    /// Rebuilds a drop-down button's menu from the stored entries that are visible and belong to
    /// the given print place. Each entry becomes a bar item whose Tag holds the entry's Oid and
    /// whose click runs func_click. An entry flagged as default also sets the button's Tag, caption
    /// and image. With several defaults the last one listed wins, and with none the button keeps
    /// what it had.
    /// </summary>
    public static void GeneratePrintMenu(Session sess, XtraForm form, DropDownButton dropDownBtn, int iPrintPlace, bar_btn_item_click func_click)
    {
      if (sess == null)
        sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);

      // The old menu is detached first and is attached again only when the new one has been built.
      dropDownBtn.DropDownControl = null;
      DevExpress.XtraBars.PopupMenu popupMenu = null;
      // The filter follows PrintPlace to compare its stored integer with iPrintPlace, so callers
      // pass an EnumPrintPlace value cast to int.
      XPCollection<set_PrintMenu> pms = new XPCollection<set_PrintMenu>(sess, 
                new GroupOperator(GroupOperatorType.And, 
                    new BinaryOperator("PrintPlace.EnumPrintPlace", iPrintPlace), new BinaryOperator("fl_visible", true)));
      if (pms != null)
      {
        // A new BarManager is created on each call and bound to the form when one is given. Its
        // image collection supplies the icons that each item's ImageIndex refers to.
        DevExpress.XtraBars.BarManager bar_mgr = new DevExpress.XtraBars.BarManager();
        if(form != null)
        {
          bar_mgr.Form = form;
        }
        bar_mgr.Images = cls_App.ImgCol.imageCollectionPrintMenu;
        popupMenu = new DevExpress.XtraBars.PopupMenu(bar_mgr);
        DevExpress.XtraBars.BarButtonItem bbi = null;
        bool fl_begin_group = false;
        foreach (set_PrintMenu pm in pms)
        {
          bbi = new DevExpress.XtraBars.BarButtonItem();
          bbi.Tag = pm.Oid;
          bbi.ImageIndex = pm.ImageIndex;
          bbi.Caption = pm.Name;
          bbi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(func_click);
          // fl_begin_group is never set, so items are added in collection order without
          // separators.
          popupMenu.ItemLinks.Add(bbi, fl_begin_group);
          if (pm.fl_def)
          {
            dropDownBtn.Tag = bbi.Tag;
            dropDownBtn.Text = bbi.Caption;
            dropDownBtn.ImageIndex = bbi.ImageIndex;
          }
        }
        dropDownBtn.DropDownControl = popupMenu;
      }
    }
    /// <summary>
    /// Previews a format by applying it to a fixed sample value of the matching type and showing
    /// the text in a message box. Nothing is shown when the name or the format string is empty, or
    /// when the name is unknown. The samples use the current culture, as GetFormattingValue does.
    /// </summary>
    public static void FormatTest(string format_name, string format_value)
    {
      string test_result = string.Empty;
      if ((format_name != string.Empty) && (format_value != string.Empty))
      {
        switch (format_name)
        {
          case "Date1":
            test_result = new DateTime(2018, 05, 08).ToString(format_value);
            break;
          case "Double1":
            // A large sample with two decimals shows how digit grouping and the fractional part
            // are rendered.
            test_result = 9999999999.99.ToString(format_value);
            break;
          case "Decimal1":
            test_result = 9999999999.99m.ToString(format_value);
            break;
          default:
            break;
        }
        // An empty formatted result also shows no message.
        if(test_result != string.Empty)
          XtraMessageBox.Show(test_result, " Что получилось", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
      }
    }
	}
}
