using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;

namespace DalvoTia
{
    public partial class formEdit_Org : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each BeginInit or SuspendLayout must be paired with EndInit or ResumeLayout below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_Org));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePrimary = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtOGRN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl89 = new DevExpress.XtraEditors.LabelControl();
            this.cmbOrgVariant = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hyperLinkEditEmail = new DevExpress.XtraEditors.HyperLinkEdit();
            this.chkbtnEmailView = new DevExpress.XtraEditors.CheckButton();
            this.btnEditRaion = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.imgWhatToDo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollectionWhatToDo = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.cmbOrgType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.memoOtherInfo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtKPP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtINN = new DevExpress.XtraEditors.TextEdit();
            this.memoFullName = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageDop = new DevExpress.XtraTab.XtraTabPage();
            this.memoDopComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.memoAddressF = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.memoAddressU = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnTaskRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnTaskAdd = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxTasks = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlRuk = new DevExpress.XtraEditors.GroupControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.txtOsnovanie_rod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.txtRukDolgnost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.txtRukFIO_sokr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.txtRukFIO_rod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtRukEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtRukComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtRukPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtRukFIO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtRukDolgnost_rod = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageECP = new DevExpress.XtraTab.XtraTabPage();
            this.chkSoprovCentr = new DevExpress.XtraEditors.CheckEdit();
            this.chkSoprovPuls = new DevExpress.XtraEditors.CheckEdit();
            this.memoECPComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.txtINNRoot = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.txtFSS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.txtPFR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.txtOKATO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txtOKVED = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.txtOKPO = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageZP = new DevExpress.XtraTab.XtraTabPage();
            this.hyperLinkEditZpEmail = new DevExpress.XtraEditors.HyperLinkEdit();
            this.chkbtnZpEmailView = new DevExpress.XtraEditors.CheckButton();
            this.chkZpWorking = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.txtZpNumOfBases = new DevExpress.XtraEditors.TextEdit();
            this.dateZpLicDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.memoZpComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.memoZpSostav = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.txtZpLicNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.txtZpFIO = new DevExpress.XtraEditors.TextEdit();
            this.btnEditZpUser = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.txtZpPhone = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage1C = new DevExpress.XtraTab.XtraTabPage();
            this.memo1CCommentZ_Tab1C = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl113 = new DevExpress.XtraEditors.LabelControl();
            this.memo1CComment_Tab1C = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl112 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.txt1CRegNumZ_Tab1C = new DevExpress.XtraEditors.TextEdit();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.txt1CRegNumB_Tab1C = new DevExpress.XtraEditors.TextEdit();
            this.btnEditConfigZ_Tab1C = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditConfigB_Tab1C = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditPlatformZ_Tab1C = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditPlatformB_Tab1C = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditITSVariant_Tab1C = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.date1CLicDateTo_Tab1C = new DevExpress.XtraEditors.DateEdit();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.chk1CWorkingZ_Tab1C = new DevExpress.XtraEditors.CheckEdit();
            this.memo1CFIO_Tab1C = new DevExpress.XtraEditors.MemoEdit();
            this.btnEdit1CUserZ_Tab1C = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEdit1CEmail_Tab1C = new DevExpress.XtraEditors.HyperLinkEdit();
            this.chkbtn1CEmailView_Tab1C = new DevExpress.XtraEditors.CheckButton();
            this.chk1CWorkingB_Tab1C = new DevExpress.XtraEditors.CheckEdit();
            this.date1CLicDateFrom_Tab1C = new DevExpress.XtraEditors.DateEdit();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.memo1CCommentITS_Tab1C = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.memo1CSostav_Tab1C = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.txt1CLicNum_Tab1C = new DevExpress.XtraEditors.TextEdit();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.btnEdit1CUserB_Tab1C = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.txt1CPhone_Tab1C = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageSite = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
            this.txtSiteTemplate = new DevExpress.XtraEditors.TextEdit();
            this.dateSiteDateReg = new DevExpress.XtraEditors.DateEdit();
            this.labelControl99 = new DevExpress.XtraEditors.LabelControl();
            this.dateSiteDateDone = new DevExpress.XtraEditors.DateEdit();
            this.labelControl100 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl98 = new DevExpress.XtraEditors.LabelControl();
            this.txtSiteState = new DevExpress.XtraEditors.TextEdit();
            this.chkSiteSoprov = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl97 = new DevExpress.XtraEditors.LabelControl();
            this.txtSiteIdBase = new DevExpress.XtraEditors.TextEdit();
            this.hyperLinkEditSiteAlias = new DevExpress.XtraEditors.HyperLinkEdit();
            this.chkbtnSiteAliasView = new DevExpress.XtraEditors.CheckButton();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEditSite = new DevExpress.XtraEditors.HyperLinkEdit();
            this.chkbtnSiteView = new DevExpress.XtraEditors.CheckButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.chkbtnSiteEmailView = new DevExpress.XtraEditors.CheckButton();
            this.dateSiteDatePay = new DevExpress.XtraEditors.DateEdit();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.memoSiteFIO = new DevExpress.XtraEditors.MemoEdit();
            this.hyperLinkEditSiteEmail = new DevExpress.XtraEditors.HyperLinkEdit();
            this.dateSiteDateInfo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.memoSiteComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl94 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl95 = new DevExpress.XtraEditors.LabelControl();
            this.txtSitePhone = new DevExpress.XtraEditors.TextEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barBtn_formOrg_Add = new DevExpress.XtraBars.BarButtonItem();
            this.barBtn_formOrg_Edit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtn_formOrg_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.barBtn_formOrg_GoMail = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnNew = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barChkFind = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barChkFilter = new DevExpress.XtraBars.BarCheckItem();
            this.barChkComment = new DevExpress.XtraBars.BarCheckItem();
            this.barBtnSelect = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlContacts = new DevExpress.XtraGrid.GridControl();
            this.gridViewContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cOtherInfo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cAddressF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cAddressU = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cINN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cFullName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cRaion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cCode = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl102 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cComment_PC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl103 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cPhone_PC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl104 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cOtherInfo_PC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl105 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cAddressF_PC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl106 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cAddressU_PC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl107 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cINN_PC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl108 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cFullName_PC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl109 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cRaion_PC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl110 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cName_PC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl111 = new DevExpress.XtraEditors.LabelControl();
            this.txt1cCode_PC = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.btnOrgDocDetails = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPagePrimary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOGRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrgVariant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRaion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWhatToDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionWhatToDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoOtherInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKPP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.xtraTabPageDop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoDopComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAddressF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAddressU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRuk)).BeginInit();
            this.groupControlRuk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsnovanie_rod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukDolgnost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukFIO_sokr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukFIO_rod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukFIO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukDolgnost_rod.Properties)).BeginInit();
            this.xtraTabPageECP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoprovCentr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoprovPuls.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoECPComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINNRoot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFSS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPFR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOKATO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOKVED.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOKPO.Properties)).BeginInit();
            this.xtraTabPageZP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditZpEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZpWorking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZpNumOfBases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZpLicDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZpLicDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoZpComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoZpSostav.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZpLicNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZpFIO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditZpUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZpPhone.Properties)).BeginInit();
            this.xtraTabPage1C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CCommentZ_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CComment_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CRegNumZ_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CRegNumB_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditConfigZ_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditConfigB_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPlatformZ_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPlatformB_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditITSVariant_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1CLicDateTo_Tab1C.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1CLicDateTo_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk1CWorkingZ_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CFIO_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit1CUserZ_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1CEmail_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk1CWorkingB_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1CLicDateFrom_Tab1C.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1CLicDateFrom_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CCommentITS_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CSostav_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CLicNum_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit1CUserB_Tab1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CPhone_Tab1C.Properties)).BeginInit();
            this.xtraTabPageSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateReg.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateDone.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateDone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSiteSoprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteIdBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSiteAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDatePay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDatePay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSiteFIO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSiteEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateInfo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSiteComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSitePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cOtherInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cAddressF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cAddressU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cINN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cRaion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cCode.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cComment_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cPhone_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cOtherInfo_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cAddressF_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cAddressU_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cINN_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cFullName_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cRaion_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cName_PC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cCode_PC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(441, 595);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(522, 595);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "document--plus.png");
            this.imageCollection1.Images.SetKeyName(1, "documentpencil.png");
            this.imageCollection1.Images.SetKeyName(2, "document--minus.png");
            this.imageCollection1.Images.SetKeyName(3, "user--plus.png");
            this.imageCollection1.Images.SetKeyName(4, "user--pencil.png");
            this.imageCollection1.Images.SetKeyName(5, "user--minus.png");
            this.imageCollection1.Images.SetKeyName(6, "mail--pencil.png");
            this.imageCollection1.Images.SetKeyName(7, "mail-send.png");
            this.imageCollection1.Images.SetKeyName(8, "globe--pencil.png");
            this.imageCollection1.Images.SetKeyName(9, "globe--arrow.png");
            this.imageCollection1.Images.SetKeyName(10, "wand.png");
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePrimary;
            this.xtraTabControl1.Size = new System.Drawing.Size(595, 377);
            this.xtraTabControl1.TabIndex = 44;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePrimary,
            this.xtraTabPageDop,
            this.xtraTabPageECP,
            this.xtraTabPageZP,
            this.xtraTabPage1C,
            this.xtraTabPageSite});
            // 
            // xtraTabPagePrimary
            // 
            this.xtraTabPagePrimary.Controls.Add(this.labelControl5);
            this.xtraTabPagePrimary.Controls.Add(this.txtOGRN);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl89);
            this.xtraTabPagePrimary.Controls.Add(this.cmbOrgVariant);
            this.xtraTabPagePrimary.Controls.Add(this.hyperLinkEditEmail);
            this.xtraTabPagePrimary.Controls.Add(this.chkbtnEmailView);
            this.xtraTabPagePrimary.Controls.Add(this.btnEditRaion);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl30);
            this.xtraTabPagePrimary.Controls.Add(this.imgWhatToDo);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl29);
            this.xtraTabPagePrimary.Controls.Add(this.cmbOrgType);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl24);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl16);
            this.xtraTabPagePrimary.Controls.Add(this.memoComment);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl15);
            this.xtraTabPagePrimary.Controls.Add(this.memoOtherInfo);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl14);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl6);
            this.xtraTabPagePrimary.Controls.Add(this.txtPhone);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl3);
            this.xtraTabPagePrimary.Controls.Add(this.txtKPP);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl2);
            this.xtraTabPagePrimary.Controls.Add(this.txtINN);
            this.xtraTabPagePrimary.Controls.Add(this.memoFullName);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl4);
            this.xtraTabPagePrimary.Controls.Add(this.labelControl1);
            this.xtraTabPagePrimary.Controls.Add(this.txtName);
            this.xtraTabPagePrimary.Name = "xtraTabPagePrimary";
            this.xtraTabPagePrimary.Size = new System.Drawing.Size(589, 349);
            this.xtraTabPagePrimary.Text = "Основные";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(258, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 13);
            this.labelControl5.TabIndex = 129;
            this.labelControl5.Text = "ОГРН:";
            // 
            // txtOGRN
            // 
            this.txtOGRN.Location = new System.Drawing.Point(295, 3);
            this.txtOGRN.Name = "txtOGRN";
            this.txtOGRN.Size = new System.Drawing.Size(94, 20);
            this.txtOGRN.TabIndex = 128;
            // 
            // labelControl89
            // 
            this.labelControl89.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl89.Location = new System.Drawing.Point(385, 236);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(46, 13);
            this.labelControl89.TabIndex = 127;
            this.labelControl89.Text = "Вариант:";
            // 
            // cmbOrgVariant
            // 
            this.cmbOrgVariant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOrgVariant.Location = new System.Drawing.Point(437, 233);
            this.cmbOrgVariant.Name = "cmbOrgVariant";
            this.cmbOrgVariant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrgVariant.Properties.DropDownRows = 15;
            this.cmbOrgVariant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrgVariant.Size = new System.Drawing.Size(149, 20);
            this.cmbOrgVariant.TabIndex = 126;
            // 
            // hyperLinkEditEmail
            // 
            this.hyperLinkEditEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperLinkEditEmail.Location = new System.Drawing.Point(85, 256);
            this.hyperLinkEditEmail.Name = "hyperLinkEditEmail";
            this.hyperLinkEditEmail.Properties.ReadOnly = true;
            this.hyperLinkEditEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.hyperLinkEditEmail.Size = new System.Drawing.Size(476, 20);
            this.hyperLinkEditEmail.TabIndex = 13;
            this.hyperLinkEditEmail.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditEmail_OpenLink);
            // 
            // chkbtnEmailView
            // 
            this.chkbtnEmailView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbtnEmailView.Enabled = false;
            this.chkbtnEmailView.ImageIndex = 7;
            this.chkbtnEmailView.ImageList = this.imageCollection1;
            this.chkbtnEmailView.Location = new System.Drawing.Point(562, 256);
            this.chkbtnEmailView.Name = "chkbtnEmailView";
            this.chkbtnEmailView.Size = new System.Drawing.Size(24, 20);
            this.chkbtnEmailView.TabIndex = 125;
            this.chkbtnEmailView.ToolTip = " Make Clicked() ";
            this.chkbtnEmailView.CheckedChanged += new System.EventHandler(this.chkbtnEmailView_CheckedChanged);
            // 
            // btnEditRaion
            // 
            this.btnEditRaion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditRaion.Location = new System.Drawing.Point(437, 3);
            this.btnEditRaion.Name = "btnEditRaion";
            this.btnEditRaion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditRaion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditRaion.Size = new System.Drawing.Size(149, 20);
            this.btnEditRaion.TabIndex = 2;
            this.btnEditRaion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditRaion_ButtonClick);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(51, 236);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(29, 13);
            this.labelControl30.TabIndex = 88;
            this.labelControl30.Text = "Флаг:";
            // 
            // imgWhatToDo
            // 
            this.imgWhatToDo.Location = new System.Drawing.Point(85, 233);
            this.imgWhatToDo.Name = "imgWhatToDo";
            this.imgWhatToDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgWhatToDo.Properties.DropDownRows = 18;
            this.imgWhatToDo.Properties.SmallImages = this.imageCollectionWhatToDo;
            this.imgWhatToDo.Size = new System.Drawing.Size(149, 20);
            this.imgWhatToDo.TabIndex = 11;
            this.imgWhatToDo.TabStop = false;
            // 
            // imageCollectionWhatToDo
            // 
            this.imageCollectionWhatToDo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionWhatToDo.ImageStream")));
            this.imageCollectionWhatToDo.Images.SetKeyName(0, "zone-empty.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(1, "light-bulb.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(2, "alarm-clock-select.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(3, "exclamation.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(4, "question-white.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(5, "lock.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(6, "flag-white.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(7, "flag-yellow.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(8, "flag-blue.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(9, "flag-gray.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(10, "flag-green.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(11, "flag-pink.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(12, "flag-purple.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(13, "flag.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(14, "flag-black.png");
            this.imageCollectionWhatToDo.Images.SetKeyName(15, "smiley.png");
            // 
            // labelControl29
            // 
            this.labelControl29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl29.Location = new System.Drawing.Point(409, 29);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(22, 13);
            this.labelControl29.TabIndex = 82;
            this.labelControl29.Text = "Тип:";
            // 
            // cmbOrgType
            // 
            this.cmbOrgType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOrgType.Location = new System.Drawing.Point(437, 26);
            this.cmbOrgType.Name = "cmbOrgType";
            this.cmbOrgType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrgType.Properties.DropDownRows = 15;
            this.cmbOrgType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrgType.Size = new System.Drawing.Size(149, 20);
            this.cmbOrgType.TabIndex = 4;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(51, 259);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(28, 13);
            this.labelControl24.TabIndex = 78;
            this.labelControl24.Text = "Email:";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Location = new System.Drawing.Point(397, 6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(34, 13);
            this.labelControl16.TabIndex = 67;
            this.labelControl16.Text = "Район:";
            // 
            // memoComment
            // 
            this.memoComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoComment.Location = new System.Drawing.Point(85, 170);
            this.memoComment.Name = "memoComment";
            this.memoComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoComment.Size = new System.Drawing.Size(501, 60);
            this.memoComment.TabIndex = 10;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 173);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(71, 13);
            this.labelControl15.TabIndex = 66;
            this.labelControl15.Text = "Комментарий:";
            // 
            // memoOtherInfo
            // 
            this.memoOtherInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoOtherInfo.Location = new System.Drawing.Point(85, 107);
            this.memoOtherInfo.Name = "memoOtherInfo";
            this.memoOtherInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoOtherInfo.Size = new System.Drawing.Size(501, 60);
            this.memoOtherInfo.TabIndex = 9;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 110);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(67, 13);
            this.labelControl14.TabIndex = 65;
            this.labelControl14.Text = "Информация:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 60;
            this.labelControl6.Text = "Телефоны:";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.Location = new System.Drawing.Point(85, 84);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(501, 20);
            this.txtPhone.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(133, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 58;
            this.labelControl3.Text = "КПП:";
            // 
            // txtKPP
            // 
            this.txtKPP.Location = new System.Drawing.Point(164, 3);
            this.txtKPP.Name = "txtKPP";
            this.txtKPP.Size = new System.Drawing.Size(88, 20);
            this.txtKPP.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 13);
            this.labelControl2.TabIndex = 57;
            this.labelControl2.Text = "ИНН:";
            // 
            // txtINN
            // 
            this.txtINN.Location = new System.Drawing.Point(39, 3);
            this.txtINN.Name = "txtINN";
            this.txtINN.Size = new System.Drawing.Size(88, 20);
            this.txtINN.TabIndex = 0;
            this.txtINN.Validated += new System.EventHandler(this.txtINN_Validated);
            // 
            // memoFullName
            // 
            this.memoFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoFullName.Location = new System.Drawing.Point(85, 49);
            this.memoFullName.Name = "memoFullName";
            this.memoFullName.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoFullName.Size = new System.Drawing.Size(501, 32);
            this.memoFullName.TabIndex = 5;
            this.memoFullName.Validated += new System.EventHandler(this.memoFullName_Validated);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 13);
            this.labelControl4.TabIndex = 54;
            this.labelControl4.Text = "Полное наим:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Text = "Наим.кратк.:";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(85, 26);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(304, 20);
            this.txtName.TabIndex = 3;
            // 
            // xtraTabPageDop
            // 
            this.xtraTabPageDop.Controls.Add(this.memoDopComment);
            this.xtraTabPageDop.Controls.Add(this.labelControl32);
            this.xtraTabPageDop.Controls.Add(this.memoAddressF);
            this.xtraTabPageDop.Controls.Add(this.labelControl26);
            this.xtraTabPageDop.Controls.Add(this.memoAddressU);
            this.xtraTabPageDop.Controls.Add(this.labelControl8);
            this.xtraTabPageDop.Controls.Add(this.btnTaskRemove);
            this.xtraTabPageDop.Controls.Add(this.btnTaskAdd);
            this.xtraTabPageDop.Controls.Add(this.listBoxTasks);
            this.xtraTabPageDop.Controls.Add(this.labelControl22);
            this.xtraTabPageDop.Controls.Add(this.groupControlRuk);
            this.xtraTabPageDop.Name = "xtraTabPageDop";
            this.xtraTabPageDop.Size = new System.Drawing.Size(589, 349);
            this.xtraTabPageDop.Text = "Дополнительно";
            // 
            // memoDopComment
            // 
            this.memoDopComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoDopComment.Location = new System.Drawing.Point(83, 262);
            this.memoDopComment.Name = "memoDopComment";
            this.memoDopComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoDopComment.Size = new System.Drawing.Size(501, 60);
            this.memoDopComment.TabIndex = 127;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(6, 265);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(71, 13);
            this.labelControl32.TabIndex = 128;
            this.labelControl32.Text = "Комментарий:";
            // 
            // memoAddressF
            // 
            this.memoAddressF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoAddressF.Location = new System.Drawing.Point(83, 38);
            this.memoAddressF.Name = "memoAddressF";
            this.memoAddressF.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoAddressF.Size = new System.Drawing.Size(501, 32);
            this.memoAddressF.TabIndex = 124;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(9, 41);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(68, 13);
            this.labelControl26.TabIndex = 126;
            this.labelControl26.Text = "Адрес Факт.:";
            // 
            // memoAddressU
            // 
            this.memoAddressU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoAddressU.Location = new System.Drawing.Point(83, 3);
            this.memoAddressU.Name = "memoAddressU";
            this.memoAddressU.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoAddressU.Size = new System.Drawing.Size(501, 32);
            this.memoAddressU.TabIndex = 123;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(19, 6);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 125;
            this.labelControl8.Text = "Адрес Юр.:";
            // 
            // btnTaskRemove
            // 
            this.btnTaskRemove.ImageIndex = 2;
            this.btnTaskRemove.ImageList = this.imageCollection1;
            this.btnTaskRemove.Location = new System.Drawing.Point(560, 76);
            this.btnTaskRemove.Name = "btnTaskRemove";
            this.btnTaskRemove.Size = new System.Drawing.Size(24, 20);
            this.btnTaskRemove.TabIndex = 82;
            this.btnTaskRemove.TabStop = false;
            this.btnTaskRemove.ToolTip = " Удалить ";
            this.btnTaskRemove.Click += new System.EventHandler(this.btnTaskRemove_Click);
            // 
            // btnTaskAdd
            // 
            this.btnTaskAdd.ImageIndex = 0;
            this.btnTaskAdd.ImageList = this.imageCollection1;
            this.btnTaskAdd.Location = new System.Drawing.Point(535, 76);
            this.btnTaskAdd.Name = "btnTaskAdd";
            this.btnTaskAdd.Size = new System.Drawing.Size(24, 20);
            this.btnTaskAdd.TabIndex = 81;
            this.btnTaskAdd.TabStop = false;
            this.btnTaskAdd.ToolTip = " Добавить ";
            this.btnTaskAdd.Click += new System.EventHandler(this.btnTaskAdd_Click);
            // 
            // listBoxTasks
            // 
            this.listBoxTasks.Location = new System.Drawing.Point(446, 97);
            this.listBoxTasks.Name = "listBoxTasks";
            this.listBoxTasks.Size = new System.Drawing.Size(138, 159);
            this.listBoxTasks.TabIndex = 1;
            this.listBoxTasks.TabStop = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(453, 78);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(41, 13);
            this.labelControl22.TabIndex = 79;
            this.labelControl22.Text = "Задачи:";
            // 
            // groupControlRuk
            // 
            this.groupControlRuk.Controls.Add(this.labelControl57);
            this.groupControlRuk.Controls.Add(this.txtOsnovanie_rod);
            this.groupControlRuk.Controls.Add(this.labelControl60);
            this.groupControlRuk.Controls.Add(this.txtRukDolgnost);
            this.groupControlRuk.Controls.Add(this.labelControl59);
            this.groupControlRuk.Controls.Add(this.txtRukFIO_sokr);
            this.groupControlRuk.Controls.Add(this.labelControl58);
            this.groupControlRuk.Controls.Add(this.txtRukFIO_rod);
            this.groupControlRuk.Controls.Add(this.labelControl31);
            this.groupControlRuk.Controls.Add(this.txtRukEmail);
            this.groupControlRuk.Controls.Add(this.labelControl9);
            this.groupControlRuk.Controls.Add(this.txtRukComment);
            this.groupControlRuk.Controls.Add(this.labelControl7);
            this.groupControlRuk.Controls.Add(this.txtRukPhone);
            this.groupControlRuk.Controls.Add(this.labelControl11);
            this.groupControlRuk.Controls.Add(this.txtRukFIO);
            this.groupControlRuk.Controls.Add(this.labelControl12);
            this.groupControlRuk.Controls.Add(this.txtRukDolgnost_rod);
            this.groupControlRuk.Location = new System.Drawing.Point(3, 76);
            this.groupControlRuk.Name = "groupControlRuk";
            this.groupControlRuk.Size = new System.Drawing.Size(402, 180);
            this.groupControlRuk.TabIndex = 77;
            this.groupControlRuk.Text = "    Руководитель";
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(7, 159);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(60, 13);
            this.labelControl57.TabIndex = 124;
            this.labelControl57.Text = "на Осн-нии:";
            // 
            // txtOsnovanie_rod
            // 
            this.txtOsnovanie_rod.Location = new System.Drawing.Point(75, 156);
            this.txtOsnovanie_rod.Name = "txtOsnovanie_rod";
            this.txtOsnovanie_rod.Size = new System.Drawing.Size(324, 20);
            this.txtOsnovanie_rod.TabIndex = 123;
            this.txtOsnovanie_rod.ToolTip = "Основание в родительном падеже (Устава, Положения)";
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(7, 93);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(61, 13);
            this.labelControl60.TabIndex = 42;
            this.labelControl60.Text = "Должность:";
            // 
            // txtRukDolgnost
            // 
            this.txtRukDolgnost.EditValue = "Директор";
            this.txtRukDolgnost.Location = new System.Drawing.Point(75, 90);
            this.txtRukDolgnost.Name = "txtRukDolgnost";
            this.txtRukDolgnost.Size = new System.Drawing.Size(152, 20);
            this.txtRukDolgnost.TabIndex = 3;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(7, 71);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(57, 13);
            this.labelControl59.TabIndex = 40;
            this.labelControl59.Text = "ФИО сокр.:";
            // 
            // txtRukFIO_sokr
            // 
            this.txtRukFIO_sokr.Location = new System.Drawing.Point(75, 68);
            this.txtRukFIO_sokr.Name = "txtRukFIO_sokr";
            this.txtRukFIO_sokr.Size = new System.Drawing.Size(324, 20);
            this.txtRukFIO_sokr.TabIndex = 2;
            this.txtRukFIO_sokr.ToolTip = "Сокращенное ФИО (с инициалами)";
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(7, 49);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(62, 13);
            this.labelControl58.TabIndex = 38;
            this.labelControl58.Text = "ФИО в род.:";
            // 
            // txtRukFIO_rod
            // 
            this.txtRukFIO_rod.Location = new System.Drawing.Point(75, 46);
            this.txtRukFIO_rod.Name = "txtRukFIO_rod";
            this.txtRukFIO_rod.Size = new System.Drawing.Size(324, 20);
            this.txtRukFIO_rod.TabIndex = 1;
            this.txtRukFIO_rod.ToolTip = "ФИО в родительном падеже";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(243, 115);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(28, 13);
            this.labelControl31.TabIndex = 36;
            this.labelControl31.Text = "Email:";
            // 
            // txtRukEmail
            // 
            this.txtRukEmail.Location = new System.Drawing.Point(277, 112);
            this.txtRukEmail.Name = "txtRukEmail";
            this.txtRukEmail.Size = new System.Drawing.Size(122, 20);
            this.txtRukEmail.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 137);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(39, 13);
            this.labelControl9.TabIndex = 34;
            this.labelControl9.Text = "СНИЛС:";
            // 
            // txtRukComment
            // 
            this.txtRukComment.Location = new System.Drawing.Point(75, 134);
            this.txtRukComment.Name = "txtRukComment";
            this.txtRukComment.Properties.Mask.EditMask = "000-000-000 00";
            this.txtRukComment.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtRukComment.Properties.Mask.SaveLiteral = false;
            this.txtRukComment.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRukComment.Size = new System.Drawing.Size(324, 20);
            this.txtRukComment.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 115);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "Телефон:";
            // 
            // txtRukPhone
            // 
            this.txtRukPhone.Location = new System.Drawing.Point(75, 112);
            this.txtRukPhone.Name = "txtRukPhone";
            this.txtRukPhone.Size = new System.Drawing.Size(152, 20);
            this.txtRukPhone.TabIndex = 5;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(7, 27);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(27, 13);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Text = "ФИО:";
            // 
            // txtRukFIO
            // 
            this.txtRukFIO.Location = new System.Drawing.Point(75, 24);
            this.txtRukFIO.Name = "txtRukFIO";
            this.txtRukFIO.Size = new System.Drawing.Size(324, 20);
            this.txtRukFIO.TabIndex = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(235, 93);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 13);
            this.labelControl12.TabIndex = 28;
            this.labelControl12.Text = "в род.:";
            // 
            // txtRukDolgnost_rod
            // 
            this.txtRukDolgnost_rod.EditValue = "Директора";
            this.txtRukDolgnost_rod.Location = new System.Drawing.Point(277, 90);
            this.txtRukDolgnost_rod.Name = "txtRukDolgnost_rod";
            this.txtRukDolgnost_rod.Size = new System.Drawing.Size(122, 20);
            this.txtRukDolgnost_rod.TabIndex = 4;
            this.txtRukDolgnost_rod.ToolTip = "Должность в родительном падеже";
            // 
            // xtraTabPageECP
            // 
            this.xtraTabPageECP.Controls.Add(this.chkSoprovCentr);
            this.xtraTabPageECP.Controls.Add(this.chkSoprovPuls);
            this.xtraTabPageECP.Controls.Add(this.memoECPComment);
            this.xtraTabPageECP.Controls.Add(this.labelControl54);
            this.xtraTabPageECP.Controls.Add(this.labelControl52);
            this.xtraTabPageECP.Controls.Add(this.txtINNRoot);
            this.xtraTabPageECP.Controls.Add(this.labelControl46);
            this.xtraTabPageECP.Controls.Add(this.txtFSS);
            this.xtraTabPageECP.Controls.Add(this.labelControl45);
            this.xtraTabPageECP.Controls.Add(this.txtPFR);
            this.xtraTabPageECP.Controls.Add(this.labelControl44);
            this.xtraTabPageECP.Controls.Add(this.txtOKATO);
            this.xtraTabPageECP.Controls.Add(this.labelControl43);
            this.xtraTabPageECP.Controls.Add(this.txtOKVED);
            this.xtraTabPageECP.Controls.Add(this.labelControl42);
            this.xtraTabPageECP.Controls.Add(this.txtOKPO);
            this.xtraTabPageECP.Name = "xtraTabPageECP";
            this.xtraTabPageECP.Size = new System.Drawing.Size(589, 349);
            this.xtraTabPageECP.Text = "ЭЦП";
            // 
            // chkSoprovCentr
            // 
            this.chkSoprovCentr.Location = new System.Drawing.Point(90, 190);
            this.chkSoprovCentr.Name = "chkSoprovCentr";
            this.chkSoprovCentr.Properties.Caption = "Сопровождение Программный Центр";
            this.chkSoprovCentr.Properties.ReadOnly = true;
            this.chkSoprovCentr.Size = new System.Drawing.Size(213, 19);
            this.chkSoprovCentr.TabIndex = 20;
            this.chkSoprovCentr.TabStop = false;
            // 
            // chkSoprovPuls
            // 
            this.chkSoprovPuls.Location = new System.Drawing.Point(90, 169);
            this.chkSoprovPuls.Name = "chkSoprovPuls";
            this.chkSoprovPuls.Properties.Caption = "Сопровождение Вектор-Сервис";
            this.chkSoprovPuls.Properties.ReadOnly = true;
            this.chkSoprovPuls.Size = new System.Drawing.Size(172, 19);
            this.chkSoprovPuls.TabIndex = 19;
            this.chkSoprovPuls.TabStop = false;
            // 
            // memoECPComment
            // 
            this.memoECPComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoECPComment.Location = new System.Drawing.Point(92, 105);
            this.memoECPComment.Name = "memoECPComment";
            this.memoECPComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoECPComment.Size = new System.Drawing.Size(486, 58);
            this.memoECPComment.TabIndex = 18;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(15, 107);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(71, 13);
            this.labelControl54.TabIndex = 113;
            this.labelControl54.Text = "Комментарий:";
            // 
            // labelControl52
            // 
            this.labelControl52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl52.Location = new System.Drawing.Point(323, 73);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(142, 13);
            this.labelControl52.TabIndex = 109;
            this.labelControl52.Text = "ИНН основной организации:";
            // 
            // txtINNRoot
            // 
            this.txtINNRoot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtINNRoot.Location = new System.Drawing.Point(471, 70);
            this.txtINNRoot.Name = "txtINNRoot";
            this.txtINNRoot.Properties.Mask.EditMask = "000000000099";
            this.txtINNRoot.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtINNRoot.Size = new System.Drawing.Size(107, 20);
            this.txtINNRoot.TabIndex = 15;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(240, 34);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(42, 13);
            this.labelControl46.TabIndex = 96;
            this.labelControl46.Text = "№ ФСС:";
            // 
            // txtFSS
            // 
            this.txtFSS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFSS.Location = new System.Drawing.Point(288, 31);
            this.txtFSS.Name = "txtFSS";
            this.txtFSS.Properties.Mask.EditMask = "0000000000 0000 0";
            this.txtFSS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtFSS.Properties.Mask.SaveLiteral = false;
            this.txtFSS.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFSS.Size = new System.Drawing.Size(137, 20);
            this.txtFSS.TabIndex = 6;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(37, 34);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(41, 13);
            this.labelControl45.TabIndex = 94;
            this.labelControl45.Text = "№ ПФР:";
            // 
            // txtPFR
            // 
            this.txtPFR.Location = new System.Drawing.Point(92, 31);
            this.txtPFR.Name = "txtPFR";
            this.txtPFR.Properties.Mask.EditMask = "000-000-000000";
            this.txtPFR.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtPFR.Properties.Mask.SaveLiteral = false;
            this.txtPFR.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPFR.Size = new System.Drawing.Size(142, 20);
            this.txtPFR.TabIndex = 5;
            // 
            // labelControl44
            // 
            this.labelControl44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl44.Location = new System.Drawing.Point(431, 8);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(40, 13);
            this.labelControl44.TabIndex = 92;
            this.labelControl44.Text = "ОКАТО:";
            // 
            // txtOKATO
            // 
            this.txtOKATO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOKATO.Location = new System.Drawing.Point(477, 5);
            this.txtOKATO.Name = "txtOKATO";
            this.txtOKATO.Size = new System.Drawing.Size(101, 20);
            this.txtOKATO.TabIndex = 2;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(37, 8);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(40, 13);
            this.labelControl43.TabIndex = 90;
            this.labelControl43.Text = "ОКВЭД:";
            // 
            // txtOKVED
            // 
            this.txtOKVED.Location = new System.Drawing.Point(92, 5);
            this.txtOKVED.Name = "txtOKVED";
            this.txtOKVED.Size = new System.Drawing.Size(142, 20);
            this.txtOKVED.TabIndex = 3;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(248, 8);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(34, 13);
            this.labelControl42.TabIndex = 88;
            this.labelControl42.Text = "ОКПО:";
            // 
            // txtOKPO
            // 
            this.txtOKPO.Location = new System.Drawing.Point(288, 5);
            this.txtOKPO.Name = "txtOKPO";
            this.txtOKPO.Size = new System.Drawing.Size(137, 20);
            this.txtOKPO.TabIndex = 1;
            // 
            // xtraTabPageZP
            // 
            this.xtraTabPageZP.Controls.Add(this.hyperLinkEditZpEmail);
            this.xtraTabPageZP.Controls.Add(this.chkbtnZpEmailView);
            this.xtraTabPageZP.Controls.Add(this.chkZpWorking);
            this.xtraTabPageZP.Controls.Add(this.labelControl71);
            this.xtraTabPageZP.Controls.Add(this.txtZpNumOfBases);
            this.xtraTabPageZP.Controls.Add(this.dateZpLicDate);
            this.xtraTabPageZP.Controls.Add(this.lblDateTo);
            this.xtraTabPageZP.Controls.Add(this.memoZpComment);
            this.xtraTabPageZP.Controls.Add(this.labelControl70);
            this.xtraTabPageZP.Controls.Add(this.memoZpSostav);
            this.xtraTabPageZP.Controls.Add(this.labelControl69);
            this.xtraTabPageZP.Controls.Add(this.labelControl67);
            this.xtraTabPageZP.Controls.Add(this.txtZpLicNum);
            this.xtraTabPageZP.Controls.Add(this.labelControl68);
            this.xtraTabPageZP.Controls.Add(this.txtZpFIO);
            this.xtraTabPageZP.Controls.Add(this.btnEditZpUser);
            this.xtraTabPageZP.Controls.Add(this.labelControl64);
            this.xtraTabPageZP.Controls.Add(this.labelControl65);
            this.xtraTabPageZP.Controls.Add(this.labelControl66);
            this.xtraTabPageZP.Controls.Add(this.txtZpPhone);
            this.xtraTabPageZP.Name = "xtraTabPageZP";
            this.xtraTabPageZP.Size = new System.Drawing.Size(589, 349);
            this.xtraTabPageZP.Text = "ЗП";
            // 
            // hyperLinkEditZpEmail
            // 
            this.hyperLinkEditZpEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperLinkEditZpEmail.Location = new System.Drawing.Point(111, 80);
            this.hyperLinkEditZpEmail.Name = "hyperLinkEditZpEmail";
            this.hyperLinkEditZpEmail.Properties.ReadOnly = true;
            this.hyperLinkEditZpEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.hyperLinkEditZpEmail.Size = new System.Drawing.Size(338, 20);
            this.hyperLinkEditZpEmail.TabIndex = 3;
            this.hyperLinkEditZpEmail.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditZpEmail_OpenLink);
            // 
            // chkbtnZpEmailView
            // 
            this.chkbtnZpEmailView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbtnZpEmailView.Enabled = false;
            this.chkbtnZpEmailView.ImageIndex = 7;
            this.chkbtnZpEmailView.ImageList = this.imageCollection1;
            this.chkbtnZpEmailView.Location = new System.Drawing.Point(450, 80);
            this.chkbtnZpEmailView.Name = "chkbtnZpEmailView";
            this.chkbtnZpEmailView.Size = new System.Drawing.Size(24, 20);
            this.chkbtnZpEmailView.TabIndex = 4;
            this.chkbtnZpEmailView.ToolTip = " Make Clicked() ";
            this.chkbtnZpEmailView.CheckedChanged += new System.EventHandler(this.chkbtnZpEmailView_CheckedChanged);
            // 
            // chkZpWorking
            // 
            this.chkZpWorking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkZpWorking.Location = new System.Drawing.Point(504, 197);
            this.chkZpWorking.Name = "chkZpWorking";
            this.chkZpWorking.Properties.Caption = "Работают";
            this.chkZpWorking.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkZpWorking.Size = new System.Drawing.Size(74, 19);
            this.chkZpWorking.TabIndex = 11;
            this.chkZpWorking.TabStop = false;
            // 
            // labelControl71
            // 
            this.labelControl71.Location = new System.Drawing.Point(21, 200);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(84, 13);
            this.labelControl71.TabIndex = 121;
            this.labelControl71.Text = "Количество Баз:";
            // 
            // txtZpNumOfBases
            // 
            this.txtZpNumOfBases.EditValue = "";
            this.txtZpNumOfBases.Location = new System.Drawing.Point(111, 197);
            this.txtZpNumOfBases.Name = "txtZpNumOfBases";
            this.txtZpNumOfBases.Properties.Appearance.Options.UseTextOptions = true;
            this.txtZpNumOfBases.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtZpNumOfBases.Properties.Mask.EditMask = "999";
            this.txtZpNumOfBases.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtZpNumOfBases.Size = new System.Drawing.Size(32, 20);
            this.txtZpNumOfBases.TabIndex = 9;
            // 
            // dateZpLicDate
            // 
            this.dateZpLicDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateZpLicDate.EditValue = null;
            this.dateZpLicDate.Location = new System.Drawing.Point(379, 106);
            this.dateZpLicDate.Name = "dateZpLicDate";
            this.dateZpLicDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateZpLicDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateZpLicDate.Size = new System.Drawing.Size(95, 20);
            this.dateZpLicDate.TabIndex = 7;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateTo.Location = new System.Drawing.Point(293, 109);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(80, 13);
            this.lblDateTo.TabIndex = 6;
            this.lblDateTo.Text = "Дата лицензии:";
            // 
            // memoZpComment
            // 
            this.memoZpComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoZpComment.Location = new System.Drawing.Point(111, 223);
            this.memoZpComment.Name = "memoZpComment";
            this.memoZpComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoZpComment.Size = new System.Drawing.Size(467, 90);
            this.memoZpComment.TabIndex = 10;
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(21, 226);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(84, 13);
            this.labelControl70.TabIndex = 118;
            this.labelControl70.Text = "Дополнительно:";
            // 
            // memoZpSostav
            // 
            this.memoZpSostav.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoZpSostav.Location = new System.Drawing.Point(111, 132);
            this.memoZpSostav.Name = "memoZpSostav";
            this.memoZpSostav.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoZpSostav.Size = new System.Drawing.Size(467, 59);
            this.memoZpSostav.TabIndex = 8;
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(15, 135);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(90, 13);
            this.labelControl69.TabIndex = 116;
            this.labelControl69.Text = "Состав лицензии:";
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(38, 109);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(67, 13);
            this.labelControl67.TabIndex = 114;
            this.labelControl67.Text = "№ лицензии:";
            // 
            // txtZpLicNum
            // 
            this.txtZpLicNum.Location = new System.Drawing.Point(111, 106);
            this.txtZpLicNum.Name = "txtZpLicNum";
            this.txtZpLicNum.Size = new System.Drawing.Size(141, 20);
            this.txtZpLicNum.TabIndex = 5;
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(78, 57);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(27, 13);
            this.labelControl68.TabIndex = 113;
            this.labelControl68.Text = "ФИО:";
            // 
            // txtZpFIO
            // 
            this.txtZpFIO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZpFIO.Location = new System.Drawing.Point(111, 54);
            this.txtZpFIO.Name = "txtZpFIO";
            this.txtZpFIO.Properties.ReadOnly = true;
            this.txtZpFIO.Size = new System.Drawing.Size(363, 20);
            this.txtZpFIO.TabIndex = 2;
            // 
            // btnEditZpUser
            // 
            this.btnEditZpUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditZpUser.Location = new System.Drawing.Point(379, 3);
            this.btnEditZpUser.Name = "btnEditZpUser";
            this.btnEditZpUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditZpUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditZpUser.Size = new System.Drawing.Size(199, 20);
            this.btnEditZpUser.TabIndex = 0;
            this.btnEditZpUser.ToolTip = " тот за кем закреплена данная Организация ";
            this.btnEditZpUser.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditZpUser_ButtonClick);
            // 
            // labelControl64
            // 
            this.labelControl64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl64.Location = new System.Drawing.Point(313, 6);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(60, 13);
            this.labelControl64.TabIndex = 110;
            this.labelControl64.Text = "Сотрудник:";
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(70, 83);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(35, 13);
            this.labelControl65.TabIndex = 109;
            this.labelControl65.Text = "Email\'s:";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(49, 31);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(56, 13);
            this.labelControl66.TabIndex = 108;
            this.labelControl66.Text = "Телефоны:";
            // 
            // txtZpPhone
            // 
            this.txtZpPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZpPhone.Location = new System.Drawing.Point(111, 28);
            this.txtZpPhone.Name = "txtZpPhone";
            this.txtZpPhone.Properties.ReadOnly = true;
            this.txtZpPhone.Size = new System.Drawing.Size(363, 20);
            this.txtZpPhone.TabIndex = 1;
            // 
            // xtraTabPage1C
            // 
            this.xtraTabPage1C.Controls.Add(this.memo1CCommentZ_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl113);
            this.xtraTabPage1C.Controls.Add(this.memo1CComment_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl112);
            this.xtraTabPage1C.Controls.Add(this.checkEdit1);
            this.xtraTabPage1C.Controls.Add(this.labelControl88);
            this.xtraTabPage1C.Controls.Add(this.txt1CRegNumZ_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl87);
            this.xtraTabPage1C.Controls.Add(this.txt1CRegNumB_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.btnEditConfigZ_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl85);
            this.xtraTabPage1C.Controls.Add(this.btnEditConfigB_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl86);
            this.xtraTabPage1C.Controls.Add(this.btnEditPlatformZ_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl84);
            this.xtraTabPage1C.Controls.Add(this.btnEditPlatformB_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl83);
            this.xtraTabPage1C.Controls.Add(this.btnEditITSVariant_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl72);
            this.xtraTabPage1C.Controls.Add(this.date1CLicDateTo_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl82);
            this.xtraTabPage1C.Controls.Add(this.chk1CWorkingZ_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.memo1CFIO_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.btnEdit1CUserZ_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl81);
            this.xtraTabPage1C.Controls.Add(this.hyperLinkEdit1CEmail_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.chkbtn1CEmailView_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.chk1CWorkingB_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.date1CLicDateFrom_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl73);
            this.xtraTabPage1C.Controls.Add(this.memo1CCommentITS_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl74);
            this.xtraTabPage1C.Controls.Add(this.memo1CSostav_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl75);
            this.xtraTabPage1C.Controls.Add(this.labelControl76);
            this.xtraTabPage1C.Controls.Add(this.txt1CLicNum_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl77);
            this.xtraTabPage1C.Controls.Add(this.btnEdit1CUserB_Tab1C);
            this.xtraTabPage1C.Controls.Add(this.labelControl78);
            this.xtraTabPage1C.Controls.Add(this.labelControl79);
            this.xtraTabPage1C.Controls.Add(this.labelControl80);
            this.xtraTabPage1C.Controls.Add(this.txt1CPhone_Tab1C);
            this.xtraTabPage1C.Name = "xtraTabPage1C";
            this.xtraTabPage1C.Size = new System.Drawing.Size(589, 349);
            this.xtraTabPage1C.Text = "1C";
            // 
            // memo1CCommentZ_Tab1C
            // 
            this.memo1CCommentZ_Tab1C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memo1CCommentZ_Tab1C.Location = new System.Drawing.Point(111, 184);
            this.memo1CCommentZ_Tab1C.Name = "memo1CCommentZ_Tab1C";
            this.memo1CCommentZ_Tab1C.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memo1CCommentZ_Tab1C.Size = new System.Drawing.Size(475, 45);
            this.memo1CCommentZ_Tab1C.TabIndex = 170;
            // 
            // labelControl113
            // 
            this.labelControl113.Location = new System.Drawing.Point(21, 187);
            this.labelControl113.Name = "labelControl113";
            this.labelControl113.Size = new System.Drawing.Size(84, 13);
            this.labelControl113.TabIndex = 171;
            this.labelControl113.Text = "Комментарий З.:";
            // 
            // memo1CComment_Tab1C
            // 
            this.memo1CComment_Tab1C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memo1CComment_Tab1C.Location = new System.Drawing.Point(111, 92);
            this.memo1CComment_Tab1C.Name = "memo1CComment_Tab1C";
            this.memo1CComment_Tab1C.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memo1CComment_Tab1C.Size = new System.Drawing.Size(475, 45);
            this.memo1CComment_Tab1C.TabIndex = 168;
            // 
            // labelControl112
            // 
            this.labelControl112.Location = new System.Drawing.Point(21, 95);
            this.labelControl112.Name = "labelControl112";
            this.labelControl112.Size = new System.Drawing.Size(84, 13);
            this.labelControl112.TabIndex = 169;
            this.labelControl112.Text = "Комментарий Б.:";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(498, 254);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Некий флаг";
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit1.Properties.ReadOnly = true;
            this.checkEdit1.Size = new System.Drawing.Size(84, 19);
            this.checkEdit1.TabIndex = 8;
            this.checkEdit1.TabStop = false;
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(390, 165);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(41, 13);
            this.labelControl88.TabIndex = 167;
            this.labelControl88.Text = "Рег. №:";
            // 
            // txt1CRegNumZ_Tab1C
            // 
            this.txt1CRegNumZ_Tab1C.Location = new System.Drawing.Point(437, 162);
            this.txt1CRegNumZ_Tab1C.Name = "txt1CRegNumZ_Tab1C";
            this.txt1CRegNumZ_Tab1C.Size = new System.Drawing.Size(149, 20);
            this.txt1CRegNumZ_Tab1C.TabIndex = 17;
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(390, 73);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(41, 13);
            this.labelControl87.TabIndex = 165;
            this.labelControl87.Text = "Рег. №:";
            // 
            // txt1CRegNumB_Tab1C
            // 
            this.txt1CRegNumB_Tab1C.Location = new System.Drawing.Point(437, 70);
            this.txt1CRegNumB_Tab1C.Name = "txt1CRegNumB_Tab1C";
            this.txt1CRegNumB_Tab1C.Size = new System.Drawing.Size(149, 20);
            this.txt1CRegNumB_Tab1C.TabIndex = 12;
            // 
            // btnEditConfigZ_Tab1C
            // 
            this.btnEditConfigZ_Tab1C.Location = new System.Drawing.Point(111, 162);
            this.btnEditConfigZ_Tab1C.Name = "btnEditConfigZ_Tab1C";
            this.btnEditConfigZ_Tab1C.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditConfigZ_Tab1C.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditConfigZ_Tab1C.Size = new System.Drawing.Size(141, 20);
            this.btnEditConfigZ_Tab1C.TabIndex = 15;
            this.btnEditConfigZ_Tab1C.Tag = "4";
            this.btnEditConfigZ_Tab1C.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditConfigZ_Tab1C_ButtonClick);
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(14, 165);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(91, 13);
            this.labelControl85.TabIndex = 163;
            this.labelControl85.Text = "Конфигурация З.:";
            // 
            // btnEditConfigB_Tab1C
            // 
            this.btnEditConfigB_Tab1C.Location = new System.Drawing.Point(111, 70);
            this.btnEditConfigB_Tab1C.Name = "btnEditConfigB_Tab1C";
            this.btnEditConfigB_Tab1C.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditConfigB_Tab1C.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditConfigB_Tab1C.Size = new System.Drawing.Size(141, 20);
            this.btnEditConfigB_Tab1C.TabIndex = 10;
            this.btnEditConfigB_Tab1C.Tag = "2";
            this.btnEditConfigB_Tab1C.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditConfigB_Tab1C_ButtonClick);
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(14, 73);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(91, 13);
            this.labelControl86.TabIndex = 161;
            this.labelControl86.Text = "Конфигурация Б.:";
            // 
            // btnEditPlatformZ_Tab1C
            // 
            this.btnEditPlatformZ_Tab1C.Location = new System.Drawing.Point(111, 140);
            this.btnEditPlatformZ_Tab1C.Name = "btnEditPlatformZ_Tab1C";
            this.btnEditPlatformZ_Tab1C.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditPlatformZ_Tab1C.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditPlatformZ_Tab1C.Size = new System.Drawing.Size(141, 20);
            this.btnEditPlatformZ_Tab1C.TabIndex = 14;
            this.btnEditPlatformZ_Tab1C.Tag = "3";
            this.btnEditPlatformZ_Tab1C.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditPlatformZ_Tab1C_ButtonClick);
            // 
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(31, 143);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(74, 13);
            this.labelControl84.TabIndex = 159;
            this.labelControl84.Text = "Платформа З.:";
            // 
            // btnEditPlatformB_Tab1C
            // 
            this.btnEditPlatformB_Tab1C.Location = new System.Drawing.Point(111, 48);
            this.btnEditPlatformB_Tab1C.Name = "btnEditPlatformB_Tab1C";
            this.btnEditPlatformB_Tab1C.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditPlatformB_Tab1C.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditPlatformB_Tab1C.Size = new System.Drawing.Size(141, 20);
            this.btnEditPlatformB_Tab1C.TabIndex = 9;
            this.btnEditPlatformB_Tab1C.Tag = "1";
            this.btnEditPlatformB_Tab1C.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditPlatformB_Tab1C_ButtonClick);
            // 
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(31, 51);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(74, 13);
            this.labelControl83.TabIndex = 157;
            this.labelControl83.Text = "Платформа Б.:";
            // 
            // btnEditITSVariant_Tab1C
            // 
            this.btnEditITSVariant_Tab1C.Location = new System.Drawing.Point(111, 232);
            this.btnEditITSVariant_Tab1C.Name = "btnEditITSVariant_Tab1C";
            this.btnEditITSVariant_Tab1C.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditITSVariant_Tab1C.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditITSVariant_Tab1C.Size = new System.Drawing.Size(218, 20);
            this.btnEditITSVariant_Tab1C.TabIndex = 4;
            this.btnEditITSVariant_Tab1C.Tag = "0";
            this.btnEditITSVariant_Tab1C.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditITSVariant_Tab1C_ButtonClick);
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(60, 235);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(45, 13);
            this.labelControl72.TabIndex = 155;
            this.labelControl72.Text = "Тип ИТС:";
            // 
            // date1CLicDateTo_Tab1C
            // 
            this.date1CLicDateTo_Tab1C.EditValue = null;
            this.date1CLicDateTo_Tab1C.Location = new System.Drawing.Point(234, 254);
            this.date1CLicDateTo_Tab1C.Name = "date1CLicDateTo_Tab1C";
            this.date1CLicDateTo_Tab1C.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date1CLicDateTo_Tab1C.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date1CLicDateTo_Tab1C.Size = new System.Drawing.Size(95, 20);
            this.date1CLicDateTo_Tab1C.TabIndex = 7;
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(212, 257);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(16, 13);
            this.labelControl82.TabIndex = 153;
            this.labelControl82.Text = "по:";
            // 
            // chk1CWorkingZ_Tab1C
            // 
            this.chk1CWorkingZ_Tab1C.Location = new System.Drawing.Point(277, 162);
            this.chk1CWorkingZ_Tab1C.Name = "chk1CWorkingZ_Tab1C";
            this.chk1CWorkingZ_Tab1C.Properties.Caption = "Работают в З.";
            this.chk1CWorkingZ_Tab1C.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk1CWorkingZ_Tab1C.Size = new System.Drawing.Size(96, 19);
            this.chk1CWorkingZ_Tab1C.TabIndex = 18;
            this.chk1CWorkingZ_Tab1C.TabStop = false;
            // 
            // memo1CFIO_Tab1C
            // 
            this.memo1CFIO_Tab1C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memo1CFIO_Tab1C.Location = new System.Drawing.Point(379, 3);
            this.memo1CFIO_Tab1C.Name = "memo1CFIO_Tab1C";
            this.memo1CFIO_Tab1C.Properties.ReadOnly = true;
            this.memo1CFIO_Tab1C.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memo1CFIO_Tab1C.Size = new System.Drawing.Size(207, 42);
            this.memo1CFIO_Tab1C.TabIndex = 2;
            // 
            // btnEdit1CUserZ_Tab1C
            // 
            this.btnEdit1CUserZ_Tab1C.Location = new System.Drawing.Point(379, 140);
            this.btnEdit1CUserZ_Tab1C.Name = "btnEdit1CUserZ_Tab1C";
            this.btnEdit1CUserZ_Tab1C.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEdit1CUserZ_Tab1C.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEdit1CUserZ_Tab1C.Size = new System.Drawing.Size(207, 20);
            this.btnEdit1CUserZ_Tab1C.TabIndex = 16;
            this.btnEdit1CUserZ_Tab1C.ToolTip = " тот за кем закреплена данная Организация (по Зарплате) ";
            this.btnEdit1CUserZ_Tab1C.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdit1CUserZ_Tab1C_ButtonClick);
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(300, 143);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(73, 13);
            this.labelControl81.TabIndex = 149;
            this.labelControl81.Text = "Сотрудник З.:";
            // 
            // hyperLinkEdit1CEmail_Tab1C
            // 
            this.hyperLinkEdit1CEmail_Tab1C.Location = new System.Drawing.Point(65, 25);
            this.hyperLinkEdit1CEmail_Tab1C.Name = "hyperLinkEdit1CEmail_Tab1C";
            this.hyperLinkEdit1CEmail_Tab1C.Properties.ReadOnly = true;
            this.hyperLinkEdit1CEmail_Tab1C.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.hyperLinkEdit1CEmail_Tab1C.Size = new System.Drawing.Size(238, 20);
            this.hyperLinkEdit1CEmail_Tab1C.TabIndex = 1;
            this.hyperLinkEdit1CEmail_Tab1C.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit1CEmail_Tab1C_OpenLink);
            // 
            // chkbtn1CEmailView_Tab1C
            // 
            this.chkbtn1CEmailView_Tab1C.Enabled = false;
            this.chkbtn1CEmailView_Tab1C.ImageIndex = 7;
            this.chkbtn1CEmailView_Tab1C.ImageList = this.imageCollection1;
            this.chkbtn1CEmailView_Tab1C.Location = new System.Drawing.Point(305, 25);
            this.chkbtn1CEmailView_Tab1C.Name = "chkbtn1CEmailView_Tab1C";
            this.chkbtn1CEmailView_Tab1C.Size = new System.Drawing.Size(24, 20);
            this.chkbtn1CEmailView_Tab1C.TabIndex = 147;
            this.chkbtn1CEmailView_Tab1C.ToolTip = " Make Clicked() ";
            this.chkbtn1CEmailView_Tab1C.CheckedChanged += new System.EventHandler(this.chkbtn1CEmailView_Tab1C_CheckedChanged);
            // 
            // chk1CWorkingB_Tab1C
            // 
            this.chk1CWorkingB_Tab1C.Location = new System.Drawing.Point(277, 71);
            this.chk1CWorkingB_Tab1C.Name = "chk1CWorkingB_Tab1C";
            this.chk1CWorkingB_Tab1C.Properties.Caption = "Работают в Б.";
            this.chk1CWorkingB_Tab1C.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk1CWorkingB_Tab1C.Size = new System.Drawing.Size(96, 19);
            this.chk1CWorkingB_Tab1C.TabIndex = 13;
            this.chk1CWorkingB_Tab1C.TabStop = false;
            // 
            // date1CLicDateFrom_Tab1C
            // 
            this.date1CLicDateFrom_Tab1C.EditValue = null;
            this.date1CLicDateFrom_Tab1C.Location = new System.Drawing.Point(111, 254);
            this.date1CLicDateFrom_Tab1C.Name = "date1CLicDateFrom_Tab1C";
            this.date1CLicDateFrom_Tab1C.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date1CLicDateFrom_Tab1C.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date1CLicDateFrom_Tab1C.Size = new System.Drawing.Size(95, 20);
            this.date1CLicDateFrom_Tab1C.TabIndex = 6;
            // 
            // labelControl73
            // 
            this.labelControl73.Location = new System.Drawing.Point(96, 257);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(9, 13);
            this.labelControl73.TabIndex = 145;
            this.labelControl73.Text = "с:";
            // 
            // memo1CCommentITS_Tab1C
            // 
            this.memo1CCommentITS_Tab1C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memo1CCommentITS_Tab1C.Location = new System.Drawing.Point(111, 276);
            this.memo1CCommentITS_Tab1C.Name = "memo1CCommentITS_Tab1C";
            this.memo1CCommentITS_Tab1C.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memo1CCommentITS_Tab1C.Size = new System.Drawing.Size(475, 30);
            this.memo1CCommentITS_Tab1C.TabIndex = 3;
            // 
            // labelControl74
            // 
            this.labelControl74.Location = new System.Drawing.Point(11, 279);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(94, 13);
            this.labelControl74.TabIndex = 144;
            this.labelControl74.Text = "Комментарий ИТС:";
            // 
            // memo1CSostav_Tab1C
            // 
            this.memo1CSostav_Tab1C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memo1CSostav_Tab1C.Location = new System.Drawing.Point(111, 308);
            this.memo1CSostav_Tab1C.Name = "memo1CSostav_Tab1C";
            this.memo1CSostav_Tab1C.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memo1CSostav_Tab1C.Size = new System.Drawing.Size(475, 30);
            this.memo1CSostav_Tab1C.TabIndex = 19;
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(15, 311);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(90, 13);
            this.labelControl75.TabIndex = 143;
            this.labelControl75.Text = "Состав лицензий:";
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(391, 235);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(40, 13);
            this.labelControl76.TabIndex = 142;
            this.labelControl76.Text = "№ ИТС:";
            // 
            // txt1CLicNum_Tab1C
            // 
            this.txt1CLicNum_Tab1C.Location = new System.Drawing.Point(437, 232);
            this.txt1CLicNum_Tab1C.Name = "txt1CLicNum_Tab1C";
            this.txt1CLicNum_Tab1C.Size = new System.Drawing.Size(149, 20);
            this.txt1CLicNum_Tab1C.TabIndex = 5;
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(335, 6);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(41, 13);
            this.labelControl77.TabIndex = 141;
            this.labelControl77.Text = "Кон-ты:";
            // 
            // btnEdit1CUserB_Tab1C
            // 
            this.btnEdit1CUserB_Tab1C.Location = new System.Drawing.Point(379, 48);
            this.btnEdit1CUserB_Tab1C.Name = "btnEdit1CUserB_Tab1C";
            this.btnEdit1CUserB_Tab1C.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEdit1CUserB_Tab1C.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEdit1CUserB_Tab1C.Size = new System.Drawing.Size(207, 20);
            this.btnEdit1CUserB_Tab1C.TabIndex = 11;
            this.btnEdit1CUserB_Tab1C.ToolTip = " тот за кем закреплена данная Организация (по Бухгалтерии) ";
            this.btnEdit1CUserB_Tab1C.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdit1CUserB_Tab1C_ButtonClick);
            // 
            // labelControl78
            // 
            this.labelControl78.Location = new System.Drawing.Point(300, 51);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(73, 13);
            this.labelControl78.TabIndex = 140;
            this.labelControl78.Text = "Сотрудник Б.:";
            // 
            // labelControl79
            // 
            this.labelControl79.Location = new System.Drawing.Point(24, 28);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(35, 13);
            this.labelControl79.TabIndex = 139;
            this.labelControl79.Text = "Email\'s:";
            // 
            // labelControl80
            // 
            this.labelControl80.Location = new System.Drawing.Point(3, 6);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(56, 13);
            this.labelControl80.TabIndex = 138;
            this.labelControl80.Text = "Телефоны:";
            // 
            // txt1CPhone_Tab1C
            // 
            this.txt1CPhone_Tab1C.Location = new System.Drawing.Point(65, 3);
            this.txt1CPhone_Tab1C.Name = "txt1CPhone_Tab1C";
            this.txt1CPhone_Tab1C.Properties.ReadOnly = true;
            this.txt1CPhone_Tab1C.Size = new System.Drawing.Size(264, 20);
            this.txt1CPhone_Tab1C.TabIndex = 0;
            // 
            // xtraTabPageSite
            // 
            this.xtraTabPageSite.Controls.Add(this.labelControl101);
            this.xtraTabPageSite.Controls.Add(this.txtSiteTemplate);
            this.xtraTabPageSite.Controls.Add(this.dateSiteDateReg);
            this.xtraTabPageSite.Controls.Add(this.labelControl99);
            this.xtraTabPageSite.Controls.Add(this.dateSiteDateDone);
            this.xtraTabPageSite.Controls.Add(this.labelControl100);
            this.xtraTabPageSite.Controls.Add(this.labelControl98);
            this.xtraTabPageSite.Controls.Add(this.txtSiteState);
            this.xtraTabPageSite.Controls.Add(this.chkSiteSoprov);
            this.xtraTabPageSite.Controls.Add(this.labelControl97);
            this.xtraTabPageSite.Controls.Add(this.txtSiteIdBase);
            this.xtraTabPageSite.Controls.Add(this.hyperLinkEditSiteAlias);
            this.xtraTabPageSite.Controls.Add(this.chkbtnSiteAliasView);
            this.xtraTabPageSite.Controls.Add(this.labelControl96);
            this.xtraTabPageSite.Controls.Add(this.hyperLinkEditSite);
            this.xtraTabPageSite.Controls.Add(this.chkbtnSiteView);
            this.xtraTabPageSite.Controls.Add(this.labelControl25);
            this.xtraTabPageSite.Controls.Add(this.chkbtnSiteEmailView);
            this.xtraTabPageSite.Controls.Add(this.dateSiteDatePay);
            this.xtraTabPageSite.Controls.Add(this.labelControl90);
            this.xtraTabPageSite.Controls.Add(this.memoSiteFIO);
            this.xtraTabPageSite.Controls.Add(this.hyperLinkEditSiteEmail);
            this.xtraTabPageSite.Controls.Add(this.dateSiteDateInfo);
            this.xtraTabPageSite.Controls.Add(this.labelControl91);
            this.xtraTabPageSite.Controls.Add(this.memoSiteComment);
            this.xtraTabPageSite.Controls.Add(this.labelControl92);
            this.xtraTabPageSite.Controls.Add(this.labelControl93);
            this.xtraTabPageSite.Controls.Add(this.labelControl94);
            this.xtraTabPageSite.Controls.Add(this.labelControl95);
            this.xtraTabPageSite.Controls.Add(this.txtSitePhone);
            this.xtraTabPageSite.Name = "xtraTabPageSite";
            this.xtraTabPageSite.Size = new System.Drawing.Size(589, 349);
            this.xtraTabPageSite.Text = "Сайт";
            // 
            // labelControl101
            // 
            this.labelControl101.Location = new System.Drawing.Point(61, 291);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(44, 13);
            this.labelControl101.TabIndex = 183;
            this.labelControl101.Text = "Шаблон:";
            // 
            // txtSiteTemplate
            // 
            this.txtSiteTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSiteTemplate.Location = new System.Drawing.Point(111, 288);
            this.txtSiteTemplate.Name = "txtSiteTemplate";
            this.txtSiteTemplate.Size = new System.Drawing.Size(467, 20);
            this.txtSiteTemplate.TabIndex = 182;
            // 
            // dateSiteDateReg
            // 
            this.dateSiteDateReg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateSiteDateReg.EditValue = null;
            this.dateSiteDateReg.Location = new System.Drawing.Point(338, 265);
            this.dateSiteDateReg.Name = "dateSiteDateReg";
            this.dateSiteDateReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSiteDateReg.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSiteDateReg.Size = new System.Drawing.Size(95, 20);
            this.dateSiteDateReg.TabIndex = 13;
            // 
            // labelControl99
            // 
            this.labelControl99.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl99.Location = new System.Drawing.Point(247, 268);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(85, 13);
            this.labelControl99.TabIndex = 181;
            this.labelControl99.Text = "Регистрация До:";
            // 
            // dateSiteDateDone
            // 
            this.dateSiteDateDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateSiteDateDone.EditValue = null;
            this.dateSiteDateDone.Location = new System.Drawing.Point(146, 265);
            this.dateSiteDateDone.Name = "dateSiteDateDone";
            this.dateSiteDateDone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSiteDateDone.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSiteDateDone.Size = new System.Drawing.Size(95, 20);
            this.dateSiteDateDone.TabIndex = 12;
            // 
            // labelControl100
            // 
            this.labelControl100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl100.Location = new System.Drawing.Point(87, 268);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Size = new System.Drawing.Size(53, 13);
            this.labelControl100.TabIndex = 180;
            this.labelControl100.Text = "Создание:";
            // 
            // labelControl98
            // 
            this.labelControl98.Location = new System.Drawing.Point(47, 176);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(58, 13);
            this.labelControl98.TabIndex = 177;
            this.labelControl98.Text = "Состояние:";
            // 
            // txtSiteState
            // 
            this.txtSiteState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSiteState.Location = new System.Drawing.Point(111, 173);
            this.txtSiteState.Name = "txtSiteState";
            this.txtSiteState.Size = new System.Drawing.Size(467, 20);
            this.txtSiteState.TabIndex = 5;
            // 
            // chkSiteSoprov
            // 
            this.chkSiteSoprov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSiteSoprov.Location = new System.Drawing.Point(454, 242);
            this.chkSiteSoprov.Name = "chkSiteSoprov";
            this.chkSiteSoprov.Properties.Caption = "На сопровождении:";
            this.chkSiteSoprov.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSiteSoprov.Size = new System.Drawing.Size(124, 19);
            this.chkSiteSoprov.TabIndex = 15;
            this.chkSiteSoprov.TabStop = false;
            // 
            // labelControl97
            // 
            this.labelControl97.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl97.Location = new System.Drawing.Point(499, 222);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(41, 13);
            this.labelControl97.TabIndex = 175;
            this.labelControl97.Text = "ID Base:";
            // 
            // txtSiteIdBase
            // 
            this.txtSiteIdBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSiteIdBase.EditValue = "";
            this.txtSiteIdBase.Location = new System.Drawing.Point(546, 219);
            this.txtSiteIdBase.Name = "txtSiteIdBase";
            this.txtSiteIdBase.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSiteIdBase.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSiteIdBase.Properties.Mask.EditMask = "999";
            this.txtSiteIdBase.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtSiteIdBase.Size = new System.Drawing.Size(32, 20);
            this.txtSiteIdBase.TabIndex = 14;
            // 
            // hyperLinkEditSiteAlias
            // 
            this.hyperLinkEditSiteAlias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperLinkEditSiteAlias.Location = new System.Drawing.Point(111, 219);
            this.hyperLinkEditSiteAlias.Name = "hyperLinkEditSiteAlias";
            this.hyperLinkEditSiteAlias.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.hyperLinkEditSiteAlias.Size = new System.Drawing.Size(297, 20);
            this.hyperLinkEditSiteAlias.TabIndex = 8;
            this.hyperLinkEditSiteAlias.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditSiteAlias_OpenLink);
            // 
            // chkbtnSiteAliasView
            // 
            this.chkbtnSiteAliasView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbtnSiteAliasView.ImageIndex = 9;
            this.chkbtnSiteAliasView.ImageList = this.imageCollection1;
            this.chkbtnSiteAliasView.Location = new System.Drawing.Point(409, 219);
            this.chkbtnSiteAliasView.Name = "chkbtnSiteAliasView";
            this.chkbtnSiteAliasView.Size = new System.Drawing.Size(24, 20);
            this.chkbtnSiteAliasView.TabIndex = 9;
            this.chkbtnSiteAliasView.ToolTip = " Make Clicked() ";
            this.chkbtnSiteAliasView.CheckedChanged += new System.EventHandler(this.chkbtnSiteAliasView_CheckedChanged);
            // 
            // labelControl96
            // 
            this.labelControl96.Location = new System.Drawing.Point(79, 222);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(26, 13);
            this.labelControl96.TabIndex = 171;
            this.labelControl96.Text = "Alias:";
            // 
            // hyperLinkEditSite
            // 
            this.hyperLinkEditSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperLinkEditSite.Location = new System.Drawing.Point(111, 196);
            this.hyperLinkEditSite.Name = "hyperLinkEditSite";
            this.hyperLinkEditSite.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.hyperLinkEditSite.Size = new System.Drawing.Size(297, 20);
            this.hyperLinkEditSite.TabIndex = 6;
            this.hyperLinkEditSite.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditSite_OpenLink);
            // 
            // chkbtnSiteView
            // 
            this.chkbtnSiteView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbtnSiteView.ImageIndex = 9;
            this.chkbtnSiteView.ImageList = this.imageCollection1;
            this.chkbtnSiteView.Location = new System.Drawing.Point(409, 196);
            this.chkbtnSiteView.Name = "chkbtnSiteView";
            this.chkbtnSiteView.Size = new System.Drawing.Size(24, 20);
            this.chkbtnSiteView.TabIndex = 7;
            this.chkbtnSiteView.ToolTip = " Make Clicked() ";
            this.chkbtnSiteView.CheckedChanged += new System.EventHandler(this.chkbtnSiteView_CheckedChanged);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(83, 199);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(22, 13);
            this.labelControl25.TabIndex = 168;
            this.labelControl25.Text = "Site:";
            // 
            // chkbtnSiteEmailView
            // 
            this.chkbtnSiteEmailView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbtnSiteEmailView.Enabled = false;
            this.chkbtnSiteEmailView.ImageIndex = 7;
            this.chkbtnSiteEmailView.ImageList = this.imageCollection1;
            this.chkbtnSiteEmailView.Location = new System.Drawing.Point(554, 26);
            this.chkbtnSiteEmailView.Name = "chkbtnSiteEmailView";
            this.chkbtnSiteEmailView.Size = new System.Drawing.Size(24, 20);
            this.chkbtnSiteEmailView.TabIndex = 2;
            this.chkbtnSiteEmailView.ToolTip = " Make Clicked() ";
            this.chkbtnSiteEmailView.CheckedChanged += new System.EventHandler(this.chkbtnSiteEmailView_CheckedChanged);
            // 
            // dateSiteDatePay
            // 
            this.dateSiteDatePay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateSiteDatePay.EditValue = null;
            this.dateSiteDatePay.Location = new System.Drawing.Point(338, 242);
            this.dateSiteDatePay.Name = "dateSiteDatePay";
            this.dateSiteDatePay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSiteDatePay.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSiteDatePay.Size = new System.Drawing.Size(95, 20);
            this.dateSiteDatePay.TabIndex = 11;
            // 
            // labelControl90
            // 
            this.labelControl90.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl90.Location = new System.Drawing.Point(290, 245);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(42, 13);
            this.labelControl90.TabIndex = 165;
            this.labelControl90.Text = "Оплата:";
            // 
            // memoSiteFIO
            // 
            this.memoSiteFIO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoSiteFIO.Location = new System.Drawing.Point(111, 49);
            this.memoSiteFIO.Name = "memoSiteFIO";
            this.memoSiteFIO.Properties.ReadOnly = true;
            this.memoSiteFIO.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoSiteFIO.Size = new System.Drawing.Size(467, 37);
            this.memoSiteFIO.TabIndex = 3;
            // 
            // hyperLinkEditSiteEmail
            // 
            this.hyperLinkEditSiteEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperLinkEditSiteEmail.Location = new System.Drawing.Point(111, 26);
            this.hyperLinkEditSiteEmail.Name = "hyperLinkEditSiteEmail";
            this.hyperLinkEditSiteEmail.Properties.ReadOnly = true;
            this.hyperLinkEditSiteEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.hyperLinkEditSiteEmail.Size = new System.Drawing.Size(442, 20);
            this.hyperLinkEditSiteEmail.TabIndex = 1;
            this.hyperLinkEditSiteEmail.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditSiteEmail_OpenLink);
            // 
            // dateSiteDateInfo
            // 
            this.dateSiteDateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateSiteDateInfo.EditValue = null;
            this.dateSiteDateInfo.Location = new System.Drawing.Point(146, 242);
            this.dateSiteDateInfo.Name = "dateSiteDateInfo";
            this.dateSiteDateInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSiteDateInfo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSiteDateInfo.Size = new System.Drawing.Size(95, 20);
            this.dateSiteDateInfo.TabIndex = 10;
            // 
            // labelControl91
            // 
            this.labelControl91.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl91.Location = new System.Drawing.Point(73, 245);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(67, 13);
            this.labelControl91.TabIndex = 164;
            this.labelControl91.Text = "Информация:";
            // 
            // memoSiteComment
            // 
            this.memoSiteComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoSiteComment.Location = new System.Drawing.Point(111, 89);
            this.memoSiteComment.Name = "memoSiteComment";
            this.memoSiteComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoSiteComment.Size = new System.Drawing.Size(467, 81);
            this.memoSiteComment.TabIndex = 4;
            // 
            // labelControl92
            // 
            this.labelControl92.Location = new System.Drawing.Point(21, 92);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(84, 13);
            this.labelControl92.TabIndex = 163;
            this.labelControl92.Text = "Дополнительно:";
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(50, 52);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(55, 13);
            this.labelControl93.TabIndex = 162;
            this.labelControl93.Text = "Контакты:";
            // 
            // labelControl94
            // 
            this.labelControl94.Location = new System.Drawing.Point(70, 29);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(35, 13);
            this.labelControl94.TabIndex = 161;
            this.labelControl94.Text = "Email\'s:";
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(49, 6);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(56, 13);
            this.labelControl95.TabIndex = 160;
            this.labelControl95.Text = "Телефоны:";
            // 
            // txtSitePhone
            // 
            this.txtSitePhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSitePhone.Location = new System.Drawing.Point(111, 3);
            this.txtSitePhone.Name = "txtSitePhone";
            this.txtSitePhone.Properties.ReadOnly = true;
            this.txtSitePhone.Size = new System.Drawing.Size(467, 20);
            this.txtSitePhone.TabIndex = 0;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtn_formOrg_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtn_formOrg_Edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtn_formOrg_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtn_formOrg_GoMail, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barBtn_formOrg_Add
            // 
            this.barBtn_formOrg_Add.Caption = "Добавить";
            this.barBtn_formOrg_Add.Id = 10;
            this.barBtn_formOrg_Add.ImageIndex = 3;
            this.barBtn_formOrg_Add.Name = "barBtn_formOrg_Add";
            this.barBtn_formOrg_Add.Tag = "1";
            this.barBtn_formOrg_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn_formOrg_ContactAdd_ItemClick);
            // 
            // barBtn_formOrg_Edit
            // 
            this.barBtn_formOrg_Edit.Caption = "Изменить";
            this.barBtn_formOrg_Edit.Id = 11;
            this.barBtn_formOrg_Edit.ImageIndex = 4;
            this.barBtn_formOrg_Edit.Name = "barBtn_formOrg_Edit";
            this.barBtn_formOrg_Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn_formOrg_ContactEdit_ItemClick);
            // 
            // barBtn_formOrg_Delete
            // 
            this.barBtn_formOrg_Delete.Caption = "Удалить";
            this.barBtn_formOrg_Delete.Id = 12;
            this.barBtn_formOrg_Delete.ImageIndex = 5;
            this.barBtn_formOrg_Delete.Name = "barBtn_formOrg_Delete";
            this.barBtn_formOrg_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn_formOrg_ContactDelete_ItemClick);
            // 
            // barBtn_formOrg_GoMail
            // 
            this.barBtn_formOrg_GoMail.Caption = "Написать письмо";
            this.barBtn_formOrg_GoMail.Enabled = false;
            this.barBtn_formOrg_GoMail.Id = 13;
            this.barBtn_formOrg_GoMail.ImageIndex = 7;
            this.barBtn_formOrg_GoMail.Name = "barBtn_formOrg_GoMail";
            this.barBtn_formOrg_GoMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn_formOrg_ContactGoMail_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnNew,
            this.barBtnEdit,
            this.barBtnCopy,
            this.barBtnDelete,
            this.barBtnPrint,
            this.barChkFind,
            this.barButtonItem1,
            this.barChkFilter,
            this.barChkComment,
            this.barBtnSelect,
            this.barBtn_formOrg_Add,
            this.barBtn_formOrg_Edit,
            this.barBtn_formOrg_Delete,
            this.barBtn_formOrg_GoMail});
            this.barManager1.MaxItemId = 14;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(599, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 619);
            this.barDockControlBottom.Size = new System.Drawing.Size(599, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 619);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(599, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 619);
            // 
            // barBtnNew
            // 
            this.barBtnNew.Caption = "Добавить";
            this.barBtnNew.Id = 0;
            this.barBtnNew.ImageIndex = 0;
            this.barBtnNew.Name = "barBtnNew";
            // 
            // barBtnEdit
            // 
            this.barBtnEdit.Caption = "Редактировать";
            this.barBtnEdit.Id = 1;
            this.barBtnEdit.ImageIndex = 1;
            this.barBtnEdit.Name = "barBtnEdit";
            // 
            // barBtnCopy
            // 
            this.barBtnCopy.Caption = "Копировать";
            this.barBtnCopy.Id = 2;
            this.barBtnCopy.ImageIndex = 2;
            this.barBtnCopy.Name = "barBtnCopy";
            // 
            // barBtnDelete
            // 
            this.barBtnDelete.Caption = "Удалить";
            this.barBtnDelete.Id = 3;
            this.barBtnDelete.ImageIndex = 3;
            this.barBtnDelete.Name = "barBtnDelete";
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = "Печать";
            this.barBtnPrint.Id = 4;
            this.barBtnPrint.ImageIndex = 7;
            this.barBtnPrint.Name = "barBtnPrint";
            // 
            // barChkFind
            // 
            this.barChkFind.Caption = "Поиск";
            this.barChkFind.Id = 5;
            this.barChkFind.ImageIndex = 4;
            this.barChkFind.Name = "barChkFind";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barChkFilter
            // 
            this.barChkFilter.Caption = "Фильтр";
            this.barChkFilter.Id = 7;
            this.barChkFilter.ImageIndex = 5;
            this.barChkFilter.Name = "barChkFilter";
            // 
            // barChkComment
            // 
            this.barChkComment.Caption = "Примечание";
            this.barChkComment.Id = 8;
            this.barChkComment.ImageIndex = 6;
            this.barChkComment.Name = "barChkComment";
            // 
            // barBtnSelect
            // 
            this.barBtnSelect.Caption = "Выбрать";
            this.barBtnSelect.Id = 9;
            this.barBtnSelect.ImageIndex = 8;
            this.barBtnSelect.Name = "barBtnSelect";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 376);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(595, 217);
            this.xtraTabControl2.TabIndex = 129;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControlContacts);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(589, 189);
            this.xtraTabPage3.Text = "Контакты";
            // 
            // gridControlContacts
            // 
            this.gridControlContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContacts.Location = new System.Drawing.Point(0, 0);
            this.gridControlContacts.MainView = this.gridViewContacts;
            this.gridControlContacts.MenuManager = this.barManager1;
            this.gridControlContacts.Name = "gridControlContacts";
            this.gridControlContacts.Size = new System.Drawing.Size(589, 189);
            this.gridControlContacts.TabIndex = 0;
            this.gridControlContacts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContacts});
            // 
            // gridViewContacts
            // 
            this.gridViewContacts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewContacts.GridControl = this.gridControlContacts;
            this.gridViewContacts.Name = "gridViewContacts";
            this.gridViewContacts.OptionsBehavior.Editable = false;
            this.gridViewContacts.OptionsView.ShowGroupPanel = false;
            this.gridViewContacts.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewContacts_PopupMenuShowing);
            this.gridViewContacts.DoubleClick += new System.EventHandler(this.gridViewContacts_DoubleClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl28);
            this.xtraTabPage1.Controls.Add(this.txt1cComment);
            this.xtraTabPage1.Controls.Add(this.labelControl27);
            this.xtraTabPage1.Controls.Add(this.txt1cPhone);
            this.xtraTabPage1.Controls.Add(this.labelControl23);
            this.xtraTabPage1.Controls.Add(this.txt1cOtherInfo);
            this.xtraTabPage1.Controls.Add(this.labelControl21);
            this.xtraTabPage1.Controls.Add(this.txt1cAddressF);
            this.xtraTabPage1.Controls.Add(this.labelControl20);
            this.xtraTabPage1.Controls.Add(this.txt1cAddressU);
            this.xtraTabPage1.Controls.Add(this.labelControl19);
            this.xtraTabPage1.Controls.Add(this.txt1cINN);
            this.xtraTabPage1.Controls.Add(this.labelControl18);
            this.xtraTabPage1.Controls.Add(this.txt1cFullName);
            this.xtraTabPage1.Controls.Add(this.labelControl17);
            this.xtraTabPage1.Controls.Add(this.txt1cRaion);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.txt1cName);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.txt1cCode);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(589, 189);
            this.xtraTabPage1.Text = "в Базе 1С ПП";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(9, 112);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(71, 13);
            this.labelControl28.TabIndex = 66;
            this.labelControl28.Text = "Комментарий:";
            // 
            // txt1cComment
            // 
            this.txt1cComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cComment.Location = new System.Drawing.Point(85, 109);
            this.txt1cComment.Name = "txt1cComment";
            this.txt1cComment.Properties.ReadOnly = true;
            this.txt1cComment.Size = new System.Drawing.Size(501, 20);
            this.txt1cComment.TabIndex = 65;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(9, 70);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(56, 13);
            this.labelControl27.TabIndex = 64;
            this.labelControl27.Text = "Телефоны:";
            // 
            // txt1cPhone
            // 
            this.txt1cPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cPhone.Location = new System.Drawing.Point(85, 67);
            this.txt1cPhone.Name = "txt1cPhone";
            this.txt1cPhone.Properties.ReadOnly = true;
            this.txt1cPhone.Size = new System.Drawing.Size(501, 20);
            this.txt1cPhone.TabIndex = 63;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(9, 91);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(41, 13);
            this.labelControl23.TabIndex = 62;
            this.labelControl23.Text = "Другое:";
            // 
            // txt1cOtherInfo
            // 
            this.txt1cOtherInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cOtherInfo.Location = new System.Drawing.Point(85, 88);
            this.txt1cOtherInfo.Name = "txt1cOtherInfo";
            this.txt1cOtherInfo.Properties.ReadOnly = true;
            this.txt1cOtherInfo.Size = new System.Drawing.Size(501, 20);
            this.txt1cOtherInfo.TabIndex = 51;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(9, 154);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(68, 13);
            this.labelControl21.TabIndex = 61;
            this.labelControl21.Text = "Адрес Факт.:";
            // 
            // txt1cAddressF
            // 
            this.txt1cAddressF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cAddressF.Location = new System.Drawing.Point(85, 151);
            this.txt1cAddressF.Name = "txt1cAddressF";
            this.txt1cAddressF.Properties.ReadOnly = true;
            this.txt1cAddressF.Size = new System.Drawing.Size(501, 20);
            this.txt1cAddressF.TabIndex = 53;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(9, 133);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(58, 13);
            this.labelControl20.TabIndex = 60;
            this.labelControl20.Text = "Адрес Юр.:";
            // 
            // txt1cAddressU
            // 
            this.txt1cAddressU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cAddressU.Location = new System.Drawing.Point(85, 130);
            this.txt1cAddressU.Name = "txt1cAddressU";
            this.txt1cAddressU.Properties.ReadOnly = true;
            this.txt1cAddressU.Size = new System.Drawing.Size(501, 20);
            this.txt1cAddressU.TabIndex = 52;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(9, 28);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(25, 13);
            this.labelControl19.TabIndex = 59;
            this.labelControl19.Text = "ИНН:";
            // 
            // txt1cINN
            // 
            this.txt1cINN.EditValue = "";
            this.txt1cINN.Location = new System.Drawing.Point(85, 25);
            this.txt1cINN.Name = "txt1cINN";
            this.txt1cINN.Properties.ReadOnly = true;
            this.txt1cINN.Size = new System.Drawing.Size(131, 20);
            this.txt1cINN.TabIndex = 48;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(9, 49);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(41, 13);
            this.labelControl18.TabIndex = 58;
            this.labelControl18.Text = "Полное:";
            // 
            // txt1cFullName
            // 
            this.txt1cFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cFullName.Location = new System.Drawing.Point(85, 46);
            this.txt1cFullName.Name = "txt1cFullName";
            this.txt1cFullName.Properties.ReadOnly = true;
            this.txt1cFullName.Size = new System.Drawing.Size(501, 20);
            this.txt1cFullName.TabIndex = 50;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(355, 7);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(34, 13);
            this.labelControl17.TabIndex = 57;
            this.labelControl17.Text = "Район:";
            // 
            // txt1cRaion
            // 
            this.txt1cRaion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cRaion.EditValue = "";
            this.txt1cRaion.Location = new System.Drawing.Point(395, 4);
            this.txt1cRaion.Name = "txt1cRaion";
            this.txt1cRaion.Properties.ReadOnly = true;
            this.txt1cRaion.Size = new System.Drawing.Size(191, 20);
            this.txt1cRaion.TabIndex = 54;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(224, 28);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(29, 13);
            this.labelControl10.TabIndex = 56;
            this.labelControl10.Text = "Наим:";
            // 
            // txt1cName
            // 
            this.txt1cName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cName.Location = new System.Drawing.Point(259, 25);
            this.txt1cName.Name = "txt1cName";
            this.txt1cName.Properties.ReadOnly = true;
            this.txt1cName.Size = new System.Drawing.Size(327, 20);
            this.txt1cName.TabIndex = 49;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(9, 7);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(24, 13);
            this.labelControl13.TabIndex = 55;
            this.labelControl13.Text = "Код:";
            // 
            // txt1cCode
            // 
            this.txt1cCode.EditValue = "";
            this.txt1cCode.Location = new System.Drawing.Point(85, 4);
            this.txt1cCode.Name = "txt1cCode";
            this.txt1cCode.Properties.ReadOnly = true;
            this.txt1cCode.Size = new System.Drawing.Size(131, 20);
            this.txt1cCode.TabIndex = 47;
            this.txt1cCode.DoubleClick += new System.EventHandler(this.txt1cCode_DoubleClick);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl102);
            this.xtraTabPage2.Controls.Add(this.txt1cComment_PC);
            this.xtraTabPage2.Controls.Add(this.labelControl103);
            this.xtraTabPage2.Controls.Add(this.txt1cPhone_PC);
            this.xtraTabPage2.Controls.Add(this.labelControl104);
            this.xtraTabPage2.Controls.Add(this.txt1cOtherInfo_PC);
            this.xtraTabPage2.Controls.Add(this.labelControl105);
            this.xtraTabPage2.Controls.Add(this.txt1cAddressF_PC);
            this.xtraTabPage2.Controls.Add(this.labelControl106);
            this.xtraTabPage2.Controls.Add(this.txt1cAddressU_PC);
            this.xtraTabPage2.Controls.Add(this.labelControl107);
            this.xtraTabPage2.Controls.Add(this.txt1cINN_PC);
            this.xtraTabPage2.Controls.Add(this.labelControl108);
            this.xtraTabPage2.Controls.Add(this.txt1cFullName_PC);
            this.xtraTabPage2.Controls.Add(this.labelControl109);
            this.xtraTabPage2.Controls.Add(this.txt1cRaion_PC);
            this.xtraTabPage2.Controls.Add(this.labelControl110);
            this.xtraTabPage2.Controls.Add(this.txt1cName_PC);
            this.xtraTabPage2.Controls.Add(this.labelControl111);
            this.xtraTabPage2.Controls.Add(this.txt1cCode_PC);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(589, 189);
            this.xtraTabPage2.Text = "в Базе 1С ПЦ";
            // 
            // labelControl102
            // 
            this.labelControl102.Location = new System.Drawing.Point(9, 112);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(71, 13);
            this.labelControl102.TabIndex = 86;
            this.labelControl102.Text = "Комментарий:";
            // 
            // txt1cComment_PC
            // 
            this.txt1cComment_PC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cComment_PC.Location = new System.Drawing.Point(85, 109);
            this.txt1cComment_PC.Name = "txt1cComment_PC";
            this.txt1cComment_PC.Properties.ReadOnly = true;
            this.txt1cComment_PC.Size = new System.Drawing.Size(501, 20);
            this.txt1cComment_PC.TabIndex = 85;
            // 
            // labelControl103
            // 
            this.labelControl103.Location = new System.Drawing.Point(9, 70);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(56, 13);
            this.labelControl103.TabIndex = 84;
            this.labelControl103.Text = "Телефоны:";
            // 
            // txt1cPhone_PC
            // 
            this.txt1cPhone_PC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cPhone_PC.Location = new System.Drawing.Point(85, 67);
            this.txt1cPhone_PC.Name = "txt1cPhone_PC";
            this.txt1cPhone_PC.Properties.ReadOnly = true;
            this.txt1cPhone_PC.Size = new System.Drawing.Size(501, 20);
            this.txt1cPhone_PC.TabIndex = 83;
            // 
            // labelControl104
            // 
            this.labelControl104.Location = new System.Drawing.Point(9, 91);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(41, 13);
            this.labelControl104.TabIndex = 82;
            this.labelControl104.Text = "Другое:";
            // 
            // txt1cOtherInfo_PC
            // 
            this.txt1cOtherInfo_PC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cOtherInfo_PC.Location = new System.Drawing.Point(85, 88);
            this.txt1cOtherInfo_PC.Name = "txt1cOtherInfo_PC";
            this.txt1cOtherInfo_PC.Properties.ReadOnly = true;
            this.txt1cOtherInfo_PC.Size = new System.Drawing.Size(501, 20);
            this.txt1cOtherInfo_PC.TabIndex = 71;
            // 
            // labelControl105
            // 
            this.labelControl105.Location = new System.Drawing.Point(9, 154);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(68, 13);
            this.labelControl105.TabIndex = 81;
            this.labelControl105.Text = "Адрес Факт.:";
            // 
            // txt1cAddressF_PC
            // 
            this.txt1cAddressF_PC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cAddressF_PC.Location = new System.Drawing.Point(85, 151);
            this.txt1cAddressF_PC.Name = "txt1cAddressF_PC";
            this.txt1cAddressF_PC.Properties.ReadOnly = true;
            this.txt1cAddressF_PC.Size = new System.Drawing.Size(501, 20);
            this.txt1cAddressF_PC.TabIndex = 73;
            // 
            // labelControl106
            // 
            this.labelControl106.Location = new System.Drawing.Point(9, 133);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(58, 13);
            this.labelControl106.TabIndex = 80;
            this.labelControl106.Text = "Адрес Юр.:";
            // 
            // txt1cAddressU_PC
            // 
            this.txt1cAddressU_PC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cAddressU_PC.Location = new System.Drawing.Point(85, 130);
            this.txt1cAddressU_PC.Name = "txt1cAddressU_PC";
            this.txt1cAddressU_PC.Properties.ReadOnly = true;
            this.txt1cAddressU_PC.Size = new System.Drawing.Size(501, 20);
            this.txt1cAddressU_PC.TabIndex = 72;
            // 
            // labelControl107
            // 
            this.labelControl107.Location = new System.Drawing.Point(9, 28);
            this.labelControl107.Name = "labelControl107";
            this.labelControl107.Size = new System.Drawing.Size(25, 13);
            this.labelControl107.TabIndex = 79;
            this.labelControl107.Text = "ИНН:";
            // 
            // txt1cINN_PC
            // 
            this.txt1cINN_PC.EditValue = "";
            this.txt1cINN_PC.Location = new System.Drawing.Point(85, 25);
            this.txt1cINN_PC.Name = "txt1cINN_PC";
            this.txt1cINN_PC.Properties.ReadOnly = true;
            this.txt1cINN_PC.Size = new System.Drawing.Size(131, 20);
            this.txt1cINN_PC.TabIndex = 68;
            // 
            // labelControl108
            // 
            this.labelControl108.Location = new System.Drawing.Point(9, 49);
            this.labelControl108.Name = "labelControl108";
            this.labelControl108.Size = new System.Drawing.Size(41, 13);
            this.labelControl108.TabIndex = 78;
            this.labelControl108.Text = "Полное:";
            // 
            // txt1cFullName_PC
            // 
            this.txt1cFullName_PC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cFullName_PC.Location = new System.Drawing.Point(85, 46);
            this.txt1cFullName_PC.Name = "txt1cFullName_PC";
            this.txt1cFullName_PC.Properties.ReadOnly = true;
            this.txt1cFullName_PC.Size = new System.Drawing.Size(501, 20);
            this.txt1cFullName_PC.TabIndex = 70;
            // 
            // labelControl109
            // 
            this.labelControl109.Location = new System.Drawing.Point(355, 7);
            this.labelControl109.Name = "labelControl109";
            this.labelControl109.Size = new System.Drawing.Size(34, 13);
            this.labelControl109.TabIndex = 77;
            this.labelControl109.Text = "Район:";
            // 
            // txt1cRaion_PC
            // 
            this.txt1cRaion_PC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cRaion_PC.EditValue = "";
            this.txt1cRaion_PC.Location = new System.Drawing.Point(395, 4);
            this.txt1cRaion_PC.Name = "txt1cRaion_PC";
            this.txt1cRaion_PC.Properties.ReadOnly = true;
            this.txt1cRaion_PC.Size = new System.Drawing.Size(191, 20);
            this.txt1cRaion_PC.TabIndex = 74;
            // 
            // labelControl110
            // 
            this.labelControl110.Location = new System.Drawing.Point(224, 28);
            this.labelControl110.Name = "labelControl110";
            this.labelControl110.Size = new System.Drawing.Size(29, 13);
            this.labelControl110.TabIndex = 76;
            this.labelControl110.Text = "Наим:";
            // 
            // txt1cName_PC
            // 
            this.txt1cName_PC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1cName_PC.Location = new System.Drawing.Point(259, 25);
            this.txt1cName_PC.Name = "txt1cName_PC";
            this.txt1cName_PC.Properties.ReadOnly = true;
            this.txt1cName_PC.Size = new System.Drawing.Size(327, 20);
            this.txt1cName_PC.TabIndex = 69;
            // 
            // labelControl111
            // 
            this.labelControl111.Location = new System.Drawing.Point(9, 7);
            this.labelControl111.Name = "labelControl111";
            this.labelControl111.Size = new System.Drawing.Size(24, 13);
            this.labelControl111.TabIndex = 75;
            this.labelControl111.Text = "Код:";
            // 
            // txt1cCode_PC
            // 
            this.txt1cCode_PC.EditValue = "";
            this.txt1cCode_PC.Location = new System.Drawing.Point(85, 4);
            this.txt1cCode_PC.Name = "txt1cCode_PC";
            this.txt1cCode_PC.Properties.ReadOnly = true;
            this.txt1cCode_PC.Size = new System.Drawing.Size(131, 20);
            this.txt1cCode_PC.TabIndex = 67;
            this.txt1cCode_PC.DoubleClick += new System.EventHandler(this.txt1cCode_PC_DoubleClick);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(589, 189);
            this.xtraTabPage4.Text = "События";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(589, 189);
            this.xtraTabPage5.Text = "Договора";
            // 
            // btnOrgDocDetails
            // 
            this.btnOrgDocDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrgDocDetails.ImageIndex = 10;
            this.btnOrgDocDetails.ImageList = this.imageCollection1;
            this.btnOrgDocDetails.Location = new System.Drawing.Point(569, 1);
            this.btnOrgDocDetails.Name = "btnOrgDocDetails";
            this.btnOrgDocDetails.Size = new System.Drawing.Size(24, 20);
            this.btnOrgDocDetails.TabIndex = 130;
            this.btnOrgDocDetails.TabStop = false;
            this.btnOrgDocDetails.ToolTip = " Детальная информация ";
            this.btnOrgDocDetails.Click += new System.EventHandler(this.btnOrgDocDetails_Click);
            // 
            // formEdit_Org
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(599, 619);
            this.Controls.Add(this.btnOrgDocDetails);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formEdit_Org";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " карточка Организации";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formEdit_Org_FormClosing);
            this.Load += new System.EventHandler(this.formEdit_Org_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPagePrimary.ResumeLayout(false);
            this.xtraTabPagePrimary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOGRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrgVariant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRaion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgWhatToDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionWhatToDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoOtherInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKPP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.xtraTabPageDop.ResumeLayout(false);
            this.xtraTabPageDop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoDopComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAddressF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAddressU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRuk)).EndInit();
            this.groupControlRuk.ResumeLayout(false);
            this.groupControlRuk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsnovanie_rod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukDolgnost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukFIO_sokr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukFIO_rod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukFIO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRukDolgnost_rod.Properties)).EndInit();
            this.xtraTabPageECP.ResumeLayout(false);
            this.xtraTabPageECP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoprovCentr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoprovPuls.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoECPComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINNRoot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFSS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPFR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOKATO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOKVED.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOKPO.Properties)).EndInit();
            this.xtraTabPageZP.ResumeLayout(false);
            this.xtraTabPageZP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditZpEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZpWorking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZpNumOfBases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZpLicDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZpLicDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoZpComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoZpSostav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZpLicNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZpFIO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditZpUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZpPhone.Properties)).EndInit();
            this.xtraTabPage1C.ResumeLayout(false);
            this.xtraTabPage1C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CCommentZ_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CComment_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CRegNumZ_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CRegNumB_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditConfigZ_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditConfigB_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPlatformZ_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPlatformB_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditITSVariant_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1CLicDateTo_Tab1C.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1CLicDateTo_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk1CWorkingZ_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CFIO_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit1CUserZ_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1CEmail_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk1CWorkingB_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1CLicDateFrom_Tab1C.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1CLicDateFrom_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CCommentITS_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo1CSostav_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CLicNum_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit1CUserB_Tab1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CPhone_Tab1C.Properties)).EndInit();
            this.xtraTabPageSite.ResumeLayout(false);
            this.xtraTabPageSite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateReg.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateDone.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateDone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSiteSoprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteIdBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSiteAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDatePay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDatePay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSiteFIO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSiteEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateInfo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSiteDateInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSiteComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSitePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cOtherInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cAddressF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cAddressU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cINN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cRaion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cCode.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cComment_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cPhone_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cOtherInfo_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cAddressF_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cAddressU_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cINN_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cFullName_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cRaion_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cName_PC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1cCode_PC.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
