/*
 * Runs the generic reference-book screens. Each reference variant number maps to a persistent
 * type, an icon set, an edit form and a stored layout record. That record says which fields to
 * show, how to sort and how large the window is. FirstFillSprShablonTables seeds the layout
 * records and links each view to its enumeration or column-detail rows through a shared GUID
 * string. Init loads the layout for one variant and number and fills in defaults. The other
 * instance methods read what Init leaves, and the static helpers open the dialog modally and write
 * the picked record back into an editor.
 */
using DevExpress.Utils;
using DevExpress.Xpo;
using System;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Form;

namespace DalvoTia {
    /// <summary>
    /// Holds the layout and derived settings of one reference variant, plus static helpers used by
    /// editors across the program. Instance state is filled by Init in a fixed order, and
    /// GetFieldsString, GetCriteria, GetSorting, FillGridView, GetFormEdit and CheckForDelete all
    /// read it. An instance built with the parameterless constructor is therefore empty until Init
    /// runs.
    /// </summary>
    public class cls_BaseSpr {
        /// <summary>
        /// Current variant as the enum. The SprVariant property exposes it as an int, and
        /// GetCriteria, GetFormEdit and CheckForDelete branch on it.
        /// </summary>
        cls_App.SprVariants _SprVaiant;
        /// <summary>
        /// Persistent type chosen by GetTypeSprVariants during Init. It is null for variants that
        /// the switch there does not list.
        /// </summary>
        Type _TypeSpr;
        /// <summary>
        /// Layout row matched by SprVariant and NumVar, or an unsaved default that Init builds for
        /// enumeration variants. It stays null when neither applies.
        /// </summary>
        set_SprShablonView _SprShablonView;
        /// <summary>
        /// Names and captions of the enumeration-style columns. It is loaded only for views stored
        /// with IsFormEnumeration, or built in memory by Init for enumeration variants that have no
        /// stored rows.
        /// </summary>
        set_SprShablonViewEnumeration _SprShablonViewEnumeration;
        /// <summary>
        /// Column settings of a list view, ordered by Index ascending. It stays null until Init
        /// loads it, and FillGridView skips it while it is null or empty.
        /// </summary>
        XPCollection<set_SprShablonViewDetail> _SprShablonViewDetail;

        /// <summary>
        /// Leaves every field unset. A caller can then preset FieldId, FieldComment or
        /// ImageCollection and call Init itself, because Init keeps any non-empty value it finds
        /// there.
        /// </summary>
        public cls_BaseSpr() {

        }
        /// <summary>
        /// Passes a null session, which Init replaces with the shared thread-safe session. num_var
        /// defaults to 1, the layout number that every seeded view uses.
        /// </summary>
        public cls_BaseSpr(int spr_var, int num_var = 1) {
            this.Init(null, spr_var, num_var);
        }
        /// <summary>
        /// Same as the constructor above, but the caller's session is used for every lookup Init
        /// makes.
        /// </summary>
        public cls_BaseSpr(Session sess, int spr_var, int num_var = 1) {
            this.Init(sess, spr_var, num_var);
        }
        /// <summary>
        /// Casts both ways without a range check, so any int is accepted. An unknown number then
        /// simply matches no case in the switches below.
        /// </summary>
        public int SprVariant {
            get { return (int)_SprVaiant; }
            set { this._SprVaiant = (cls_App.SprVariants)value; }
        }
        public set_SprShablonView SprShablonView {
            get { return this._SprShablonView; }
        }
        public set_SprShablonViewEnumeration SprShablonViewEnumeration {
            get { return this._SprShablonViewEnumeration; }
        }
        /// <summary>
        /// Returns the type set in Init. The result is null before Init runs and for variants that
        /// GetTypeSprVariants does not map.
        /// </summary>
        public Type GetTypeSpr() {
            return this._TypeSpr;
        }
        /// <summary>
        /// Name of the key column. Init sets it to Oid when it is empty, and a non-empty FieldId in
        /// the stored layout then overrides that. FillGridView always hides this column.
        /// </summary>
        public string FieldId { get; set; }
        /// <summary>
        /// Display field of the reference. Init defaults it to FullName when empty and lets a
        /// non-empty layout value replace it.
        /// </summary>
        public string FieldComment { get; set; }
        /// <summary>
        /// Column that holds the icon index. Init sets it to the layout's FieldImage, or to
        /// ImageIndex, or to empty when there is no image collection. GetFieldsString and
        /// FillGridView use it as a column key.
        /// </summary>
        public string FieldImageIndex { get; set; }
        /// <summary>
        /// Icons for the image column. A value set before Init is kept, except that
        /// enumeration-form views whose FieldImage is not exactly ImageIndex drop it. Otherwise
        /// Init takes the set from GetImageCollection.
        /// </summary>
        public ImageCollection ImageCollection { get; set; }
        /// <summary>
        /// Set by Init from IsSprDateRanges for the current variant.
        /// </summary>
        public bool FlagSprDateRange { get; set; }
        /// <summary>
        /// Set by Init from IsSprEnumeration. When true, GetCriteria filters on Group and
        /// GetSorting can fall back to sorting by Name.
        /// </summary>
        public bool FlagSprEnumeration { get; set; }
        /// <summary>
        /// A missing layout or a SizeW of zero or less yields 420. The seeded MOL layout stores 600
        /// and returns 600, while Banks stores 0 and returns 420.
        /// </summary>
        public int GetSizeW() {
            if(this._SprShablonView == null || this._SprShablonView.SizeW <= 0) {
                return 420;
            } else {
                return this._SprShablonView.SizeW;
            }
        }
        /// <summary>
        /// Follows the same rule as GetSizeW with 480 as the fallback. The seeded counterparty
        /// layout stores 700 and returns 700, while MOL stores 0 and returns 480.
        /// </summary>
        public int GetSizeH() {
            if(this._SprShablonView == null || this._SprShablonView.SizeH <= 0) {
                return 480;
            } else {
                return this._SprShablonView.SizeH;
            }
        }
        /// <summary>
        /// Seeds the layout rows that Init reads. Each view gets a fresh GUID string in g_id, and
        /// its enumeration or detail rows carry the same string in root_g_id. That shared string is
        /// the only link Init uses to find them. Every seeded view has NumVar 1, which matches
        /// Init's default num_var, so the plain constructors find these rows.
        /// </summary>
        public static void FirstFillSprShablonTables(Session sess) {
            // A null session is replaced by the shared thread-safe one, as in Init and
            // CheckForDelete.
            if(sess == null) {
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            }
            string n_g_id = string.Empty;
            // FindObject with a null criterion returns any layout row, so this first group is
            // written only into an empty table. The later blocks each test their own SprVariant. A
            // database that already has the first group therefore still receives those views, and
            // nothing is added twice on a later call.
            if(sess.FindObject<set_SprShablonView>(null) == null) {

                #region Categories of contracts
                // n_g_id is reused by every block. All child rows of a view must be saved before
                // the next GUID is drawn, or they would attach to the wrong view.
                n_g_id = Guid.NewGuid().ToString();
                // Enumeration-form view. IsFormEnumeration makes Init load one enumeration row
                // instead of column details. FieldImage ImageIndex keeps the icon column, because
                // Init drops icons for enumeration views that name any other image field.
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_ContractCategory,
                    NumVar = 1,
                    Soder = "Категории договоров",
                    SprText = "Справочник - Категории договоров",
                    IsFormEnumeration = true,
                    EditButtons = true,
                    FieldGuid = "Oid",
                    FieldId = "Oid",
                    FieldComment = "FullName",
                    FieldDef = string.Empty,
                    FieldImage = "ImageIndex",
                    SortField1 = string.Empty,
                    SortField2 = string.Empty,
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                // The one enumeration row for the view above. An empty FieldKod means no code
                // column and no code in the field list. FieldName and FieldSoder name the two text
                // columns. The four empty group fields mean GetCriteria adds no group filters for
                // this view.
                sess.Save(new set_SprShablonViewEnumeration(sess) {
                    root_g_id = n_g_id,
                    FieldKod = string.Empty,
                    FieldKodCaption = string.Empty,
                    FlKodIsInt32 = false,
                    FieldKodMaska = string.Empty,
                    FieldName = "Name",
                    FieldNameCaption = "Наименование",
                    FieldSoder = "FullName",
                    FieldSoderCaption = "Содержание",
                    FieldItog = string.Empty,
                    FieldItogCaption = string.Empty,
                    FieldGroupI1 = string.Empty,
                    FieldGroupI2 = string.Empty,
                    FieldGroupS1 = string.Empty,
                    FieldGroupS2 = string.Empty
                });
                #endregion
                #region Categories of counterparties
                // Same shape as contract categories, except for FieldGuid g_id and FieldDef
                // fl_def. A non-empty FieldDef adds that column to GetFieldsString, and
                // FillGridView gives it the narrow centred v header.
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_CategoryKontragent,
                    NumVar = 1,
                    Soder = "Категории контрагентов",
                    SprText = "Справочник - Категории контрагентов",
                    IsFormEnumeration = true,
                    EditButtons = true,
                    FieldGuid = "g_id",
                    FieldId = "Oid",
                    FieldComment = "FullName",
                    FieldDef = "fl_def",
                    FieldImage = "ImageIndex",
                    SortField1 = string.Empty,
                    SortField2 = string.Empty,
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewEnumeration(sess) {
                    root_g_id = n_g_id,
                    FieldKod = string.Empty,
                    FieldKodCaption = string.Empty,
                    FlKodIsInt32 = false,
                    FieldKodMaska = string.Empty,
                    FieldName = "Name",
                    FieldNameCaption = "Наименование",
                    FieldSoder = "FullName",
                    FieldSoderCaption = "Содержание",
                    FieldItog = string.Empty,
                    FieldItogCaption = string.Empty,
                    FieldGroupI1 = string.Empty,
                    FieldGroupI2 = string.Empty,
                    FieldGroupS1 = string.Empty,
                    FieldGroupS2 = string.Empty
                });
                #endregion
                #region File types
                // SortField1 Extension makes GetSorting return that single ascending sort. The
                // enumeration fallback of code then name is not used here.
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_FileType,
                    NumVar = 1,
                    Soder = "Типы файлов",
                    SprText = "Справочник - Типы файлов",
                    IsFormEnumeration = true,
                    EditButtons = true,
                    FieldGuid = string.Empty,
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = string.Empty,
                    FieldImage = "ImageIndex",
                    SortField1 = "Extension",
                    SortField2 = string.Empty,
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                // FieldName is Extension here, so the first text column of the enumeration grid
                // shows the extension and the second shows the name.
                sess.Save(new set_SprShablonViewEnumeration(sess) {
                    root_g_id = n_g_id,
                    FieldKod = string.Empty,
                    FieldKodCaption = string.Empty,
                    FlKodIsInt32 = false,
                    FieldKodMaska = string.Empty,
                    FieldName = "Extension",
                    FieldNameCaption = "Расширение",
                    FieldSoder = "Name",
                    FieldSoderCaption = "Наименование",
                    FieldItog = string.Empty,
                    FieldItogCaption = string.Empty,
                    FieldGroupI1 = string.Empty,
                    FieldGroupI2 = string.Empty,
                    FieldGroupS1 = string.Empty,
                    FieldGroupS2 = string.Empty
                });
                #endregion

                #region Banks
                // A list view, so IsFormEnumeration is false and Init loads the detail rows below
                // instead of an enumeration row. Their Index values 2 to 5 set the column order.
                // The sort is Gorod then BIK.
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_Bank,
                    NumVar = 1,
                    Soder = "Банки",
                    SprText = "Справочник - Банки",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldImage = string.Empty,
                    SortField1 = "Gorod",
                    SortField2 = "BIK",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                // Width 60 with FixedWidth pins the column. HAlignment 0 leaves the header
                // alignment alone, because FillGridView applies only values above zero.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "BIK",
                    Caption = "БИК",
                    Visible = true,
                    Width = 60,
                    FixedWidth = true,
                    HAlignment = 0
                });
                // No Width is given, so the grid keeps its own width for this column, because
                // FillGridView applies only positive widths.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    FixedWidth = false,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "Gorod",
                    Caption = "Город",
                    Visible = true,
                    Width = 90,
                    FixedWidth = true,
                    HAlignment = 0
                });
                // Visible false hides the column, but GetFieldsString still lists the field,
                // because it appends every detail row whatever its visibility.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 5,
                    Name = "KSch",
                    Caption = "кор.счет",
                    Visible = false,
                    HAlignment = 0
                });
                #endregion
                #region MOL
                // SizeW 600 makes GetSizeW return 600, while SizeH 0 falls back to 480. FieldDef
                // fl_def names the default-flag column that the detail row below configures.
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_MOL,
                    NumVar = 1,
                    Soder = "Материально-ответственные лица",
                    SprText = "Справочник - МОЛ",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "g_id",
                    FieldId = "Oid",
                    FieldComment = "Comment",
                    FieldDef = "fl_def",
                    FieldImage = string.Empty,
                    SortField1 = "FIO",
                    SortField2 = string.Empty,
                    SortField3 = string.Empty,
                    SizeW = 600,
                    SizeH = 0
                });
                // Column for the default flag: caption v, width 20, fixed width. HAlignment 2
                // casts to the DevExpress HorzAlignment value Center.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "fl_def",
                    Caption = "v",
                    Visible = true,
                    Width = 20,
                    FixedWidth = true,
                    HAlignment = 2
                });
                // A dotted name reads through a reference property. The grid must have a column
                // whose field name is exactly this path, because FillGridView looks columns up by
                // it.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "GroupMOL.Name",
                    Caption = "Группа",
                    Visible = true,
                    Width = 90,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "FIO",
                    Caption = "ФИО",
                    Visible = true,
                    Width = 150,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 5,
                    Name = "Dolgnost.Name",
                    Caption = "Должность",
                    Visible = true,
                    Width = 90,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 6,
                    Name = "Phone",
                    Caption = "Телефон",
                    Visible = true,
                    Width = 90,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 7,
                    Name = "Email",
                    Caption = "E-mail",
                    Visible = true,
                    Width = 90,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 8,
                    Name = "Comment",
                    Caption = "Примечание",
                    Visible = true,
                    Width = 90,
                    HAlignment = 0
                });
                #endregion
                #region Podrazdelenie
                // Sorted by Kod then Name, so GetSorting returns two ascending entries. SizeW 600
                // sets the window width.
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_Podrazdelenie,
                    NumVar = 1,
                    Soder = "Подразделения (Места хранения)",
                    SprText = "Справочник - Подразделения",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "g_id",
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = "fl_def",
                    FieldImage = string.Empty,
                    SortField1 = "Kod",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 600,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "fl_def",
                    Caption = "v",
                    Visible = true,
                    Width = 20,
                    FixedWidth = true,
                    HAlignment = 2
                });
                // The code column has a fixed width of 90 and comes right after the default flag,
                // because Init orders the details by Index.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "Kod",
                    Caption = "Код",
                    Visible = true,
                    Width = 90,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    Width = 100,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 5,
                    Name = "FKR",
                    Caption = "ФКР",
                    Visible = true,
                    Width = 50,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 6,
                    Name = "KCSR",
                    Caption = "КЦСР",
                    Visible = true,
                    Width = 90,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 7,
                    Name = "KVR",
                    Caption = "КВР",
                    Visible = true,
                    Width = 40,
                    FixedWidth = true,
                    HAlignment = 0
                });
                #endregion
                #region Head organizations
                // Sorted by Index then Name, with a window width of 700. Init copies the
                // FieldComment value FullName into the instance's FieldComment, because it is not
                // empty.
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_Org,
                    NumVar = 1,
                    Soder = "Головные Организации",
                    SprText = "Справочник - Головные Организации",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "g_id",
                    FieldId = "Oid",
                    FieldComment = "FullName",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 700,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "INN",
                    Caption = "ИНН",
                    Visible = true,
                    Width = 70,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "RSch",
                    Caption = "р.счет",
                    Visible = true,
                    Width = 90,
                    FixedWidth = true,
                    HAlignment = 0
                });
                // Name and FullName carry no width, so FillGridView leaves the grid's own widths
                // for them, beside the fixed INN and account columns.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 5,
                    Name = "FullName",
                    Caption = "Полное наименование",
                    Visible = true,
                    HAlignment = 0
                });
                #endregion
            }
            // From here on, each view is added only when no row with its SprVariant exists. This
            // check does not depend on whether the first group was just written.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_EstimatedArea)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_EstimatedArea,
                    NumVar = 1,
                    Soder = "Расчетные зоны",
                    SprText = "Справочник - Расчетные зоны",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "Oid",
                    FieldId = "Oid",
                    FieldComment = "ZoneNumber",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "ZoneNumber",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                // Index starts at 1 in this block. Only the relative order counts, because Init
                // sorts the details by Index ascending.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "Description",
                    Caption = "Полное наименование",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "ZoneNumber",
                    Caption = "Номер зоны",
                    Visible = true,
                    HAlignment = 0
                });
            }
            // A single-column layout, so GetFieldsString returns Oid;Name for this variant: the
            // key field followed by the one detail name.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_InterestRate)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_InterestRate,
                    NumVar = 1,
                    Soder = "Процентные ставки арендной платы",
                    SprText = "Справочник - Процентные ставки арендной платы",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "Oid",
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
            }
            // Same single Name column and sort as the interest-rate view. GetFormEdit opens these
            // records in the generic charge-period form.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_InterestRateRatio)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_InterestRateRatio,
                    NumVar = 1,
                    Soder = "Коэффициенты процентных ставок арендной платы",
                    SprText = "Справочник - Коэффициенты процентных ставок арендной платы",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "Oid",
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
            }
            // The Type column gets width 15 but no FixedWidth, so FillGridView sets the width
            // without pinning it.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_TypeOfUse)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_TypeOfUse,
                    NumVar = 1,
                    Soder = "Виды использования земли",
                    SprText = "Справочник - Виды использования земли",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "Oid",
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                // Type comes first by Index 1. Name and Description follow and keep the grid's own
                // widths.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "Type",
                    Caption = "Тип",
                    Visible = true,
                    HAlignment = 0,
                    Width = 15
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "Description",
                    Caption = "Описание",
                    Visible = true,
                    HAlignment = 0
                });
            }
            // The properties reference view. Its list is ordered by Index then Name, and every
            // detail row below uses alignment 2.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_NeDvijImu)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_NeDvijImu,
                    NumVar = 1,
                    Soder = "Имущество балансодержателя",
                    SprText = "Справочник - Имущество балансодержателя",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "g_id",
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                // HAlignment 2 centres each header of this view. FullName is still listed in the
                // field string but its column is hidden.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "KadastrNumber",
                    Caption = "Кадастровый номер",
                    Visible = true,
                    HAlignment = 2
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "Adres",
                    Caption = "Адрес",
                    Visible = true,
                    HAlignment = 2
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 2
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "FullName",
                    Caption = "Полное Наименование",
                    Visible = false,
                    HAlignment = 2
                });
            }
            // FieldImage points through CategoryKontragent.ImageIndex. Init copies that path into
            // FieldImageIndex, so FillGridView puts the icon editor on that column. SizeW and
            // SizeH of 700 give a 700 by 700 window.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_Kontragent)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_Kontragent,
                    NumVar = 1,
                    Soder = "Контрагенты",
                    SprText = "Справочник - Контрагенты",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "g_id",
                    FieldId = "Oid",
                    FieldComment = "Comment",
                    FieldDef = string.Empty,
                    FieldImage = "CategoryKontragent.ImageIndex",
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 700,
                    SizeH = 700
                });
                // This detail targets the same column as FieldImageIndex. FillGridView applies it
                // first, and its icon block then sets the caption, width, centring and fixed width
                // again.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "CategoryKontragent.ImageIndex",
                    Caption = "!",
                    Visible = true,
                    Width = 20,
                    FixedWidth = true,
                    HAlignment = 2
                });
                // The category name is loaded but hidden. The category shows only as the icon
                // column before it.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "CategoryKontragent.Name",
                    Caption = "Категория",
                    Visible = false,
                    Width = 70,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "TypeKontragent.Name",
                    Caption = "Тип",
                    Visible = true,
                    Width = 70,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 5,
                    Name = "INN",
                    Caption = "ИНН",
                    Visible = true,
                    Width = 70,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 6,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    Width = 60,
                    FixedWidth = false,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 7,
                    Name = "FullName",
                    Caption = "Полное наименование",
                    Visible = true,
                    Width = 60,
                    FixedWidth = false,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 8,
                    Name = "Comment",
                    Caption = "Комментарий",
                    Visible = false,
                    Width = 60,
                    FixedWidth = false,
                    HAlignment = 0
                });
            }
            // GetTypeSprVariants maps this variant to set_SprEnumeration, yet its layout is a list
            // view with detail rows and no enumeration row.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_TypesOfPayment)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_TypesOfPayment,
                    NumVar = 1,
                    Soder = "Типы платежных документов",
                    SprText = "Справочник - Типы платежных документов",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "g_id",
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                // The default-flag column comes first here, with the same narrow centred v header
                // as in the MOL and subdivision views.
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "fl_def",
                    Caption = "v",
                    Visible = true,
                    Width = 20,
                    FixedWidth = true,
                    HAlignment = 2
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
            }
            // Name and Description only. GetFormEdit refuses to open the add form for this variant
            // and accepts only existing ids.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_FrequencyOfCharges)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_FrequencyOfCharges,
                    NumVar = 1,
                    Soder = "Периоды начисления",
                    SprText = "Справочник - Периоды начисления",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "Oid",
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "Description",
                    Caption = "Полное наименование",
                    Visible = true,
                    HAlignment = 0
                });
            }
            // Contracts list Name, Number and DateCreate. None of these rows sets a FormatType, so
            // FillGridView leaves the display format of the date column as the grid has it.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_Dogovor)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_Dogovor,
                    NumVar = 1,
                    Soder = "Договора (Аренда)",
                    SprText = "Справочник - Договора (Аренда)",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "Oid",
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "Number",
                    Caption = "Номер",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "DateCreate",
                    Caption = "Дата создания",
                    Visible = true,
                    HAlignment = 0
                });
            }
            // Five columns, including two budget-share fields. None sets a width, so the grid
            // sizes all five itself.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_BudgetClassificationCode)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_BudgetClassificationCode,
                    NumVar = 1,
                    Soder = "Коды бюджетной классификации",
                    SprText = "Справочник - Коды бюджетной классификации",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "Oid",
                    FieldId = "Oid",
                    FieldComment = "Name",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "BCC",
                    Caption = "КБК",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "Description",
                    Caption = "Описание",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "RegionalBudget",
                    Caption = "Региональный бюджет, %",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 5,
                    Name = "LocalBudget",
                    Caption = "Местный бюджет, %",
                    Visible = true,
                    HAlignment = 0
                });
            }
            // Both the comment field and the second sort field use the path CounterParty.Name,
            // which must exist as a grid column for FillGridView.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_Renter)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_Renter,
                    NumVar = 1,
                    Soder = "Арендаторы",
                    SprText = "Справочник - Арендаторы",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "Oid",
                    FieldId = "Oid",
                    FieldComment = "CounterParty.Name",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "Index",
                    SortField2 = "CounterParty.Name",
                    SortField3 = string.Empty,
                    SizeW = 0,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 1,
                    Name = "CounterParty.Name",
                    Caption = "Наименование",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "AccrualsDateSince",
                    Caption = "Начало расчета",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "AccrualsDateTo",
                    Caption = "Окончание расчета",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "PeriodFee",
                    Caption = "Сумма оплаты за период",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 5,
                    Name = "FrequencyOfCharges",
                    Caption = "Периодичность начислений",
                    Visible = true,
                    HAlignment = 0
                });
            }
            // Repeats the counterparty layout, because GetTypeSprVariants also maps balance
            // holders to set_Kontragent and GetImageCollection gives both the same icons.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_BalanceHolder)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_BalanceHolder,
                    NumVar = 1,
                    Soder = "Балансодержатели",
                    SprText = "Справочник - Балансодержателей",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "g_id",
                    FieldId = "Oid",
                    FieldComment = "Comment",
                    FieldDef = string.Empty,
                    FieldImage = "CategoryKontragent.ImageIndex",
                    SortField1 = "Index",
                    SortField2 = "Name",
                    SortField3 = string.Empty,
                    SizeW = 700,
                    SizeH = 700
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "CategoryKontragent.ImageIndex",
                    Caption = "!",
                    Visible = true,
                    Width = 20,
                    FixedWidth = true,
                    HAlignment = 2
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "CategoryKontragent.Name",
                    Caption = "Категория",
                    Visible = false,
                    Width = 70,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "TypeKontragent.Name",
                    Caption = "Тип",
                    Visible = true,
                    Width = 70,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 5,
                    Name = "INN",
                    Caption = "ИНН",
                    Visible = true,
                    Width = 70,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 6,
                    Name = "Name",
                    Caption = "Наименование",
                    Visible = true,
                    Width = 60,
                    FixedWidth = false,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 7,
                    Name = "FullName",
                    Caption = "Полное наименование",
                    Visible = true,
                    Width = 60,
                    FixedWidth = false,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 8,
                    Name = "Comment",
                    Caption = "Комментарий",
                    Visible = false,
                    Width = 60,
                    FixedWidth = false,
                    HAlignment = 0
                });
            }
            // Tags are sorted by TableName then TagName, in a window 700 wide whose height falls
            // back to 480.
            if(sess.FindObject<set_SprShablonView>(new BinaryOperator("SprVariant", (int)cls_App.SprVariants.Spr_TagList)) == null) {
                n_g_id = Guid.NewGuid().ToString();
                sess.Save(new set_SprShablonView(sess) {
                    g_id = n_g_id,
                    Task = 2,
                    SprVariant = (int)cls_App.SprVariants.Spr_TagList,
                    NumVar = 1,
                    Soder = "Список Тэгов для печати",
                    SprText = "Справочник - Список Тэгов для печати",
                    IsFormEnumeration = false,
                    EditButtons = true,
                    FieldGuid = "g_id",
                    FieldId = "Oid",
                    FieldComment = "Comment",
                    FieldDef = string.Empty,
                    FieldImage = string.Empty,
                    SortField1 = "TableName",
                    SortField2 = "TagName",
                    SortField3 = string.Empty,
                    SizeW = 700,
                    SizeH = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 2,
                    Name = "TagName",
                    Caption = "Тэг",
                    Visible = true,
                    Width = 150,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 3,
                    Name = "TableName",
                    Caption = "Таблица",
                    Visible = true,
                    Width = 70,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 4,
                    Name = "TableFieldName",
                    Caption = "Поле в таблице",
                    Visible = true,
                    Width = 150,
                    FixedWidth = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 5,
                    Name = "Comment",
                    Caption = "Описание",
                    Visible = true,
                    HAlignment = 0
                });
                sess.Save(new set_SprShablonViewDetail(sess) {
                    root_g_id = n_g_id,
                    Index = 6,
                    Name = "FieldType",
                    Caption = "Тип поля",
                    Visible = true,
                    Width = 60,
                    FixedWidth = true,
                    HAlignment = 0
                });
            }
        }
        /// <summary>
        /// Loads the layout for spr_var and num_var and derives all instance state in a fixed
        /// order. Returns true only when a stored enumeration row or at least one stored detail row
        /// was found. For example, Banks with num_var 1 finds the seeded view, loads four details
        /// and returns true. A variant without a stored view returns false, even when an in-memory
        /// default is built.
        /// </summary>
        public bool Init(Session sess, int spr_var, int num_var = 1) {
            if(sess == null) {
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            }
            // The variant and type are set first, because the fallback layout below copies the
            // variant number from _SprVaiant.
            this._SprVaiant = (cls_App.SprVariants)spr_var;
            this._TypeSpr = GetTypeSprVariants(spr_var);
            bool flSprEnumeration = false;
            // Fills only an empty collection, so icons set before Init win over the per-variant
            // set.
            if(this.ImageCollection == null) {
                this.ImageCollection = GetImageCollection(spr_var);
            }
            // These defaults apply only to empty values, and a stored layout may override both
            // just below.
            if(this.FieldId == null || this.FieldId == string.Empty) {
                this.FieldId = "Oid";
            }
            if(this.FieldComment == null || this.FieldComment == string.Empty) {
                this.FieldComment = "FullName";
            }
            // Both flags come from the variant number alone, before any lookup in the store.
            this.FlagSprDateRange = IsSprDateRanges(spr_var);
            this.FlagSprEnumeration = IsSprEnumeration(spr_var);
            // SprVariant and NumVar must both match, and one matching row is taken.
            this._SprShablonView = sess.FindObject<set_SprShablonView>(new GroupOperator(GroupOperatorType.And,
                new BinaryOperator("SprVariant", spr_var),
                new BinaryOperator("NumVar", num_var)
                ));
            if(this._SprShablonView != null) {
                // Layout values override the defaults only when non-empty, so blank fields in a
                // stored view keep Oid and FullName.
                if(this._SprShablonView.FieldId != null && this._SprShablonView.FieldId != string.Empty) {
                    this.FieldId = this._SprShablonView.FieldId;
                }
                if(this._SprShablonView.FieldComment != null && this._SprShablonView.FieldComment != string.Empty) {
                    this.FieldComment = this._SprShablonView.FieldComment;
                }
                // Enumeration-form views load the single row keyed by the view's g_id, while list
                // views load detail rows. At most one of the two fields is therefore filled from
                // the store.
                if(this._SprShablonView.IsFormEnumeration) {
                    this._SprShablonViewEnumeration = sess.FindObject<set_SprShablonViewEnumeration>(new BinaryOperator("root_g_id", this._SprShablonView.g_id));
                    if(this._SprShablonViewEnumeration != null) {
                        flSprEnumeration = true;
                    }
                    // In enumeration form the icon set is kept only when FieldImage is exactly
                    // ImageIndex. Any other value, including null, sets ImageCollection to null,
                    // even a collection preset by the caller.
                    if(this._SprShablonView.FieldImage != null && this._SprShablonView.FieldImage == "ImageIndex") {
                        if(this.ImageCollection == null) {
                            this.ImageCollection = cls_App.ImgCol.imageCollectionSprEnumeration;
                        }
                    } else {
                        this.ImageCollection = null;
                    }
                } else {
                    // Details are sorted by Index ascending. This order fixes both the field order
                    // in GetFieldsString and the order in which FillGridView applies column
                    // settings.
                    this._SprShablonViewDetail = new XPCollection<set_SprShablonViewDetail>(sess,
                        new BinaryOperator("root_g_id", this._SprShablonView.g_id),
                        new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    if(this._SprShablonViewDetail != null && this._SprShablonViewDetail.Count > 0) {
                        flSprEnumeration = true;
                    }
                }
            } else {
                // No stored view exists. Enumeration variants get an unsaved default layout keyed
                // by Oid, with default flag fl_def and display field FullName. Any other variant
                // leaves the view null.
                if(this.FlagSprEnumeration) {
                    this._SprShablonView = new set_SprShablonView();
                    this._SprShablonView.FieldGuid = "g_id";
                    this._SprShablonView.FieldDef = "fl_def";
                    this._SprShablonView.FieldId = "Oid";
                    this._SprShablonView.Task = 0;
                    this._SprShablonView.SprVariant = (int)this._SprVaiant;
                    this._SprShablonView.NumVar = 1;
                    this._SprShablonView.Soder = "Справочник Base";
                    this._SprShablonView.SprText = "Справочник Base";
                    this._SprShablonView.IsFormEnumeration = true;
                    this._SprShablonView.EditButtons = true;
                    this._SprShablonView.FieldComment = "FullName";
                    this._SprShablonView.SortField1 = string.Empty;
                    this._SprShablonView.SortField2 = string.Empty;
                    this._SprShablonView.SortField3 = string.Empty;
                    this._SprShablonView.SizeW = 0;
                    this._SprShablonView.SizeH = 0;
                    // The image field is named only when icons exist, so the image step below
                    // keeps ImageIndex.
                    if(this.ImageCollection != null) {
                        this._SprShablonView.FieldImage = "ImageIndex";
                    }
                }
            }
            // An enumeration variant with neither an enumeration row nor details gets default Name
            // and FullName columns and FieldGroupI1 set to Group. GetFieldsString and FillGridView
            // then have captions to use.
            if(this.FlagSprEnumeration) {
                if(this._SprShablonViewEnumeration == null && this._SprShablonViewDetail == null) {
                    this._SprShablonViewEnumeration = new set_SprShablonViewEnumeration();
                    this._SprShablonViewEnumeration.FieldKod = string.Empty;
                    this._SprShablonViewEnumeration.FieldName = "Name";
                    this._SprShablonViewEnumeration.FieldNameCaption = "Наименование";
                    this._SprShablonViewEnumeration.FieldSoder = "FullName";
                    this._SprShablonViewEnumeration.FieldSoderCaption = "Содержание";
                    this._SprShablonViewEnumeration.FieldGroupI1 = "Group";
                }
            }
            // FieldImageIndex ends up as the layout's FieldImage when that is set. Otherwise it
            // becomes ImageIndex, which is also written back to the layout. With no icon set it
            // becomes empty, and FillGridView and GetFieldsString then skip the image column.
            if(this.ImageCollection != null) {
                if(this._SprShablonView.FieldImage != null && this._SprShablonView.FieldImage != string.Empty) {
                    this.FieldImageIndex = this._SprShablonView.FieldImage;
                } else {
                    this._SprShablonView.FieldImage = "ImageIndex";
                    this.FieldImageIndex = "ImageIndex";
                }
            } else {
                this.FieldImageIndex = string.Empty;
            }
            // The result says whether stored enumeration or detail rows were found. Whether the
            // variant itself is an enumeration is held in FlagSprEnumeration.
            return flSprEnumeration;
        }
        /// <summary>
        /// Builds the semicolon-separated field list, starting with FieldId. For the seeded
        /// contract categories it gives Oid;ImageIndex;Name;FullName, because FieldDef and FieldKod
        /// are empty. For Banks it gives Oid;BIK;Name;Gorod;KSch.
        /// </summary>
        public string GetFieldsString() {
            string fl = string.Empty;
            fl += this.FieldId;
            // Enumeration views add the default-flag, icon and code fields only when they are
            // named. The Name and Soder fields are always added, which requires Init to have set
            // an enumeration row.
            if(this._SprShablonView.IsFormEnumeration) {
                if(this._SprShablonView.FieldDef != null && this._SprShablonView.FieldDef != string.Empty) {
                    fl += ";" + this._SprShablonView.FieldDef;
                }
                if(this.FieldImageIndex != string.Empty) {
                    fl += ";" + this.FieldImageIndex;
                }
                if(this._SprShablonViewEnumeration.FieldKod != null && this._SprShablonViewEnumeration.FieldKod != string.Empty) {
                    fl += ";" + this._SprShablonViewEnumeration.FieldKod;
                }
                fl += ";" + this._SprShablonViewEnumeration.FieldName + ";" + this._SprShablonViewEnumeration.FieldSoder;
            } else {
                // List views append every detail name in Index order, hidden ones included. With
                // no details the result is just the key field.
                if(this._SprShablonViewDetail != null && this._SprShablonViewDetail.Count > 0) {
                    foreach(set_SprShablonViewDetail item in this._SprShablonViewDetail) {
                        fl += ";" + item.Name;
                    }
                }
            }
            return fl;
        }
        /// <summary>
        /// Returns the filter for loading reference rows. Enumeration variants get Group equal to
        /// the variant number. Enumeration-form views get an AND of the configured group fields.
        /// Any other view gets null, meaning no filter.
        /// </summary>
        public CriteriaOperator GetCriteria() {
            CriteriaOperator criteria = null;
            if(this.FlagSprEnumeration) {
                criteria = new BinaryOperator("Group", (int)this._SprVaiant);
            } else {
                if(this._SprShablonView.IsFormEnumeration) {
                    GroupOperator grp_operator = new GroupOperator(GroupOperatorType.And);
                    // Each non-empty group field adds one equality. I1 compares with the variant
                    // number, I2 with the work date's year, S1 with the current user and S2 with
                    // the current organisation's g_id. The seeded enumeration rows leave all four
                    // empty, so the group has no operands.
                    if(this._SprShablonViewEnumeration.FieldGroupI1 != null && this._SprShablonViewEnumeration.FieldGroupI1 != string.Empty) {
                        grp_operator.Operands.Add(new BinaryOperator(this._SprShablonViewEnumeration.FieldGroupI1, (int)this._SprVaiant));
                    }
                    if(this._SprShablonViewEnumeration.FieldGroupI2 != null && this._SprShablonViewEnumeration.FieldGroupI2 != string.Empty) {
                        grp_operator.Operands.Add(new BinaryOperator(this._SprShablonViewEnumeration.FieldGroupI2, SOLRILIAGlobal.oApp.WorkDate.Year));
                    }
                    if(this._SprShablonViewEnumeration.FieldGroupS1 != null && this._SprShablonViewEnumeration.FieldGroupS1 != string.Empty) {
                        grp_operator.Operands.Add(new BinaryOperator(this._SprShablonViewEnumeration.FieldGroupS1, SOLRILIAGlobal.oApp.User));
                    }
                    if(this._SprShablonViewEnumeration.FieldGroupS2 != null && this._SprShablonViewEnumeration.FieldGroupS2 != string.Empty) {
                        grp_operator.Operands.Add(new BinaryOperator(this._SprShablonViewEnumeration.FieldGroupS2, SOLRILIAGlobal.oXpo.Org.g_id));
                    }
                    criteria = grp_operator;
                }
            }
            return criteria;
        }
        /// <summary>
        /// Uses up to three stored sort fields, all ascending. Only when SortField1 is empty does
        /// it fall back to the enumeration code and name. Banks gives Gorod then BIK, and file
        /// types give only Extension.
        /// </summary>
        public SortingCollection GetSorting() {
            SortingCollection sort = null;
            if(this._SprShablonView != null) {
                if(this._SprShablonView.SortField1 != null && this._SprShablonView.SortField1 != string.Empty) {
                    // SortField1 gates the whole stored list, so a view that sets only SortField2
                    // gets none of its stored sorts.
                    sort = new SortingCollection();
                    if(this._SprShablonView.SortField1 != null && this._SprShablonView.SortField1 != string.Empty) {
                        sort.Add(new SortProperty(this._SprShablonView.SortField1, DevExpress.Xpo.DB.SortingDirection.Ascending));
                    }
                    if(this._SprShablonView.SortField2 != null && this._SprShablonView.SortField2 != string.Empty) {
                        sort.Add(new SortProperty(this._SprShablonView.SortField2, DevExpress.Xpo.DB.SortingDirection.Ascending));
                    }
                    if(this._SprShablonView.SortField3 != null && this._SprShablonView.SortField3 != string.Empty) {
                        sort.Add(new SortProperty(this._SprShablonView.SortField3, DevExpress.Xpo.DB.SortingDirection.Ascending));
                    }
                } else {
                    // The enumeration fallback sorts by code, then by name. An empty FieldKod
                    // leaves only the name sort.
                    if(this._SprShablonView.IsFormEnumeration) {
                        sort = new SortingCollection();
                        if(this._SprShablonViewEnumeration.FieldKod != null && this._SprShablonViewEnumeration.FieldKod != string.Empty) {
                            sort.Add(new SortProperty(this._SprShablonViewEnumeration.FieldKod, DevExpress.Xpo.DB.SortingDirection.Ascending));
                        }
                        if(this._SprShablonViewEnumeration.FieldName != null && this._SprShablonViewEnumeration.FieldName != string.Empty) {
                            sort.Add(new SortProperty(this._SprShablonViewEnumeration.FieldName, DevExpress.Xpo.DB.SortingDirection.Ascending));
                        }
                    }
                }
            }
            // Covers enumeration variants that have no view or whose sort settings produced
            // nothing. Other variants may return null, meaning no sorting.
            if(sort == null && this.FlagSprEnumeration) {
                sort = new SortingCollection(new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
            }
            return sort;
        }
        /// <summary>
        /// Applies the layout to a grid whose columns already exist, looking each one up by field
        /// name, so every name used here must match a grid column. The steps run in order: icon
        /// editor, key hidden, enumeration captions, detail settings, then icon header. The last
        /// step overrides any detail settings for the icon column.
        /// </summary>
        public void FillGridView(GridView grid) {
            if(this.ImageCollection != null) {
                // A new image combo repository item is added to the grid control on each call,
                // with one item per image index. The integer in the image column then shows as the
                // matching icon.
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox img_rep = grid.GridControl.RepositoryItems.Add("ImageComboBoxEdit") as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
                img_rep.SmallImages = this.ImageCollection;
                for(int i = 0; i < this.ImageCollection.Images.Count; i++) {
                    img_rep.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(i));
                }
                img_rep.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                grid.Columns[this.FieldImageIndex].ColumnEdit = img_rep;
            }
            // The key column is hidden here. A detail row for the same field would run later and
            // set its visibility from the detail instead.
            grid.Columns[this.FieldId].Visible = false;
            // Enumeration captions and widths of 30, 60 and 100 apply only when an enumeration row
            // exists. A named FieldDef gets the narrow centred v header of width 20.
            if(_SprShablonViewEnumeration != null) {
                if(this._SprShablonView.FieldDef != null && this._SprShablonView.FieldDef != string.Empty) {
                    grid.Columns[this._SprShablonView.FieldDef].Caption = "v";
                    grid.Columns[this._SprShablonView.FieldDef].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    grid.Columns[this._SprShablonView.FieldDef].Width = 20;
                    grid.Columns[this._SprShablonView.FieldDef].OptionsColumn.FixedWidth = true;
                }
                if(_SprShablonViewEnumeration.FieldKod != string.Empty) {
                    grid.Columns[_SprShablonViewEnumeration.FieldKod].Caption = _SprShablonViewEnumeration.FieldKodCaption;
                    grid.Columns[_SprShablonViewEnumeration.FieldKod].Width = 30;
                }
                if(_SprShablonViewEnumeration.FieldName != string.Empty) {
                    grid.Columns[_SprShablonViewEnumeration.FieldName].Caption = _SprShablonViewEnumeration.FieldNameCaption;
                    grid.Columns[_SprShablonViewEnumeration.FieldName].Width = 60;
                }
                if(_SprShablonViewEnumeration.FieldSoder != string.Empty) {
                    grid.Columns[_SprShablonViewEnumeration.FieldSoder].Caption = _SprShablonViewEnumeration.FieldSoderCaption;
                    grid.Columns[_SprShablonViewEnumeration.FieldSoder].Width = 100;
                }
            }
            if(_SprShablonViewDetail != null && _SprShablonViewDetail.Count > 0) {
                foreach(set_SprShablonViewDetail detail in _SprShablonViewDetail) {
                    // Visibility is always applied from the detail. Caption, width, fixed width
                    // and alignment are applied only when set, so zero or empty values keep the
                    // grid's own settings.
                    grid.Columns[detail.Name].Visible = detail.Visible;
                    if(detail.Caption != null && detail.Caption != string.Empty) {
                        grid.Columns[detail.Name].Caption = detail.Caption;
                    }
                    if(detail.Width > 0) {
                        grid.Columns[detail.Name].Width = detail.Width;
                    }
                    if(detail.FixedWidth) {
                        grid.Columns[detail.Name].OptionsColumn.FixedWidth = true;
                    }
                    if(detail.HAlignment > 0) {
                        // Casts the stored number straight to HorzAlignment, so a stored 2 means
                        // Center.
                        grid.Columns[detail.Name].AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)detail.HAlignment;
                    }
                    // FormatType is stored as a digit string and cast to the DevExpress
                    // FormatType. A stored 1 becomes Numeric and a stored 2 becomes DateTime.
                    // FormatString is then set along with it.
                    if(detail.FormatType != null && detail.FormatType != string.Empty && "123".Contains(detail.FormatType)) {
                        int i_ft = Convert.ToInt32(detail.FormatType);
                        grid.Columns[detail.Name].DisplayFormat.FormatType = (DevExpress.Utils.FormatType)i_ft;
                        grid.Columns[detail.Name].DisplayFormat.FormatString = detail.FormatString;
                    }
                }
            }
            // Runs last so the icon column always ends with caption !, a centred header and a
            // fixed width of 20, whatever a detail row set earlier.
            if(this.ImageCollection != null) {
                grid.Columns[this.FieldImageIndex].Caption = "!";
                grid.Columns[this.FieldImageIndex].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                grid.Columns[this.FieldImageIndex].Width = 20;
                grid.Columns[this.FieldImageIndex].OptionsColumn.FixedWidth = true;
            }
        }
        /// <summary>
        /// Membership in a fixed list of nine variant numbers marks a variant as stored in the
        /// shared enumeration table. GetTypeSprVariants, Init, GetFormEdit and the FillComboBoxBase
        /// callers all rely on this test.
        /// </summary>
        public static bool IsSprEnumeration(int iSprVariant) {
            bool flag = false;
            #region Spr Enum
            int[] ii = { 12, 13, 14, 15, 16, 20, 23, 25, 26 };
            if(ii.Contains(iSprVariant)) {
                flag = true;
            }
            #endregion
            return flag;
        }
        /// <summary>
        /// Returns false for every variant. FlagSprDateRange therefore stays false, and the variant
        /// overload of GetCriteriaDateRange returns null.
        /// </summary>
        public static bool IsSprDateRanges(int iSprVariant) {
            bool flag = false;
            return flag;
        }
        /// <summary>
        /// Enumeration variants and TypesOfPayment map to set_SprEnumeration, and Kontragent and
        /// BalanceHolder both map to set_Kontragent. Variants that are not listed return null.
        /// </summary>
        public static Type GetTypeSprVariants(int iSprVariant) {
            Type type = null;
            if(IsSprEnumeration(iSprVariant)) {
                type = typeof(set_SprEnumeration);
            } else {
                switch((cls_App.SprVariants)iSprVariant) {
                    case cls_App.SprVariants.Spr_TypesOfPayment:
                        type = typeof(set_SprEnumeration);
                        break;
                    case cls_App.SprVariants.Spr_Org:
                        type = typeof(set_Org);
                        break;
                    case cls_App.SprVariants.Spr_Renter:
                        type = typeof(Renter);
                        break;
                    case cls_App.SprVariants.Spr_User:
                        type = typeof(set_User);
                        break;
                    case cls_App.SprVariants.Spr_UserGroup:
                        type = typeof(set_UserGroup);
                        break;
                    case cls_App.SprVariants.Spr_Rule:
                        type = typeof(set_Rule);
                        break;
                    case cls_App.SprVariants.Spr_Kontragent:
                        type = typeof(set_Kontragent);
                        break;
                    case cls_App.SprVariants.Spr_BudgetClassificationCode:
                        type = typeof(BudgetClassificationCode);
                        break;
                    case cls_App.SprVariants.Spr_BalanceHolder:
                        type = typeof(set_Kontragent);
                        break;
                    case cls_App.SprVariants.Spr_CategoryKontragent:
                        type = typeof(set_CategoryKontragent);
                        break;
                    case cls_App.SprVariants.Spr_Dogovor:
                        type = typeof(Contract);
                        break;
                    case cls_App.SprVariants.Spr_ContractCategory:
                        type = typeof(ContractСategory);
                        break;
                    case cls_App.SprVariants.Spr_Bank:
                        type = typeof(set_SprBank);
                        break;
                    case cls_App.SprVariants.Spr_TypeReestr:
                        type = typeof(set_TypeReestr);
                        break;
                    case cls_App.SprVariants.Spr_TypeOfUse:
                        type = typeof(TypeOfUse);
                        break;
                    case cls_App.SprVariants.Spr_RazdelImu:
                        type = typeof(set_RazdelImu);
                        break;
                    case cls_App.SprVariants.Spr_PodRazdelImu:
                        type = typeof(set_PodRazdelImu);
                        break;
                    case cls_App.SprVariants.Spr_MOL:
                        type = typeof(set_MOL);
                        break;
                    case cls_App.SprVariants.Spr_Podrazdelenie:
                        type = typeof(set_Podrazdelenie);
                        break;
                    case cls_App.SprVariants.Spr_FrequencyOfCharges:
                        type = typeof(FrequencyOfCharges);
                        break;
                    case cls_App.SprVariants.Spr_InterestRate:
                        type = typeof(InterestRate);
                        break;
                    case cls_App.SprVariants.Spr_InterestRateRatio:
                        type = typeof(InterestRateRatio);
                        break;
                    case cls_App.SprVariants.Spr_EstimatedArea:
                        type = typeof(EstimatedArea);
                        break;
                    case cls_App.SprVariants.Spr_NeDvijImu:
                        type = typeof(set_ImuNeDvij);
                        break;
                    case cls_App.SprVariants.Spr_FileType:
                        type = typeof(set_FileType);
                        break;
                    case cls_App.SprVariants.Spr_OKOPF:
                        type = typeof(set_SprOKOPF);
                        break;
                    case cls_App.SprVariants.Spr_TagList:
                        type = typeof(set_TagList);
                        break;
                }
            }
            return type;
        }
        /// <summary>
        /// Six variants get icons. Kontragent, BalanceHolder and CategoryKontragent share the
        /// counterparty-category set, so categories and counterparties show matching icons. All
        /// other variants return null, and Init then keeps no image column unless a caller preset
        /// one.
        /// </summary>
        public static ImageCollection GetImageCollection(int iSprVariant) {
            ImageCollection image_collection = null;
            switch((cls_App.SprVariants)iSprVariant) {
                case cls_App.SprVariants.Spr_ContractCategory:
                    image_collection = cls_App.ImgCol.imageCollectionCategoryDogovor;
                    break;
                case cls_App.SprVariants.Spr_Kontragent:
                    image_collection = cls_App.ImgCol.imageCollectionCategoryKontragent;
                    break;
                case cls_App.SprVariants.Spr_BalanceHolder:
                    image_collection = cls_App.ImgCol.imageCollectionCategoryKontragent;
                    break;
                case cls_App.SprVariants.Spr_CategoryKontragent:
                    image_collection = cls_App.ImgCol.imageCollectionCategoryKontragent;
                    break;
                case cls_App.SprVariants.Spr_FileType:
                    image_collection = cls_App.ImgCol.imageCollectionFileType;
                    break;
                case cls_App.SprVariants.Spr_EnumTypeKontragent:
                    image_collection = cls_App.ImgCol.imageCollectionSprEnumeration;
                    break;
            }
            return image_collection;
        }
        /// <summary>
        /// Chooses the edit form for record id, where -1 means a new record. The result can be
        /// null, for a variant without a case or when adding a charge period is refused, so callers
        /// must check before showing it.
        /// </summary>
        public formEdit_BaseSpr GetFormEdit(int id = -1, object oPar1 = null, object oPar2 = null, object oPar3 = null) {
            formEdit_BaseSpr form_edit = null;
            // Enumeration variants, and enumeration-form views with a loaded enumeration row,
            // share one generic form. That form receives this instance as BaseSpr to read the
            // field names.
            if(IsSprEnumeration(this.SprVariant) || (this._SprShablonViewEnumeration != null && this._SprShablonView.IsFormEnumeration)) {
                form_edit = new formEdit_BaseSprEnumeration(id) { BaseSpr = this };
            } else {
                switch((cls_App.SprVariants)this.SprVariant) {
                    case cls_App.SprVariants.Spr_BudgetClassificationCode:
                        form_edit = new formEdit_ChargingPeriod<BudgetClassificationCode>(id);
                        break;
                    case cls_App.SprVariants.Spr_FrequencyOfCharges:
                        // With id -1 the user is told that a new charge period can only be made by
                        // copying existing ones, and null is returned.
                        if(id != -1) {
                            form_edit = new formEdit_ChargingPeriod<FrequencyOfCharges>(id);
                        } else {
                            XtraMessageBox.Show("Добавить период начисления можно только размножением текущих",
                                "Добавление периода начисления",
                                MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);
                            form_edit = null;
                        }
                        break;
                    case cls_App.SprVariants.Spr_EstimatedArea:
                        form_edit = new formEdit_ChargingPeriod<EstimatedArea>(id);
                        break;
                    case cls_App.SprVariants.Spr_Bank:
                        form_edit = new formEdit_Bank(id);
                        break;
                    case cls_App.SprVariants.Spr_InterestRateRatio:
                        form_edit = new formEdit_ChargingPeriod<InterestRateRatio>(id);
                        break;
                    case cls_App.SprVariants.Spr_InterestRate:
                        form_edit = new formEdit_ChargingPeriod<InterestRate>(id);
                        break;
                    case cls_App.SprVariants.Spr_TypeOfUse:
                        form_edit = new formEdit_ChargingPeriod<TypeOfUse>(id);
                        break;
                    case cls_App.SprVariants.Spr_MOL:
                        form_edit = new formEdit_MOL(id);
                        break;
                    case cls_App.SprVariants.Spr_Podrazdelenie:
                        form_edit = new formEdit_Podrazdelenie(id);
                        break;
                    case cls_App.SprVariants.Spr_NeDvijImu:
                        // The property form needs a section, a sub-section and a balance holder.
                        // An existing record supplies them through its own references. A new
                        // record gets the section and sub-section stored under key 1, and the
                        // counterparty whose g_id equals the current organisation's.
                        DevExpress.Xpo.Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
                        set_ImuNeDvij obj_id = null;
                        set_Kontragent bh = null;
                        set_PodRazdelImu podrazd = null;
                        set_RazdelImu razd = null;
                        if(id != -1) {
                            obj_id = sess.GetObjectByKey<set_ImuNeDvij>(id);
                            // Each lookup goes through the Oid of a reference on the loaded
                            // record, so the record, its balance holder and its sub-section must
                            // all exist.
                            bh = sess.GetObjectByKey<set_Kontragent>(obj_id.Balansoderjatel.Oid);
                            podrazd = sess.GetObjectByKey<set_PodRazdelImu>(obj_id.PodRazdelImu.Oid);
                            razd = sess.GetObjectByKey<set_RazdelImu>(podrazd.RazdelImu.Oid);
                        } else {
                            set_Org org = SOLRILIAGlobal.oXpo.GetOrgBySession(sess);
                            razd = sess.GetObjectByKey<set_RazdelImu>(1);
                            podrazd = sess.GetObjectByKey<set_PodRazdelImu>(1);
                            bh = sess.FindObject<set_Kontragent>(new BinaryOperator("g_id", org.g_id));
                        }
                        form_edit = new formEdit_Imu(id, razd, podrazd, bh);
                        break;
                    case cls_App.SprVariants.Spr_Org:
                        form_edit = new formEdit_Org(id);
                        break;
                    case cls_App.SprVariants.Spr_Kontragent:
                        bool plusbuknah = false;
                        bool mydate = false;
                        // An optional flag is taken only when the argument is a boxed bool.
                        // Anything else, including null, keeps false.
                        if(oPar1 != null && oPar1.GetType() == typeof(bool)) {
                            plusbuknah = (bool)oPar1;
                        }
                        if(oPar2 != null && oPar2.GetType() == typeof(bool)) {
                            mydate = (bool)oPar2;
                        }
                        form_edit = new formEdit_Kontragent(id, plusbuknah, mydate);
                        break;
                    // Balance holders also open the counterparty form, built here with pbn true
                    // and md false.
                    case cls_App.SprVariants.Spr_BalanceHolder:
                        bool pbn = true;
                        bool md = false;
                        if(oPar1 != null && oPar1.GetType() == typeof(bool)) {
                            plusbuknah = (bool)oPar1;
                        }
                        if(oPar2 != null && oPar2.GetType() == typeof(bool)) {
                            mydate = (bool)oPar2;
                        }
                        form_edit = new formEdit_Kontragent(id, pbn, md);
                        break;
                    case cls_App.SprVariants.Spr_TagList:
                        form_edit = new formEdit_TagList(id);
                        break;
                }
            }
            return form_edit;
        }
        /// <summary>
        /// Reports whether record id may be deleted, returning false when a blocking reference is
        /// found. Variants without a case here always pass. In the chained cases a lookup runs only
        /// when the previous one found nothing, so only the first blocking reference is reported.
        /// </summary>
        public bool CheckForDelete(Session sess, int id, bool bMess = true) {
            if(sess == null) {
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            }
            bool flag = true;
            string message = string.Empty;
            switch((cls_App.SprVariants)this.SprVariant) {
                case cls_App.SprVariants.Spr_InterestRateRatio:
                    // The criterion compares the contract's reference property directly with the
                    // integer key.
                    Contract contract_id = sess.FindObject<Contract>(new BinaryOperator("InterestRateRatio", id));
                    if(contract_id != null) {
                        message = "Параметр [Коэффициент процентной ставки] используется в договорах." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_InterestRate:
                    Contract contract_IR = sess.FindObject<Contract>(new BinaryOperator("InterestRate", id));
                    if(contract_IR != null) {
                        message = "Параметр [Процентная ставка] используется в договорах." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_BudgetClassificationCode:
                    Operation operation_id = sess.FindObject<Operation>(new BinaryOperator("BudgetClassificationCode", id));
                    if(operation_id != null) {
                        message = "Код бюджетной классификации (КБК) используется в операциях." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_EstimatedArea:
                    Contract contract_EA = sess.FindObject<Contract>(new BinaryOperator("EstimatedArea", id));
                    if(contract_EA != null) {
                        message = "Параметр [Расчетная зона] используется в договорах." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_TypeOfUse:
                    Contract contract_TYOU = sess.FindObject<Contract>(new BinaryOperator("TypeOfUse", id));
                    if(contract_TYOU != null) {
                        message = "Параметр [Вид использования земли] используется в договорах." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_ContractCategory:
                    Contract contract_CC = sess.FindObject<Contract>(new BinaryOperator("ContractСategory", id));
                    if(contract_CC != null) {
                        message = "Параметр Категории разнесен в Договорах." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_CategoryKontragent:
                    // Counterparties are matched through CategoryKontragent.Oid, the key of the
                    // referenced category.
                    set_Kontragent kontr_CC = sess.FindObject<set_Kontragent>(new BinaryOperator("CategoryKontragent.Oid", id));
                    if(kontr_CC != null) {
                        message = "Параметр Категории привязан к Контрагентам." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_Podrazdelenie:
                    // Both immovable and movable property are searched. A match in either blocks
                    // the deletion.
                    set_ImuNeDvij podrazd_NDI = sess.FindObject<set_ImuNeDvij>(new BinaryOperator("Podrazdelenie.Oid", id));
                    set_ImuDvij podrazd_DI = sess.FindObject<set_ImuDvij>(new BinaryOperator("Podrazdelenie.Oid", id));
                    if(podrazd_NDI != null || podrazd_DI != null) {
                        message = "Подразделение используется в Имуществе." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_MOL:
                    set_ImuNeDvij mol_NDI = sess.FindObject<set_ImuNeDvij>(new BinaryOperator("MOL.Oid", id));
                    set_ImuDvij mol_DI = sess.FindObject<set_ImuDvij>(new BinaryOperator("MOL.Oid", id));
                    if(mol_NDI != null || mol_DI != null) {
                        message = "Материально-ответственное лицо используется в Имуществе." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_Org:
                    // The organisation is checked against contracts, then land plots, then
                    // counterparties. Each query runs only when the one before found nothing.
                    Contract con_Org = sess.FindObject<Contract>(new BinaryOperator("Org.Oid", id));
                    if(con_Org != null) {
                        message = "На Базовую Организацию разнесены Договора." + Environment.NewLine +
                            "Удалить, к сожалению, не получится.";
                    } else {
                        set_Zumo zumo = sess.FindObject<set_Zumo>(new BinaryOperator("org.Oid", id));
                        if(zumo != null) {
                            message = "На Базовую Организацию разнесены Земельные участки." + Environment.NewLine +
                                "Удалить, к сожалению, не получится.";
                        } else {
                            set_Kontragent kontr = sess.FindObject<set_Kontragent>(new BinaryOperator("Org.Oid", id));
                            if(kontr != null) {
                                message = "Базовая Организация привязана к некоторым Контрагентам." + Environment.NewLine +
                                    "Удалить, к сожалению, не получится.";
                            }
                        }
                    }
                    break;
                case cls_App.SprVariants.Spr_FrequencyOfCharges:
                    Renter rentrent = sess.FindObject<Renter>(new BinaryOperator("FrequencyOfCharges.Oid", id));
                    if(rentrent != null) {
                        message = "Параметр периода начисления арендной платы используется в Договорах." + Environment.NewLine +
                               "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_NeDvijImu:
                    Contract ndi_con = sess.FindObject<Contract>(new BinaryOperator("RentalObject.Oid", id));
                    if(ndi_con != null) {
                        message = "Имущество используется в Договорах." + Environment.NewLine +
                                    "Удалить, к сожалению, не получится.";
                    }
                    break;
                case cls_App.SprVariants.Spr_Kontragent:
                    // The counterparty chain checks, in order: balance holder of another
                    // counterparty, balance holder of a contract, property, organisation property,
                    // reports, then renters. The first hit sets the message.
                    set_Kontragent kontr_BH = sess.FindObject<set_Kontragent>(new BinaryOperator("Balansoderjatel.Oid", id));
                    if(kontr_BH != null) {
                        message = "Контрагент является Балансодержателем." + Environment.NewLine +
                                    "Удалить, к сожалению, не получится.";
                    } else {
                        Contract kontrol_BH = sess.FindObject<Contract>(new BinaryOperator("BalanceHolder.Oid", id));
                        if(kontrol_BH != null) {
                            message = "Контрагент является Балансодержателем." + Environment.NewLine +
                                        "Удалить, к сожалению, не получится.";
                        } else {
                            set_Imu kontr_imu = sess.FindObject<set_Imu>(new BinaryOperator("Balansoderjatel.Oid", id));
                            if(kontr_imu != null) {
                                message = "Контрагент привязан к Имуществу." + Environment.NewLine +
                                             "Удалить, к сожалению, не получится.";
                            } else {
                                set_ImuOrg kontr_imuorg = sess.FindObject<set_ImuOrg>(new BinaryOperator("Kontragent.Oid", id));
                                if(kontr_imuorg != null) {
                                    message = "Имущество ( Организации ) ссылаются на текущего Контрагента." + Environment.NewLine +
                                                "Удалить, к сожалению, не получится.";
                                } else {
                                    set_Report rep_kontr = sess.FindObject<set_Report>(new BinaryOperator("Balansoderjatel.Oid", id));
                                    if(rep_kontr != null) {
                                        message = "К текущему Контрагенту привязаны Отчеты." + Environment.NewLine +
                                                "Удалить, к сожалению, не получится.";
                                    } else {
                                        Renter rent = sess.FindObject<Renter>(new BinaryOperator("Kontragent.Oid", id));
                                        if(rent != null) {
                                            message = "Контрагент является Арендатором." + Environment.NewLine +
                                                "Удалить, к сожалению, не получится.";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Repeats the Kontragent chain, because balance holders are set_Kontragent rows
                // and can carry the same references.
                case cls_App.SprVariants.Spr_BalanceHolder:
                    set_Kontragent kontrbh_BH = sess.FindObject<set_Kontragent>(new BinaryOperator("Balansoderjatel.Oid", id));
                    if(kontrbh_BH != null) {
                        message = "Контрагент является Балансодержателем." + Environment.NewLine +
                                    "Удалить, к сожалению, не получится.";
                    } else {
                        Contract kontrolbh_BH = sess.FindObject<Contract>(new BinaryOperator("BalanceHolder.Oid", id));
                        if(kontrolbh_BH != null) {
                            message = "Контрагент является Балансодержателем." + Environment.NewLine +
                                        "Удалить, к сожалению, не получится.";
                        } else {
                            set_Imu kontrbh_imu = sess.FindObject<set_Imu>(new BinaryOperator("Balansoderjatel.Oid", id));
                            if(kontrbh_imu != null) {
                                message = "Контрагент привязан к Имуществу." + Environment.NewLine +
                                             "Удалить, к сожалению, не получится.";
                            } else {
                                set_ImuOrg kontrbh_imuorg = sess.FindObject<set_ImuOrg>(new BinaryOperator("Kontragent.Oid", id));
                                if(kontrbh_imuorg != null) {
                                    message = "Имущество ( Организации ) ссылаются на текущего Контрагента." + Environment.NewLine +
                                                "Удалить, к сожалению, не получится.";
                                } else {
                                    set_Report repbh_kontr = sess.FindObject<set_Report>(new BinaryOperator("Balansoderjatel.Oid", id));
                                    if(repbh_kontr != null) {
                                        message = "К текущему Контрагенту привязаны Отчеты." + Environment.NewLine +
                                                "Удалить, к сожалению, не получится.";
                                    } else {
                                        Renter rentbh = sess.FindObject<Renter>(new BinaryOperator("Kontragent.Oid", id));
                                        if(rentbh != null) {
                                            message = "Контрагент является Арендатором." + Environment.NewLine +
                                                "Удалить, к сожалению, не получится.";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
            }
            // A non-empty message blocks the deletion. The result is false, and the box is shown
            // only when bMess is true, so callers can test quietly.
            if(message != string.Empty) {
                flag = false;
                if(bMess) {
                    XtraMessageBox.Show(message,
                            "Сообщение",
                            MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            return flag;
        }
        #region Static Functions
        /// <summary>
        /// Opens the reference list modally, starting at id. Returns the chosen Id only when the
        /// dialog closes with FlagOK, and -1 when it is cancelled.
        /// </summary>
        public static int RunBaseSpr(int iSprVariant, int id = -1, int iVerSpr = 1, CriteriaOperator criteria = null, SortingCollection sort = null,
            ImageCollection image_collection = null, string image_field = "",
            object oPar1 = null, object oPar2 = null, object oPar3 = null) {
            int oid = -1;
            form_BaseSpr form_base_spr = new form_BaseSpr(iSprVariant, id, iVerSpr,
                criteria, sort, image_collection, image_field,
                oPar1, oPar2, oPar3
                );
            form_base_spr.ShowDialog();
            if(form_base_spr.FlagOK) {
                oid = form_base_spr.Id;
            }
            return oid;
        }
        /// <summary>
        /// Tree-style picker with the same -1 convention. OKOPF gets its own title and a width of
        /// 700, with -1 passed as the height. A criteria is set only when one is given.
        /// </summary>
        public static int RunAnySprTree(int iSprVariant, int id = -1, object kod = null, CriteriaOperator criteria = null) {
            int oid = -1;
            cls_App.SprVariants SprVariant = (cls_App.SprVariants)iSprVariant;
            form_AnySprTree form_Any_spr_tree = new form_AnySprTree(id, kod, null, null);
            form_Any_spr_tree.Set_SprVariant(iSprVariant);
            if(SprVariant == cls_App.SprVariants.Spr_OKOPF) {
                form_Any_spr_tree.Text = "Справочник - ОКОПФ";
                form_Any_spr_tree.Set_Size(700, -1);
            }
            if(criteria != null) {
                form_Any_spr_tree.Set_Criteria(criteria);
            }
            form_Any_spr_tree.ShowDialog();
            if(form_Any_spr_tree.FlagOK) {
                oid = form_Any_spr_tree.Id;
            }
            return oid;
        }
        /// <summary>
        /// Returns null unless IsSprDateRanges accepts the variant. Otherwise it filters on
        /// date_beg and date_end at the given date.
        /// </summary>
        public static CriteriaOperator GetCriteriaDateRange(int iSprVariant, DateTime date = new DateTime()) {
            CriteriaOperator criteria = null;
            if(IsSprDateRanges(iSprVariant)) {
                criteria = GetCriteriaDateRange(date, "date_beg", "date_end");
            }
            return criteria;
        }
        /// <summary>
        /// Matches rows valid on a date: the start is on or before it or empty, and the end is on
        /// or after it or empty. The default date stands for the last day of the work date's month.
        /// A work date on the 10th of a 30-day month gives the 30th: first of the month, plus one
        /// month, minus one day.
        /// </summary>
        public static CriteriaOperator GetCriteriaDateRange(DateTime date = new DateTime(), string field_date_beg = "date_beg", string field_date_end = "date_end") {
            CriteriaOperator criteria = null;
            // Dropping the time of day lets the GetDate comparisons work on whole days.
            date = date == DateTime.MinValue ?
                    new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, SOLRILIAGlobal.oApp.WorkDate.Month, 1).AddMonths(1).AddDays(-1).Date :
                    date.Date;
            // The field names are joined into the criteria text, while both dates are bound as
            // parameters.
            criteria = CriteriaOperator.Parse("(GetDate(" + field_date_beg + ")<=? or IsNullOrEmpty(" + field_date_beg + ")) and " +
                "(GetDate(" + field_date_end + ")>=? or IsNullOrEmpty(" + field_date_end + "))", date, date);
            return criteria;
        }
        /// <summary>
        /// Matches rows whose validity overlaps the period from d1 to d2. That covers rows with no
        /// dates, rows lying inside the period, rows covering d1 and rows covering d2. An empty
        /// start or end counts as open. The six placeholders bind in the order d1, d2, d1, d1, d2,
        /// d2.
        /// </summary>
        public static CriteriaOperator GetCriteriaDateCheckPeriod(DateTime d1, DateTime d2, string field_date_beg = "date_beg", string field_date_end = "date_end") {
            CriteriaOperator criteria = CriteriaOperator.Parse(
                "((IsNullOrEmpty(" + field_date_beg + ") and IsNullOrEmpty(" + field_date_end + ")) or " +
                    "(GetDate(" + field_date_beg + ")>=? and GetDate(" + field_date_end + ")<=?) or " +
                "((GetDate(" + field_date_beg + ")<=? or IsNullOrEmpty(" + field_date_beg + ")) and (GetDate(" + field_date_end + ")>=? or IsNullOrEmpty(" + field_date_end + "))) or "+
                "((GetDate(" + field_date_beg + ")<=? or IsNullOrEmpty(" + field_date_beg + ")) and (GetDate(" + field_date_end + ")>=? or IsNullOrEmpty(" + field_date_end + "))))",
                d1, d2, d1, d1, d2, d2);
            return criteria;
        }
        /// <summary>
        /// Copies the collection into an array for the XPCollection constructor. Null or empty
        /// input gives null, meaning no sorting.
        /// </summary>
        public static SortProperty[] ConvertSortingCollectionToSortPropertyArray(SortingCollection sort_coll) {
            SortProperty[] sort = null;
            if(sort_coll != null && sort_coll.Count > 0) {
                sort = new SortProperty[sort_coll.Count];
                for(int i = 0; i < sort_coll.Count; i++) {
                    sort[i] = sort_coll[i];
                }
            }
            return sort;
        }
        /// <summary>
        /// Generic wrapper that passes typeof(T) to the type-based overload.
        /// </summary>
        public static int FillComboBoxBase<T>(Session sess, DevExpress.XtraEditors.ComboBoxEdit combo, int find_oid = -1, int iSprVariant = -1, CriteriaOperator criteria = null, SortingCollection sort = null) where T : IXPObject {
            return FillComboBoxBase(sess, typeof(T), combo, find_oid, iSprVariant, criteria, sort);
        }
        /// <summary>
        /// Clears and refills the combo with every matching row and returns the index to select.
        /// That is the last row whose Oid equals find_oid, or, when find_oid is -1, the last row
        /// with fl_def true. With no match it returns 0. For fl_def values false, true, false the
        /// result is 1.
        /// </summary>
        public static int FillComboBoxBase(Session sess, Type type, DevExpress.XtraEditors.ComboBoxEdit combo, int find_oid = -1, int iSprVariant = -1, CriteriaOperator criteria = null, SortingCollection sort = null) {
            // For the shared enumeration type, a missing criteria becomes Group equal to
            // iSprVariant, so each enumeration variant lists only its own rows.
            if(criteria == null && type.Name == "set_SprEnumeration") {
                criteria = new BinaryOperator("Group", iSprVariant);
            }
            int i_item = 0;
            int i_no_item = 0;
            combo.Properties.Items.Clear();
            XPCollection item_coll = new XPCollection(sess, type, criteria, ConvertSortingCollectionToSortPropertyArray(sort));
            foreach(var item in item_coll) {
                // The row itself is the item: the callers cast Items[i] to the row.
                combo.Properties.Items.Add(item);
                if(find_oid == -1) {
                    bool flag;
                    try {
                        // A row without a readable bool fl_def counts as not default, because the
                        // exception is caught.
                        flag = (bool)item.GetType().InvokeMember("fl_def", BindingFlags.GetField | BindingFlags.GetProperty, null, item, null);
                    } catch(Exception) {
                        flag = false;
                    }
                    if(flag) {
                        i_no_item = i_item;
                    }
                } else {
                    // Oid is read by reflection without a catch, so a type lacking an int Oid
                    // throws to the caller.
                    int oid = (int)item.GetType().InvokeMember("Oid", BindingFlags.GetField | BindingFlags.GetProperty, null, item, null);
                    if(find_oid == oid) {
                        i_no_item = i_item;
                    }
                }
                i_item++;
            }
            return i_no_item;
        }
        #region ImageComboBoxEdit
        /// <summary>
        /// Generic wrapper that passes typeof(T) to the type-based overload.
        /// </summary>
        public static int FillImageComboBoxBase<T>(Session sess, DevExpress.XtraEditors.ImageComboBoxEdit img_combo, int find_oid = -1, int iSprVariant = -1, CriteriaOperator criteria = null, SortingCollection sort = null) where T : IXPObject {
            return FillImageComboBoxBase(sess, typeof(T), img_combo, find_oid, iSprVariant, criteria, sort);
        }
        /// <summary>
        /// Same selection rule as FillComboBoxBase, but each item carries the row as its value and
        /// the row's ImageIndex as its icon.
        /// </summary>
        public static int FillImageComboBoxBase(Session sess, Type type, DevExpress.XtraEditors.ImageComboBoxEdit img_combo, int find_oid = -1, int iSprVariant = -1, CriteriaOperator criteria = null, SortingCollection sort = null) {
            if(criteria == null && type.Name == "set_SprEnumeration") {
                criteria = new BinaryOperator("Group", iSprVariant);
            }
            int i_item = 0;
            int i_no_item = 0;
            img_combo.Properties.Items.Clear();
            XPCollection item_coll = new XPCollection(sess, type, criteria, ConvertSortingCollectionToSortPropertyArray(sort));
            foreach(var item in item_coll) {
                // Every row must expose ImageIndex as an int. A missing or non-int member throws
                // out of this method.
                int img = (int)item.GetType().InvokeMember("ImageIndex", BindingFlags.GetField | BindingFlags.GetProperty, null, item, null);
                img_combo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item, img));
                if(find_oid == -1) {
                    bool flag;
                    try {
                        flag = (bool)item.GetType().InvokeMember("fl_def", BindingFlags.GetField | BindingFlags.GetProperty, null, item, null);
                    } catch(Exception) {
                        flag = false;
                    }
                    if(flag) {
                        i_no_item = i_item;
                    }
                } else {
                    int oid = (int)item.GetType().InvokeMember("Oid", BindingFlags.GetField | BindingFlags.GetProperty, null, item, null);
                    if(find_oid == oid) {
                        i_no_item = i_item;
                    }
                }
                i_item++;
            }
            return i_no_item;
        }
        #endregion ImageComboBoxEdit

        /// <summary>
        /// Generic wrapper that passes typeof(T) to the type-based overload.
        /// </summary>
        public static void ComboBoxButtonClickBase<T>(Session sess, DevExpress.XtraEditors.ComboBoxEdit combo,
            int iSprVariant, int iVerSpr = 1, CriteriaOperator criteria = null, SortingCollection sort = null,
            bool flNoFillSet = false,
            ImageCollection image_collection = null, string image_field = "",
            object oPar1 = null, object oPar2 = null, object oPar3 = null) where T : IXPObject {
            ComboBoxButtonClickBase(sess, typeof(T), combo, iSprVariant, iVerSpr, criteria, sort, flNoFillSet, image_collection, image_field, oPar1, oPar2, oPar3);
        }
        /// <summary>
        /// Button handler for a combo. It reads the current Oid, opens the reference dialog on it
        /// and, when a record is chosen and flNoFillSet is false, reloads the list and selects that
        /// record. Any exception is logged and shown, and the combo keeps whatever state it had at
        /// that point.
        /// </summary>
        public static void ComboBoxButtonClickBase(Session sess, Type type, DevExpress.XtraEditors.ComboBoxEdit combo,
            int iSprVariant, int iVerSpr = 1, CriteriaOperator criteria = null, SortingCollection sort = null,
            bool flNoFillSet = false,
            ImageCollection image_collection = null, string image_field = "",
            object oPar1 = null, object oPar2 = null, object oPar3 = null) {
            try {
                int OidNo = -1;
                if(combo.EditValue != null) {
                    // When an item is selected, its Oid is taken from the list. Otherwise the Oid
                    // comes from EditValue itself, which must then be a persistent object with an Oid.
                    if(combo.SelectedIndex >= 0) {
                        OidNo = (int)combo.Properties.Items[combo.SelectedIndex].GetType().InvokeMember("Oid", BindingFlags.GetField | BindingFlags.GetProperty, null, combo.Properties.Items[combo.SelectedIndex], null);
                    } else {
                        OidNo = (int)combo.EditValue.GetType().InvokeMember("Oid", BindingFlags.GetField | BindingFlags.GetProperty, null, combo.EditValue, null);
                    }
                }
                // OidNo stays -1 when the combo has no value, so the dialog opens without a
                // starting record.
                int iOidResult = RunBaseSpr(iSprVariant, OidNo, iVerSpr, criteria, sort,
                    image_collection, image_field,
                    oPar1, oPar2, oPar3);
                // flNoFillSet lets a caller use only the dialog and leave the list untouched.
                if(iOidResult != -1 && !flNoFillSet) {
                    // A missing or closed session is replaced so the chosen row can be loaded.
                    if(sess == null || !sess.IsConnected) {
                        sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
                    }
                    // The last argument makes XPO read the row from the store, so changes made in
                    // the dialog are seen.
                    object o_result = sess.GetObjectByKey(type, iOidResult, true);
                    if(o_result != null) {
                        int oid = (int)o_result.GetType().InvokeMember("Oid", BindingFlags.GetField | BindingFlags.GetProperty, null, o_result, null);
                        // The list is refilled with the same criteria and sort, and the returned
                        // index selects the chosen Oid. If that row falls outside the criteria,
                        // index 0 is selected instead.
                        combo.SelectedIndex = FillComboBoxBase(sess, type, combo, oid, iSprVariant, criteria, sort);
                    }
                }
            } catch(Exception ex) {
                // The message and stack trace are logged at debug level before the user sees the
                // message.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        #region ImageComboBoxEdit
        public static void ImageComboBoxButtonClickBase<T>(Session sess, DevExpress.XtraEditors.ImageComboBoxEdit img_combo, 
            int iSprVariant, int iVerSpr = 1, CriteriaOperator criteria = null, SortingCollection sort = null,
            bool flNoFillSet = false,
            ImageCollection image_collection = null, string image_field ="",
            object oPar1 = null, object oPar2 = null, object oPar3 = null) where T : IXPObject {
            ImageComboBoxButtonClickBase(sess, typeof(T), img_combo, iSprVariant, iVerSpr, criteria, sort, flNoFillSet, image_collection, image_field, oPar1, oPar2, oPar3);
        }
        /// <summary>
        /// Same flow for an image combo. The selected Oid comes from the item's Value, because
        /// FillImageComboBoxBase stores the rows there.
        /// </summary>
        public static void ImageComboBoxButtonClickBase(Session sess, Type type, DevExpress.XtraEditors.ImageComboBoxEdit img_combo, 
            int iSprVariant, int iVerSpr = 1, CriteriaOperator criteria = null, SortingCollection sort = null,
            bool flNoFillSet = false,
            ImageCollection image_collection = null, string image_field = "",
            object oPar1 = null, object oPar2 = null, object oPar3 = null) {
            try {
                int OidNo = -1;
                if(img_combo.EditValue != null) {
                    if(img_combo.SelectedIndex >= 0) {
                        OidNo = (int)img_combo.Properties.Items[img_combo.SelectedIndex].Value.GetType().InvokeMember("Oid", BindingFlags.GetField | BindingFlags.GetProperty, null, img_combo.Properties.Items[img_combo.SelectedIndex].Value, null);
                    } else {
                        OidNo = (int)img_combo.EditValue.GetType().InvokeMember("Oid", BindingFlags.GetField | BindingFlags.GetProperty, null, img_combo.EditValue, null);
                    }
                }
                int iOidResult = RunBaseSpr(iSprVariant, OidNo, iVerSpr, criteria, sort, 
                    image_collection, image_field,
                    oPar1, oPar2, oPar3);
                // As for the plain combo, a chosen record is reloaded and selected unless
                // flNoFillSet is set.
                if(iOidResult != -1 && !flNoFillSet) {
                    if(sess == null || !sess.IsConnected) {
                        sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
                    }
                    object o_result = sess.GetObjectByKey(type, iOidResult, true);
                    if(o_result != null) {
                        int oid = (int)o_result.GetType().InvokeMember("Oid", BindingFlags.GetField | BindingFlags.GetProperty, null, o_result, null);
                        img_combo.SelectedIndex = FillImageComboBoxBase(sess, type, img_combo, oid, iSprVariant, criteria, sort);
                    }
                }
            } catch(Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion ImageComboBoxEdit

        public static void ButtonEditButtonClickBase<T>(Session sess, DevExpress.XtraEditors.ButtonEdit btnedit, int iSprVariant, int iVerSpr = 1, CriteriaOperator criteria = null, SortingCollection sort = null,
            bool flNoFillSet = false,
            ImageCollection image_collection = null, string image_field = "",
            object oPar1 = null, object oPar2 = null, object oPar3 = null) where T : IXPObject {
            ButtonEditButtonClickBase(sess, typeof(T), btnedit, iSprVariant, iVerSpr, criteria, sort, flNoFillSet, image_collection, image_field, oPar1, oPar2, oPar3);
        }
        /// <summary>
        /// Button-editor variant. The Oid comes only from EditValue, which must then expose an int
        /// Oid, and the chosen object is written straight back to EditValue instead of refilling a
        /// list.
        /// </summary>
        public static void ButtonEditButtonClickBase(Session sess, Type type, DevExpress.XtraEditors.ButtonEdit btnedit, int iSprVariant, int iVerSpr = 1, CriteriaOperator criteria = null, SortingCollection sort = null,
            bool flNoFillSet = false,
            ImageCollection image_collection = null, string image_field = "",
            object oPar1 = null, object oPar2 = null, object oPar3 = null) {
            try {
                int OidNo = -1;
                if(btnedit.EditValue != null) {
                    OidNo = (int)btnedit.EditValue.GetType().InvokeMember("Oid", BindingFlags.GetField | BindingFlags.GetProperty, null, btnedit.EditValue, null);
                }
                int iOidResult = RunBaseSpr(iSprVariant, OidNo, iVerSpr, criteria, sort,
                    image_collection, image_field,
                    oPar1, oPar2, oPar3);
                if(iOidResult != -1 && !flNoFillSet) {
                    if (sess == null || !sess.IsConnected) {
                        sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
                    }
                    object o_result = sess.GetObjectByKey(type, iOidResult, true);
                    if(o_result != null) {
                        // If no object is found for the key, EditValue keeps its previous value.
                        btnedit.EditValue = o_result;
                    }
                }
            } catch(Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
