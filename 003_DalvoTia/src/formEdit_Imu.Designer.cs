namespace DalvoTia
{
    partial class formEdit_Imu
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageNeDvij = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDvij = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageOrg = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBalansoderjatel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.memoFullName = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumReestr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTypeReestr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPodRazdelImu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateReestrIn = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dateDateReestrOut = new DevExpress.XtraEditors.DateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.calcCenaKadastr = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.calcCenaBalans = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.calcCenaOstat = new DevExpress.XtraEditors.CalcEdit();
            this.lblDepreciation = new DevExpress.XtraEditors.LabelControl();
            this.calcDepreciation = new DevExpress.XtraEditors.CalcEdit();
            this.lblUnitCost = new DevExpress.XtraEditors.LabelControl();
            this.calcEditUnitCost = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtSvedeniya = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtObremenenie = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.txtOsnovaniePriobr = new DevExpress.XtraEditors.TextEdit();
            this.lblComment = new DevExpress.XtraEditors.LabelControl();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtND_InventNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtND_KadastrNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditND_Adres = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcND_Area = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateND_DataRegUsticia = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateND_DateIzgotov = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateND_DateVvoda = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcND_SrokIspolz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateND_DateIspolz = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbND_MOL = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.cmbND_Podrazdelenie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.cmbND_PravoIspolz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtD_InventNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtD_Marka = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtD_Pasport = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.calcD_Kolvo = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.dateD_DateIzgotov = new DevExpress.XtraEditors.DateEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.dateD_DateVvoda = new DevExpress.XtraEditors.DateEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.calcD_SrokIspolz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.dateD_DateIspolz = new DevExpress.XtraEditors.DateEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.cmbD_MOL = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.cmbD_Podrazdelenie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.cmbO_Kontragent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txtO_OPF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.txtO_Adres = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.txtO_RegNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.dateO_RegTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditO_DocOsnovanie = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.calcO_UstFond = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.calcO_DolyaMO = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.calcO_Chislennost = new DevExpress.XtraEditors.CalcEdit();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnMap = new DevExpress.XtraEditors.SimpleButton();
            this.btnMapOld = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlDocImuIn = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocImuIn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDocImuInAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocImuInEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocImuInDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlDocImuChange = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocImuChange = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDocImuChangeAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocImuChangeEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocImuChangeDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlDocImuOut = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocImuOut = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDocImuOutAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocImuOutEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocImuOutDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBalansoderjatel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumReestr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeReestr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPodRazdelImu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateReestrIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateReestrOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCenaKadastr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCenaBalans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCenaOstat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDepreciation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditUnitCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSvedeniya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObremenenie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsnovaniePriobr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtND_InventNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtND_KadastrNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditND_Adres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcND_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateND_DataRegUsticia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateND_DateIzgotov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateND_DateVvoda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcND_SrokIspolz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateND_DateIspolz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbND_MOL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbND_Podrazdelenie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbND_PravoIspolz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtD_InventNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtD_Marka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtD_Pasport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcD_Kolvo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateD_DateIzgotov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateD_DateVvoda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcD_SrokIspolz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateD_DateIspolz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbD_MOL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbD_Podrazdelenie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbO_Kontragent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO_OPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO_Adres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO_RegNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateO_RegTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditO_DocOsnovanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcO_UstFond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcO_DolyaMO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcO_Chislennost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocImuIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocImuChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocImuOut)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 15);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "Балансодержатель:";
            // 
            // cmbBalansoderjatel
            // 
            this.cmbBalansoderjatel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbBalansoderjatel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBalansoderjatel.Location = new System.Drawing.Point(172, 12);
            this.cmbBalansoderjatel.Name = "cmbBalansoderjatel";
            this.cmbBalansoderjatel.Size = new System.Drawing.Size(580, 20);
            this.cmbBalansoderjatel.TabIndex = 0;
            this.cmbBalansoderjatel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbBalansoderjatel_ButtonClick);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 43);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Наименование:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(172, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(580, 20);
            this.txtName.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 71);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "Полное наименование:";
            // 
            // memoFullName
            // 
            this.memoFullName.Location = new System.Drawing.Point(172, 68);
            this.memoFullName.Name = "memoFullName";
            this.memoFullName.Size = new System.Drawing.Size(580, 44);
            this.memoFullName.TabIndex = 2;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 13);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "Реестровый номер:";
            // 
            // txtNumReestr
            // 
            this.txtNumReestr.Location = new System.Drawing.Point(168, 10);
            this.txtNumReestr.Name = "txtNumReestr";
            this.txtNumReestr.Size = new System.Drawing.Size(140, 20);
            this.txtNumReestr.TabIndex = 3;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 39);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "Тип реестра:";
            // 
            // cmbTypeReestr
            // 
            this.cmbTypeReestr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypeReestr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTypeReestr.Location = new System.Drawing.Point(168, 36);
            this.cmbTypeReestr.Name = "cmbTypeReestr";
            this.cmbTypeReestr.Size = new System.Drawing.Size(400, 20);
            this.cmbTypeReestr.TabIndex = 4;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 65);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "Подраздел имущества:";
            // 
            // cmbPodRazdelImu
            // 
            this.cmbPodRazdelImu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPodRazdelImu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPodRazdelImu.Location = new System.Drawing.Point(168, 62);
            this.cmbPodRazdelImu.Name = "cmbPodRazdelImu";
            this.cmbPodRazdelImu.Size = new System.Drawing.Size(400, 20);
            this.cmbPodRazdelImu.TabIndex = 5;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 91);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "Дата регистрации:";
            // 
            // dateDateReestrIn
            // 
            this.dateDateReestrIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateReestrIn.Location = new System.Drawing.Point(168, 88);
            this.dateDateReestrIn.Name = "dateDateReestrIn";
            this.dateDateReestrIn.Size = new System.Drawing.Size(140, 20);
            this.dateDateReestrIn.TabIndex = 6;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 117);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "Дата выбытия:";
            // 
            // dateDateReestrOut
            // 
            this.dateDateReestrOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateReestrOut.Location = new System.Drawing.Point(168, 114);
            this.dateDateReestrOut.Name = "dateDateReestrOut";
            this.dateDateReestrOut.Size = new System.Drawing.Size(140, 20);
            this.dateDateReestrOut.TabIndex = 7;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(8, 143);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "Кадастровая стоимость:";
            // 
            // calcCenaKadastr
            // 
            this.calcCenaKadastr.Location = new System.Drawing.Point(168, 140);
            this.calcCenaKadastr.Name = "calcCenaKadastr";
            this.calcCenaKadastr.Size = new System.Drawing.Size(140, 20);
            this.calcCenaKadastr.TabIndex = 8;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(8, 169);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "Балансовая стоимость:";
            // 
            // calcCenaBalans
            // 
            this.calcCenaBalans.Location = new System.Drawing.Point(168, 166);
            this.calcCenaBalans.Name = "calcCenaBalans";
            this.calcCenaBalans.Size = new System.Drawing.Size(140, 20);
            this.calcCenaBalans.TabIndex = 9;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 195);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "Остаточная стоимость:";
            // 
            // calcCenaOstat
            // 
            this.calcCenaOstat.Location = new System.Drawing.Point(168, 192);
            this.calcCenaOstat.Name = "calcCenaOstat";
            this.calcCenaOstat.Size = new System.Drawing.Size(140, 20);
            this.calcCenaOstat.TabIndex = 10;
            // 
            // lblDepreciation
            // 
            this.lblDepreciation.Location = new System.Drawing.Point(8, 221);
            this.lblDepreciation.Name = "lblDepreciation";
            this.lblDepreciation.Text = "Амортизация:";
            // 
            // calcDepreciation
            // 
            this.calcDepreciation.Location = new System.Drawing.Point(168, 218);
            this.calcDepreciation.Name = "calcDepreciation";
            this.calcDepreciation.Size = new System.Drawing.Size(140, 20);
            this.calcDepreciation.TabIndex = 11;
            // 
            // lblUnitCost
            // 
            this.lblUnitCost.Location = new System.Drawing.Point(8, 247);
            this.lblUnitCost.Name = "lblUnitCost";
            this.lblUnitCost.Text = "Удельная стоимость (м²):";
            // 
            // calcEditUnitCost
            // 
            this.calcEditUnitCost.Location = new System.Drawing.Point(168, 244);
            this.calcEditUnitCost.Name = "calcEditUnitCost";
            this.calcEditUnitCost.Size = new System.Drawing.Size(140, 20);
            this.calcEditUnitCost.TabIndex = 12;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(8, 273);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Text = "Сведения:";
            // 
            // txtSvedeniya
            // 
            this.txtSvedeniya.Location = new System.Drawing.Point(168, 270);
            this.txtSvedeniya.Name = "txtSvedeniya";
            this.txtSvedeniya.Size = new System.Drawing.Size(400, 20);
            this.txtSvedeniya.TabIndex = 13;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(8, 299);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Text = "Обременения:";
            // 
            // txtObremenenie
            // 
            this.txtObremenenie.Location = new System.Drawing.Point(168, 296);
            this.txtObremenenie.Name = "txtObremenenie";
            this.txtObremenenie.Size = new System.Drawing.Size(400, 20);
            this.txtObremenenie.TabIndex = 14;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(8, 325);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Text = "Основание приобретения:";
            // 
            // txtOsnovaniePriobr
            // 
            this.txtOsnovaniePriobr.Location = new System.Drawing.Point(168, 322);
            this.txtOsnovaniePriobr.Name = "txtOsnovaniePriobr";
            this.txtOsnovaniePriobr.Size = new System.Drawing.Size(400, 20);
            this.txtOsnovaniePriobr.TabIndex = 15;
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(8, 351);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "Комментарий:";
            // 
            // memoComment
            // 
            this.memoComment.Location = new System.Drawing.Point(168, 348);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(400, 40);
            this.memoComment.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Инвентарный номер:";
            // 
            // txtND_InventNumber
            // 
            this.txtND_InventNumber.Location = new System.Drawing.Point(168, 10);
            this.txtND_InventNumber.Name = "txtND_InventNumber";
            this.txtND_InventNumber.Size = new System.Drawing.Size(140, 20);
            this.txtND_InventNumber.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Кадастровый номер:";
            // 
            // txtND_KadastrNumber
            // 
            this.txtND_KadastrNumber.Location = new System.Drawing.Point(168, 36);
            this.txtND_KadastrNumber.Name = "txtND_KadastrNumber";
            this.txtND_KadastrNumber.Size = new System.Drawing.Size(140, 20);
            this.txtND_KadastrNumber.TabIndex = 18;
            this.txtND_KadastrNumber.TextChanged += new System.EventHandler(this.txtND_KadastrNumber_TextChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Адрес:";
            // 
            // btnEditND_Adres
            // 
            this.btnEditND_Adres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditND_Adres.Location = new System.Drawing.Point(168, 62);
            this.btnEditND_Adres.Name = "btnEditND_Adres";
            this.btnEditND_Adres.Size = new System.Drawing.Size(400, 20);
            this.btnEditND_Adres.TabIndex = 19;
            this.btnEditND_Adres.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditND_Adres_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 91);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Площадь, кв.м:";
            // 
            // calcND_Area
            // 
            this.calcND_Area.Location = new System.Drawing.Point(168, 88);
            this.calcND_Area.Name = "calcND_Area";
            this.calcND_Area.Size = new System.Drawing.Size(140, 20);
            this.calcND_Area.TabIndex = 20;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 117);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Дата регистрации права:";
            // 
            // dateND_DataRegUsticia
            // 
            this.dateND_DataRegUsticia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateND_DataRegUsticia.Location = new System.Drawing.Point(168, 114);
            this.dateND_DataRegUsticia.Name = "dateND_DataRegUsticia";
            this.dateND_DataRegUsticia.Size = new System.Drawing.Size(140, 20);
            this.dateND_DataRegUsticia.TabIndex = 21;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 143);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Дата изготовления:";
            // 
            // dateND_DateIzgotov
            // 
            this.dateND_DateIzgotov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateND_DateIzgotov.Location = new System.Drawing.Point(168, 140);
            this.dateND_DateIzgotov.Name = "dateND_DateIzgotov";
            this.dateND_DateIzgotov.Size = new System.Drawing.Size(140, 20);
            this.dateND_DateIzgotov.TabIndex = 22;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 169);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Дата ввода:";
            // 
            // dateND_DateVvoda
            // 
            this.dateND_DateVvoda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateND_DateVvoda.Location = new System.Drawing.Point(168, 166);
            this.dateND_DateVvoda.Name = "dateND_DateVvoda";
            this.dateND_DateVvoda.Size = new System.Drawing.Size(140, 20);
            this.dateND_DateVvoda.TabIndex = 23;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 195);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Срок использования:";
            // 
            // calcND_SrokIspolz
            // 
            this.calcND_SrokIspolz.Location = new System.Drawing.Point(168, 192);
            this.calcND_SrokIspolz.Name = "calcND_SrokIspolz";
            this.calcND_SrokIspolz.Size = new System.Drawing.Size(140, 20);
            this.calcND_SrokIspolz.TabIndex = 24;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 221);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Дата начала использования:";
            // 
            // dateND_DateIspolz
            // 
            this.dateND_DateIspolz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateND_DateIspolz.Location = new System.Drawing.Point(168, 218);
            this.dateND_DateIspolz.Name = "dateND_DateIspolz";
            this.dateND_DateIspolz.Size = new System.Drawing.Size(140, 20);
            this.dateND_DateIspolz.TabIndex = 25;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 247);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "МОЛ:";
            // 
            // cmbND_MOL
            // 
            this.cmbND_MOL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbND_MOL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbND_MOL.Location = new System.Drawing.Point(168, 244);
            this.cmbND_MOL.Name = "cmbND_MOL";
            this.cmbND_MOL.Size = new System.Drawing.Size(400, 20);
            this.cmbND_MOL.TabIndex = 26;
            this.cmbND_MOL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbND_MOL_ButtonClick);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(8, 273);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Text = "Подразделение:";
            // 
            // cmbND_Podrazdelenie
            // 
            this.cmbND_Podrazdelenie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbND_Podrazdelenie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbND_Podrazdelenie.Location = new System.Drawing.Point(168, 270);
            this.cmbND_Podrazdelenie.Name = "cmbND_Podrazdelenie";
            this.cmbND_Podrazdelenie.Size = new System.Drawing.Size(400, 20);
            this.cmbND_Podrazdelenie.TabIndex = 27;
            this.cmbND_Podrazdelenie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbND_Podrazdelenie_ButtonClick);
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(8, 299);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Text = "Право использования:";
            // 
            // cmbND_PravoIspolz
            // 
            this.cmbND_PravoIspolz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbND_PravoIspolz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbND_PravoIspolz.Location = new System.Drawing.Point(168, 296);
            this.cmbND_PravoIspolz.Name = "cmbND_PravoIspolz";
            this.cmbND_PravoIspolz.Size = new System.Drawing.Size(400, 20);
            this.cmbND_PravoIspolz.TabIndex = 28;
            this.cmbND_PravoIspolz.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbND_PravoIspolz_ButtonClick);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(8, 13);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Text = "Инвентарный номер:";
            // 
            // txtD_InventNumber
            // 
            this.txtD_InventNumber.Location = new System.Drawing.Point(168, 10);
            this.txtD_InventNumber.Name = "txtD_InventNumber";
            this.txtD_InventNumber.Size = new System.Drawing.Size(140, 20);
            this.txtD_InventNumber.TabIndex = 29;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 39);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Text = "Марка:";
            // 
            // txtD_Marka
            // 
            this.txtD_Marka.Location = new System.Drawing.Point(168, 36);
            this.txtD_Marka.Name = "txtD_Marka";
            this.txtD_Marka.Size = new System.Drawing.Size(400, 20);
            this.txtD_Marka.TabIndex = 30;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(8, 65);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Text = "Паспорт:";
            // 
            // txtD_Pasport
            // 
            this.txtD_Pasport.Location = new System.Drawing.Point(168, 62);
            this.txtD_Pasport.Name = "txtD_Pasport";
            this.txtD_Pasport.Size = new System.Drawing.Size(400, 20);
            this.txtD_Pasport.TabIndex = 31;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(8, 91);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Text = "Количество:";
            // 
            // calcD_Kolvo
            // 
            this.calcD_Kolvo.Location = new System.Drawing.Point(168, 88);
            this.calcD_Kolvo.Name = "calcD_Kolvo";
            this.calcD_Kolvo.Size = new System.Drawing.Size(140, 20);
            this.calcD_Kolvo.TabIndex = 32;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(8, 117);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Text = "Дата изготовления:";
            // 
            // dateD_DateIzgotov
            // 
            this.dateD_DateIzgotov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateD_DateIzgotov.Location = new System.Drawing.Point(168, 114);
            this.dateD_DateIzgotov.Name = "dateD_DateIzgotov";
            this.dateD_DateIzgotov.Size = new System.Drawing.Size(140, 20);
            this.dateD_DateIzgotov.TabIndex = 33;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(8, 143);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Text = "Дата ввода:";
            // 
            // dateD_DateVvoda
            // 
            this.dateD_DateVvoda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateD_DateVvoda.Location = new System.Drawing.Point(168, 140);
            this.dateD_DateVvoda.Name = "dateD_DateVvoda";
            this.dateD_DateVvoda.Size = new System.Drawing.Size(140, 20);
            this.dateD_DateVvoda.TabIndex = 34;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(8, 169);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Text = "Срок использования:";
            // 
            // calcD_SrokIspolz
            // 
            this.calcD_SrokIspolz.Location = new System.Drawing.Point(168, 166);
            this.calcD_SrokIspolz.Name = "calcD_SrokIspolz";
            this.calcD_SrokIspolz.Size = new System.Drawing.Size(140, 20);
            this.calcD_SrokIspolz.TabIndex = 35;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(8, 195);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Text = "Дата начала использования:";
            // 
            // dateD_DateIspolz
            // 
            this.dateD_DateIspolz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateD_DateIspolz.Location = new System.Drawing.Point(168, 192);
            this.dateD_DateIspolz.Name = "dateD_DateIspolz";
            this.dateD_DateIspolz.Size = new System.Drawing.Size(140, 20);
            this.dateD_DateIspolz.TabIndex = 36;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(8, 221);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Text = "МОЛ:";
            // 
            // cmbD_MOL
            // 
            this.cmbD_MOL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbD_MOL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbD_MOL.Location = new System.Drawing.Point(168, 218);
            this.cmbD_MOL.Name = "cmbD_MOL";
            this.cmbD_MOL.Size = new System.Drawing.Size(400, 20);
            this.cmbD_MOL.TabIndex = 37;
            this.cmbD_MOL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbD_MOL_ButtonClick);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(8, 247);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Text = "Подразделение:";
            // 
            // cmbD_Podrazdelenie
            // 
            this.cmbD_Podrazdelenie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbD_Podrazdelenie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbD_Podrazdelenie.Location = new System.Drawing.Point(168, 244);
            this.cmbD_Podrazdelenie.Name = "cmbD_Podrazdelenie";
            this.cmbD_Podrazdelenie.Size = new System.Drawing.Size(400, 20);
            this.cmbD_Podrazdelenie.TabIndex = 38;
            this.cmbD_Podrazdelenie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbD_Podrazdelenie_ButtonClick);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(8, 13);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Text = "Контрагент:";
            // 
            // cmbO_Kontragent
            // 
            this.cmbO_Kontragent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmbO_Kontragent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbO_Kontragent.Location = new System.Drawing.Point(168, 10);
            this.cmbO_Kontragent.Name = "cmbO_Kontragent";
            this.cmbO_Kontragent.Size = new System.Drawing.Size(400, 20);
            this.cmbO_Kontragent.TabIndex = 39;
            this.cmbO_Kontragent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbO_Kontragent_ButtonClick);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(8, 39);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Text = "Орг.-правовая форма:";
            // 
            // txtO_OPF
            // 
            this.txtO_OPF.Location = new System.Drawing.Point(168, 36);
            this.txtO_OPF.Name = "txtO_OPF";
            this.txtO_OPF.Size = new System.Drawing.Size(400, 20);
            this.txtO_OPF.TabIndex = 40;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(8, 65);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Text = "Адрес:";
            // 
            // txtO_Adres
            // 
            this.txtO_Adres.Location = new System.Drawing.Point(168, 62);
            this.txtO_Adres.Name = "txtO_Adres";
            this.txtO_Adres.Size = new System.Drawing.Size(400, 20);
            this.txtO_Adres.TabIndex = 41;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(8, 91);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Text = "Рег. номер:";
            // 
            // txtO_RegNum
            // 
            this.txtO_RegNum.Location = new System.Drawing.Point(168, 88);
            this.txtO_RegNum.Name = "txtO_RegNum";
            this.txtO_RegNum.Size = new System.Drawing.Size(200, 20);
            this.txtO_RegNum.TabIndex = 42;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(8, 117);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Text = "Дата регистрации:";
            // 
            // dateO_RegTime
            // 
            this.dateO_RegTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateO_RegTime.Location = new System.Drawing.Point(168, 114);
            this.dateO_RegTime.Name = "dateO_RegTime";
            this.dateO_RegTime.Size = new System.Drawing.Size(140, 20);
            this.dateO_RegTime.TabIndex = 43;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(8, 143);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Text = "Документ-основание:";
            // 
            // btnEditO_DocOsnovanie
            // 
            this.btnEditO_DocOsnovanie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditO_DocOsnovanie.Location = new System.Drawing.Point(168, 140);
            this.btnEditO_DocOsnovanie.Name = "btnEditO_DocOsnovanie";
            this.btnEditO_DocOsnovanie.Size = new System.Drawing.Size(400, 20);
            this.btnEditO_DocOsnovanie.TabIndex = 44;
            this.btnEditO_DocOsnovanie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditO_DocOsnovanie_ButtonClick);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(8, 169);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Text = "Уставный фонд:";
            // 
            // calcO_UstFond
            // 
            this.calcO_UstFond.Location = new System.Drawing.Point(168, 166);
            this.calcO_UstFond.Name = "calcO_UstFond";
            this.calcO_UstFond.Size = new System.Drawing.Size(140, 20);
            this.calcO_UstFond.TabIndex = 45;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(8, 195);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Text = "Доля МО, %:";
            // 
            // calcO_DolyaMO
            // 
            this.calcO_DolyaMO.Location = new System.Drawing.Point(168, 192);
            this.calcO_DolyaMO.Name = "calcO_DolyaMO";
            this.calcO_DolyaMO.Size = new System.Drawing.Size(140, 20);
            this.calcO_DolyaMO.TabIndex = 46;
            this.calcO_DolyaMO.Validated += new System.EventHandler(this.calcO_DolyaMO_Validated);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(8, 221);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Text = "Численность:";
            // 
            // calcO_Chislennost
            // 
            this.calcO_Chislennost.Location = new System.Drawing.Point(168, 218);
            this.calcO_Chislennost.Name = "calcO_Chislennost";
            this.calcO_Chislennost.Size = new System.Drawing.Size(140, 20);
            this.calcO_Chislennost.TabIndex = 47;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(314, 34);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(130, 24);
            this.btnUpdate.TabIndex = 48;
            this.btnUpdate.Text = "Обновить из ПКК";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnMap
            // 
            this.btnMap.Enabled = false;
            this.btnMap.Location = new System.Drawing.Point(450, 34);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(70, 24);
            this.btnMap.TabIndex = 49;
            this.btnMap.Text = "Карта";
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // btnMapOld
            // 
            this.btnMapOld.Location = new System.Drawing.Point(526, 34);
            this.btnMapOld.Name = "btnMapOld";
            this.btnMapOld.Size = new System.Drawing.Size(90, 24);
            this.btnMapOld.TabIndex = 50;
            this.btnMapOld.Text = "Старая карта";
            this.btnMapOld.Click += new System.EventHandler(this.btnMapOld_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(314, 86);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(130, 24);
            this.simpleButton1.TabIndex = 51;
            this.simpleButton1.Text = "История";
            this.simpleButton1.Click += new System.EventHandler(this.SimpleButton1_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(412, 560);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 24);
            this.btnSave.TabIndex = 52;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(508, 560);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 24);
            this.btnCancel.TabIndex = 53;
            this.btnCancel.Text = "Отмена";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(8, 6);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Text = "Документы поступления:";
            // 
            // gridControlDocImuIn
            // 
            this.gridControlDocImuIn.MainView = this.gridViewDocImuIn;
            this.gridControlDocImuIn.Location = new System.Drawing.Point(8, 24);
            this.gridControlDocImuIn.Name = "gridControlDocImuIn";
            this.gridControlDocImuIn.Size = new System.Drawing.Size(470, 100);
            this.gridControlDocImuIn.TabIndex = 54;
            this.gridControlDocImuIn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocImuIn});
            // 
            // gridViewDocImuIn
            // 
            this.gridViewDocImuIn.GridControl = this.gridControlDocImuIn;
            this.gridViewDocImuIn.Name = "gridViewDocImuIn";
            this.gridViewDocImuIn.OptionsBehavior.Editable = false;
            this.gridViewDocImuIn.OptionsView.ShowGroupPanel = false;
            // 
            // btnDocImuInAdd
            // 
            this.btnDocImuInAdd.Location = new System.Drawing.Point(486, 24);
            this.btnDocImuInAdd.Name = "btnDocImuInAdd";
            this.btnDocImuInAdd.Size = new System.Drawing.Size(90, 24);
            this.btnDocImuInAdd.TabIndex = 55;
            this.btnDocImuInAdd.Text = "Добавить";
            this.btnDocImuInAdd.Click += new System.EventHandler(this.btnDocImuInAdd_Click);
            // 
            // btnDocImuInEdit
            // 
            this.btnDocImuInEdit.Location = new System.Drawing.Point(486, 54);
            this.btnDocImuInEdit.Name = "btnDocImuInEdit";
            this.btnDocImuInEdit.Size = new System.Drawing.Size(90, 24);
            this.btnDocImuInEdit.TabIndex = 56;
            this.btnDocImuInEdit.Text = "Изменить";
            this.btnDocImuInEdit.Click += new System.EventHandler(this.btnDocImuInEdit_Click);
            // 
            // btnDocImuInDelete
            // 
            this.btnDocImuInDelete.Location = new System.Drawing.Point(486, 84);
            this.btnDocImuInDelete.Name = "btnDocImuInDelete";
            this.btnDocImuInDelete.Size = new System.Drawing.Size(90, 24);
            this.btnDocImuInDelete.TabIndex = 57;
            this.btnDocImuInDelete.Text = "Удалить";
            this.btnDocImuInDelete.Click += new System.EventHandler(this.btnDocImuInDelete_Click);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 136);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "Документы изменения:";
            // 
            // gridControlDocImuChange
            // 
            this.gridControlDocImuChange.MainView = this.gridViewDocImuChange;
            this.gridControlDocImuChange.Location = new System.Drawing.Point(8, 154);
            this.gridControlDocImuChange.Name = "gridControlDocImuChange";
            this.gridControlDocImuChange.Size = new System.Drawing.Size(470, 100);
            this.gridControlDocImuChange.TabIndex = 58;
            this.gridControlDocImuChange.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocImuChange});
            // 
            // gridViewDocImuChange
            // 
            this.gridViewDocImuChange.GridControl = this.gridControlDocImuChange;
            this.gridViewDocImuChange.Name = "gridViewDocImuChange";
            this.gridViewDocImuChange.OptionsBehavior.Editable = false;
            this.gridViewDocImuChange.OptionsView.ShowGroupPanel = false;
            // 
            // btnDocImuChangeAdd
            // 
            this.btnDocImuChangeAdd.Location = new System.Drawing.Point(486, 154);
            this.btnDocImuChangeAdd.Name = "btnDocImuChangeAdd";
            this.btnDocImuChangeAdd.Size = new System.Drawing.Size(90, 24);
            this.btnDocImuChangeAdd.TabIndex = 59;
            this.btnDocImuChangeAdd.Text = "Добавить";
            this.btnDocImuChangeAdd.Click += new System.EventHandler(this.btnDocImuChangeAdd_Click);
            // 
            // btnDocImuChangeEdit
            // 
            this.btnDocImuChangeEdit.Location = new System.Drawing.Point(486, 184);
            this.btnDocImuChangeEdit.Name = "btnDocImuChangeEdit";
            this.btnDocImuChangeEdit.Size = new System.Drawing.Size(90, 24);
            this.btnDocImuChangeEdit.TabIndex = 60;
            this.btnDocImuChangeEdit.Text = "Изменить";
            this.btnDocImuChangeEdit.Click += new System.EventHandler(this.btnDocImuChangeEdit_Click);
            // 
            // btnDocImuChangeDelete
            // 
            this.btnDocImuChangeDelete.Location = new System.Drawing.Point(486, 214);
            this.btnDocImuChangeDelete.Name = "btnDocImuChangeDelete";
            this.btnDocImuChangeDelete.Size = new System.Drawing.Size(90, 24);
            this.btnDocImuChangeDelete.TabIndex = 61;
            this.btnDocImuChangeDelete.Text = "Удалить";
            this.btnDocImuChangeDelete.Click += new System.EventHandler(this.btnDocImuChangeDelete_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 266);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Text = "Документы выбытия:";
            // 
            // gridControlDocImuOut
            // 
            this.gridControlDocImuOut.MainView = this.gridViewDocImuOut;
            this.gridControlDocImuOut.Location = new System.Drawing.Point(8, 284);
            this.gridControlDocImuOut.Name = "gridControlDocImuOut";
            this.gridControlDocImuOut.Size = new System.Drawing.Size(470, 100);
            this.gridControlDocImuOut.TabIndex = 62;
            this.gridControlDocImuOut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocImuOut});
            // 
            // gridViewDocImuOut
            // 
            this.gridViewDocImuOut.GridControl = this.gridControlDocImuOut;
            this.gridViewDocImuOut.Name = "gridViewDocImuOut";
            this.gridViewDocImuOut.OptionsBehavior.Editable = false;
            this.gridViewDocImuOut.OptionsView.ShowGroupPanel = false;
            // 
            // btnDocImuOutAdd
            // 
            this.btnDocImuOutAdd.Location = new System.Drawing.Point(486, 284);
            this.btnDocImuOutAdd.Name = "btnDocImuOutAdd";
            this.btnDocImuOutAdd.Size = new System.Drawing.Size(90, 24);
            this.btnDocImuOutAdd.TabIndex = 63;
            this.btnDocImuOutAdd.Text = "Добавить";
            this.btnDocImuOutAdd.Click += new System.EventHandler(this.btnDocImuOutAdd_Click);
            // 
            // btnDocImuOutEdit
            // 
            this.btnDocImuOutEdit.Location = new System.Drawing.Point(486, 314);
            this.btnDocImuOutEdit.Name = "btnDocImuOutEdit";
            this.btnDocImuOutEdit.Size = new System.Drawing.Size(90, 24);
            this.btnDocImuOutEdit.TabIndex = 64;
            this.btnDocImuOutEdit.Text = "Изменить";
            this.btnDocImuOutEdit.Click += new System.EventHandler(this.btnDocImuOutEdit_Click);
            // 
            // btnDocImuOutDelete
            // 
            this.btnDocImuOutDelete.Location = new System.Drawing.Point(486, 344);
            this.btnDocImuOutDelete.Name = "btnDocImuOutDelete";
            this.btnDocImuOutDelete.Size = new System.Drawing.Size(90, 24);
            this.btnDocImuOutDelete.TabIndex = 65;
            this.btnDocImuOutDelete.Text = "Удалить";
            this.btnDocImuOutDelete.Click += new System.EventHandler(this.btnDocImuOutDelete_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 120);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(736, 430);
            this.xtraTabControl1.TabIndex = 66;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageNeDvij,
            this.xtraTabPageDvij,
            this.xtraTabPageOrg,
            this.xtraTabPageDocuments});
            // 
            // xtraTabPageGeneral
            // 
            this.xtraTabPageGeneral.Controls.Add(this.labelControl15);
            this.xtraTabPageGeneral.Controls.Add(this.txtNumReestr);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl16);
            this.xtraTabPageGeneral.Controls.Add(this.cmbTypeReestr);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl21);
            this.xtraTabPageGeneral.Controls.Add(this.cmbPodRazdelImu);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl17);
            this.xtraTabPageGeneral.Controls.Add(this.dateDateReestrIn);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl14);
            this.xtraTabPageGeneral.Controls.Add(this.dateDateReestrOut);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl18);
            this.xtraTabPageGeneral.Controls.Add(this.calcCenaKadastr);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl19);
            this.xtraTabPageGeneral.Controls.Add(this.calcCenaBalans);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl20);
            this.xtraTabPageGeneral.Controls.Add(this.calcCenaOstat);
            this.xtraTabPageGeneral.Controls.Add(this.lblDepreciation);
            this.xtraTabPageGeneral.Controls.Add(this.calcDepreciation);
            this.xtraTabPageGeneral.Controls.Add(this.lblUnitCost);
            this.xtraTabPageGeneral.Controls.Add(this.calcEditUnitCost);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl28);
            this.xtraTabPageGeneral.Controls.Add(this.txtSvedeniya);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl31);
            this.xtraTabPageGeneral.Controls.Add(this.txtObremenenie);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl42);
            this.xtraTabPageGeneral.Controls.Add(this.txtOsnovaniePriobr);
            this.xtraTabPageGeneral.Controls.Add(this.lblComment);
            this.xtraTabPageGeneral.Controls.Add(this.memoComment);
            this.xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            this.xtraTabPageGeneral.Text = "Общие сведения";
            // 
            // xtraTabPageNeDvij
            // 
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl1);
            this.xtraTabPageNeDvij.Controls.Add(this.txtND_InventNumber);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl2);
            this.xtraTabPageNeDvij.Controls.Add(this.txtND_KadastrNumber);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl3);
            this.xtraTabPageNeDvij.Controls.Add(this.btnEditND_Adres);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl4);
            this.xtraTabPageNeDvij.Controls.Add(this.calcND_Area);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl5);
            this.xtraTabPageNeDvij.Controls.Add(this.dateND_DataRegUsticia);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl6);
            this.xtraTabPageNeDvij.Controls.Add(this.dateND_DateIzgotov);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl7);
            this.xtraTabPageNeDvij.Controls.Add(this.dateND_DateVvoda);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl8);
            this.xtraTabPageNeDvij.Controls.Add(this.calcND_SrokIspolz);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl9);
            this.xtraTabPageNeDvij.Controls.Add(this.dateND_DateIspolz);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl10);
            this.xtraTabPageNeDvij.Controls.Add(this.cmbND_MOL);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl25);
            this.xtraTabPageNeDvij.Controls.Add(this.cmbND_Podrazdelenie);
            this.xtraTabPageNeDvij.Controls.Add(this.labelControl48);
            this.xtraTabPageNeDvij.Controls.Add(this.cmbND_PravoIspolz);
            this.xtraTabPageNeDvij.Controls.Add(this.btnUpdate);
            this.xtraTabPageNeDvij.Controls.Add(this.btnMap);
            this.xtraTabPageNeDvij.Controls.Add(this.btnMapOld);
            this.xtraTabPageNeDvij.Controls.Add(this.simpleButton1);
            this.xtraTabPageNeDvij.Name = "xtraTabPageNeDvij";
            this.xtraTabPageNeDvij.Text = "Недвижимое";
            // 
            // xtraTabPageDvij
            // 
            this.xtraTabPageDvij.Controls.Add(this.labelControl26);
            this.xtraTabPageDvij.Controls.Add(this.txtD_InventNumber);
            this.xtraTabPageDvij.Controls.Add(this.labelControl27);
            this.xtraTabPageDvij.Controls.Add(this.txtD_Marka);
            this.xtraTabPageDvij.Controls.Add(this.labelControl29);
            this.xtraTabPageDvij.Controls.Add(this.txtD_Pasport);
            this.xtraTabPageDvij.Controls.Add(this.labelControl30);
            this.xtraTabPageDvij.Controls.Add(this.calcD_Kolvo);
            this.xtraTabPageDvij.Controls.Add(this.labelControl32);
            this.xtraTabPageDvij.Controls.Add(this.dateD_DateIzgotov);
            this.xtraTabPageDvij.Controls.Add(this.labelControl33);
            this.xtraTabPageDvij.Controls.Add(this.dateD_DateVvoda);
            this.xtraTabPageDvij.Controls.Add(this.labelControl34);
            this.xtraTabPageDvij.Controls.Add(this.calcD_SrokIspolz);
            this.xtraTabPageDvij.Controls.Add(this.labelControl35);
            this.xtraTabPageDvij.Controls.Add(this.dateD_DateIspolz);
            this.xtraTabPageDvij.Controls.Add(this.labelControl36);
            this.xtraTabPageDvij.Controls.Add(this.cmbD_MOL);
            this.xtraTabPageDvij.Controls.Add(this.labelControl40);
            this.xtraTabPageDvij.Controls.Add(this.cmbD_Podrazdelenie);
            this.xtraTabPageDvij.Name = "xtraTabPageDvij";
            this.xtraTabPageDvij.Text = "Движимое";
            // 
            // xtraTabPageOrg
            // 
            this.xtraTabPageOrg.Controls.Add(this.labelControl37);
            this.xtraTabPageOrg.Controls.Add(this.cmbO_Kontragent);
            this.xtraTabPageOrg.Controls.Add(this.labelControl43);
            this.xtraTabPageOrg.Controls.Add(this.txtO_OPF);
            this.xtraTabPageOrg.Controls.Add(this.labelControl44);
            this.xtraTabPageOrg.Controls.Add(this.txtO_Adres);
            this.xtraTabPageOrg.Controls.Add(this.labelControl45);
            this.xtraTabPageOrg.Controls.Add(this.txtO_RegNum);
            this.xtraTabPageOrg.Controls.Add(this.labelControl46);
            this.xtraTabPageOrg.Controls.Add(this.dateO_RegTime);
            this.xtraTabPageOrg.Controls.Add(this.labelControl47);
            this.xtraTabPageOrg.Controls.Add(this.btnEditO_DocOsnovanie);
            this.xtraTabPageOrg.Controls.Add(this.labelControl38);
            this.xtraTabPageOrg.Controls.Add(this.calcO_UstFond);
            this.xtraTabPageOrg.Controls.Add(this.labelControl41);
            this.xtraTabPageOrg.Controls.Add(this.calcO_DolyaMO);
            this.xtraTabPageOrg.Controls.Add(this.labelControl39);
            this.xtraTabPageOrg.Controls.Add(this.calcO_Chislennost);
            this.xtraTabPageOrg.Name = "xtraTabPageOrg";
            this.xtraTabPageOrg.Text = "Организация";
            // 
            // xtraTabPageDocuments
            // 
            this.xtraTabPageDocuments.Controls.Add(this.labelControl22);
            this.xtraTabPageDocuments.Controls.Add(this.gridControlDocImuIn);
            this.xtraTabPageDocuments.Controls.Add(this.btnDocImuInAdd);
            this.xtraTabPageDocuments.Controls.Add(this.btnDocImuInEdit);
            this.xtraTabPageDocuments.Controls.Add(this.btnDocImuInDelete);
            this.xtraTabPageDocuments.Controls.Add(this.labelControl23);
            this.xtraTabPageDocuments.Controls.Add(this.gridControlDocImuChange);
            this.xtraTabPageDocuments.Controls.Add(this.btnDocImuChangeAdd);
            this.xtraTabPageDocuments.Controls.Add(this.btnDocImuChangeEdit);
            this.xtraTabPageDocuments.Controls.Add(this.btnDocImuChangeDelete);
            this.xtraTabPageDocuments.Controls.Add(this.labelControl24);
            this.xtraTabPageDocuments.Controls.Add(this.gridControlDocImuOut);
            this.xtraTabPageDocuments.Controls.Add(this.btnDocImuOutAdd);
            this.xtraTabPageDocuments.Controls.Add(this.btnDocImuOutEdit);
            this.xtraTabPageDocuments.Controls.Add(this.btnDocImuOutDelete);
            this.xtraTabPageDocuments.Name = "xtraTabPageDocuments";
            this.xtraTabPageDocuments.Text = "Документы";
            // 
            // formEdit_Imu
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(760, 596);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.cmbBalansoderjatel);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.memoFullName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formEdit_Imu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " карточка Имущества";
            this.Load += new System.EventHandler(this.formEdit_Imu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBalansoderjatel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumReestr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypeReestr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPodRazdelImu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateReestrIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateReestrOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCenaKadastr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCenaBalans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCenaOstat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDepreciation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditUnitCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSvedeniya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObremenenie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsnovaniePriobr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtND_InventNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtND_KadastrNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditND_Adres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcND_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateND_DataRegUsticia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateND_DateIzgotov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateND_DateVvoda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcND_SrokIspolz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateND_DateIspolz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbND_MOL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbND_Podrazdelenie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbND_PravoIspolz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtD_InventNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtD_Marka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtD_Pasport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcD_Kolvo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateD_DateIzgotov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateD_DateVvoda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcD_SrokIspolz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateD_DateIspolz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbD_MOL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbD_Podrazdelenie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbO_Kontragent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO_OPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO_Adres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO_RegNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateO_RegTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditO_DocOsnovanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcO_UstFond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcO_DolyaMO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcO_Chislennost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocImuIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocImuChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocImuOut)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
