/*
 * Defines the fields and entry points of a DevExpress XtraForm used to edit one record. The
 * constructor first runs InitializeComponent and then stores the integer id it was given, or -1 by
 * default. It also resets a result flag, a set_Raion reference and five Boolean flags to false or
 * null. Callers use three properties: Id and FlagOK can be read, and Raion can only be written.
 * The control fields cover several tab pages with text, memo, date, check and button editors, plus
 * a contacts grid, a task list box and a bar manager with a popup menu.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using IteroSpace;

using DevExpress.Xpo;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;

using log4net;


using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Data;

namespace DalvoTia
{
    public partial class formEdit_Org : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Result flag that callers read through FlagOK. The constructor sets it to false, so a
        /// newly built form reports false until some other member assigns it.
        /// </summary>
        private bool _FlagOK;
        /// <summary>
        /// Holds the id passed to the constructor, and Id returns it unchanged. For example, new
        /// formEdit_Org(15) stores 15, while new formEdit_Org() stores the default -1.
        /// </summary>
        private int _iId;
        /// <summary>
        /// Filled from outside through the write-only Raion property. The constructor sets it to
        /// null, so code that reads it must handle null when no caller has assigned a set_Raion.
        /// </summary>
        private set_Raion _Raion;
        /// <summary>
        /// _break_closing and the four _available_ flags below are plain Booleans. The constructor
        /// sets each one to false, which matches the default value of a bool field, so every new
        /// form starts with all five off.
        /// </summary>
        private bool _break_closing;
        private Boolean _available_right_on_the_ECP;
        private Boolean _available_ECP;
        private Boolean _available_right_on_the_ZP;
        private Boolean _available_right_on_the_1C;

        /// <summary>
        /// Container for the form's non-visual components, as in the usual Windows Forms designer
        /// layout.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// A DXErrorProvider shows an error icon beside any editor that has error text set on it.
        /// This lets problems be flagged field by field instead of in one message.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        /// <summary>
        /// The tab pages declared in this class are xtraTabPagePrimary, xtraTabPageDop,
        /// xtraTabPageECP, xtraTabPageZP, xtraTabPage1C and xtraTabPageSite, plus the numbered
        /// pages 1 to 5. Which tab control hosts each page is decided where the controls are built,
        /// not in these declarations.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrimary;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// A MemoEdit is a multi-line text editor. The memo fields in this class hold the longer
        /// free-text values, while the single-line values use TextEdit.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.MemoEdit memoOtherInfo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtKPP;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtINN;
        private DevExpress.XtraEditors.MemoEdit memoFullName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDop;
        private DevExpress.XtraEditors.GroupControl groupControlRuk;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtRukFIO;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtRukDolgnost_rod;
        private DevExpress.XtraEditors.SimpleButton btnTaskRemove;
        private DevExpress.XtraEditors.SimpleButton btnTaskAdd;
        /// <summary>
        /// A ListBoxControl keeps its entries in its Items collection, so adding or removing an
        /// entry means changing that collection. btnTaskAdd and btnTaskRemove are declared right
        /// beside it.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxTasks;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        /// <summary>
        /// A ComboBoxEdit lists its choices in Properties.Items, but it also accepts typed text
        /// unless text editing is turned off. Code reading it therefore gets whatever is in
        /// EditValue, which may not be a list entry. The same applies to cmbOrgVariant.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrgType;
        /// <summary>
        /// Each ImageComboBoxEdit item has a value, a caption and an image index. The index points
        /// into the image list assigned to the editor, and imageCollectionWhatToDo is the
        /// collection declared right beside it.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit imgWhatToDo;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.Utils.ImageCollection imageCollectionWhatToDo;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txtRukEmail;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtRukComment;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtRukPhone;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageECP;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit txtPFR;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit txtOKATO;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txtOKVED;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit txtOKPO;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit txtFSS;
        private DevExpress.XtraEditors.MemoEdit memoECPComment;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit txtINNRoot;
        private DevExpress.XtraEditors.CheckEdit chkSoprovAldatix;
        private DevExpress.XtraEditors.CheckEdit chkSoprovCentr;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit txtRukDolgnost;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.TextEdit txtRukFIO_sokr;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit txtRukFIO_rod;
        /// <summary>
        /// A ButtonEdit is a text box with embedded buttons that raise ButtonClick. The other
        /// ButtonEdit fields in this class, for users, configurations, platforms and the ITS
        /// variant, work the same way.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnEditRaion;
        /// <summary>
        /// There is one BarDockControl for each edge of the form: left, right, bottom and top. A
        /// BarManager docks its bars into these areas.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        /// <summary>
        /// This popup menu takes its items from barManager1. A BarCheckItem flips its Checked state
        /// on each click, while a BarButtonItem only raises ItemClick, so the Find, Filter and
        /// Comment items keep a state between clicks.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barBtnSelect;
        private DevExpress.XtraBars.BarButtonItem barBtnNew;
        private DevExpress.XtraBars.BarButtonItem barBtnEdit;
        private DevExpress.XtraBars.BarButtonItem barBtnCopy;
        private DevExpress.XtraBars.BarButtonItem barBtnDelete;
        private DevExpress.XtraBars.BarButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarCheckItem barChkFind;
        private DevExpress.XtraBars.BarCheckItem barChkFilter;
        private DevExpress.XtraBars.BarCheckItem barChkComment;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barBtn_formOrg_Add;
        /// <summary>
        /// A CheckButton keeps a pressed or released Checked state. Each HyperLinkEdit in this
        /// class is declared beside a CheckButton whose name shares its stem: Email, ZpEmail,
        /// 1CEmail, Site, SiteEmail and SiteAlias, six pairs in all.
        /// </summary>
        private DevExpress.XtraEditors.CheckButton chkbtnEmailView;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditEmail;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZP;
        private DevExpress.XtraEditors.MemoEdit memoZpComment;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.MemoEdit memoZpSostav;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.TextEdit txtZpLicNum;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit txtZpFIO;
        private DevExpress.XtraEditors.ButtonEdit btnEditZpUser;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.TextEdit txtZpPhone;
        /// <summary>
        /// A DateEdit can be left empty, and then its EditValue is null rather than a DateTime.
        /// This holds for every DateEdit field in the class, including the license, site and
        /// payment dates.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateZpLicDate;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        /// <summary>
        /// A CheckEdit's EditValue is a Boolean by default. It can also be in an indeterminate
        /// state when AllowGrayed is enabled.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkZpWorking;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        /// <summary>
        /// This is a plain TextEdit, so its EditValue is text unless a mask or numeric settings are
        /// configured on it. Code that uses it as a count has to parse the text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtZpNumOfBases;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditZpEmail;
        private DevExpress.XtraEditors.CheckButton chkbtnZpEmailView;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1C;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit1CEmail_Tab1C;
        private DevExpress.XtraEditors.CheckButton chkbtn1CEmailView_Tab1C;
        private DevExpress.XtraEditors.CheckEdit chk1CWorkingB_Tab1C;
        /// <summary>
        /// The From and To license dates are two independent editors. Nothing in these declarations
        /// links them, so any rule that To must not come before From has to be applied where the
        /// values are read.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date1CLicDateFrom_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.MemoEdit memo1CCommentITS_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.MemoEdit memo1CSostav_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.TextEdit txt1CLicNum_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        /// <summary>
        /// The 1C tab declares matched B and Z editors: working check, user, configuration,
        /// platform and registration number, five pairs in all. A change to one side of a pair has
        /// a matching place on the other side.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnEdit1CUserB_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.TextEdit txt1CPhone_Tab1C;
        private DevExpress.XtraEditors.ButtonEdit btnEdit1CUserZ_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.MemoEdit memo1CFIO_Tab1C;
        private DevExpress.XtraEditors.CheckEdit chk1CWorkingZ_Tab1C;
        private DevExpress.XtraEditors.DateEdit date1CLicDateTo_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.ButtonEdit btnEditITSVariant_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.ButtonEdit btnEditConfigZ_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private DevExpress.XtraEditors.ButtonEdit btnEditConfigB_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.ButtonEdit btnEditPlatformZ_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private DevExpress.XtraEditors.ButtonEdit btnEditPlatformB_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.TextEdit txt1CRegNumZ_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private DevExpress.XtraEditors.TextEdit txt1CRegNumB_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl89;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrgVariant;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSite;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditSite;
        private DevExpress.XtraEditors.CheckButton chkbtnSiteView;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.CheckButton chkbtnSiteEmailView;
        private DevExpress.XtraEditors.DateEdit dateSiteDatePay;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.MemoEdit memoSiteFIO;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditSiteEmail;
        private DevExpress.XtraEditors.DateEdit dateSiteDateInfo;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.MemoEdit memoSiteComment;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        private DevExpress.XtraEditors.LabelControl labelControl94;
        private DevExpress.XtraEditors.LabelControl labelControl95;
        private DevExpress.XtraEditors.TextEdit txtSitePhone;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditSiteAlias;
        private DevExpress.XtraEditors.CheckButton chkbtnSiteAliasView;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private DevExpress.XtraEditors.CheckEdit chkSiteSoprov;
        private DevExpress.XtraEditors.LabelControl labelControl97;
        private DevExpress.XtraEditors.TextEdit txtSiteIdBase;
        private DevExpress.XtraEditors.LabelControl labelControl98;
        private DevExpress.XtraEditors.TextEdit txtSiteState;
        private DevExpress.XtraEditors.DateEdit dateSiteDateReg;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        private DevExpress.XtraEditors.DateEdit dateSiteDateDone;
        private DevExpress.XtraEditors.LabelControl labelControl100;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.TextEdit txtSiteTemplate;
        private DevExpress.XtraEditors.MemoEdit memo1CCommentZ_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl113;
        private DevExpress.XtraEditors.MemoEdit memo1CComment_Tab1C;
        private DevExpress.XtraEditors.LabelControl labelControl112;
        private DevExpress.XtraEditors.MemoEdit memoAddressF;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.MemoEdit memoAddressU;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        /// <summary>
        /// The txt1c editors and the _PC editors form two sets of ten fields with the same stems:
        /// Code, Name, Raion, FullName, INN, AddressU, AddressF, OtherInfo, Phone and Comment.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt1cComment;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txt1cPhone;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txt1cOtherInfo;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txt1cAddressF;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txt1cAddressU;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txt1cINN;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt1cFullName;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txt1cRaion;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt1cName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt1cCode;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl102;
        /// <summary>
        /// Every _PC editor lines up one for one with a txt1c editor of the same stem. Adding a
        /// stem to only one set breaks that correspondence.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt1cComment_PC;
        private DevExpress.XtraEditors.LabelControl labelControl103;
        private DevExpress.XtraEditors.TextEdit txt1cPhone_PC;
        private DevExpress.XtraEditors.LabelControl labelControl104;
        private DevExpress.XtraEditors.TextEdit txt1cOtherInfo_PC;
        private DevExpress.XtraEditors.LabelControl labelControl105;
        private DevExpress.XtraEditors.TextEdit txt1cAddressF_PC;
        private DevExpress.XtraEditors.LabelControl labelControl106;
        private DevExpress.XtraEditors.TextEdit txt1cAddressU_PC;
        private DevExpress.XtraEditors.LabelControl labelControl107;
        private DevExpress.XtraEditors.TextEdit txt1cINN_PC;
        private DevExpress.XtraEditors.LabelControl labelControl108;
        private DevExpress.XtraEditors.TextEdit txt1cFullName_PC;
        private DevExpress.XtraEditors.LabelControl labelControl109;
        private DevExpress.XtraEditors.TextEdit txt1cRaion_PC;
        private DevExpress.XtraEditors.LabelControl labelControl110;
        private DevExpress.XtraEditors.TextEdit txt1cName_PC;
        private DevExpress.XtraEditors.LabelControl labelControl111;
        private DevExpress.XtraEditors.TextEdit txt1cCode_PC;
        private DevExpress.XtraEditors.SimpleButton btnOrgDocDetails;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// A GridControl shows its data through a view, and gridViewContacts is the GridView for
        /// gridControlContacts. Row, column and focus operations go through the view, not the
        /// control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlContacts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContacts;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraBars.BarButtonItem barBtn_formOrg_Edit;
        private DevExpress.XtraBars.BarButtonItem barBtn_formOrg_Delete;
        private DevExpress.XtraEditors.MemoEdit memoDopComment;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        /// <summary>
        /// Three _rod editors exist: txtRukDolgnost_rod, txtRukFIO_rod and txtOsnovanie_rod. The
        /// first two sit beside same-stem editors without the suffix, txtRukDolgnost and txtRukFIO.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtOsnovanie_rod;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtOGRN;
        private DevExpress.XtraBars.BarButtonItem barBtn_formOrg_GoMail;
        
        /// <summary>
        /// The optional iId defaults to -1. InitializeComponent runs before _iId is assigned, so
        /// any code it triggers that reads _iId or Id sees 0, the int default, rather than the
        /// value passed in. The later assignments restate false and null, which also resets those
        /// fields after InitializeComponent has run.
        /// </summary>
        public formEdit_Org(int iId = -1)
        {
            InitializeComponent();
            _iId = iId;
            _FlagOK = false;
            _Raion = null;
            _break_closing = false;
            _available_right_on_the_ECP = false;
            _available_ECP = false;
            _available_right_on_the_ZP = false;
            _available_right_on_the_1C = false;
        }

        /// <summary>
        /// Read-only view of _FlagOK. There is no setter, so outside code can only observe the
        /// flag, and a new form returns false.
        /// </summary>
        public Boolean FlagOK
        {
            get
            {
                return _FlagOK;
            }
        }

        /// <summary>
        /// Returns _iId. There is no setter, so a caller reads back exactly what it passed to the
        /// constructor. For example, new formEdit_Org(7).Id is 7.
        /// </summary>
        public int Id
        {
            get
            {
                return _iId;
            }
        }

        /// <summary>
        /// Write-only: there is no getter, so a caller cannot read back the set_Raion it assigned.
        /// Assigning null is stored as is, which puts _Raion back to the state the constructor left
        /// it in.
        /// </summary>
        public set_Raion Raion
        {
            set
            {
                _Raion = value;
            }
        }
    }
}
