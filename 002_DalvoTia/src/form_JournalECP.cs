/*
 * Shows set_ECPJournal records in a banded grid, filtered by creating user, creation-date range
 * and archive flag, and saves each cell edit straight back through the shared XPO session. Every
 * filter control, the refresh and archive buttons, and adding or deleting a record end in
 * Load_JournalECP. That method rebuilds the query, rebinds the grid, and recreates its bands,
 * column layout, captions and editors each time. The fl_form_load flag blocks reloads while the
 * form is being set up and while a period button sets the two date editors. Ticking the ImgReady
 * column can create or delete a linked license event (set_OrgEvent), and several other columns
 * copy their values into that event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing.Printing;

namespace DalvoTia
{
	/// <summary>
	/// WinForms journal form. The fields, the designer setup and the handlers all share the session
	/// returned by SOLRILIAGlobal.oXpo.Get_Session().
	/// </summary>
	public class form_JournalECP :  DevExpress.XtraEditors.XtraForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Designer container that owns the image collections; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		/// <summary>
		/// Filter by the user who created a record. Item 0 is the "Все" entry and means no user
		/// filter; every other item's Value is a set_User.
		/// </summary>
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboUsers;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.Utils.ImageCollection imageCollectionUsers;
		private DevExpress.XtraEditors.DateEdit dateDateTo;
		private DevExpress.XtraEditors.LabelControl lblDateTo;
		private DevExpress.XtraEditors.DateEdit dateDateFrom;
		private DevExpress.XtraEditors.LabelControl lblDateFrom;
		private DevExpress.Utils.ImageCollection imageCollectionCategoryOrgEvents;
		/// <summary>
		/// The four period buttons (year, month, week, day) act as a radio group. Each handler
		/// unchecks the other three and then fills both date editors.
		/// </summary>
		private DevExpress.XtraEditors.CheckButton chkBtnYear;
		private DevExpress.XtraEditors.CheckButton chkBtnMonth;
		private DevExpress.XtraEditors.CheckButton chkBtnWeek;
		private DevExpress.XtraEditors.CheckButton chkBtnDay;
		private DevExpress.XtraEditors.SimpleButton btnRecordNew;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
		/// <summary>
		/// Bands from the designer. Load_JournalECP clears the view's Bands and adds nine new ones,
		/// so these only exist until the first successful load.
		/// </summary>
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraEditors.SimpleButton btnEditEventLic;
		private DevExpress.XtraEditors.SimpleButton btnRecordDelete;
		private DevExpress.XtraEditors.CheckButton chkBtnViewUser;
		private DevExpress.XtraEditors.LabelControl lblViewDate;
		private DevExpress.XtraEditors.LabelControl lblViewUser;
		private DevExpress.XtraEditors.SimpleButton btnPrint;
		private DevExpress.XtraEditors.CheckButton chkBtnViewArchive;
		private DevExpress.XtraEditors.SimpleButton btnRefresh;
		/// <summary>
		/// Grid editor that shows package names for the integer Oid values in the ECPPaket.Oid
		/// column. It is created and filled in form_JournalECP_Load, not by the designer.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox comboECPPaket;
		/// <summary>
		/// Grid editor that shows send-method names for the integer Oid values in the
		/// ECPSendImage.Oid column. It is also created in form_JournalECP_Load.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox comboECPSendImage;

		/// <summary>
		/// Standard dispose pattern: on explicit disposal it releases the designer container, then
		/// hands off to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. A vertical split puts the filter and button panel on top and a
		/// second split holding the grid below. It also wires every event handler this form uses.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_JournalECP));
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.chkBtnViewArchive = new DevExpress.XtraEditors.CheckButton();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			this.lblViewUser = new DevExpress.XtraEditors.LabelControl();
			this.lblViewDate = new DevExpress.XtraEditors.LabelControl();
			this.chkBtnViewUser = new DevExpress.XtraEditors.CheckButton();
			this.btnRecordDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnEditEventLic = new DevExpress.XtraEditors.SimpleButton();
			this.btnRecordNew = new DevExpress.XtraEditors.SimpleButton();
			this.chkBtnYear = new DevExpress.XtraEditors.CheckButton();
			this.chkBtnMonth = new DevExpress.XtraEditors.CheckButton();
			this.chkBtnWeek = new DevExpress.XtraEditors.CheckButton();
			this.chkBtnDay = new DevExpress.XtraEditors.CheckButton();
			this.dateDateTo = new DevExpress.XtraEditors.DateEdit();
			this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
			this.dateDateFrom = new DevExpress.XtraEditors.DateEdit();
			this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
			this.imageComboUsers = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.imageCollectionUsers = new DevExpress.Utils.ImageCollection(this.components);
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.imageCollectionCategoryOrgEvents = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboUsers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionCategoryOrgEvents)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(926, 573);
			this.splitContainerControl1.SplitterPosition = 63;
			this.splitContainerControl1.TabIndex = 2;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btnRefresh);
			this.panelControl1.Controls.Add(this.chkBtnViewArchive);
			this.panelControl1.Controls.Add(this.btnPrint);
			this.panelControl1.Controls.Add(this.lblViewUser);
			this.panelControl1.Controls.Add(this.lblViewDate);
			this.panelControl1.Controls.Add(this.chkBtnViewUser);
			this.panelControl1.Controls.Add(this.btnRecordDelete);
			this.panelControl1.Controls.Add(this.btnEditEventLic);
			this.panelControl1.Controls.Add(this.btnRecordNew);
			this.panelControl1.Controls.Add(this.chkBtnYear);
			this.panelControl1.Controls.Add(this.chkBtnMonth);
			this.panelControl1.Controls.Add(this.chkBtnWeek);
			this.panelControl1.Controls.Add(this.chkBtnDay);
			this.panelControl1.Controls.Add(this.dateDateTo);
			this.panelControl1.Controls.Add(this.lblDateTo);
			this.panelControl1.Controls.Add(this.dateDateFrom);
			this.panelControl1.Controls.Add(this.lblDateFrom);
			this.panelControl1.Controls.Add(this.imageComboUsers);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(926, 63);
			this.panelControl1.TabIndex = 0;
			// 
			// btnRefresh
			// 
			this.btnRefresh.ImageIndex = 2;
			this.btnRefresh.ImageList = this.imageCollection1;
			this.btnRefresh.Location = new System.Drawing.Point(68, 34);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(25, 23);
			this.btnRefresh.TabIndex = 97;
			this.btnRefresh.ToolTip = " Refresh ";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "tick.png");
			this.imageCollection1.Images.SetKeyName(1, "printer.png");
			this.imageCollection1.Images.SetKeyName(2, "arrow-circle-double-135.png");
			// 
			// chkBtnViewArchive
			// 
			this.chkBtnViewArchive.Image = global::DalvoTia.Properties.Resources.books_stack;
			this.chkBtnViewArchive.Location = new System.Drawing.Point(6, 34);
			this.chkBtnViewArchive.Name = "chkBtnViewArchive";
			this.chkBtnViewArchive.Size = new System.Drawing.Size(25, 23);
			this.chkBtnViewArchive.TabIndex = 96;
			this.chkBtnViewArchive.ToolTip = " Архив ";
			this.chkBtnViewArchive.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.chkBtnViewArchive.CheckedChanged += new System.EventHandler(this.chkBtnViewArchive_CheckedChanged);
			// 
			// btnPrint
			// 
			this.btnPrint.ImageIndex = 1;
			this.btnPrint.ImageList = this.imageCollection1;
			this.btnPrint.Location = new System.Drawing.Point(37, 34);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(25, 23);
			this.btnPrint.TabIndex = 95;
			this.btnPrint.ToolTip = " Печать ";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// lblViewUser
			// 
			this.lblViewUser.Location = new System.Drawing.Point(37, 2);
			this.lblViewUser.Name = "lblViewUser";
			this.lblViewUser.Size = new System.Drawing.Size(26, 13);
			this.lblViewUser.TabIndex = 93;
			this.lblViewUser.Text = "User:";
			// 
			// lblViewDate
			// 
			this.lblViewDate.Location = new System.Drawing.Point(37, 14);
			this.lblViewDate.Name = "lblViewDate";
			this.lblViewDate.Size = new System.Drawing.Size(27, 13);
			this.lblViewDate.TabIndex = 94;
			this.lblViewDate.Text = "Date:";
			// 
			// chkBtnViewUser
			// 
			this.chkBtnViewUser.Image = global::DalvoTia.Properties.Resources.Organizer_16x16;
			this.chkBtnViewUser.Location = new System.Drawing.Point(6, 3);
			this.chkBtnViewUser.Name = "chkBtnViewUser";
			this.chkBtnViewUser.Size = new System.Drawing.Size(25, 23);
			this.chkBtnViewUser.TabIndex = 92;
			this.chkBtnViewUser.ToolTip = " Показывать Кто и Когда ";
			this.chkBtnViewUser.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.chkBtnViewUser.CheckedChanged += new System.EventHandler(this.chkBtnViewUser_CheckedChanged);
			// 
			// btnRecordDelete
			// 
			this.btnRecordDelete.Image = global::DalvoTia.Properties.Resources.cross_script;
			this.btnRecordDelete.Location = new System.Drawing.Point(514, 31);
			this.btnRecordDelete.Name = "btnRecordDelete";
			this.btnRecordDelete.Size = new System.Drawing.Size(26, 23);
			this.btnRecordDelete.TabIndex = 90;
			this.btnRecordDelete.ToolTip = " Удалить текущую запись ";
			this.btnRecordDelete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
			this.btnRecordDelete.Click += new System.EventHandler(this.btnRecordDelete_Click);
			// 
			// btnEditEventLic
			// 
			this.btnEditEventLic.Image = global::DalvoTia.Properties.Resources.key__pencil;
			this.btnEditEventLic.Location = new System.Drawing.Point(482, 31);
			this.btnEditEventLic.Name = "btnEditEventLic";
			this.btnEditEventLic.Size = new System.Drawing.Size(26, 23);
			this.btnEditEventLic.TabIndex = 89;
			this.btnEditEventLic.ToolTip = " Редактировать событие Лицензии ";
			this.btnEditEventLic.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnEditEventLic.Click += new System.EventHandler(this.btnEditEventLic_Click);
			// 
			// btnRecordNew
			// 
			this.btnRecordNew.Image = global::DalvoTia.Properties.Resources.clipboard__plus;
			this.btnRecordNew.Location = new System.Drawing.Point(379, 31);
			this.btnRecordNew.Name = "btnRecordNew";
			this.btnRecordNew.Size = new System.Drawing.Size(97, 23);
			this.btnRecordNew.TabIndex = 88;
			this.btnRecordNew.Text = " Новая Запись";
			this.btnRecordNew.Click += new System.EventHandler(this.btnRecordNew_Click);
			// 
			// chkBtnYear
			// 
			this.chkBtnYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkBtnYear.Location = new System.Drawing.Point(875, 31);
			this.chkBtnYear.Name = "chkBtnYear";
			this.chkBtnYear.Size = new System.Drawing.Size(46, 23);
			this.chkBtnYear.TabIndex = 87;
			this.chkBtnYear.Text = "год";
			this.chkBtnYear.CheckedChanged += new System.EventHandler(this.chkBtnYear_CheckedChanged);
			// 
			// chkBtnMonth
			// 
			this.chkBtnMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkBtnMonth.Location = new System.Drawing.Point(828, 31);
			this.chkBtnMonth.Name = "chkBtnMonth";
			this.chkBtnMonth.Size = new System.Drawing.Size(46, 23);
			this.chkBtnMonth.TabIndex = 86;
			this.chkBtnMonth.Text = "месяц";
			this.chkBtnMonth.CheckedChanged += new System.EventHandler(this.chkBtnMonth_CheckedChanged);
			// 
			// chkBtnWeek
			// 
			this.chkBtnWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkBtnWeek.Location = new System.Drawing.Point(780, 31);
			this.chkBtnWeek.Name = "chkBtnWeek";
			this.chkBtnWeek.Size = new System.Drawing.Size(47, 23);
			this.chkBtnWeek.TabIndex = 85;
			this.chkBtnWeek.Text = "неделя";
			this.chkBtnWeek.CheckedChanged += new System.EventHandler(this.chkBtnWeek_CheckedChanged);
			// 
			// chkBtnDay
			// 
			this.chkBtnDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkBtnDay.Location = new System.Drawing.Point(733, 31);
			this.chkBtnDay.Name = "chkBtnDay";
			this.chkBtnDay.Size = new System.Drawing.Size(46, 23);
			this.chkBtnDay.TabIndex = 84;
			this.chkBtnDay.Text = "день";
			this.chkBtnDay.CheckedChanged += new System.EventHandler(this.chkBtnDay_CheckedChanged);
			// 
			// dateDateTo
			// 
			this.dateDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dateDateTo.EditValue = null;
			this.dateDateTo.Location = new System.Drawing.Point(841, 8);
			this.dateDateTo.Name = "dateDateTo";
			this.dateDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateDateTo.Size = new System.Drawing.Size(80, 20);
			this.dateDateTo.TabIndex = 79;
			this.dateDateTo.EditValueChanged += new System.EventHandler(this.dateDateTo_EditValueChanged);
			// 
			// lblDateTo
			// 
			this.lblDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDateTo.Location = new System.Drawing.Point(819, 11);
			this.lblDateTo.Name = "lblDateTo";
			this.lblDateTo.Size = new System.Drawing.Size(16, 13);
			this.lblDateTo.TabIndex = 81;
			this.lblDateTo.Text = "по:";
			// 
			// dateDateFrom
			// 
			this.dateDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dateDateFrom.EditValue = null;
			this.dateDateFrom.Location = new System.Drawing.Point(733, 8);
			this.dateDateFrom.Name = "dateDateFrom";
			this.dateDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateDateFrom.Size = new System.Drawing.Size(80, 20);
			this.dateDateFrom.TabIndex = 78;
			this.dateDateFrom.EditValueChanged += new System.EventHandler(this.dateDateFrom_EditValueChanged);
			// 
			// lblDateFrom
			// 
			this.lblDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDateFrom.Location = new System.Drawing.Point(718, 11);
			this.lblDateFrom.Name = "lblDateFrom";
			this.lblDateFrom.Size = new System.Drawing.Size(9, 13);
			this.lblDateFrom.TabIndex = 80;
			this.lblDateFrom.Text = "с:";
			// 
			// imageComboUsers
			// 
			this.imageComboUsers.Location = new System.Drawing.Point(379, 8);
			this.imageComboUsers.Name = "imageComboUsers";
			this.imageComboUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.imageComboUsers.Properties.DropDownRows = 20;
			this.imageComboUsers.Properties.SmallImages = this.imageCollectionUsers;
			this.imageComboUsers.Size = new System.Drawing.Size(161, 20);
			this.imageComboUsers.TabIndex = 45;
			this.imageComboUsers.SelectedIndexChanged += new System.EventHandler(this.imageComboUsers_SelectedIndexChanged);
			// 
			// imageCollectionUsers
			// 
			this.imageCollectionUsers.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionUsers.ImageStream")));
			this.imageCollectionUsers.Images.SetKeyName(0, "user-silhouette-question.png");
			this.imageCollectionUsers.Images.SetKeyName(1, "user-detective.png");
			this.imageCollectionUsers.Images.SetKeyName(2, "user-worker-boss.png");
			this.imageCollectionUsers.Images.SetKeyName(3, "user.png");
			this.imageCollectionUsers.Images.SetKeyName(4, "user-business.png");
			this.imageCollectionUsers.Images.SetKeyName(5, "user-business-gray.png");
			this.imageCollectionUsers.Images.SetKeyName(6, "user-gray.png");
			this.imageCollectionUsers.Images.SetKeyName(7, "user-green.png");
			this.imageCollectionUsers.Images.SetKeyName(8, "user-medical.png");
			this.imageCollectionUsers.Images.SetKeyName(9, "user-red.png");
			this.imageCollectionUsers.Images.SetKeyName(10, "user-black-female.png");
			this.imageCollectionUsers.Images.SetKeyName(11, "user-female.png");
			this.imageCollectionUsers.Images.SetKeyName(12, "user-gray-female.png");
			this.imageCollectionUsers.Images.SetKeyName(13, "user-green-female.png");
			this.imageCollectionUsers.Images.SetKeyName(14, "user-medical-female.png");
			this.imageCollectionUsers.Images.SetKeyName(15, "user-red-female.png");
			this.imageCollectionUsers.Images.SetKeyName(16, "user-yellow-female.png");
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(297, 11);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(76, 13);
			this.labelControl1.TabIndex = 46;
			this.labelControl1.Text = "Пользователи:";
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.Text = "Panel1";
			this.splitContainerControl2.Panel2.Controls.Add(this.gridControl1);
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(926, 505);
			this.splitContainerControl2.SplitterPosition = 64;
			this.splitContainerControl2.TabIndex = 3;
			this.splitContainerControl2.Text = "splitContainerControl2";
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.advBandedGridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(857, 505);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.advBandedGridView1});
			// 
			// advBandedGridView1
			// 
			this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand6,
			this.gridBand1,
			this.gridBand2,
			this.gridBand3,
			this.gridBand5});
			this.advBandedGridView1.ColumnPanelRowHeight = 2;
			this.advBandedGridView1.GridControl = this.gridControl1;
			this.advBandedGridView1.Name = "advBandedGridView1";
			this.advBandedGridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
			this.advBandedGridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.advBandedGridView1_RowCellClick);
			this.advBandedGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.advBandedGridView1_CellValueChanged);
			// 
			// gridBand6
			// 
			this.gridBand6.Caption = "gridBand6";
			this.gridBand6.Name = "gridBand6";
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "gridBand1";
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Visible = false;
			this.gridBand1.Width = 75;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "gridBand2";
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Visible = false;
			this.gridBand2.Width = 75;
			// 
			// gridBand3
			// 
			this.gridBand3.Caption = "gridBand3";
			this.gridBand3.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand4});
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.Visible = false;
			this.gridBand3.Width = 75;
			// 
			// gridBand4
			// 
			this.gridBand4.Caption = "gridBand4";
			this.gridBand4.Name = "gridBand4";
			this.gridBand4.Visible = false;
			this.gridBand4.Width = 75;
			// 
			// gridBand5
			// 
			this.gridBand5.Caption = "gridBand5";
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.Visible = false;
			this.gridBand5.Width = 75;
			// 
			// imageCollectionCategoryOrgEvents
			// 
			this.imageCollectionCategoryOrgEvents.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionCategoryOrgEvents.ImageStream")));
			this.imageCollectionCategoryOrgEvents.Images.SetKeyName(0, "alarm-clock--arrow.png");
			this.imageCollectionCategoryOrgEvents.Images.SetKeyName(1, "clipboard--arrow.png");
			this.imageCollectionCategoryOrgEvents.Images.SetKeyName(2, "arrow-curve-000-double.png");
			this.imageCollectionCategoryOrgEvents.Images.SetKeyName(3, "car--arrow.png");
			this.imageCollectionCategoryOrgEvents.Images.SetKeyName(4, "key--arrow.png");
			this.imageCollectionCategoryOrgEvents.Images.SetKeyName(5, "clock--arrow.png");
			this.imageCollectionCategoryOrgEvents.Images.SetKeyName(6, "coins_in_hand.png");
			this.imageCollectionCategoryOrgEvents.Images.SetKeyName(7, "notebook--pencil.png");
			this.imageCollectionCategoryOrgEvents.Images.SetKeyName(8, "documents-stack.png");
			// 
			// form_JournalECP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(926, 573);
			this.Controls.Add(this.splitContainerControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "form_JournalECP";
			this.ShowInTaskbar = false;
			this.Text = " ЭЦП Журнал";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_JournalECP_FormClosing);
			this.Load += new System.EventHandler(this.form_JournalECP_Load);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDateTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDateFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboUsers.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionUsers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionCategoryOrgEvents)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Reload guard. While it is true, Load_JournalECP returns at once. It starts true so that
		/// events raised during form_JournalECP_Load, such as setting
		/// imageComboUsers.SelectedIndex, do not query before the lookups exist.
		/// </summary>
		bool fl_form_load = true;

		public form_JournalECP()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region - form load, form closing - 
		/// <summary>
		/// Fills the lookup lists, then clears the guard and runs the first load. The finally block
		/// calls PutToJournal with this form's name and "Open" even when loading throws.
		/// </summary>
		private void form_JournalECP_Load(object sender, EventArgs e)
		{
			// The left panel of the inner split is hidden, so the grid in Panel2 takes the whole
			// lower area.
			splitContainerControl2.Panel1.Visible = false;
			splitContainerControl2.Panel2.Dock = DockStyle.Fill;

			// The same call is repeated after each modal dialog this form opens (the organization
			// picker and the event editor).
			SOLRILIAGlobal.oXpo.SetSessionStoreSQL(SOLRILIAGlobal.oXpo.Get_Session());
			
			try
			{
				#region - ImageComboBoxEdit - Users -
				// Placeholder item with Index -1. Load_JournalECP never reads its Value, because
				// index 0 skips the user filter.
				imageComboUsers.Properties.Items.Add(new ImageComboBoxItem("Все", new set_User { Index = -1, Name = "Все" }, -1));
				XPCollection<set_User> users = new XPCollection<set_User>(SOLRILIAGlobal.oXpo.Get_Session());
				if (users != null)
					foreach (set_User oRec in users)
					{
						imageComboUsers.Properties.Items.Add(new ImageComboBoxItem(oRec.FullName, oRec, oRec.ImageIndex));
					}
				#endregion

				#region - Платежные пакеты ЭЦП -

				// RepositoryItems.Add with the editor name creates the item and registers it with
				// the grid. Items carry Oid as their value, which matches the ECPPaket.Oid column
				// of the view.
				comboECPPaket = gridControl1.RepositoryItems.Add("ImageComboBoxEdit") as RepositoryItemImageComboBox;
				XPCollection<set_ECPPaket> lst_ECPPaket = new XPCollection<set_ECPPaket>(SOLRILIAGlobal.oXpo.Get_Session());
				foreach (set_ECPPaket oRec in lst_ECPPaket)
					comboECPPaket.Items.Add(new ImageComboBoxItem(oRec.Name, oRec.Oid, oRec.ImageIndex));
				#endregion

				#region - Способ отправки Образа -
				comboECPSendImage = gridControl1.RepositoryItems.Add("ImageComboBoxEdit") as RepositoryItemImageComboBox;
				XPCollection<set_ECPSendImage> lst_ECPSendImage = new XPCollection<set_ECPSendImage>(SOLRILIAGlobal.oXpo.Get_Session());
				foreach (set_ECPSendImage oRec in lst_ECPSendImage)
					comboECPSendImage.Items.Add(new ImageComboBoxItem(oRec.Name, oRec.Oid, oRec.ImageIndex));
				#endregion

				// Fires imageComboUsers_SelectedIndexChanged, but the guard is still true, so no
				// query runs here.
				imageComboUsers.SelectedIndex = 0;

				// The guard is cleared only after all lookups are built, and the one real first
				// load follows.
				fl_form_load = false;
				Load_JournalECP();
			}
			catch (Exception ei)
			{
				// Errors are logged with message and stack trace, then shown to the user. Every
				// handler in this form uses this pattern.
				SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ei.Message, ei.StackTrace));
				DevExpress.XtraEditors.XtraMessageBox.Show(ei.Message);
			}
			finally
			{
				SOLRILIAGlobal.oFuncXpo.PutToJournal(null, ((Form)sender).Name, "Open");
			}
		}

		/// <summary>
		/// The user, date and archive controls all reload the whole grid on each change.
		/// </summary>
		private void imageComboUsers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Load_JournalECP();
		}

		private void dateDateFrom_EditValueChanged(object sender, System.EventArgs e)
		{
			Load_JournalECP();
		}

		private void dateDateTo_EditValueChanged(object sender, System.EventArgs e)
		{
			Load_JournalECP();
		}
		/// <summary>
		/// Rebuilds the grid from scratch. It builds criteria from the filter controls, queries an
		/// XPView with fixed sorting, binds the result, then lays out bands, column positions,
		/// editors, captions, widths and formats. Callers that need a row focused afterwards must
		/// locate it by Oid, because row handles are not kept across reloads.
		/// </summary>
		private void Load_JournalECP()
		{
			// Blocks reloads during form setup and during the first half of CheckButton_Checked.
			if (fl_form_load)
				return;

			try
			{
				#region - Reset data -
				// Unbinding and clearing the columns lets the grid create fresh columns from the
				// new data source. All the Columns["..."] lookups below depend on those generated
				// columns.
				gridControl1.DataSource = null;
                advBandedGridView1.Columns.Clear();
				#endregion

				#region - отборы - (хранение)			
				// Each criterion stays null when its filter is inactive. All five are combined
				// with And further down.
				DevExpress.Data.Filtering.CriteriaOperator critUsers = null;
				DevExpress.Data.Filtering.CriteriaOperator critCategory = null;
                DevExpress.Data.Filtering.CriteriaOperator critFlArchive = null;
				DevExpress.Data.Filtering.CriteriaOperator critDateFrom = null;
				DevExpress.Data.Filtering.CriteriaOperator critDateTo = null;
				
				#region - Пользователь -

				set_User oUser = null;
				// Index 0 is "Все". For any other item, the set_User stored in the item is fetched
				// again from the current session by its Oid. If it is not found, no user filter is
				// applied.
				if (imageComboUsers.SelectedIndex != 0) //отбор по USER
				{
					oUser = SOLRILIAGlobal.oXpo.Get_Session().GetObjectByKey<set_User>(((set_User)((ImageComboBoxItem)imageComboUsers.Properties.Items[imageComboUsers.SelectedIndex]).Value).Oid);
					if (oUser != null)
						critUsers = new DevExpress.Data.Filtering.BinaryOperator("User_create", oUser);
				}
				#endregion


                #region - Период -
                // The lower bound is midnight of the From day, inclusive. The time part of the
                // editor is dropped.
                if (dateDateFrom.EditValue != null)
                    critDateFrom = new DevExpress.Data.Filtering.BinaryOperator("Date_create", dateDateFrom.DateTime.Date, DevExpress.Data.Filtering.BinaryOperatorType.GreaterOrEqual);
                // The upper bound is exclusive midnight of the day after To, so the whole To day
                // is included. For example, To set to a Tuesday gives Date_create < Wednesday
                // 00:00, which keeps a record created at 23:59 on Tuesday.
                if (dateDateTo.EditValue != null)
                    critDateTo = new DevExpress.Data.Filtering.BinaryOperator("Date_create", dateDateTo.DateTime.Date.AddDays(1), DevExpress.Data.Filtering.BinaryOperatorType.Less);
                #endregion

                #region - Архив -
                // Archive button checked gives FlArchive == true. Unchecked gives FlArchive !=
                // true, so only non-archived records appear.
                DevExpress.Data.Filtering.BinaryOperatorType tp = chkBtnViewArchive.Checked ? DevExpress.Data.Filtering.BinaryOperatorType.Equal : DevExpress.Data.Filtering.BinaryOperatorType.NotEqual;
                critFlArchive = new DevExpress.Data.Filtering.BinaryOperator("FlArchive", true, tp);
                #endregion
                
                #region - Объединение всех критериев, массив критериев DataView -
                DevExpress.Data.Filtering.GroupOperator crit = new DevExpress.Data.Filtering.GroupOperator(
					DevExpress.Data.Filtering.GroupOperatorType.And,
					new DevExpress.Data.Filtering.CriteriaOperator[] {	critUsers, critCategory, critFlArchive, critDateFrom, critDateTo});
				#endregion

				#endregion


				// Property paths with dots read fields of referenced objects (organization, its
				// district, the package). Oid must stay in this list: edits, deletion, refresh and
				// focusing all read the row's Oid cell.
				XPView idvw = new DevExpress.Xpo.XPView(SOLRILIAGlobal.oXpo.Get_Session(), 
            	               		typeof(set_ECPJournal),
            	               		"Oid;" +
									"Date_create;" +
									"FlArchive;" +
									"Org.Raion.Name;" +
									"Org.INN;" +
									"Org.Name;" +
									"ECPPaket.Oid;" +
									"Summa;" +
									"RekProv;" +
									"DogSform;" +
									"ZOtpr;" +
									"ZPol;" +
									"ScanOtpr;" +
									"ZaprOtpr;" +
									"RecSet;" +
									"LicSet;" +
									"CertGet;" +
									"ImgReady;" +
									"ImgSend;" +
									"ECPSendImage.Oid;" +
									"DogPrint;" +
									"DogAktWe;" +
									"DogToClient;" +
									"DogToCI;" +
									"Oplata;" +
									"IncludeToRep;" +
									"SummaAB;" +
									"Completed;" +
									"Comment"
            	               		, crit);
				if (idvw != null)
				{
					#region - Сортировка -
					// Rows are sorted by district name, then organization name, then newest
					// creation date first within the same organization.
					SortingCollection sorting = new SortingCollection(
						new SortProperty("Org.Raion.Name", DevExpress.Xpo.DB.SortingDirection.Ascending),
						new SortProperty("Org.Name", DevExpress.Xpo.DB.SortingDirection.Ascending),
						new SortProperty("Date_create", DevExpress.Xpo.DB.SortingDirection.Descending)
						);
					idvw.Sorting = sorting;
					#endregion

					// Non-empty results are converted with XPViewToDataTable. An empty view is
					// bound directly, which still gives the grid the field-named columns that the
					// layout code below looks up.
					if (idvw.Count > 0)
					{
						gridControl1.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(idvw);
					}
					else
					{
						gridControl1.DataSource = idvw;
					}

					#region - Band -
					// The designer bands are removed, and nine bands are added in display order,
					// indexed 0 to 8 by their captions. Band 1 groups the organization columns.
					advBandedGridView1.Bands.Clear();
					GridBand band0 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "0" });
					GridBand band1 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "Организация"});
					GridBand band2 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "2"});
					GridBand band3 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "3"});
					GridBand band4 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "4"});
					GridBand band5 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "5"});
					GridBand band6 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "6"});
					GridBand band7 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "7"});
					GridBand band8 = advBandedGridView1.Bands.Add(new GridBand() { Caption = "8"});
					#endregion

					// Row height for the column header panel, sized for the captions below that
					// span up to five lines.
					advBandedGridView1.ColumnPanelRowHeight = 60;
					
					#region - Columns possition -

					#region - Рёбра -
					//столбец, rowindex, colindex
					advBandedGridView1.Columns["FlArchive"].OwnerBand = band0;
					// Each column is assigned to its band. The bands group, in order: the archive
					// flag, organization, package and sum, the document steps, the
					// CRM/license/certificate/image steps, the sending and contract steps,
					// payment, report fields, and completion with comment.
					advBandedGridView1.Columns["Org.Raion.Name"].OwnerBand = band1;
					advBandedGridView1.Columns["Org.INN"].OwnerBand = band1;
					advBandedGridView1.Columns["Org.Name"].OwnerBand = band1;
					advBandedGridView1.Columns["ECPPaket.Oid"].OwnerBand = band2;
					advBandedGridView1.Columns["Summa"].OwnerBand = band2;
					advBandedGridView1.Columns["RekProv"].OwnerBand = band3;
					advBandedGridView1.Columns["DogSform"].OwnerBand = band3;
					advBandedGridView1.Columns["ZOtpr"].OwnerBand = band3;
					advBandedGridView1.Columns["ZPol"].OwnerBand = band3;
					advBandedGridView1.Columns["ScanOtpr"].OwnerBand = band3;
					advBandedGridView1.Columns["ZaprOtpr"].OwnerBand = band3;
					advBandedGridView1.Columns["RecSet"].OwnerBand = band4;
					advBandedGridView1.Columns["LicSet"].OwnerBand = band4;
					advBandedGridView1.Columns["CertGet"].OwnerBand = band4;
					advBandedGridView1.Columns["ImgReady"].OwnerBand = band4;
					advBandedGridView1.Columns["ImgSend"].OwnerBand = band5;
					advBandedGridView1.Columns["ECPSendImage.Oid"].OwnerBand = band5;
					advBandedGridView1.Columns["DogPrint"].OwnerBand = band5;
					advBandedGridView1.Columns["DogAktWe"].OwnerBand = band5;
					advBandedGridView1.Columns["DogToClient"].OwnerBand = band5;
					advBandedGridView1.Columns["DogToCI"].OwnerBand = band5;
					advBandedGridView1.Columns["Oplata"].OwnerBand = band6;
					advBandedGridView1.Columns["IncludeToRep"].OwnerBand = band7;
					advBandedGridView1.Columns["SummaAB"].OwnerBand = band7;
					advBandedGridView1.Columns["Completed"].OwnerBand = band8;
					advBandedGridView1.Columns["Comment"].OwnerBand = band8;

					
					// SetColumnPosition(column, row, column index) stacks the checkbox columns two
					// rows deep. In band 3, row 0 holds RekProv, ZOtpr and ScanOtpr, and row 1
					// holds DogSform, ZPol and ZaprOtpr. Bands 4, 5 and 7 follow the same pattern.
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["RekProv"], 0, 0);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DogSform"], 1, 0);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["ZOtpr"], 0, 1);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["ZPol"], 1, 1);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["ScanOtpr"], 0, 2);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["ZaprOtpr"], 1, 2);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["RecSet"], 0, 0);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["LicSet"], 1, 0);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["CertGet"], 0, 1);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["ImgReady"], 1, 1);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["ImgSend"], 0, 0);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["ECPSendImage.Oid"], 1, 0);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DogPrint"], 0, 1);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DogAktWe"], 1, 1);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DogToClient"], 0, 2);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["DogToCI"], 1, 2);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["IncludeToRep"], 0, 0);
					advBandedGridView1.SetColumnPosition(advBandedGridView1.Columns["SummaAB"], 1, 0);
					#endregion

					#region - AutoFillDown -
					// Columns without a second-row partner are stretched down through both header
					// and cell rows, so they line up with the two-row stacks.
					advBandedGridView1.Columns["FlArchive"].AutoFillDown = true;

					advBandedGridView1.Columns["Org.Raion.Name"].AutoFillDown = true;
					advBandedGridView1.Columns["Org.Name"].AutoFillDown = true;
					advBandedGridView1.Columns["Org.INN"].AutoFillDown = true;

					advBandedGridView1.Columns["ECPPaket.Oid"].AutoFillDown = true;		
					advBandedGridView1.Columns["Summa"].AutoFillDown = true;
					
					advBandedGridView1.Columns["Oplata"].AutoFillDown = true;

					advBandedGridView1.Columns["Completed"].AutoFillDown = true;
					advBandedGridView1.Columns["Comment"].AutoFillDown = true;
					#endregion

					#region - Заблокировать столбцы - 
					// The organization columns come from the referenced Org. The CellValueChanged
					// switch has no case for them, so they are read-only here.
					advBandedGridView1.Columns["Org.Raion.Name"].OptionsColumn.ReadOnly = true;
					advBandedGridView1.Columns["Org.Name"].OptionsColumn.ReadOnly = true;
					advBandedGridView1.Columns["Org.INN"].OptionsColumn.ReadOnly = true;
					#endregion

					#region - Платежные пакеты ЭЦП -
					// Shows the package name for the stored Oid. With the button always visible,
					// the drop-down is clear without first focusing the cell.
					advBandedGridView1.Columns["ECPPaket.Oid"].ColumnEdit = comboECPPaket;
                    advBandedGridView1.Columns["ECPPaket.Oid"].ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
					#endregion

					#region - Способ отправки Образа -
					advBandedGridView1.Columns["ECPSendImage.Oid"].ColumnEdit = comboECPSendImage;
                    advBandedGridView1.Columns["ECPSendImage.Oid"].ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
					#endregion
					
					#region - Column caption -
					advBandedGridView1.Columns["FlArchive"].Caption = "А";

					advBandedGridView1.Columns["Org.Raion.Name"].Caption = "Район";
					advBandedGridView1.Columns["Org.Name"].Caption = "Наименование";
					advBandedGridView1.Columns["Org.INN"].Caption = "ИНН";

					advBandedGridView1.Columns["ECPPaket.Oid"].Caption = "Пакет";		
					advBandedGridView1.Columns["Summa"].Caption = "Сумма";
					
					// Multi-line captions use Environment.NewLine, which relies on the 60-pixel
					// header height set above.
					advBandedGridView1.Columns["RekProv"].Caption = "Реквизиты" + Environment.NewLine + "проверены";
					advBandedGridView1.Columns["DogSform"].Caption = "Договор ЦИ" + Environment.NewLine + "сформирован" + Environment.NewLine + "(сайт)";
					advBandedGridView1.Columns["ZOtpr"].Caption = "Доверка," + Environment.NewLine + "заявка" + Environment.NewLine + "клиенту" + Environment.NewLine + "отправлена";
					advBandedGridView1.Columns["ZPol"].Caption = "Доверка," + Environment.NewLine + "заявка," + Environment.NewLine + "др.докум." + Environment.NewLine + "получены";
					advBandedGridView1.Columns["ScanOtpr"].Caption = "Сканы" + Environment.NewLine + "доков в ЦИ" + Environment.NewLine + "отправлены";
					advBandedGridView1.Columns["ZaprOtpr"].Caption = "Запрос" + Environment.NewLine + "сделан и" + Environment.NewLine + "отправлен";

					advBandedGridView1.Columns["RecSet"].Caption = "Запись" + Environment.NewLine + "в CRM" + Environment.NewLine + "сделана," + Environment.NewLine + "исправления" + Environment.NewLine + "внесены";
					advBandedGridView1.Columns["LicSet"].Caption = "Лицензия на" + Environment.NewLine + "операторе" + Environment.NewLine + "сделана";
					advBandedGridView1.Columns["CertGet"].Caption = "Сертификат" + Environment.NewLine + "получен";
					advBandedGridView1.Columns["ImgReady"].Caption = "Образ готов," + Environment.NewLine + "файлы" + Environment.NewLine + "сохранены";
					
					advBandedGridView1.Columns["ImgSend"].Caption = "Образ отправлен" + Environment.NewLine + "(ЭЦП установлена," + Environment.NewLine + "проверка сделана)";
					advBandedGridView1.Columns["ECPSendImage.Oid"].Caption = "Способ отправки";
					advBandedGridView1.Columns["DogPrint"].Caption = "Договор" + Environment.NewLine + "распечатан";
					advBandedGridView1.Columns["DogAktWe"].Caption = "Договор," + Environment.NewLine + "акты у нас" + Environment.NewLine + "(без подписи" + Environment.NewLine + "клиента)";
					advBandedGridView1.Columns["DogToClient"].Caption = "Договор, акты" + Environment.NewLine + "переданы" + Environment.NewLine + "клиенту";
					advBandedGridView1.Columns["DogToCI"].Caption = "Договор, акты" + Environment.NewLine + "сданы в ЦИ," + Environment.NewLine + "запись в CRM" + Environment.NewLine + "сделана";

					advBandedGridView1.Columns["Oplata"].Caption = "Оплата" + Environment.NewLine + "прошла";

					advBandedGridView1.Columns["IncludeToRep"].Caption = "Включить" + Environment.NewLine + "в отчет" + Environment.NewLine + "(№, дата)";
					advBandedGridView1.Columns["SummaAB"].Caption = "Сумма АВ";

					advBandedGridView1.Columns["Completed"].Caption = "Выполнено";
					advBandedGridView1.Columns["Comment"].Caption = "Примечание";
					#endregion

					#region - Column width -
					// Band widths match the sum of their column widths where both are set. Band 1
					// is 90 + 70 + 180 = 340, band 2 is 130 + 80 = 210, and band 8 is 40 + 180 =
					// 220.
					band0.Width = 28;
					band1.Width = 340;
					band2.Width = 210;
					band3.Width = 204;
					band4.Width = 160;
					band5.Width = 300;
					band6.Width = 40;
					band7.Width = 160;
					band8.Width = 220;

					advBandedGridView1.Columns["Org.Raion.Name"].Width = 90;
					advBandedGridView1.Columns["Org.INN"].Width = 70;
					advBandedGridView1.Columns["Org.Name"].Width = 180;

					advBandedGridView1.Columns["ECPPaket.Oid"].Width = 130;
					advBandedGridView1.Columns["Summa"].Width = 80;

					advBandedGridView1.Columns["Completed"].Width = 40;
					advBandedGridView1.Columns["Comment"].Width = 180;
					#endregion

					// "c2" is currency format with two decimals in the current culture, applied to
					// both money columns.
					advBandedGridView1.Columns["Summa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			    	advBandedGridView1.Columns["Summa"].DisplayFormat.FormatString = "c2";

					advBandedGridView1.Columns["SummaAB"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			    	advBandedGridView1.Columns["SummaAB"].DisplayFormat.FormatString = "c2";

				}

			}
			catch (Exception ei)
			{
				SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ei.Message, ei.StackTrace));
				DevExpress.XtraEditors.XtraMessageBox.Show(ei.Message);
			}

		}
		
		/// <summary>
		/// Unchecking the other buttons raises their handlers, but those return straight away
		/// because their sender is not checked. Day sets both bounds to the work date.
		/// </summary>
		private void chkBtnDay_CheckedChanged(object sender, EventArgs e)
		{
			if (((CheckButton)sender).Checked)
			{
				chkBtnWeek.Checked = false;
				chkBtnMonth.Checked = false;
				chkBtnYear.Checked = false;
				
				CheckButton_Checked(SOLRILIAGlobal.oApp.WorkDate, SOLRILIAGlobal.oApp.WorkDate);
			}
		}

		private void chkBtnWeek_CheckedChanged(object sender, EventArgs e)
		{
			if (((CheckButton)sender).Checked)
			{
				chkBtnDay.Checked = false;
				chkBtnMonth.Checked = false;
				chkBtnYear.Checked = false;
				
				// DayOfWeek counts from Sunday = 0, so adding 6 mod 7 gives days since Monday.
				// Sunday 0 gives 6, Monday 1 gives 0, Wednesday 3 gives 2. The range runs from
				// that Monday to the Sunday six days later.
				int daysFromMonday = ((int)SOLRILIAGlobal.oApp.WorkDate.DayOfWeek + 6) % 7;
				// A new DateTime built from year, month and day drops any time part of the work
				// date before the shift.
				CheckButton_Checked(
					new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, SOLRILIAGlobal.oApp.WorkDate.Month, SOLRILIAGlobal.oApp.WorkDate.Day).AddDays(-daysFromMonday),
					new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, SOLRILIAGlobal.oApp.WorkDate.Month, SOLRILIAGlobal.oApp.WorkDate.Day).AddDays(-daysFromMonday).AddDays(6)
				);
			}
		}

		private void chkBtnMonth_CheckedChanged(object sender, EventArgs e)
		{
			if (((CheckButton)sender).Checked)
			{
				chkBtnDay.Checked = false;
				chkBtnWeek.Checked = false;
				chkBtnYear.Checked = false;

				// From is the first of the work month. To is one month later minus one day, which
				// is the last day of the month: the 30th in a 30-day month, or the 29th for a
				// leap-year February.
				CheckButton_Checked(new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, SOLRILIAGlobal.oApp.WorkDate.Month, 1), 
				                    new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, SOLRILIAGlobal.oApp.WorkDate.Month, 1).AddMonths(1).AddDays(-1));
			}
		}

		private void chkBtnYear_CheckedChanged(object sender, EventArgs e)
		{
			if (((CheckButton)sender).Checked)
			{
				chkBtnDay.Checked = false;
				chkBtnWeek.Checked = false;
				chkBtnMonth.Checked = false;

				// Whole calendar year of the work date.
				CheckButton_Checked(new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, 1, 1), new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, 12, 31));
			}
		}

		/// <summary>
		/// Sets both date editors but triggers only one reload. The guard suppresses the reload
		/// raised by the From change, and then the To change raises dateDateTo_EditValueChanged
		/// with the guard cleared. Swapping the two assignments would query with a stale upper
		/// bound.
		/// </summary>
		private void CheckButton_Checked(DateTime dateFrom, DateTime dateTo)
		{
			fl_form_load = true;
			dateDateFrom.EditValue = dateFrom;
			fl_form_load = false;
			dateDateTo.EditValue = dateTo;
		}
		/// <summary>
		/// Logs "Close" for this form, then calls DisconnectSessionStoreSQL on the shared XPO
		/// helper.
		/// </summary>
		private void form_JournalECP_FormClosing(object sender, FormClosingEventArgs e)
		{
			SOLRILIAGlobal.oFuncXpo.PutToJournal(null, ((Form)sender).Name, "Close");

			SOLRILIAGlobal.oXpo.DisconnectSessionStoreSQL();
		}
		#endregion

		#region - New Record -

		/// <summary>
		/// Lets the user pick an organization and, after confirmation, creates an empty journal
		/// record for it, then reloads and focuses that record.
		/// </summary>
		private void btnRecordNew_Click(object sender, EventArgs e)
		{
			try
			{
				form_AnySpr oform_AnySpr = new form_AnySpr(-1);
				// The argument 3 selects which directory the picker shows.
				oform_AnySpr.Set_SprVariant(3); // Spr No.3 - Только организации

				oform_AnySpr.ShowDialog();
				SOLRILIAGlobal.oXpo.SetSessionStoreSQL(SOLRILIAGlobal.oXpo.Get_Session());

				// FlagOK is read after the dialog closes; Id is the chosen organization's key.
				if (oform_AnySpr.FlagOK)
				{
					int Org_Id = oform_AnySpr.Id;
					set_Org oOrg = SOLRILIAGlobal.oXpo.Get_Session().GetObjectByKey<set_Org>(Org_Id);
					if (oOrg != null)
					{
						// Button2 (No) is the default, so pressing Enter cancels.
						if (DevExpress.XtraEditors.XtraMessageBox.Show("Вы действительно хотите добавить организацию \"" + oOrg.Name + "\" в журнал ЭЦП ?",
						                                               " Подтверждение", System.Windows.Forms.MessageBoxButtons.YesNo,
						                                               System.Windows.Forms.MessageBoxIcon.Question,
						                                               System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
									return;
						
						// The new record gets a fresh GUID string as g_id, the session's current
						// user as creator, and the current time as creation date.
						set_ECPJournal _set_ecpjournal = new set_ECPJournal(SOLRILIAGlobal.oXpo.Get_Session())
						{
							g_id = Guid.NewGuid().ToString(),
							Org = oOrg,
							User_create = SOLRILIAGlobal.oXpo.GetUserBySession(SOLRILIAGlobal.oXpo.Get_Session()),
							Date_create = DateTime.Now
						};
						_set_ecpjournal.Save();
						// The Oid is read after Save, because the reload below discards the grid's
						// rows and the new row can only be found again by key.
						int Oid_new = _set_ecpjournal.Oid;
						
						Load_JournalECP();
						// LocateByValue searches the reloaded rows. If the active filters leave
						// the new record out, no row matches it.
						advBandedGridView1.FocusedRowHandle =
							advBandedGridView1.LocateByValue("Oid", Oid_new);
					}
				}
			}
			catch (Exception ei)
			{
				SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ei.Message, ei.StackTrace));
				DevExpress.XtraEditors.XtraMessageBox.Show(ei.Message);
			}
		}
		#endregion

		#region - Редактирование ячейки gridControl1 -
		/// <summary>
		/// Saves one edited cell to its set_ECPJournal record. Boolean step columns with a
		/// _date/_user pair also store who set the step and when. ImgReady creates or removes the
		/// linked license event. IncludeToRep, SummaAB and Completed are copied into that event.
		/// </summary>
		private void advBandedGridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			
			// The new cell value is read back from the view, not taken from the event args,
			// together with the row's key.
			object val = gridView1.GetRowCellValue(e.RowHandle, e.Column.FieldName);
			string dataField = e.Column.FieldName;
			int Oid = (int)gridView1.GetRowCellValue(e.RowHandle, "Oid");
			// Negative keys are skipped, so the session is never asked for them.
			if (Oid < 0)
				return;
			
			DevExpress.Xpo.Session sess = SOLRILIAGlobal.oXpo.Get_Session();

			try
			{
				set_ECPJournal rec = sess.GetObjectByKey<set_ECPJournal>(Oid);
				if (rec != null)
				{
					set_User user = SOLRILIAGlobal.oXpo.GetUserBySession(sess);
					
					#region - flag -
					// flag is true only when the new value is a Boolean true. Every non-Boolean
					// column leaves it false.
					bool flag = false;
					if (val.GetType().Name == "Boolean")
						flag = (bool)val;
					#endregion

					// Id_OrgEvent holds the linked license event's Oid, or -1. fl_NewOrgEvent
					// opens the editor after saving. fl_LocRetVal writes a changed flag back into
					// the grid.
					int Id_OrgEvent = -1;
                    bool fl_NewOrgEvent = false;
					bool fl_LocRetVal = false;
					
					switch (dataField)
					{
						#region - Платежные пакеты ЭЦП (ECPPaket.Oid), Сумма (Summa) -
						case "ECPPaket.Oid":
							// The combo's item values are Oids, so val is cast to int and resolved
							// to the package object.
							set_ECPPaket _ecppaket = sess.GetObjectByKey<set_ECPPaket>((int)val);
							rec.ECPPaket = _ecppaket;
							
							break;
						
						case "Summa":
							rec.Summa = (double)val;
							break;
						#endregion

						#region - АКТИВНОСТЬ -
						// Stamp pattern: checking records the current time and user. Unchecking
						// resets the date to DateTime.MinValue and the user to null.
						// advBandedGridView1_RowCellClick later reads these pairs.
						case "RekProv":
							rec.RekProv = flag;
							rec.RekProv_date = (flag == true) ? DateTime.Now : DateTime.MinValue;
							rec.RekProv_user = (flag == true) ? user : null;
							break;
						
						case "DogSform":
							rec.DogSform = flag;
							rec.DogSform_date = (flag == true) ? DateTime.Now : DateTime.MinValue;
							rec.DogSform_user = (flag == true) ? user : null;
							break;
						
						case "ZOtpr":
							rec.ZOtpr = flag;
							rec.ZOtpr_date = (flag == true) ? DateTime.Now : DateTime.MinValue;
							rec.ZOtpr_user = (flag == true) ? user : null;
							break;
						
						case "ZPol":
							rec.ZPol = flag;
							rec.ZPol_date = (flag == true) ? DateTime.Now : DateTime.MinValue;
							rec.ZPol_user = (flag == true) ? user : null;
							break;
						
						case "ScanOtpr":
							rec.ScanOtpr = flag;
							rec.ScanOtpr_date = (flag == true) ? DateTime.Now : DateTime.MinValue;
							rec.ScanOtpr_user = (flag == true) ? user : null;
							break;
						
						case "ZaprOtpr":
							rec.ZaprOtpr = flag;
							rec.ZaprOtpr_date = (flag == true) ? DateTime.Now : DateTime.MinValue;
							rec.ZaprOtpr_user = (flag == true) ? user : null;
							break;
						#endregion

						#region - ПРОДАЖА -
						// RecSet, LicSet, CertGet, DogPrint, DogAktWe, Oplata and FlArchive store
						// only the flag, with no stamp pair.
						case "RecSet":
							rec.RecSet = flag;

							break;
						#endregion
						
						#region - Событие Лицензь -
						case "LicSet":
							rec.LicSet = flag;

							break;
						#endregion
						
						#region - ЭЦП -
						case "CertGet":
							rec.CertGet = flag;
							break;
							
						case "ImgReady":
							// Checking ImgReady creates a license event if none is linked yet.
							// Unchecking it offers to delete an existing one.
							Id_OrgEvent = (rec.OrgEventLicenze != null ? rec.OrgEventLicenze.Oid : -1);
							
							if (flag)
							{
								if (Id_OrgEvent == -1)
								{
									// The new event gets a fresh GUID, today's creation time and
									// the current user. Its category is the first
									// set_CategoryOrgEvent whose variant is Licenz, if one exists.
									set_OrgEvent _oe = new set_OrgEvent(sess)
									{
										g_id = Guid.NewGuid().ToString(),
										Date_create = DateTime.Now,
										User = user,
									};
									set_CategoryOrgEvent c1 = sess.FindObject<set_CategoryOrgEvent>(new BinaryOperator("CategoryOrgEventVariant", cls_App.CategoryOrgEventVariants.Licenz));
									if (c1 != null)
										_oe.CategoryOrgEvent = c1;
									_oe.OrgEventInfo = new set_OrgEventInfo_Licenz(sess)
									{
										g_id = Guid.NewGuid().ToString()
									};
									// The organization is fetched again by Oid in the same
									// session. Its OrgInfoOther.RukFIO becomes the event's
									// FullName.
									_oe.Org = sess.GetObjectByKey<set_Org>(rec.Org.Oid);
									_oe.Name = "ЭЦП (-й год)";
									_oe.FullName = _oe.Org.OrgInfoOther.RukFIO;
									_oe.DateEvent = DateTime.Now.Date;
                                    // The comment is the package name, or "none" if there is none,
                                    // plus the sum. For example, package "A" with Summa 1500 gives
                                    // "A - 1500 руб.".
                                    _oe.Comment = (rec.ECPPaket == null ? "none" : rec.ECPPaket.Name);
                                    _oe.Comment += " - " + rec.Summa.ToString() + " руб.";
                                    
									((set_OrgEventInfo_Licenz)_oe.OrgEventInfo).DateFrom = _oe.DateEvent;
									((set_OrgEventInfo_Licenz)_oe.OrgEventInfo).DateTo = _oe.DateEvent.AddYears(1);
									
									set_Task ot = sess.FindObject<set_Task>(new BinaryOperator("TaskVariant", cls_App.TaskVariants.ECP));
									if (ot != null)
										((set_OrgEventInfo_Licenz)_oe.OrgEventInfo).Task = ot;								
									
									((set_OrgEventInfo_Licenz)_oe.OrgEventInfo).LicSumma = rec.SummaAB;
									((set_OrgEventInfo_Licenz)_oe.OrgEventInfo).LicSummaComment = rec.IncludeToRep;
									
									// The event and its info object are saved separately. Once
									// saved, the event's Oid is used as the link and passed to the
									// editor.
									_oe.Save();
									_oe.OrgEventInfo.Save();

									Id_OrgEvent = _oe.Oid;
                                    
                                    fl_NewOrgEvent = true;
									
									// The link is stored on the record, which rec.Save after the
									// switch persists.
									rec.OrgEventLicenze = _oe;
								}
							}
							else
							{
								// Unchecking with no linked event just clears the flag.
								if (Id_OrgEvent >= 0)
								{
									if (DevExpress.XtraEditors.XtraMessageBox.Show("Существует зарегистрированная Лицензия !!!" + Environment.NewLine + Environment.NewLine + "Вы действительно хотите ее удалить ?",
									                                               " Подтверждение",
									                                               MessageBoxButtons.YesNo,
									                                               MessageBoxIcon.Question,
									                                               MessageBoxDefaultButton.Button2) == DialogResult.Yes)
									{
										// Yes deletes the event and removes the link.
										sess.Delete(sess.GetObjectByKey<set_OrgEvent>(Id_OrgEvent));
										rec.OrgEventLicenze = null;
									}
									else
									{
										// No keeps the event, forces the flag back to true for the
										// record, and marks the grid cell to be reset after
										// saving.
										fl_LocRetVal = true;
										flag = true;
									}
								}
							}
							// Covers every ImgReady path: a new event, an existing event left
							// alone, a deletion, or a refused deletion.
							rec.ImgReady = flag;

							break;
						#endregion
						
						#region - Способ отправки Образа -
						case "ImgSend":
							rec.ImgSend = flag;
							rec.ImgSend_date = (flag == true) ? DateTime.Now : DateTime.MinValue;
							rec.ImgSend_user = (flag == true) ? user : null;
							break;
						
						case "ECPSendImage.Oid":
							set_ECPSendImage _ecpsendimage = sess.GetObjectByKey<set_ECPSendImage>((int)val);
							rec.ECPSendImage = _ecpsendimage;
							break;
						
						case "DogPrint":
							rec.DogPrint = flag;
							break;
						
						case "DogAktWe":
							rec.DogAktWe = flag;
							break;
						
						case "DogToClient":
							rec.DogToClient = flag;
							rec.DogToClient_date = (flag == true) ? DateTime.Now : DateTime.MinValue;
							rec.DogToClient_user = (flag == true) ? user : null;
							break;
						
						case "DogToCI":
							rec.DogToCI = flag;
							rec.DogToCI_date = (flag == true) ? DateTime.Now : DateTime.MinValue;
							rec.DogToCI_user = (flag == true) ? user : null;
							break;
						#endregion

						#region - Оплата -
						case "Oplata":
							rec.Oplata = flag;
							break;
						#endregion

						#region - Расчет -
						case "IncludeToRep":
							// The report note is copied into the linked event's info, when one is
							// linked, before the journal field is set.
							Id_OrgEvent = (rec.OrgEventLicenze != null ? rec.OrgEventLicenze.Oid : -1);
							if (Id_OrgEvent >= 0)
							{
								set_OrgEvent _oe = sess.GetObjectByKey<set_OrgEvent>(Id_OrgEvent);
								((set_OrgEventInfo_Licenz)_oe.OrgEventInfo).LicSummaComment = (string)val;
								_oe.Save();
							}
							rec.IncludeToRep = (string)val;
							break;
						
						case "SummaAB":
							// The commission sum is copied to the linked event's LicSumma, using
							// the same pattern as IncludeToRep.
							Id_OrgEvent = (rec.OrgEventLicenze != null ? rec.OrgEventLicenze.Oid : -1);
							if (Id_OrgEvent >= 0)
							{
								set_OrgEvent _oe = sess.GetObjectByKey<set_OrgEvent>(Id_OrgEvent);
								((set_OrgEventInfo_Licenz)_oe.OrgEventInfo).LicSumma = (double)val;
								_oe.Save();
							}
							rec.SummaAB = (double)val;
							break;
						#endregion
						
						#region - Completed -
						case "Completed":
							Id_OrgEvent = (rec.OrgEventLicenze != null ? rec.OrgEventLicenze.Oid : -1);
							if (Id_OrgEvent >= 0)
							{
								set_OrgEvent _oe = sess.GetObjectByKey<set_OrgEvent>(Id_OrgEvent);
								((set_OrgEventInfo_Licenz)_oe.OrgEventInfo).Completed = (bool)val;
								_oe.Save();
							}
							
							rec.Completed = flag;
							break;
						#endregion

						#region - Comment -
						case "Comment":
							rec.Comment = (string)val;
							break;
						#endregion
						
						#region - Archiv -
						case "FlArchive":
							rec.FlArchive = flag;
							break;
						#endregion						
					}

					// One save per edit, after the switch, so every case's changes to the record
					// are stored together.
					rec.Save();

					if (fl_LocRetVal == true)
					{
						// Puts the unchecked cell back to true after a refused deletion. Setting
						// the cell raises this handler again with true; with the event still
						// linked, that pass only stores true once more.
						gridView1.SetRowCellValue(e.RowHandle, dataField, flag);
					}

					if (fl_NewOrgEvent)
					{
						// The editor opens only after rec.Save, so the new event is already linked
						// to the record when the user edits it.
						EditEventLic(Id_OrgEvent);
					}
				}
			}
			catch (Exception ei)
			{
				SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ei.Message, ei.StackTrace));
				DevExpress.XtraEditors.XtraMessageBox.Show(ei.Message);
			}
			sess = null;
		}
		#endregion
		
		#region - AddEventLic -
		/// <summary>
		/// Opens the event editor modally near the mouse pointer and returns the editor's Id if it
		/// closed with FlagOK. Otherwise it returns the id it was given. The session call
		/// afterwards matches the one in form_JournalECP_Load.
		/// </summary>
		private int EditEventLic(int id_eventlic = -1)
		{
			formEdit_OrgEvent frmEdit = new formEdit_OrgEvent(id_eventlic);
			// The top-left corner is 50 pixels up and left of the cursor, and
			// cls_App.GetStartPositionPoint is also given the editor's size.
			frmEdit.Location = cls_App.GetStartPositionPoint(
				System.Windows.Forms.Cursor.Position.X - 50,
				System.Windows.Forms.Cursor.Position.Y - 50,
				frmEdit.Width,
				frmEdit.Height);

			frmEdit.ShowDialog();
			if (frmEdit.FlagOK) //edit
				id_eventlic = frmEdit.Id;
			
			SOLRILIAGlobal.oXpo.SetSessionStoreSQL(SOLRILIAGlobal.oXpo.Get_Session());
			
			return id_eventlic;
		}
		/// <summary>
		/// Opens the editor only when the focused row is a data row whose record has a linked
		/// license event. Otherwise the click does nothing.
		/// </summary>
		private void btnEditEventLic_Click(object sender, EventArgs e)
		{
			int rowhandle = advBandedGridView1.FocusedRowHandle;
			if (rowhandle >= 0)
			{
				int Oid = (int)advBandedGridView1.GetRowCellValue(rowhandle, "Oid");
				
				set_ECPJournal _ecpjrnl = SOLRILIAGlobal.oXpo.Get_Session().GetObjectByKey<set_ECPJournal>(Oid);
				if ((_ecpjrnl != null)&&(_ecpjrnl.OrgEventLicenze != null))
				{
					EditEventLic(_ecpjrnl.OrgEventLicenze.Oid);
				}
			}
		}
		#endregion

		#region - Информация о пользователе установившего статус -

		/// <summary>
		/// Set by chkBtnViewUser. While false, cell clicks do not change the user and date labels.
		/// </summary>
		private bool fl_view_user_creater;

		private void chkBtnViewUser_CheckedChanged(object sender, EventArgs e)
		{
			// Both labels are cleared whenever the mode is switched, so nothing from an earlier
			// click stays shown.
			fl_view_user_creater = ((CheckButton)sender).Checked;
			lblViewUser.Text = "";
			lblViewDate.Text = "";
		}
		/// <summary>
		/// In view mode, a click on a checked step cell shows who set it and on which date, read
		/// from the record's _user/_date pair.
		/// </summary>
		private void advBandedGridView1_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			if (!fl_view_user_creater)
				return;

			object val = advBandedGridView1.GetRowCellValue(e.RowHandle, e.Column.FieldName);
			string dataField = e.Column.FieldName;
			int Oid = (int)advBandedGridView1.GetRowCellValue(e.RowHandle, "Oid");
			if (Oid < 0)
				return;
			
			#region - flag -
			bool flag = false;
			// Only a Boolean true cell is looked up; any other cell shows empty values after the
			// prefixes.
			if (val.GetType().Name == "Boolean")
				flag = (bool)val;
			#endregion

			try
			{
				string _User = "";
				string _Date = "";
				
				if (flag) //если флаг стоит - смотрим данные в таблице (кто добавил запись об этом)
				{
					set_ECPJournal rec = SOLRILIAGlobal.oXpo.Get_Session().GetObjectByKey<set_ECPJournal>(Oid);
					if (rec != null)
					{
						// Only the nine stamped columns have cases. A checked column without a
						// stamp pair, such as DogPrint, leaves both values empty.
						switch (dataField)
						{
							case "RekProv":
								_Date = rec.RekProv_date.ToShortDateString();
								_User = rec.RekProv_user.Name;
								break;
							case "DogSform":
								_Date = rec.DogSform_date.ToShortDateString();
								_User = rec.DogSform_user.Name;
								break;
							case "ZOtpr":
								_Date = rec.ZOtpr_date.ToShortDateString();
								_User = rec.ZOtpr_user.Name;
								break;
							case "ZPol":
								_Date = rec.ZPol_date.ToShortDateString();
								_User = rec.ZPol_user.Name;
								break;
							case "ScanOtpr":
								_Date = rec.ScanOtpr_date.ToShortDateString();
								_User = rec.ScanOtpr_user.Name;
								break;
							case "ZaprOtpr":
								_Date = rec.ZaprOtpr_date.ToShortDateString();
								_User = rec.ZaprOtpr_user.Name;
								break;
							case "ImgSend":
								_Date = rec.ImgSend_date.ToShortDateString();
								_User = rec.ImgSend_user.Name;
								break;
							case "DogToClient":
								_Date = rec.DogToClient_date.ToShortDateString();
								_User = rec.DogToClient_user.Name;
								break;
							case "DogToCI":
								_Date = rec.DogToCI_date.ToShortDateString();
								_User = rec.DogToCI_user.Name;
								break;
						}
					}
				}
				// The labels are always rewritten, so a click on an unchecked or other cell clears
				// the previous details.
				lblViewUser.Text = "User: " + _User;
				lblViewDate.Text = "Date: " + _Date;
			}
			catch (Exception ei)
			{
				SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ei.Message, ei.StackTrace));
				DevExpress.XtraEditors.XtraMessageBox.Show(ei.Message);
			}
		}
		#endregion
		
		#region - Удаление записи ЭЦП -
		/// <summary>
		/// Deletes the focused record after two confirmations, both defaulting to No, and then
		/// reloads the grid.
		/// </summary>
		private void btnRecordDelete_Click(object sender, EventArgs e)
		{
			try
			{
				int rowhandle = advBandedGridView1.FocusedRowHandle;
				if (rowhandle >= 0)
				{
					int Oid = (int)advBandedGridView1.GetRowCellValue(rowhandle, "Oid");
					if (Oid < 0)
						return;
					
					set_ECPJournal rec = SOLRILIAGlobal.oXpo.Get_Session().GetObjectByKey<set_ECPJournal>(Oid);
					if (rec != null)
					{
						if (DevExpress.XtraEditors.XtraMessageBox.Show("Вы действительно хотите удалить по организации \"" + rec.Org.Name + "\" ЭЦП-шную запись ?",
						                                               " Подтверждение", System.Windows.Forms.MessageBoxButtons.YesNo,
						                                               System.Windows.Forms.MessageBoxIcon.Question,
						                                               System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
									return;
						
						if (DevExpress.XtraEditors.XtraMessageBox.Show("Подтвердите свое желание еще раз !",
						                                               " Подтверждение", System.Windows.Forms.MessageBoxButtons.YesNo,
						                                               System.Windows.Forms.MessageBoxIcon.Question,
						                                               System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
									return;
						
						#region - Проверка на событие Лицензии -
						// A record with a linked license event is not deleted. The event must be
						// removed first, by unchecking ImgReady.
						if (rec.OrgEventLicenze != null)
						{
							DevExpress.XtraEditors.XtraMessageBox.Show("на данную запись существует привязанное событие Лицензии. Выполнить операцию \"Удаления\" нет никакой возможности !" + Environment.NewLine + Environment.NewLine +
							                                           "Подсказка: Вы все равно можете добиться намеченной цели, заблаговременно лишившись мешающего Вам события.",
							                                           " Информация для размышления", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
						#endregion

						// Deletion goes through the record itself, and the reload that follows
						// drops the row from the grid.
						rec.Delete();
						
						
						Load_JournalECP();
					}
				}
			}
			catch (Exception ei)
			{
				SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ei.Message, ei.StackTrace));
				DevExpress.XtraEditors.XtraMessageBox.Show(ei.Message);
			}
		}
		#endregion
		#endregion
		
		#region - Печать -
		/// <summary>
		/// Preview and printing cover the grid with its current bands, filters and sorting.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			gridControl1.ShowPrintPreview();
		}
		#endregion
		#region - View Archive state -
		/// <summary>
		/// Switching between archived and non-archived rows reloads with the FlArchive criterion
		/// reversed.
		/// </summary>
		private void chkBtnViewArchive_CheckedChanged(object sender, EventArgs e)
		{
			Load_JournalECP();
		}
		#endregion
		
		#region - Обновление данных набора -
		/// <summary>
		/// Reloads while keeping the focused record focused. Its Oid is remembered before the
		/// reload and located again afterwards, because row handles change when the grid is
		/// rebuilt.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			int Oid = -1;
			int rowhandle = advBandedGridView1.FocusedRowHandle;
			if (rowhandle >= 0)
				Oid = (int)advBandedGridView1.GetRowCellValue(rowhandle, "Oid");
			
			Load_JournalECP();
			if (Oid != -1)
				advBandedGridView1.FocusedRowHandle =
					advBandedGridView1.LocateByValue("Oid", Oid);
		}
		#endregion
	}
}
