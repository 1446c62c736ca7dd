namespace DalvoTia
{
    partial class formEdit_Zumo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageUch = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageVlad = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlVlad = new DevExpress.XtraGrid.GridControl();
            this.gridViewVlad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnVladNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnVladApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnVladDelete = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtKadnum = new DevExpress.XtraEditors.TextEdit();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFormsob = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbKatzem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbRazr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkJilstr = new DevExpress.XtraEditors.CheckEdit();
            this.chkIndstr = new DevExpress.XtraEditors.CheckEdit();
            this.spinStavka = new DevExpress.XtraEditors.SpinEdit();
            this.memoPrim = new DevExpress.XtraEditors.MemoEdit();
            this.txtAdres = new DevExpress.XtraEditors.TextEdit();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.txtFlat = new DevExpress.XtraEditors.TextEdit();
            this.txtOrname = new DevExpress.XtraEditors.TextEdit();
            this.spinOrrast = new DevExpress.XtraEditors.SpinEdit();
            this.cmbOredizm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOrnapr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinZempl = new DevExpress.XtraEditors.SpinEdit();
            this.cmbZemedizm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDkk = new DevExpress.XtraEditors.TextEdit();
            this.spinKadstoim = new DevExpress.XtraEditors.SpinEdit();
            this.dateStoim = new DevExpress.XtraEditors.DateEdit();
            this.chkFizur = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtNames = new DevExpress.XtraEditors.TextEdit();
            this.txtNamef = new DevExpress.XtraEditors.TextEdit();
            this.txtNamet = new DevExpress.XtraEditors.TextEdit();
            this.txtInn = new DevExpress.XtraEditors.TextEdit();
            this.txtKpp = new DevExpress.XtraEditors.TextEdit();
            this.cmbPasport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPasnum = new DevExpress.XtraEditors.TextEdit();
            this.datePas = new DevExpress.XtraEditors.DateEdit();
            this.txtPaskem = new DevExpress.XtraEditors.TextEdit();
            this.txtPodr = new DevExpress.XtraEditors.TextEdit();
            this.txtVladAdres = new DevExpress.XtraEditors.TextEdit();
            this.txtVladHouse = new DevExpress.XtraEditors.TextEdit();
            this.txtVladFlat = new DevExpress.XtraEditors.TextEdit();
            this.spinDolch = new DevExpress.XtraEditors.SpinEdit();
            this.spinDolzn = new DevExpress.XtraEditors.SpinEdit();
            this.cmbPravo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateReg = new DevExpress.XtraEditors.DateEdit();
            this.txtDocnum = new DevExpress.XtraEditors.TextEdit();
            this.txtDocprav = new DevExpress.XtraEditors.TextEdit();
            this.dateStop = new DevExpress.XtraEditors.DateEdit();
            this.txtStopdocname = new DevExpress.XtraEditors.TextEdit();
            this.txtStopdocnum = new DevExpress.XtraEditors.TextEdit();
            this.dateStopdoc = new DevExpress.XtraEditors.DateEdit();
            this.dateDeath = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVlad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVlad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageUch.SuspendLayout();
            this.xtraTabPageVlad.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageUch;
            this.xtraTabControl1.Size = new System.Drawing.Size(760, 580);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageUch,
            this.xtraTabPageVlad});
            // 
            // xtraTabPageUch
            // 
            this.xtraTabPageUch.Controls.Add(this.labelControl1);
            this.xtraTabPageUch.Controls.Add(this.txtKadnum);
            this.xtraTabPageUch.Controls.Add(this.labelControl2);
            this.xtraTabPageUch.Controls.Add(this.cmbStatus);
            this.xtraTabPageUch.Controls.Add(this.labelControl3);
            this.xtraTabPageUch.Controls.Add(this.cmbForm);
            this.xtraTabPageUch.Controls.Add(this.labelControl4);
            this.xtraTabPageUch.Controls.Add(this.cmbFormsob);
            this.xtraTabPageUch.Controls.Add(this.labelControl5);
            this.xtraTabPageUch.Controls.Add(this.cmbKatzem);
            this.xtraTabPageUch.Controls.Add(this.labelControl6);
            this.xtraTabPageUch.Controls.Add(this.cmbRazr);
            this.xtraTabPageUch.Controls.Add(this.chkJilstr);
            this.xtraTabPageUch.Controls.Add(this.chkIndstr);
            this.xtraTabPageUch.Controls.Add(this.labelControl7);
            this.xtraTabPageUch.Controls.Add(this.spinStavka);
            this.xtraTabPageUch.Controls.Add(this.labelControl8);
            this.xtraTabPageUch.Controls.Add(this.memoPrim);
            this.xtraTabPageUch.Controls.Add(this.labelControl9);
            this.xtraTabPageUch.Controls.Add(this.txtAdres);
            this.xtraTabPageUch.Controls.Add(this.labelControl10);
            this.xtraTabPageUch.Controls.Add(this.txtHouse);
            this.xtraTabPageUch.Controls.Add(this.labelControl11);
            this.xtraTabPageUch.Controls.Add(this.txtFlat);
            this.xtraTabPageUch.Controls.Add(this.labelControl12);
            this.xtraTabPageUch.Controls.Add(this.txtOrname);
            this.xtraTabPageUch.Controls.Add(this.labelControl13);
            this.xtraTabPageUch.Controls.Add(this.spinOrrast);
            this.xtraTabPageUch.Controls.Add(this.labelControl14);
            this.xtraTabPageUch.Controls.Add(this.cmbOredizm);
            this.xtraTabPageUch.Controls.Add(this.labelControl15);
            this.xtraTabPageUch.Controls.Add(this.cmbOrnapr);
            this.xtraTabPageUch.Controls.Add(this.labelControl16);
            this.xtraTabPageUch.Controls.Add(this.spinZempl);
            this.xtraTabPageUch.Controls.Add(this.labelControl17);
            this.xtraTabPageUch.Controls.Add(this.cmbZemedizm);
            this.xtraTabPageUch.Controls.Add(this.labelControl18);
            this.xtraTabPageUch.Controls.Add(this.txtDkk);
            this.xtraTabPageUch.Controls.Add(this.labelControl19);
            this.xtraTabPageUch.Controls.Add(this.spinKadstoim);
            this.xtraTabPageUch.Controls.Add(this.labelControl20);
            this.xtraTabPageUch.Controls.Add(this.dateStoim);
            this.xtraTabPageUch.Name = "xtraTabPageUch";
            this.xtraTabPageUch.Size = new System.Drawing.Size(754, 552);
            this.xtraTabPageUch.Text = "Участок";
            // 
            // xtraTabPageVlad
            // 
            this.xtraTabPageVlad.Controls.Add(this.gridControlVlad);
            this.xtraTabPageVlad.Controls.Add(this.btnVladNew);
            this.xtraTabPageVlad.Controls.Add(this.btnVladApply);
            this.xtraTabPageVlad.Controls.Add(this.btnVladDelete);
            this.xtraTabPageVlad.Controls.Add(this.chkFizur);
            this.xtraTabPageVlad.Controls.Add(this.labelControl21);
            this.xtraTabPageVlad.Controls.Add(this.txtName);
            this.xtraTabPageVlad.Controls.Add(this.labelControl22);
            this.xtraTabPageVlad.Controls.Add(this.txtNames);
            this.xtraTabPageVlad.Controls.Add(this.labelControl23);
            this.xtraTabPageVlad.Controls.Add(this.txtNamef);
            this.xtraTabPageVlad.Controls.Add(this.labelControl24);
            this.xtraTabPageVlad.Controls.Add(this.txtNamet);
            this.xtraTabPageVlad.Controls.Add(this.labelControl25);
            this.xtraTabPageVlad.Controls.Add(this.txtInn);
            this.xtraTabPageVlad.Controls.Add(this.labelControl26);
            this.xtraTabPageVlad.Controls.Add(this.txtKpp);
            this.xtraTabPageVlad.Controls.Add(this.labelControl27);
            this.xtraTabPageVlad.Controls.Add(this.cmbPasport);
            this.xtraTabPageVlad.Controls.Add(this.labelControl28);
            this.xtraTabPageVlad.Controls.Add(this.txtPasnum);
            this.xtraTabPageVlad.Controls.Add(this.labelControl29);
            this.xtraTabPageVlad.Controls.Add(this.datePas);
            this.xtraTabPageVlad.Controls.Add(this.labelControl30);
            this.xtraTabPageVlad.Controls.Add(this.txtPaskem);
            this.xtraTabPageVlad.Controls.Add(this.labelControl31);
            this.xtraTabPageVlad.Controls.Add(this.txtPodr);
            this.xtraTabPageVlad.Controls.Add(this.labelControl32);
            this.xtraTabPageVlad.Controls.Add(this.txtVladAdres);
            this.xtraTabPageVlad.Controls.Add(this.labelControl33);
            this.xtraTabPageVlad.Controls.Add(this.txtVladHouse);
            this.xtraTabPageVlad.Controls.Add(this.labelControl34);
            this.xtraTabPageVlad.Controls.Add(this.txtVladFlat);
            this.xtraTabPageVlad.Controls.Add(this.labelControl35);
            this.xtraTabPageVlad.Controls.Add(this.spinDolch);
            this.xtraTabPageVlad.Controls.Add(this.labelControl36);
            this.xtraTabPageVlad.Controls.Add(this.spinDolzn);
            this.xtraTabPageVlad.Controls.Add(this.labelControl37);
            this.xtraTabPageVlad.Controls.Add(this.cmbPravo);
            this.xtraTabPageVlad.Controls.Add(this.labelControl38);
            this.xtraTabPageVlad.Controls.Add(this.dateReg);
            this.xtraTabPageVlad.Controls.Add(this.labelControl39);
            this.xtraTabPageVlad.Controls.Add(this.txtDocnum);
            this.xtraTabPageVlad.Controls.Add(this.labelControl40);
            this.xtraTabPageVlad.Controls.Add(this.txtDocprav);
            this.xtraTabPageVlad.Controls.Add(this.labelControl41);
            this.xtraTabPageVlad.Controls.Add(this.dateStop);
            this.xtraTabPageVlad.Controls.Add(this.labelControl42);
            this.xtraTabPageVlad.Controls.Add(this.txtStopdocname);
            this.xtraTabPageVlad.Controls.Add(this.labelControl43);
            this.xtraTabPageVlad.Controls.Add(this.txtStopdocnum);
            this.xtraTabPageVlad.Controls.Add(this.labelControl44);
            this.xtraTabPageVlad.Controls.Add(this.dateStopdoc);
            this.xtraTabPageVlad.Controls.Add(this.labelControl45);
            this.xtraTabPageVlad.Controls.Add(this.dateDeath);
            this.xtraTabPageVlad.Name = "xtraTabPageVlad";
            this.xtraTabPageVlad.Size = new System.Drawing.Size(754, 552);
            this.xtraTabPageVlad.Text = "Правообладатели";
            // 
            // gridControlVlad
            // 
            this.gridControlVlad.Location = new System.Drawing.Point(8, 8);
            this.gridControlVlad.MainView = this.gridViewVlad;
            this.gridControlVlad.Name = "gridControlVlad";
            this.gridControlVlad.Size = new System.Drawing.Size(620, 150);
            this.gridControlVlad.TabIndex = 0;
            this.gridControlVlad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVlad});
            // 
            // gridViewVlad
            // 
            this.gridViewVlad.GridControl = this.gridControlVlad;
            this.gridViewVlad.Name = "gridViewVlad";
            this.gridViewVlad.OptionsBehavior.Editable = false;
            this.gridViewVlad.OptionsView.ShowGroupPanel = false;
            this.gridViewVlad.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewVlad_FocusedRowChanged);
            // 
            // btnVladNew
            // 
            this.btnVladNew.Location = new System.Drawing.Point(636, 8);
            this.btnVladNew.Name = "btnVladNew";
            this.btnVladNew.Size = new System.Drawing.Size(110, 23);
            this.btnVladNew.TabIndex = 1;
            this.btnVladNew.Text = "Добавить";
            this.btnVladNew.Click += new System.EventHandler(this.btnVladNew_Click);
            // 
            // btnVladApply
            // 
            this.btnVladApply.Location = new System.Drawing.Point(636, 38);
            this.btnVladApply.Name = "btnVladApply";
            this.btnVladApply.Size = new System.Drawing.Size(110, 23);
            this.btnVladApply.TabIndex = 2;
            this.btnVladApply.Text = "Применить";
            this.btnVladApply.Click += new System.EventHandler(this.btnVladApply_Click);
            // 
            // btnVladDelete
            // 
            this.btnVladDelete.Location = new System.Drawing.Point(636, 68);
            this.btnVladDelete.Name = "btnVladDelete";
            this.btnVladDelete.Size = new System.Drawing.Size(110, 23);
            this.btnVladDelete.TabIndex = 3;
            this.btnVladDelete.Text = "Удалить";
            this.btnVladDelete.Click += new System.EventHandler(this.btnVladDelete_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Кадастровый номер";
            // 
            // txtKadnum
            // 
            this.txtKadnum.Location = new System.Drawing.Point(175, 10);
            this.txtKadnum.Name = "txtKadnum";
            this.txtKadnum.Size = new System.Drawing.Size(200, 20);
            this.txtKadnum.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Статус";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Location = new System.Drawing.Point(175, 36);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.Tag = "status";
            this.cmbStatus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbStatus.Size = new System.Drawing.Size(200, 20);
            this.cmbStatus.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Содержание формы";
            // 
            // cmbForm
            // 
            this.cmbForm.Location = new System.Drawing.Point(175, 62);
            this.cmbForm.Name = "cmbForm";
            this.cmbForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbForm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbForm.Tag = "zem";
            this.cmbForm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbForm.Size = new System.Drawing.Size(200, 20);
            this.cmbForm.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 91);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Вид собственности";
            // 
            // cmbFormsob
            // 
            this.cmbFormsob.Location = new System.Drawing.Point(175, 88);
            this.cmbFormsob.Name = "cmbFormsob";
            this.cmbFormsob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbFormsob.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFormsob.Tag = "form";
            this.cmbFormsob.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbFormsob.Size = new System.Drawing.Size(200, 20);
            this.cmbFormsob.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 117);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Категория земли";
            // 
            // cmbKatzem
            // 
            this.cmbKatzem.Location = new System.Drawing.Point(175, 114);
            this.cmbKatzem.Name = "cmbKatzem";
            this.cmbKatzem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbKatzem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKatzem.Tag = "katzem";
            this.cmbKatzem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbKatzem.Size = new System.Drawing.Size(200, 20);
            this.cmbKatzem.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 143);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Разрешенное использование";
            // 
            // cmbRazr
            // 
            this.cmbRazr.Location = new System.Drawing.Point(175, 140);
            this.cmbRazr.Name = "cmbRazr";
            this.cmbRazr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbRazr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRazr.Tag = "razr";
            this.cmbRazr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbRazr.Size = new System.Drawing.Size(200, 20);
            this.cmbRazr.TabIndex = 11;
            // 
            // chkJilstr
            // 
            this.chkJilstr.Location = new System.Drawing.Point(8, 166);
            this.chkJilstr.Name = "chkJilstr";
            this.chkJilstr.Properties.Caption = "Жилищное строительство";
            this.chkJilstr.Size = new System.Drawing.Size(360, 19);
            this.chkJilstr.TabIndex = 12;
            // 
            // chkIndstr
            // 
            this.chkIndstr.Location = new System.Drawing.Point(8, 192);
            this.chkIndstr.Name = "chkIndstr";
            this.chkIndstr.Properties.Caption = "Индивидуальное жилищное строительство";
            this.chkIndstr.Size = new System.Drawing.Size(360, 19);
            this.chkIndstr.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 221);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Ставка, %";
            // 
            // spinStavka
            // 
            this.spinStavka.Location = new System.Drawing.Point(175, 218);
            this.spinStavka.Name = "spinStavka";
            this.spinStavka.Size = new System.Drawing.Size(200, 20);
            this.spinStavka.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 247);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Примечание";
            // 
            // memoPrim
            // 
            this.memoPrim.Location = new System.Drawing.Point(175, 244);
            this.memoPrim.Name = "memoPrim";
            this.memoPrim.Size = new System.Drawing.Size(200, 60);
            this.memoPrim.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(390, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Адрес";
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new System.Drawing.Point(555, 10);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new System.Drawing.Size(190, 20);
            this.txtAdres.TabIndex = 19;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(390, 39);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Дом";
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(555, 36);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Size = new System.Drawing.Size(190, 20);
            this.txtHouse.TabIndex = 21;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(390, 65);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "Квартира";
            // 
            // txtFlat
            // 
            this.txtFlat.Location = new System.Drawing.Point(555, 62);
            this.txtFlat.Name = "txtFlat";
            this.txtFlat.Size = new System.Drawing.Size(190, 20);
            this.txtFlat.TabIndex = 23;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(390, 91);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Ориентир";
            // 
            // txtOrname
            // 
            this.txtOrname.Location = new System.Drawing.Point(555, 88);
            this.txtOrname.Name = "txtOrname";
            this.txtOrname.Size = new System.Drawing.Size(190, 20);
            this.txtOrname.TabIndex = 25;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(390, 117);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "Расстояние до ориентира";
            // 
            // spinOrrast
            // 
            this.spinOrrast.Location = new System.Drawing.Point(555, 114);
            this.spinOrrast.Name = "spinOrrast";
            this.spinOrrast.Size = new System.Drawing.Size(190, 20);
            this.spinOrrast.TabIndex = 27;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(390, 143);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "Единица расстояния";
            // 
            // cmbOredizm
            // 
            this.cmbOredizm.Location = new System.Drawing.Point(555, 140);
            this.cmbOredizm.Name = "cmbOredizm";
            this.cmbOredizm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbOredizm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOredizm.Tag = "edizm";
            this.cmbOredizm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbOredizm.Size = new System.Drawing.Size(190, 20);
            this.cmbOredizm.TabIndex = 29;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(390, 169);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "Направление";
            // 
            // cmbOrnapr
            // 
            this.cmbOrnapr.Location = new System.Drawing.Point(555, 166);
            this.cmbOrnapr.Name = "cmbOrnapr";
            this.cmbOrnapr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbOrnapr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrnapr.Tag = "napr";
            this.cmbOrnapr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbOrnapr.Size = new System.Drawing.Size(190, 20);
            this.cmbOrnapr.TabIndex = 31;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(390, 195);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "Площадь";
            // 
            // spinZempl
            // 
            this.spinZempl.Location = new System.Drawing.Point(555, 192);
            this.spinZempl.Name = "spinZempl";
            this.spinZempl.Size = new System.Drawing.Size(190, 20);
            this.spinZempl.TabIndex = 33;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(390, 221);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "Единица площади";
            // 
            // cmbZemedizm
            // 
            this.cmbZemedizm.Location = new System.Drawing.Point(555, 218);
            this.cmbZemedizm.Name = "cmbZemedizm";
            this.cmbZemedizm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbZemedizm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbZemedizm.Tag = "edizm";
            this.cmbZemedizm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbZemedizm.Size = new System.Drawing.Size(190, 20);
            this.cmbZemedizm.TabIndex = 35;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(390, 247);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "Кадастровая стоимость (текст)";
            // 
            // txtDkk
            // 
            this.txtDkk.Location = new System.Drawing.Point(555, 244);
            this.txtDkk.Name = "txtDkk";
            this.txtDkk.Size = new System.Drawing.Size(190, 20);
            this.txtDkk.TabIndex = 37;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(390, 273);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "Кадастровая стоимость";
            // 
            // spinKadstoim
            // 
            this.spinKadstoim.Location = new System.Drawing.Point(555, 270);
            this.spinKadstoim.Name = "spinKadstoim";
            this.spinKadstoim.Size = new System.Drawing.Size(190, 20);
            this.spinKadstoim.TabIndex = 39;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(390, 299);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "Дата кадастровой стоимости";
            // 
            // dateStoim
            // 
            this.dateStoim.Location = new System.Drawing.Point(555, 296);
            this.dateStoim.Name = "dateStoim";
            this.dateStoim.EditValue = null;
            this.dateStoim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStoim.Size = new System.Drawing.Size(190, 20);
            this.dateStoim.TabIndex = 41;
            // 
            // chkFizur
            // 
            this.chkFizur.Location = new System.Drawing.Point(8, 170);
            this.chkFizur.Name = "chkFizur";
            this.chkFizur.Properties.Caption = "Физическое лицо";
            this.chkFizur.Size = new System.Drawing.Size(360, 19);
            this.chkFizur.TabIndex = 0;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 199);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "Наименование";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(175, 196);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtName.TabIndex = 2;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(8, 225);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Text = "Фамилия";
            // 
            // txtNames
            // 
            this.txtNames.Location = new System.Drawing.Point(175, 222);
            this.txtNames.Name = "txtNames";
            this.txtNames.Size = new System.Drawing.Size(200, 20);
            this.txtNames.TabIndex = 4;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 251);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "Имя";
            // 
            // txtNamef
            // 
            this.txtNamef.Location = new System.Drawing.Point(175, 248);
            this.txtNamef.Name = "txtNamef";
            this.txtNamef.Size = new System.Drawing.Size(200, 20);
            this.txtNamef.TabIndex = 6;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 277);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Text = "Отчество";
            // 
            // txtNamet
            // 
            this.txtNamet.Location = new System.Drawing.Point(175, 274);
            this.txtNamet.Name = "txtNamet";
            this.txtNamet.Size = new System.Drawing.Size(200, 20);
            this.txtNamet.TabIndex = 8;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(8, 303);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Text = "ИНН";
            // 
            // txtInn
            // 
            this.txtInn.Location = new System.Drawing.Point(175, 300);
            this.txtInn.Name = "txtInn";
            this.txtInn.Size = new System.Drawing.Size(200, 20);
            this.txtInn.TabIndex = 10;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(8, 329);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Text = "КПП";
            // 
            // txtKpp
            // 
            this.txtKpp.Location = new System.Drawing.Point(175, 326);
            this.txtKpp.Name = "txtKpp";
            this.txtKpp.Size = new System.Drawing.Size(200, 20);
            this.txtKpp.TabIndex = 12;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 355);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Text = "Документ";
            // 
            // cmbPasport
            // 
            this.cmbPasport.Location = new System.Drawing.Point(175, 352);
            this.cmbPasport.Name = "cmbPasport";
            this.cmbPasport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbPasport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPasport.Tag = "doc";
            this.cmbPasport.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbPasport.Size = new System.Drawing.Size(200, 20);
            this.cmbPasport.TabIndex = 14;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(8, 381);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Text = "Серия и номер документа";
            // 
            // txtPasnum
            // 
            this.txtPasnum.Location = new System.Drawing.Point(175, 378);
            this.txtPasnum.Name = "txtPasnum";
            this.txtPasnum.Size = new System.Drawing.Size(200, 20);
            this.txtPasnum.TabIndex = 16;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(8, 407);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Text = "Дата выдачи";
            // 
            // datePas
            // 
            this.datePas.Location = new System.Drawing.Point(175, 404);
            this.datePas.Name = "datePas";
            this.datePas.EditValue = null;
            this.datePas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePas.Size = new System.Drawing.Size(200, 20);
            this.datePas.TabIndex = 18;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(8, 433);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Text = "Кем выдан";
            // 
            // txtPaskem
            // 
            this.txtPaskem.Location = new System.Drawing.Point(175, 430);
            this.txtPaskem.Name = "txtPaskem";
            this.txtPaskem.Size = new System.Drawing.Size(200, 20);
            this.txtPaskem.TabIndex = 20;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(8, 459);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Text = "Код подразделения";
            // 
            // txtPodr
            // 
            this.txtPodr.Location = new System.Drawing.Point(175, 456);
            this.txtPodr.Name = "txtPodr";
            this.txtPodr.Size = new System.Drawing.Size(200, 20);
            this.txtPodr.TabIndex = 22;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(390, 173);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Text = "Адрес";
            // 
            // txtVladAdres
            // 
            this.txtVladAdres.Location = new System.Drawing.Point(555, 170);
            this.txtVladAdres.Name = "txtVladAdres";
            this.txtVladAdres.Size = new System.Drawing.Size(190, 20);
            this.txtVladAdres.TabIndex = 24;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(390, 199);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Text = "Дом";
            // 
            // txtVladHouse
            // 
            this.txtVladHouse.Location = new System.Drawing.Point(555, 196);
            this.txtVladHouse.Name = "txtVladHouse";
            this.txtVladHouse.Size = new System.Drawing.Size(190, 20);
            this.txtVladHouse.TabIndex = 26;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(390, 225);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Text = "Квартира";
            // 
            // txtVladFlat
            // 
            this.txtVladFlat.Location = new System.Drawing.Point(555, 222);
            this.txtVladFlat.Name = "txtVladFlat";
            this.txtVladFlat.Size = new System.Drawing.Size(190, 20);
            this.txtVladFlat.TabIndex = 28;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(390, 251);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Text = "Доля: числитель";
            // 
            // spinDolch
            // 
            this.spinDolch.Location = new System.Drawing.Point(555, 248);
            this.spinDolch.Name = "spinDolch";
            this.spinDolch.Size = new System.Drawing.Size(190, 20);
            this.spinDolch.TabIndex = 30;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(390, 277);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Text = "Доля: знаменатель";
            // 
            // spinDolzn
            // 
            this.spinDolzn.Location = new System.Drawing.Point(555, 274);
            this.spinDolzn.Name = "spinDolzn";
            this.spinDolzn.Size = new System.Drawing.Size(190, 20);
            this.spinDolzn.TabIndex = 32;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(390, 303);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Text = "Вид права";
            // 
            // cmbPravo
            // 
            this.cmbPravo.Location = new System.Drawing.Point(555, 300);
            this.cmbPravo.Name = "cmbPravo";
            this.cmbPravo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbPravo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPravo.Tag = "prav";
            this.cmbPravo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbSpr_ButtonClick);
            this.cmbPravo.Size = new System.Drawing.Size(190, 20);
            this.cmbPravo.TabIndex = 34;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(390, 329);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Text = "Дата регистрации";
            // 
            // dateReg
            // 
            this.dateReg.Location = new System.Drawing.Point(555, 326);
            this.dateReg.Name = "dateReg";
            this.dateReg.EditValue = null;
            this.dateReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateReg.Size = new System.Drawing.Size(190, 20);
            this.dateReg.TabIndex = 36;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(390, 355);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Text = "Номер регистрации";
            // 
            // txtDocnum
            // 
            this.txtDocnum.Location = new System.Drawing.Point(555, 352);
            this.txtDocnum.Name = "txtDocnum";
            this.txtDocnum.Size = new System.Drawing.Size(190, 20);
            this.txtDocnum.TabIndex = 38;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(390, 381);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Text = "Документ-основание";
            // 
            // txtDocprav
            // 
            this.txtDocprav.Location = new System.Drawing.Point(555, 378);
            this.txtDocprav.Name = "txtDocprav";
            this.txtDocprav.Size = new System.Drawing.Size(190, 20);
            this.txtDocprav.TabIndex = 40;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(390, 407);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Text = "Дата прекращения права";
            // 
            // dateStop
            // 
            this.dateStop.Location = new System.Drawing.Point(555, 404);
            this.dateStop.Name = "dateStop";
            this.dateStop.EditValue = null;
            this.dateStop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStop.Size = new System.Drawing.Size(190, 20);
            this.dateStop.TabIndex = 42;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(390, 433);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Text = "Документ прекращения";
            // 
            // txtStopdocname
            // 
            this.txtStopdocname.Location = new System.Drawing.Point(555, 430);
            this.txtStopdocname.Name = "txtStopdocname";
            this.txtStopdocname.Size = new System.Drawing.Size(190, 20);
            this.txtStopdocname.TabIndex = 44;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(390, 459);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Text = "Номер документа прекращения";
            // 
            // txtStopdocnum
            // 
            this.txtStopdocnum.Location = new System.Drawing.Point(555, 456);
            this.txtStopdocnum.Name = "txtStopdocnum";
            this.txtStopdocnum.Size = new System.Drawing.Size(190, 20);
            this.txtStopdocnum.TabIndex = 46;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(390, 485);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Text = "Дата документа прекращения";
            // 
            // dateStopdoc
            // 
            this.dateStopdoc.Location = new System.Drawing.Point(555, 482);
            this.dateStopdoc.Name = "dateStopdoc";
            this.dateStopdoc.EditValue = null;
            this.dateStopdoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStopdoc.Size = new System.Drawing.Size(190, 20);
            this.dateStopdoc.TabIndex = 48;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(390, 511);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Text = "Дата смерти";
            // 
            // dateDeath
            // 
            this.dateDeath.Location = new System.Drawing.Point(555, 508);
            this.dateDeath.Name = "dateDeath";
            this.dateDeath.EditValue = null;
            this.dateDeath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDeath.Size = new System.Drawing.Size(190, 20);
            this.dateDeath.TabIndex = 50;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 580);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 34);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(596, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(677, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отмена";
            // 
            // formEdit_Zumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(760, 614);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "formEdit_Zumo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Земельный участок";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formEdit_Zumo_FormClosed);
            this.Load += new System.EventHandler(this.formEdit_Zumo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVlad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVlad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageUch.ResumeLayout(false);
            this.xtraTabPageUch.PerformLayout();
            this.xtraTabPageVlad.ResumeLayout(false);
            this.xtraTabPageVlad.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVlad;
        private DevExpress.XtraGrid.GridControl gridControlVlad;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVlad;
        private DevExpress.XtraEditors.SimpleButton btnVladNew;
        private DevExpress.XtraEditors.SimpleButton btnVladApply;
        private DevExpress.XtraEditors.SimpleButton btnVladDelete;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtKadnum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cmbForm;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFormsob;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKatzem;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRazr;
        private DevExpress.XtraEditors.CheckEdit chkJilstr;
        private DevExpress.XtraEditors.CheckEdit chkIndstr;
        private DevExpress.XtraEditors.SpinEdit spinStavka;
        private DevExpress.XtraEditors.MemoEdit memoPrim;
        private DevExpress.XtraEditors.TextEdit txtAdres;
        private DevExpress.XtraEditors.TextEdit txtHouse;
        private DevExpress.XtraEditors.TextEdit txtFlat;
        private DevExpress.XtraEditors.TextEdit txtOrname;
        private DevExpress.XtraEditors.SpinEdit spinOrrast;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOredizm;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrnapr;
        private DevExpress.XtraEditors.SpinEdit spinZempl;
        private DevExpress.XtraEditors.ComboBoxEdit cmbZemedizm;
        private DevExpress.XtraEditors.TextEdit txtDkk;
        private DevExpress.XtraEditors.SpinEdit spinKadstoim;
        private DevExpress.XtraEditors.DateEdit dateStoim;
        private DevExpress.XtraEditors.CheckEdit chkFizur;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtNames;
        private DevExpress.XtraEditors.TextEdit txtNamef;
        private DevExpress.XtraEditors.TextEdit txtNamet;
        private DevExpress.XtraEditors.TextEdit txtInn;
        private DevExpress.XtraEditors.TextEdit txtKpp;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPasport;
        private DevExpress.XtraEditors.TextEdit txtPasnum;
        private DevExpress.XtraEditors.DateEdit datePas;
        private DevExpress.XtraEditors.TextEdit txtPaskem;
        private DevExpress.XtraEditors.TextEdit txtPodr;
        private DevExpress.XtraEditors.TextEdit txtVladAdres;
        private DevExpress.XtraEditors.TextEdit txtVladHouse;
        private DevExpress.XtraEditors.TextEdit txtVladFlat;
        private DevExpress.XtraEditors.SpinEdit spinDolch;
        private DevExpress.XtraEditors.SpinEdit spinDolzn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPravo;
        private DevExpress.XtraEditors.DateEdit dateReg;
        private DevExpress.XtraEditors.TextEdit txtDocnum;
        private DevExpress.XtraEditors.TextEdit txtDocprav;
        private DevExpress.XtraEditors.DateEdit dateStop;
        private DevExpress.XtraEditors.TextEdit txtStopdocname;
        private DevExpress.XtraEditors.TextEdit txtStopdocnum;
        private DevExpress.XtraEditors.DateEdit dateStopdoc;
        private DevExpress.XtraEditors.DateEdit dateDeath;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
    }
}
