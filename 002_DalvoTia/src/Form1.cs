/*
 * Sets up the program's main ribbon window and its shared state. The constructor builds the
 * controls, fills the skin gallery, opens the document ribbon page, writes the window title from
 * the product version and the executable's last-write time, and copies the version into
 * SOLRILIAGlobal.oApp. It then puts the boolean fields into a fixed starting pattern: the form
 * counts as loading and every pending-load flag is cleared. Four more flags, one named after each
 * of four grid views, start true through their initializers. Three public setters let other code
 * replace the captions of three status bar items, one item each.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using DalvoTia;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;

namespace DalvoTia
{
	/// <summary>
	/// ОСНОВНАЯ ФОРМА
	/// </summary>
	public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Свойства класса

		/// <summary>
		/// Программа загружается/загружена
		/// </summary>
		private Boolean _form_load;
		/// <summary>
		/// Нужно загрузить список пользователей
		/// </summary>
		private Boolean _load_users;
		/// <summary>
		/// Нужно загрузить дерево объектов
		/// </summary>
		private Boolean _load_raions;
		/// <summary>
		/// Нужно загрузить договора формы [Операции - Контрагенты]
		/// </summary>
		private Boolean _viewTabPageOrgDogovors;
		/// <summary>
		/// Нужно загрузить документы контрагента формы [Операции - Контрагенты]
		/// </summary>
		private Boolean _viewTabPageOrgDocuments;

		/// <summary>
		/// Cleared by the constructor together with the pending-load flags, so it starts false
		/// whenever a new form is built.
		/// </summary>
		private Boolean _analiz_active;

		#endregion

		#region Элементы формы

		/// <summary>
		/// Holder for the form's components. By WinForms convention, designer code creates
		/// non-visual parts such as image collections and bar managers with this container, so
		/// disposing it releases them along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One of four split containers declared here (Main, Left, Body, Right). Only the fields
		/// are declared; their layout and nesting are set when InitializeComponent runs.
		/// </summary>
		private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
		/// <summary>
		/// Ribbon that hosts the pages and items below. The constructor selects ribbonPageDoc on it
		/// only after InitializeComponent has created both the ribbon and the page.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
		/// <summary>
		/// Status bar item whose caption SetFormStatus replaces.
		/// </summary>
		private DevExpress.XtraBars.BarStaticItem siStatus;
		/// <summary>
		/// Status bar item whose caption SetFormInfo replaces. It is kept separate from siStatus,
		/// so writing one never overwrites the other.
		/// </summary>
		private DevExpress.XtraBars.BarStaticItem siInfo;
		private DevExpress.XtraBars.BarButtonGroup alignButtonGroup;
		private DevExpress.XtraBars.BarButtonItem iBoldFontStyle;
		private DevExpress.XtraBars.BarButtonItem iItalicFontStyle;
		private DevExpress.XtraBars.BarButtonItem iUnderlinedFontStyle;
		private DevExpress.XtraBars.BarButtonGroup fontStyleButtonGroup;
		private DevExpress.XtraBars.BarButtonItem iLeftTextAlign;
		private DevExpress.XtraBars.BarButtonItem iCenterTextAlign;
		private DevExpress.XtraBars.BarButtonItem iRightTextAlign;
		/// <summary>
		/// Gallery item passed to SkinHelper.InitSkinGallery in the constructor. That DevExpress
		/// helper fills it with the available skins, so the user can change the look at run time.
		/// </summary>
		private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageService;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup skinsRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHelp;
		private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
		private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
		private DevExpress.XtraEditors.LabelControl someLabelControl2;
		private DevExpress.XtraEditors.LabelControl someLabelControl1;
		private DevExpress.XtraBars.PopupControlContainer popupControlContainer2;
		private DevExpress.XtraEditors.ButtonEdit buttonEdit;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.Utils.ImageCollection ribbonImageCollection;
		private DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
		private System.Windows.Forms.ImageList navbarImageList;
		private System.Windows.Forms.ImageList navbarImageListLarge;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerLeft;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageDoc;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonImportOrgFrom1C;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAnaliz;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
		/// <summary>
		/// A BarEditItem shows an in-place editor described by a repository item. This bar item and
		/// repositoryItemButtonImportOrgFrom1C therefore work as one ribbon editor: the repository
		/// item defines the button editor, and the bar item holds its EditValue.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem barEditImportOrgFrom1C;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonImportOrgFrom1C;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem12;
		private DevExpress.XtraBars.BarButtonItem barButtonItem13;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem14;
		private DevExpress.XtraBars.BarButtonItem barButtonItem15;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.Bar bar4;
		/// <summary>
		/// Tab controls on the left side. Each XtraTabPage declared after it belongs to whichever
		/// tab control InitializeComponent assigns it to.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl xtraTabControlLeftHead;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageRaions;
		private DevExpress.XtraTreeList.TreeList treeListRaions;
		private DevExpress.XtraEditors.PanelControl panelControlRaions;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageUsers;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlLeftBottom;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageAnaliz;
		private DevExpress.XtraNavBar.NavBarControl navBarControl;
		private DevExpress.XtraNavBar.NavBarGroup groupTables;
		private DevExpress.XtraNavBar.NavBarItem navBarTablesWorkTime;
		private DevExpress.XtraNavBar.NavBarItem navBarTablesRealizMoney;
		private DevExpress.XtraNavBar.NavBarItem navBarTablesDogovors;
		private DevExpress.XtraNavBar.NavBarGroup groupGraph;
		private DevExpress.XtraNavBar.NavBarItem navBarGraphWorkTime;
		private DevExpress.XtraNavBar.NavBarItem navBarGraphRealizMoney;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageLeftBottom2;
		private DevExpress.XtraEditors.PanelControl panelControlLeftHead;
		private DevExpress.XtraEditors.SimpleButton simpleButton40;
		private DevExpress.XtraEditors.SimpleButton simpleButton41;
		private DevExpress.XtraEditors.SimpleButton simpleButton42;
		private DevExpress.XtraEditors.PanelControl panelControlLeftBottom;
		private DevExpress.XtraEditors.SimpleButton simpleButton43;
		private DevExpress.XtraEditors.SimpleButton simpleButton44;
		private DevExpress.XtraEditors.SimpleButton simpleButton45;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem16;
		private DevExpress.XtraBars.BarButtonItem barButtonItem17;
		private DevExpress.XtraBars.BarButtonItem btnProgramAbout;
		private DevExpress.XtraBars.BarButtonItem barButtonItem18;
		private DevExpress.XtraEditors.SimpleButton btnOblastDelete;
		private DevExpress.XtraEditors.SimpleButton btnOblastEdit;
		private DevExpress.XtraEditors.SimpleButton btnOblastNew;
		private DevExpress.Utils.ImageCollection imageCollection16_1;
		private DevExpress.XtraEditors.SimpleButton btnRaionDelete;
		private DevExpress.XtraEditors.SimpleButton btnRaionEdit;
		private DevExpress.XtraEditors.SimpleButton btnRaionNew;
		/// <summary>
		/// Ribbon date editor. The chosen date is held in this bar item's EditValue, while
		/// repositoryItemDateEdit1 supplies the date editor that edits it.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem barEditItemWorkDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarButtonItem btnProgramClose1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSpr;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
		private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
		private DevExpress.XtraBars.BarButtonItem btnProgramSettings;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
		private DevExpress.XtraBars.BarButtonItem btnSprUpdate;
		/// <summary>
		/// Progress indicator shown through a bar edit item. The position is this item's EditValue,
		/// drawn as a progress bar by repositoryProgress.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem barProgress;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryProgress;
		private DevExpress.XtraBars.BarButtonItem btnLogin;
		private DevExpress.XtraBars.BarButtonItem btnProgramClose;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerBody;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerRight;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlRightHead;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageOrgsAndUserEvents;
		private DevExpress.XtraGrid.GridControl gridControlOrgsAndUserEvents;
		/// <summary>
		/// Declared with the ExtendedGridView type, unlike the other grid views in this region,
		/// which are plain GridView. The flag _FIRST_INIT_gridView1 below is named after it.
		/// </summary>
		private ExtendedGridView gridView1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraEditors.PanelControl panelControlOrgsEvents;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePivotGrid;
		private DevExpress.XtraEditors.PanelControl panelControlRightHeadTab2;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraEditors.SimpleButton simpleButton6;
		private DevExpress.XtraEditors.SimpleButton simpleButton7;
		private DevExpress.XtraEditors.SimpleButton simpleButton8;
		private DevExpress.XtraEditors.PanelControl panelControlRightHead;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlRightBottom;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageOrgEvents;
		private DevExpress.XtraGrid.GridControl gridControlOrgEvents;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrgEvents;
		private DevExpress.XtraEditors.PanelControl panelControlRightBottomTab1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageChart;
		private DevExpress.XtraCharts.ChartControl chartControlBottom;
		private DevExpress.XtraEditors.PanelControl panelControlRightBottomTab2;
		private DevExpress.XtraEditors.SimpleButton simpleButton57;
		private DevExpress.XtraEditors.SimpleButton simpleButton58;
		private DevExpress.XtraEditors.SimpleButton simpleButton59;
		private DevExpress.XtraEditors.SimpleButton simpleButton60;
		private DevExpress.XtraEditors.SimpleButton simpleButton61;
		private DevExpress.XtraEditors.SimpleButton simpleButton62;
		private DevExpress.XtraEditors.PanelControl panelControlRightBottom;
		private DevExpress.XtraEditors.SimpleButton simpleButton63;
		private DevExpress.XtraEditors.SimpleButton simpleButton64;
		private DevExpress.XtraEditors.SimpleButton simpleButton65;
		private DevExpress.XtraEditors.SimpleButton simpleButton66;
		private DevExpress.XtraEditors.SimpleButton simpleButton67;
		private DevExpress.XtraEditors.SimpleButton simpleButton68;
		private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControlHead;
		private DevExpress.XtraEditors.PanelControl panelControlUsers;
		private DevExpress.XtraEditors.SimpleButton btnUserDelete;
		private DevExpress.XtraEditors.SimpleButton btnUserEdit;
		private DevExpress.XtraEditors.SimpleButton btnUserNew;
		private DevExpress.XtraEditors.SimpleButton btnGroupDelete;
		private DevExpress.XtraEditors.SimpleButton btnGroupEdit;
		private DevExpress.XtraEditors.SimpleButton btnGroupNew;
		private DevExpress.XtraTreeList.TreeList treeListUsers;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageOrgAndUserInfo;
		private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
		private DevExpress.XtraEditors.SimpleButton simpleButton18;
		private DevExpress.XtraEditors.SimpleButton simpleButton19;
		private DevExpress.XtraEditors.SimpleButton simpleButton20;
		private DevExpress.XtraEditors.SimpleButton simpleButton13;
		private DevExpress.XtraEditors.SimpleButton btnOrgEventsDelete;
		private DevExpress.XtraEditors.SimpleButton btnOrgEventsCopy;
		private DevExpress.XtraEditors.SimpleButton btnOrgEventsEdit;
		private DevExpress.XtraEditors.SimpleButton btnOrgEventsNew;
		/// <summary>
		/// A CheckButton stays pressed until it is clicked again, so it acts as an on/off switch.
		/// Its state is read from its Checked property, and the same holds for the other
		/// CheckButton fields here.
		/// </summary>
		private DevExpress.XtraEditors.CheckButton chkbtnFilterRaions;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.Utils.ImageCollection imageCollectionUsers;
		private DevExpress.XtraEditors.SimpleButton btnOrgCheckVisibleUnVisible;
		/// <summary>
		/// A CheckedComboBoxEdit lets several entries be ticked at once, so the selection is a set
		/// of checked items rather than a single value. The same applies to the other checked combo
		/// fields.
		/// </summary>
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboCategoryUserEvents;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboCategoryOrgEvents;
		private DevExpress.XtraEditors.CheckButton chkbtnMyOrgEvents;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboUsers;
		private DevExpress.XtraEditors.MemoEdit memoOrgAndUserInfo;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageOrgDogovors;
		private DevExpress.XtraGrid.GridControl gridControlOrgDogovors;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrgDogovors;
		private DevExpress.XtraBars.BarButtonItem barBtnOrgEventsNew;
		private DevExpress.XtraBars.BarButtonItem barBtnUserEventsNew;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
		private DevExpress.XtraBars.BarButtonItem barBtnSynchronizeData1C;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
		private DevExpress.XtraBars.BarSubItem barSubItemWorkAnaliz;
		private DevExpress.XtraBars.BarButtonItem barButtonItemVarWork;
		private DevExpress.XtraBars.BarButtonItem barButtonItemVarAnaliz;
		/// <summary>
		/// Button editor for data synchronization. It is a separate bar item from the two date
		/// editors declared below, and each of these bar items keeps its own EditValue.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem barEditItemSynchronizeData1C;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnSynchronizeData1C;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem19;
		private DevExpress.XtraBars.BarCheckItem barCheckItem1;
		private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem2;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
		private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
		/// <summary>
		/// The upper and lower bounds of a date range are held in two independent date editors.
		/// Nothing in this file keeps the "from" date at or before the "to" date.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem barEditSynchronizeData1CDateTo;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDate1CTo;
		private DevExpress.XtraBars.BarEditItem barEditSynchronizeData1CDateFrom;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDate1CFrom;
		/// <summary>
		/// Status bar item whose caption SetFormLastUpdate replaces.
		/// </summary>
		private DevExpress.XtraBars.BarStaticItem barStaticItemLastUpdate;
		private DevExpress.XtraBars.BarCheckItem barCheckItem2;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarStaticItem barStaticItem2;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
		private DevExpress.XtraNavBar.NavBarItem navBarGraphDogovors;
		private DevExpress.XtraBars.BarEditItem barEditItemChkOrgs;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditOrgs;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraBars.BarEditItem barEditItemChkUsers;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditUsers;
		private DevExpress.XtraBars.BarEditItem barEditItemChkSummaDolga;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSummaDolga;
		private DevExpress.XtraBars.BarEditItem barEditItemChkOborot;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditOborot;
		private DevExpress.XtraBars.BarCheckItem barCheckItem3;
		private DevExpress.XtraBars.BarCheckItem barCheckItem4;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
		private DevExpress.XtraBars.BarEditItem barEditItemChkVipiski;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditVipiski;
		private DevExpress.XtraBars.BarEditItem barEditItemChkRealiz;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditRealiz;
		private DevExpress.XtraNavBar.NavBarItem navBarTablesVipiskiMoney;
		private DevExpress.XtraNavBar.NavBarItem navBarGraphVipiskiMoney;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalizTable;
		private DevExpress.XtraGrid.GridControl gridControlAnalizTable;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnalizTable;
		private DevExpress.Utils.ImageCollection imageCollectionWhatToDo;
		private DevExpress.Utils.ImageCollection imageCollectionCategoryOrgEvents;
		private DevExpress.XtraEditors.SimpleButton btnOrgDocDetails;
		private DevExpress.XtraEditors.SimpleButton btnReportExportToFile;
		private DevExpress.XtraEditors.SimpleButton btnReportImportFromFile;
		private DevExpress.XtraEditors.SimpleButton btnOrgAndUserEventsDelete;
		private DevExpress.XtraEditors.SimpleButton btnOrgAndUserEventsCopy;
		private DevExpress.XtraEditors.SimpleButton btnOrgAndUserEventsEdit;
		private DevExpress.XtraEditors.SimpleButton btnOrgAndUserEventsNew;
		private DevExpress.XtraEditors.SimpleButton btnFilterDelete;
		private DevExpress.XtraEditors.SimpleButton btnFilterSave;
		private DevExpress.XtraEditors.CheckButton chkbtnBottomPanel;
		private DevExpress.XtraEditors.CheckButton chkbtnRightPanel;
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboVisibleOrgs;
		private DevExpress.XtraEditors.SimpleButton btnReportGetFromServer;
		private DevExpress.XtraEditors.SimpleButton btnReportPutToServer;
		private DevExpress.XtraEditors.LabelControl lblHeadCaption;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboTasks;
		private DevExpress.XtraEditors.PictureEdit pictureEditAvatar;
		private DevExpress.XtraBars.BarButtonItem barBtnUsersSchedulerView;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
		private DevExpress.XtraBars.BarButtonItem barBtnOrgEventsView;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
		private DevExpress.XtraEditors.CheckButton chkbtnViewAllUsers;
		private DevExpress.XtraEditors.SplitterControl splitterOrgAndUserInfo;
		/// <summary>
		/// Bar manager separate from the ribbon. A DevExpress BarManager places its bars and menus
		/// through its own top, bottom, left and right dock controls, which is why four dock
		/// controls follow it.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barBtnNew;
		private DevExpress.XtraBars.BarButtonItem barBtnEdit;
		private DevExpress.XtraBars.BarButtonItem barBtnCopy;
		private DevExpress.XtraBars.BarButtonItem barBtnDelete;
		private DevExpress.XtraBars.BarButtonItem barBtnPrint;
		private DevExpress.XtraBars.BarCheckItem barChkFind;
		private DevExpress.XtraBars.BarButtonItem barButtonItem20;
		private DevExpress.XtraBars.BarCheckItem barChkFilter;
		private DevExpress.XtraBars.BarCheckItem barChkComment;
		private DevExpress.XtraBars.BarButtonItem barBtnSelect;
		private DevExpress.XtraBars.BarButtonItem barBtnItemCreateUserEventFromCurrentUser;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageOrgDocuments;
		private DevExpress.XtraGrid.GridControl gridControlOrgDocuments;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrgDocuments;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.DropDownButton dropDownBtnOrgDocumentNew;
		private DevExpress.XtraEditors.SimpleButton btnOrgDocumentEdit;
		private DevExpress.XtraEditors.SimpleButton btnOrgDocumentDelete;
		private DevExpress.Utils.ImageCollection imageCollectionPrintDocuments;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.PopupMenu popupMenuOrgDocuments;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDogovorECP1;
		/// <summary>
		/// Second bar manager, declared next to popupMenuOrgDocuments and with its own set of four
		/// dock controls (barDockControl1 to barDockControl4). A PopupMenu takes its items and look
		/// from the BarManager it is assigned to.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManagerOrgDocuments;
		private DevExpress.XtraBars.BarButtonItem barButtonItem21;
		private DevExpress.XtraBars.BarButtonItem barButtonItem22;
		private DevExpress.XtraBars.BarButtonItem barButtonItem23;
		private DevExpress.XtraBars.BarButtonItem barButtonItem24;
		private DevExpress.XtraBars.BarButtonItem barButtonItem25;
		private DevExpress.XtraBars.BarCheckItem barCheckItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem26;
		private DevExpress.XtraBars.BarCheckItem barCheckItem6;
		private DevExpress.XtraBars.BarCheckItem barCheckItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem27;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDogovorECP2;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDogovorECP3;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDogovorECP4;
		private DevExpress.XtraBars.BarButtonItem barBtnPrintGlobal;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
		private DevExpress.XtraEditors.CheckButton chkbtnAllUsersInterests;
		private DevExpress.XtraBars.BarButtonItem barBtnDesktops;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
		private DevExpress.XtraBars.BarButtonItem barBtnJournalECP;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
		private DevExpress.XtraBars.BarCheckItem barCheckItemNoRealiz;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboOrgVariants;
		private DevExpress.XtraBars.BarButtonItem barBtnJournalBook;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
		private DevExpress.XtraEditors.SimpleButton btnShablonLike;
		private DevExpress.XtraEditors.SimpleButton btnShablonSave;
		private DevExpress.XtraEditors.ComboBoxEdit cmbShablonView;
		private DevExpress.XtraEditors.SimpleButton btnShablonDelete;
		private DevExpress.XtraBars.BarButtonItem btnMonitor;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
		private DevExpress.XtraBars.BarButtonItem btnWorkCalendar;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDogovorECP5;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDogovorECP6;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDogovorECP7;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDogovorECP8;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDogovorECP9;
		private DevExpress.XtraBars.BarEditItem barEditItemSynchronizeData1C_PC;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnSynchronizeData1C_PC;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
		private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
		private DevExpress.XtraEditors.ComboBoxEdit cmbFilterView;
		private DevExpress.XtraBars.BarButtonItem barBtnJournalECP2;

		#endregion

		/// <summary>
		/// One first-initialization flag per grid view, named after gridView1, gridViewOrgEvents,
		/// gridViewOrgDogovors and gridViewOrgDocuments. Each is set to true by its field
		/// initializer, which runs before the constructor body, and the constructor leaves all four
		/// unchanged.
		/// </summary>
		private bool _FIRST_INIT_gridView1 = true;
		private bool _FIRST_INIT_gridViewOrgEvents = true;
		private bool _FIRST_INIT_gridViewOrgDogovors = true;
		private bool _FIRST_INIT_gridViewOrgDocuments = true;

		#region Инициализация

		/// <summary>
		/// Construction order matters here. Each statement after InitializeComponent uses controls
		/// that only exist once it has run; touching rgbiSkins or ribbonControl before that call
		/// would dereference a null field.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			// Fills the skin gallery after the ribbon items have been created.
			DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(rgbiSkins, true);
			// Opens the document ribbon page first when the window appears, in place of whichever
			// page the ribbon would show by default.
			ribbonControl.SelectedPage = ribbonPageDoc;

			// Looks up the running executable's file. Only its last-write timestamp is used below,
			// to show when the executable was built or replaced.
			System.IO.FileInfo fi = new System.IO.FileInfo(Application.ExecutablePath);
			// The title is the fixed caption, then " v" and the ProductVersion text (taken from
			// the assembly's version attributes), then the executable's last-write date and time
			// in parentheses. The date and time use the current culture's short formats, so the
			// same file can show a differently formatted title on machines with other regional
			// settings.
			this.Text = "Пульс-плюс v" + base.ProductVersion
				+ " (" + fi.LastWriteTime.ToShortDateString() + " " + fi.LastWriteTime.ToShortTimeString() + ")";
			// Copies the version text into SOLRILIAGlobal.oApp.ProgramVersion. Code that holds
			// that shared object can then read the version without a reference to this window.
			SOLRILIAGlobal.oApp.ProgramVersion = this.ProductVersion;

			// Puts the shared flags into their starting pattern: the form counts as loading, and
			// none of the users list, object tree, contracts tab or documents tab is marked as
			// needing a load. This runs last, so the flags are in this state once the constructor
			// returns.
			_form_load = true;
			_load_users = false;
			_load_raions = false;
			_viewTabPageOrgDogovors = false;
			_viewTabPageOrgDocuments = false;
			_analiz_active = false;
		}

		#endregion

		#region Методы класса

		/// <summary>
		/// Показать статусную строку в форме
		/// </summary>
		/// <param name="status"></param>
		public void SetFormStatus(string status)
		{
			// Replaces the whole caption of siStatus with the given text rather than appending to
			// it. Repeated calls therefore keep only the last message.
			siStatus.Caption = status;
		}

		/// <summary>
		/// Показать статусную строку в форме
		/// </summary>
		/// <param name="info"></param>
		public void SetFormInfo(string info)
		{
			// Works like SetFormStatus but writes to siInfo. Status and info texts can thus be
			// shown side by side without replacing each other.
			siInfo.Caption = info;
		}

		/// <summary>
        /// Показать статусную строку в форме
        /// </summary>
        /// <param name="lastupdate"></param>
        public void SetFormLastUpdate(string lastupdate)
		{
            // Writes to barStaticItemLastUpdate, the third status item. The text is shown exactly
            // as given, so any date or time formatting has to be done by the caller before the
            // call.
            barStaticItemLastUpdate.Caption = lastupdate;
        }

		#endregion

	}
}
