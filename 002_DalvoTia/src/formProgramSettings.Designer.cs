namespace DalvoTia
{
    partial class formProgramSettings
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formProgramSettings));
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.btnRazdelenieSoprenie = new DevExpress.XtraEditors.SimpleButton();
            this.btnFillContacts = new DevExpress.XtraEditors.SimpleButton();
            this.chkOpenOrgDialog = new DevExpress.XtraEditors.CheckEdit();
            this.btnCheckSite = new DevExpress.XtraEditors.SimpleButton();
            this.btnDogNamePack = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportZPData = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.chkAutoWorkDayTime830 = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoWorkDay = new DevExpress.XtraEditors.CheckEdit();
            this.btnFullNamePack = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckDifferentOrgName = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveKeyKriptoPro = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckINNonBaseAnd1C = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckTwoINNOnOtherOrgs = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckTaskOnNonVisibleOrgs = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportLicECP = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportSprBankFromInternet = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportOrgRekFromIvan = new DevExpress.XtraEditors.SimpleButton();
            this.btnFillTasksFromNomenklaturGroups = new DevExpress.XtraEditors.SimpleButton();
            this.chkViewSummaDolgaItogo = new DevExpress.XtraEditors.CheckEdit();
            this.chkViewSummaDolga = new DevExpress.XtraEditors.CheckEdit();
            this.btnClears = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageGlobalSettings = new DevExpress.XtraTab.XtraTabPage();
            this.btnEditPathToTmpDir = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditPathToDogovors = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnEditPathToTemplates = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnTestURLXpo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.optWorkVar = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtServiceURLXpo = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageRules = new DevExpress.XtraTab.XtraTabPage();
            this.btnSaveRule = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chk1C = new DevExpress.XtraEditors.CheckEdit();
            this.chkZP = new DevExpress.XtraEditors.CheckEdit();
            this.chkECP = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnalizFull = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnalizSimple = new DevExpress.XtraEditors.CheckEdit();
            this.chkMessageDelete = new DevExpress.XtraEditors.CheckEdit();
            this.chkMessageEdit = new DevExpress.XtraEditors.CheckEdit();
            this.chkMessageAdd = new DevExpress.XtraEditors.CheckEdit();
            this.chkNewsDelete = new DevExpress.XtraEditors.CheckEdit();
            this.chkNewsEdit = new DevExpress.XtraEditors.CheckEdit();
            this.chkNewsAdd = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrgDelete = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrgEdit = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrgAdd = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllUsersDelete = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllUsersEdit = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllUsersAdd = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllUsersView = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroupUsersDelete = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroupUsersEdit = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroupUsersAdd = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroupUsersView = new DevExpress.XtraEditors.CheckEdit();
            this.btnRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRuleNew = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxRules = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageNomenklaturGroup = new DevExpress.XtraTab.XtraTabPage();
            this.chkLoging = new DevExpress.XtraEditors.CheckEdit();
            this.btnCheckLinkNomenklaturGroupOnTask = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditTask = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveNomenklaturGroupLink = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxNomenklaturGroup = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOrgDialog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWorkDayTime830.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWorkDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViewSummaDolgaItogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViewSummaDolga.Properties)).BeginInit();
            this.xtraTabPageGlobalSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPathToTmpDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPathToDogovors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPathToTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWorkVar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceURLXpo.Properties)).BeginInit();
            this.xtraTabPageRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk1C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkECP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnalizFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnalizSimple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMessageDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMessageEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMessageAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewsDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewsAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrgDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrgEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrgAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsersDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsersEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsersAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsersView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupUsersDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupUsersEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupUsersAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupUsersView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRules)).BeginInit();
            this.xtraTabPageNomenklaturGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoging.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxNomenklaturGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(550, 399);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(469, 399);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отмена";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 1);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(627, 396);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageGlobalSettings,
            this.xtraTabPageRules,
            this.xtraTabPageNomenklaturGroup});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.btnRazdelenieSoprenie);
            this.xtraTabPage1.Controls.Add(this.btnFillContacts);
            this.xtraTabPage1.Controls.Add(this.chkOpenOrgDialog);
            this.xtraTabPage1.Controls.Add(this.btnCheckSite);
            this.xtraTabPage1.Controls.Add(this.btnDogNamePack);
            this.xtraTabPage1.Controls.Add(this.btnImportZPData);
            this.xtraTabPage1.Controls.Add(this.simpleButton2);
            this.xtraTabPage1.Controls.Add(this.simpleButton1);
            this.xtraTabPage1.Controls.Add(this.chkAutoWorkDayTime830);
            this.xtraTabPage1.Controls.Add(this.chkAutoWorkDay);
            this.xtraTabPage1.Controls.Add(this.btnFullNamePack);
            this.xtraTabPage1.Controls.Add(this.btnCheckDifferentOrgName);
            this.xtraTabPage1.Controls.Add(this.btnMoveKeyKriptoPro);
            this.xtraTabPage1.Controls.Add(this.btnCheckINNonBaseAnd1C);
            this.xtraTabPage1.Controls.Add(this.btnCheckTwoINNOnOtherOrgs);
            this.xtraTabPage1.Controls.Add(this.btnCheckTaskOnNonVisibleOrgs);
            this.xtraTabPage1.Controls.Add(this.btnImportLicECP);
            this.xtraTabPage1.Controls.Add(this.btnImportSprBankFromInternet);
            this.xtraTabPage1.Controls.Add(this.btnImportOrgRekFromIvan);
            this.xtraTabPage1.Controls.Add(this.btnFillTasksFromNomenklaturGroups);
            this.xtraTabPage1.Controls.Add(this.chkViewSummaDolgaItogo);
            this.xtraTabPage1.Controls.Add(this.chkViewSummaDolga);
            this.xtraTabPage1.Controls.Add(this.btnClears);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(621, 368);
            this.xtraTabPage1.Text = "не определено";
            // 
            // btnRazdelenieSoprenie
            // 
            this.btnRazdelenieSoprenie.Enabled = false;
            this.btnRazdelenieSoprenie.Location = new System.Drawing.Point(378, 161);
            this.btnRazdelenieSoprenie.Name = "btnRazdelenieSoprenie";
            this.btnRazdelenieSoprenie.Size = new System.Drawing.Size(234, 23);
            this.btnRazdelenieSoprenie.TabIndex = 34;
            this.btnRazdelenieSoprenie.Text = "Разделить сопровождение на ЭЦП";
            this.btnRazdelenieSoprenie.Click += new System.EventHandler(this.btnRazdelenieSoprenie_Click);
            // 
            // btnFillContacts
            // 
            this.btnFillContacts.Enabled = false;
            this.btnFillContacts.Location = new System.Drawing.Point(378, 188);
            this.btnFillContacts.Name = "btnFillContacts";
            this.btnFillContacts.Size = new System.Drawing.Size(234, 23);
            this.btnFillContacts.TabIndex = 33;
            this.btnFillContacts.Text = "Заполнить Контакты";
            this.btnFillContacts.Click += new System.EventHandler(this.btnFillContacts_Click);
            // 
            // chkOpenOrgDialog
            // 
            this.chkOpenOrgDialog.Location = new System.Drawing.Point(67, 33);
            this.chkOpenOrgDialog.Name = "chkOpenOrgDialog";
            this.chkOpenOrgDialog.Properties.Caption = "Множество Окон организаций";
            this.chkOpenOrgDialog.Size = new System.Drawing.Size(177, 19);
            this.chkOpenOrgDialog.TabIndex = 32;
            this.chkOpenOrgDialog.CheckedChanged += new System.EventHandler(this.chkOpenOrgDialog_CheckedChanged);
            // 
            // btnCheckSite
            // 
            this.btnCheckSite.Location = new System.Drawing.Point(249, 6);
            this.btnCheckSite.Name = "btnCheckSite";
            this.btnCheckSite.Size = new System.Drawing.Size(89, 23);
            this.btnCheckSite.TabIndex = 31;
            this.btnCheckSite.Text = "Check \"Сайт\"";
            this.btnCheckSite.Click += new System.EventHandler(this.btnCheckSite_Click);
            // 
            // btnDogNamePack
            // 
            this.btnDogNamePack.Location = new System.Drawing.Point(378, 274);
            this.btnDogNamePack.Name = "btnDogNamePack";
            this.btnDogNamePack.Size = new System.Drawing.Size(234, 23);
            this.btnDogNamePack.TabIndex = 30;
            this.btnDogNamePack.Text = "Подшаманить наименования в договорах";
            this.btnDogNamePack.Click += new System.EventHandler(this.btnDogNamePack_Click);
            // 
            // btnImportZPData
            // 
            this.btnImportZPData.Enabled = false;
            this.btnImportZPData.Location = new System.Drawing.Point(378, 73);
            this.btnImportZPData.Name = "btnImportZPData";
            this.btnImportZPData.Size = new System.Drawing.Size(234, 23);
            this.btnImportZPData.TabIndex = 29;
            this.btnImportZPData.Text = "Импорт Данных из Зарплаты";
            this.btnImportZPData.Click += new System.EventHandler(this.btnImportZPData_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Enabled = false;
            this.simpleButton2.Location = new System.Drawing.Point(378, 303);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(234, 23);
            this.simpleButton2.TabIndex = 28;
            this.simpleButton2.Text = "tmp - Set ShablonView";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Enabled = false;
            this.simpleButton1.Location = new System.Drawing.Point(378, 332);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(234, 23);
            this.simpleButton1.TabIndex = 27;
            this.simpleButton1.Text = "tmp - Set OrgVariant";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // chkAutoWorkDayTime830
            // 
            this.chkAutoWorkDayTime830.Location = new System.Drawing.Point(80, 121);
            this.chkAutoWorkDayTime830.Name = "chkAutoWorkDayTime830";
            this.chkAutoWorkDayTime830.Properties.Caption = "Время начала 8:30";
            this.chkAutoWorkDayTime830.Size = new System.Drawing.Size(127, 19);
            this.chkAutoWorkDayTime830.TabIndex = 26;
            this.chkAutoWorkDayTime830.CheckedChanged += new System.EventHandler(this.chkAutoWorkDayTime830_CheckedChanged);
            // 
            // chkAutoWorkDay
            // 
            this.chkAutoWorkDay.Location = new System.Drawing.Point(67, 102);
            this.chkAutoWorkDay.Name = "chkAutoWorkDay";
            this.chkAutoWorkDay.Properties.Caption = "Автосоздание Рабочего дня";
            this.chkAutoWorkDay.Size = new System.Drawing.Size(177, 19);
            this.chkAutoWorkDay.TabIndex = 25;
            this.chkAutoWorkDay.CheckedChanged += new System.EventHandler(this.chkAutoWorkDay_CheckedChanged);
            // 
            // btnFullNamePack
            // 
            this.btnFullNamePack.Location = new System.Drawing.Point(378, 245);
            this.btnFullNamePack.Name = "btnFullNamePack";
            this.btnFullNamePack.Size = new System.Drawing.Size(234, 23);
            this.btnFullNamePack.TabIndex = 24;
            this.btnFullNamePack.Text = "Подшаманить полные наименования";
            this.btnFullNamePack.Click += new System.EventHandler(this.btnFullNamePack_Click);
            // 
            // btnCheckDifferentOrgName
            // 
            this.btnCheckDifferentOrgName.Location = new System.Drawing.Point(33, 332);
            this.btnCheckDifferentOrgName.Name = "btnCheckDifferentOrgName";
            this.btnCheckDifferentOrgName.Size = new System.Drawing.Size(305, 23);
            this.btnCheckDifferentOrgName.TabIndex = 23;
            this.btnCheckDifferentOrgName.Text = "Вывод \"Отличающихся\" Наименований (1C vs etc.)";
            this.btnCheckDifferentOrgName.Click += new System.EventHandler(this.btnCheckDifferentOrgName_Click);
            // 
            // btnMoveKeyKriptoPro
            // 
            this.btnMoveKeyKriptoPro.Enabled = false;
            this.btnMoveKeyKriptoPro.Location = new System.Drawing.Point(378, 216);
            this.btnMoveKeyKriptoPro.Name = "btnMoveKeyKriptoPro";
            this.btnMoveKeyKriptoPro.Size = new System.Drawing.Size(234, 23);
            this.btnMoveKeyKriptoPro.TabIndex = 22;
            this.btnMoveKeyKriptoPro.Text = "Перепихнуть Ключ лицензии КриптоПро";
            this.btnMoveKeyKriptoPro.Click += new System.EventHandler(this.btnMoveKeyKriptoPro_Click);
            // 
            // btnCheckINNonBaseAnd1C
            // 
            this.btnCheckINNonBaseAnd1C.Location = new System.Drawing.Point(33, 274);
            this.btnCheckINNonBaseAnd1C.Name = "btnCheckINNonBaseAnd1C";
            this.btnCheckINNonBaseAnd1C.Size = new System.Drawing.Size(305, 23);
            this.btnCheckINNonBaseAnd1C.TabIndex = 21;
            this.btnCheckINNonBaseAnd1C.Text = "Проверка НЕ одинаковых ИНН в 1С и Базе";
            this.btnCheckINNonBaseAnd1C.Click += new System.EventHandler(this.btnCheckINNonBaseAnd1C_Click);
            // 
            // btnCheckTwoINNOnOtherOrgs
            // 
            this.btnCheckTwoINNOnOtherOrgs.Location = new System.Drawing.Point(33, 245);
            this.btnCheckTwoINNOnOtherOrgs.Name = "btnCheckTwoINNOnOtherOrgs";
            this.btnCheckTwoINNOnOtherOrgs.Size = new System.Drawing.Size(305, 23);
            this.btnCheckTwoINNOnOtherOrgs.TabIndex = 20;
            this.btnCheckTwoINNOnOtherOrgs.Text = "Проверка дублированных ИНН по организациям";
            this.btnCheckTwoINNOnOtherOrgs.Click += new System.EventHandler(this.btnCheckTwoINNOnOtherOrgs_Click);
            // 
            // btnCheckTaskOnNonVisibleOrgs
            // 
            this.btnCheckTaskOnNonVisibleOrgs.Location = new System.Drawing.Point(33, 216);
            this.btnCheckTaskOnNonVisibleOrgs.Name = "btnCheckTaskOnNonVisibleOrgs";
            this.btnCheckTaskOnNonVisibleOrgs.Size = new System.Drawing.Size(305, 23);
            this.btnCheckTaskOnNonVisibleOrgs.TabIndex = 19;
            this.btnCheckTaskOnNonVisibleOrgs.Text = "Проверка привязанных задач в Скрытых организациях";
            this.btnCheckTaskOnNonVisibleOrgs.Click += new System.EventHandler(this.btnCheckTaskOnNonVisibleOrgs_Click);
            // 
            // btnImportLicECP
            // 
            this.btnImportLicECP.Enabled = false;
            this.btnImportLicECP.Location = new System.Drawing.Point(378, 133);
            this.btnImportLicECP.Name = "btnImportLicECP";
            this.btnImportLicECP.Size = new System.Drawing.Size(234, 23);
            this.btnImportLicECP.TabIndex = 18;
            this.btnImportLicECP.Text = "Импорт лицензий на ЭЦП";
            this.btnImportLicECP.Click += new System.EventHandler(this.btnImportLicECP_Click);
            // 
            // btnImportSprBankFromInternet
            // 
            this.btnImportSprBankFromInternet.Location = new System.Drawing.Point(503, 35);
            this.btnImportSprBankFromInternet.Name = "btnImportSprBankFromInternet";
            this.btnImportSprBankFromInternet.Size = new System.Drawing.Size(109, 23);
            this.btnImportSprBankFromInternet.TabIndex = 17;
            this.btnImportSprBankFromInternet.Text = "Импорт Банков";
            this.btnImportSprBankFromInternet.Click += new System.EventHandler(this.btnImportSprBankFromInternet_Click);
            // 
            // btnImportOrgRekFromIvan
            // 
            this.btnImportOrgRekFromIvan.Enabled = false;
            this.btnImportOrgRekFromIvan.Location = new System.Drawing.Point(378, 104);
            this.btnImportOrgRekFromIvan.Name = "btnImportOrgRekFromIvan";
            this.btnImportOrgRekFromIvan.Size = new System.Drawing.Size(234, 23);
            this.btnImportOrgRekFromIvan.TabIndex = 16;
            this.btnImportOrgRekFromIvan.Text = "Импорт реквизитов Организаций от Петра";
            this.btnImportOrgRekFromIvan.Click += new System.EventHandler(this.btnImportOrgRekFromIvan_Click);
            // 
            // btnFillTasksFromNomenklaturGroups
            // 
            this.btnFillTasksFromNomenklaturGroups.Location = new System.Drawing.Point(33, 146);
            this.btnFillTasksFromNomenklaturGroups.Name = "btnFillTasksFromNomenklaturGroups";
            this.btnFillTasksFromNomenklaturGroups.Size = new System.Drawing.Size(305, 23);
            this.btnFillTasksFromNomenklaturGroups.TabIndex = 15;
            this.btnFillTasksFromNomenklaturGroups.Text = "Раскидать Задачи по организациям";
            this.btnFillTasksFromNomenklaturGroups.Click += new System.EventHandler(this.btnFillTasksFromNomenklaturGroups_Click);
            // 
            // chkViewSummaDolgaItogo
            // 
            this.chkViewSummaDolgaItogo.Location = new System.Drawing.Point(80, 77);
            this.chkViewSummaDolgaItogo.Name = "chkViewSummaDolgaItogo";
            this.chkViewSummaDolgaItogo.Properties.Caption = "Показывать Итого";
            this.chkViewSummaDolgaItogo.Size = new System.Drawing.Size(127, 19);
            this.chkViewSummaDolgaItogo.TabIndex = 14;
            this.chkViewSummaDolgaItogo.CheckedChanged += new System.EventHandler(this.chkViewSummaDolgaItogo_CheckedChanged);
            // 
            // chkViewSummaDolga
            // 
            this.chkViewSummaDolga.Location = new System.Drawing.Point(67, 58);
            this.chkViewSummaDolga.Name = "chkViewSummaDolga";
            this.chkViewSummaDolga.Properties.Caption = "Показывать Сумму Долга";
            this.chkViewSummaDolga.Size = new System.Drawing.Size(155, 19);
            this.chkViewSummaDolga.TabIndex = 13;
            this.chkViewSummaDolga.CheckedChanged += new System.EventHandler(this.chkViewSummaDolga_CheckedChanged);
            // 
            // btnClears
            // 
            this.btnClears.Location = new System.Drawing.Point(503, 6);
            this.btnClears.Name = "btnClears";
            this.btnClears.Size = new System.Drawing.Size(109, 23);
            this.btnClears.TabIndex = 12;
            this.btnClears.Text = "Чистка";
            this.btnClears.Click += new System.EventHandler(this.btnClears_Click);
            // 
            // xtraTabPageGlobalSettings
            // 
            this.xtraTabPageGlobalSettings.Controls.Add(this.btnEditPathToTmpDir);
            this.xtraTabPageGlobalSettings.Controls.Add(this.labelControl8);
            this.xtraTabPageGlobalSettings.Controls.Add(this.btnEditPathToDogovors);
            this.xtraTabPageGlobalSettings.Controls.Add(this.labelControl6);
            this.xtraTabPageGlobalSettings.Controls.Add(this.btnEditPathToTemplates);
            this.xtraTabPageGlobalSettings.Controls.Add(this.labelControl2);
            this.xtraTabPageGlobalSettings.Controls.Add(this.btnTestURLXpo);
            this.xtraTabPageGlobalSettings.Controls.Add(this.labelControl5);
            this.xtraTabPageGlobalSettings.Controls.Add(this.optWorkVar);
            this.xtraTabPageGlobalSettings.Controls.Add(this.labelControl4);
            this.xtraTabPageGlobalSettings.Controls.Add(this.txtServiceURLXpo);
            this.xtraTabPageGlobalSettings.Name = "xtraTabPageGlobalSettings";
            this.xtraTabPageGlobalSettings.Size = new System.Drawing.Size(621, 368);
            this.xtraTabPageGlobalSettings.Text = "Настройки соединения";
            // 
            // btnEditPathToTmpDir
            // 
            this.btnEditPathToTmpDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditPathToTmpDir.Location = new System.Drawing.Point(128, 223);
            this.btnEditPathToTmpDir.Name = "btnEditPathToTmpDir";
            this.btnEditPathToTmpDir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditPathToTmpDir.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditPathToTmpDir.Size = new System.Drawing.Size(367, 20);
            this.btnEditPathToTmpDir.TabIndex = 18;
            this.btnEditPathToTmpDir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditPathToTmpDir_ButtonClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(26, 226);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(96, 13);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "Путь к Tmp-Папке:";
            // 
            // btnEditPathToDogovors
            // 
            this.btnEditPathToDogovors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditPathToDogovors.Location = new System.Drawing.Point(128, 275);
            this.btnEditPathToDogovors.Name = "btnEditPathToDogovors";
            this.btnEditPathToDogovors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditPathToDogovors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditPathToDogovors.Size = new System.Drawing.Size(367, 20);
            this.btnEditPathToDogovors.TabIndex = 16;
            this.btnEditPathToDogovors.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditPathToDogovors_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(26, 278);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(96, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Путь к Договорам:";
            // 
            // btnEditPathToTemplates
            // 
            this.btnEditPathToTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditPathToTemplates.Location = new System.Drawing.Point(128, 249);
            this.btnEditPathToTemplates.Name = "btnEditPathToTemplates";
            this.btnEditPathToTemplates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditPathToTemplates.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditPathToTemplates.Size = new System.Drawing.Size(367, 20);
            this.btnEditPathToTemplates.TabIndex = 14;
            this.btnEditPathToTemplates.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditPathToTemplates_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 252);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(93, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Путь к Шаблонам:";
            // 
            // btnTestURLXpo
            // 
            this.btnTestURLXpo.Location = new System.Drawing.Point(501, 153);
            this.btnTestURLXpo.Name = "btnTestURLXpo";
            this.btnTestURLXpo.Size = new System.Drawing.Size(109, 23);
            this.btnTestURLXpo.TabIndex = 11;
            this.btnTestURLXpo.Text = "Тест соединения";
            this.btnTestURLXpo.Click += new System.EventHandler(this.btnTestURLXpo_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(35, 23);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(87, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Вариант работы:";
            // 
            // optWorkVar
            // 
            this.optWorkVar.Location = new System.Drawing.Point(128, 23);
            this.optWorkVar.Name = "optWorkVar";
            this.optWorkVar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, " Локальная Станция"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, " Удаленная Станция")});
            this.optWorkVar.Size = new System.Drawing.Size(148, 55);
            this.optWorkVar.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(59, 158);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Сервис-URL:";
            // 
            // txtServiceURLXpo
            // 
            this.txtServiceURLXpo.Location = new System.Drawing.Point(128, 155);
            this.txtServiceURLXpo.Name = "txtServiceURLXpo";
            this.txtServiceURLXpo.Size = new System.Drawing.Size(367, 20);
            this.txtServiceURLXpo.TabIndex = 4;
            // 
            // xtraTabPageRules
            // 
            this.xtraTabPageRules.Controls.Add(this.btnSaveRule);
            this.xtraTabPageRules.Controls.Add(this.groupControl1);
            this.xtraTabPageRules.Controls.Add(this.btnRuleDelete);
            this.xtraTabPageRules.Controls.Add(this.btnRuleEdit);
            this.xtraTabPageRules.Controls.Add(this.btnRuleNew);
            this.xtraTabPageRules.Controls.Add(this.listBoxRules);
            this.xtraTabPageRules.Controls.Add(this.labelControl7);
            this.xtraTabPageRules.Name = "xtraTabPageRules";
            this.xtraTabPageRules.PageVisible = false;
            this.xtraTabPageRules.Size = new System.Drawing.Size(621, 368);
            this.xtraTabPageRules.Text = "Правила";
            // 
            // btnSaveRule
            // 
            this.btnSaveRule.ImageIndex = 6;
            this.btnSaveRule.ImageList = this.imageCollection1;
            this.btnSaveRule.Location = new System.Drawing.Point(577, 21);
            this.btnSaveRule.Name = "btnSaveRule";
            this.btnSaveRule.Size = new System.Drawing.Size(24, 20);
            this.btnSaveRule.TabIndex = 32;
            this.btnSaveRule.ToolTip = " Сохранить настройки ";
            this.btnSaveRule.Click += new System.EventHandler(this.btnSaveRule_Click);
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
            this.imageCollection1.Images.SetKeyName(6, "Ribbon_Save_16x16.png");
            this.imageCollection1.Images.SetKeyName(7, "printer.png");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chk1C);
            this.groupControl1.Controls.Add(this.chkZP);
            this.groupControl1.Controls.Add(this.chkECP);
            this.groupControl1.Controls.Add(this.chkAnalizFull);
            this.groupControl1.Controls.Add(this.chkAnalizSimple);
            this.groupControl1.Controls.Add(this.chkMessageDelete);
            this.groupControl1.Controls.Add(this.chkMessageEdit);
            this.groupControl1.Controls.Add(this.chkMessageAdd);
            this.groupControl1.Controls.Add(this.chkNewsDelete);
            this.groupControl1.Controls.Add(this.chkNewsEdit);
            this.groupControl1.Controls.Add(this.chkNewsAdd);
            this.groupControl1.Controls.Add(this.chkOrgDelete);
            this.groupControl1.Controls.Add(this.chkOrgEdit);
            this.groupControl1.Controls.Add(this.chkOrgAdd);
            this.groupControl1.Controls.Add(this.chkAllUsersDelete);
            this.groupControl1.Controls.Add(this.chkAllUsersEdit);
            this.groupControl1.Controls.Add(this.chkAllUsersAdd);
            this.groupControl1.Controls.Add(this.chkAllUsersView);
            this.groupControl1.Controls.Add(this.chkGroupUsersDelete);
            this.groupControl1.Controls.Add(this.chkGroupUsersEdit);
            this.groupControl1.Controls.Add(this.chkGroupUsersAdd);
            this.groupControl1.Controls.Add(this.chkGroupUsersView);
            this.groupControl1.Location = new System.Drawing.Point(283, 21);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(292, 340);
            this.groupControl1.TabIndex = 31;
            this.groupControl1.Text = " Галочки";
            // 
            // chk1C
            // 
            this.chk1C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chk1C.Location = new System.Drawing.Point(168, 308);
            this.chk1C.Name = "chk1C";
            this.chk1C.Properties.Caption = " 1C";
            this.chk1C.Size = new System.Drawing.Size(106, 19);
            this.chk1C.TabIndex = 112;
            this.chk1C.TabStop = false;
            // 
            // chkZP
            // 
            this.chkZP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkZP.Location = new System.Drawing.Point(168, 283);
            this.chkZP.Name = "chkZP";
            this.chkZP.Properties.Caption = " ZP";
            this.chkZP.Size = new System.Drawing.Size(106, 19);
            this.chkZP.TabIndex = 111;
            this.chkZP.TabStop = false;
            // 
            // chkECP
            // 
            this.chkECP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkECP.Location = new System.Drawing.Point(168, 258);
            this.chkECP.Name = "chkECP";
            this.chkECP.Properties.Caption = " ECP";
            this.chkECP.Size = new System.Drawing.Size(106, 19);
            this.chkECP.TabIndex = 110;
            this.chkECP.TabStop = false;
            // 
            // chkAnalizFull
            // 
            this.chkAnalizFull.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAnalizFull.Location = new System.Drawing.Point(26, 308);
            this.chkAnalizFull.Name = "chkAnalizFull";
            this.chkAnalizFull.Properties.Caption = " AnalizFull";
            this.chkAnalizFull.Size = new System.Drawing.Size(119, 19);
            this.chkAnalizFull.TabIndex = 109;
            this.chkAnalizFull.TabStop = false;
            // 
            // chkAnalizSimple
            // 
            this.chkAnalizSimple.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAnalizSimple.Location = new System.Drawing.Point(26, 283);
            this.chkAnalizSimple.Name = "chkAnalizSimple";
            this.chkAnalizSimple.Properties.Caption = " AnalizSimple";
            this.chkAnalizSimple.Size = new System.Drawing.Size(119, 19);
            this.chkAnalizSimple.TabIndex = 108;
            this.chkAnalizSimple.TabStop = false;
            // 
            // chkMessageDelete
            // 
            this.chkMessageDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMessageDelete.Location = new System.Drawing.Point(168, 233);
            this.chkMessageDelete.Name = "chkMessageDelete";
            this.chkMessageDelete.Properties.Caption = " MessageDelete";
            this.chkMessageDelete.Size = new System.Drawing.Size(106, 19);
            this.chkMessageDelete.TabIndex = 106;
            this.chkMessageDelete.TabStop = false;
            // 
            // chkMessageEdit
            // 
            this.chkMessageEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMessageEdit.Location = new System.Drawing.Point(168, 208);
            this.chkMessageEdit.Name = "chkMessageEdit";
            this.chkMessageEdit.Properties.Caption = " MessageEdit";
            this.chkMessageEdit.Size = new System.Drawing.Size(106, 19);
            this.chkMessageEdit.TabIndex = 105;
            this.chkMessageEdit.TabStop = false;
            // 
            // chkMessageAdd
            // 
            this.chkMessageAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMessageAdd.Location = new System.Drawing.Point(168, 183);
            this.chkMessageAdd.Name = "chkMessageAdd";
            this.chkMessageAdd.Properties.Caption = " MessageAdd";
            this.chkMessageAdd.Size = new System.Drawing.Size(106, 19);
            this.chkMessageAdd.TabIndex = 104;
            this.chkMessageAdd.TabStop = false;
            // 
            // chkNewsDelete
            // 
            this.chkNewsDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNewsDelete.Location = new System.Drawing.Point(168, 158);
            this.chkNewsDelete.Name = "chkNewsDelete";
            this.chkNewsDelete.Properties.Caption = " NewsDelete";
            this.chkNewsDelete.Size = new System.Drawing.Size(106, 19);
            this.chkNewsDelete.TabIndex = 103;
            this.chkNewsDelete.TabStop = false;
            // 
            // chkNewsEdit
            // 
            this.chkNewsEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNewsEdit.Location = new System.Drawing.Point(168, 133);
            this.chkNewsEdit.Name = "chkNewsEdit";
            this.chkNewsEdit.Properties.Caption = " NewsEdit";
            this.chkNewsEdit.Size = new System.Drawing.Size(106, 19);
            this.chkNewsEdit.TabIndex = 102;
            this.chkNewsEdit.TabStop = false;
            // 
            // chkNewsAdd
            // 
            this.chkNewsAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNewsAdd.Location = new System.Drawing.Point(168, 108);
            this.chkNewsAdd.Name = "chkNewsAdd";
            this.chkNewsAdd.Properties.Caption = " NewsAdd";
            this.chkNewsAdd.Size = new System.Drawing.Size(106, 19);
            this.chkNewsAdd.TabIndex = 101;
            this.chkNewsAdd.TabStop = false;
            // 
            // chkOrgDelete
            // 
            this.chkOrgDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOrgDelete.Location = new System.Drawing.Point(168, 83);
            this.chkOrgDelete.Name = "chkOrgDelete";
            this.chkOrgDelete.Properties.Caption = " OrgDelete";
            this.chkOrgDelete.Size = new System.Drawing.Size(106, 19);
            this.chkOrgDelete.TabIndex = 100;
            this.chkOrgDelete.TabStop = false;
            // 
            // chkOrgEdit
            // 
            this.chkOrgEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOrgEdit.Location = new System.Drawing.Point(168, 58);
            this.chkOrgEdit.Name = "chkOrgEdit";
            this.chkOrgEdit.Properties.Caption = " OrgEdit";
            this.chkOrgEdit.Size = new System.Drawing.Size(106, 19);
            this.chkOrgEdit.TabIndex = 99;
            this.chkOrgEdit.TabStop = false;
            // 
            // chkOrgAdd
            // 
            this.chkOrgAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOrgAdd.Location = new System.Drawing.Point(168, 33);
            this.chkOrgAdd.Name = "chkOrgAdd";
            this.chkOrgAdd.Properties.Caption = " OrgAdd";
            this.chkOrgAdd.Size = new System.Drawing.Size(106, 19);
            this.chkOrgAdd.TabIndex = 98;
            this.chkOrgAdd.TabStop = false;
            // 
            // chkAllUsersDelete
            // 
            this.chkAllUsersDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllUsersDelete.Location = new System.Drawing.Point(26, 233);
            this.chkAllUsersDelete.Name = "chkAllUsersDelete";
            this.chkAllUsersDelete.Properties.Caption = " AllUsersDelete";
            this.chkAllUsersDelete.Size = new System.Drawing.Size(119, 19);
            this.chkAllUsersDelete.TabIndex = 93;
            this.chkAllUsersDelete.TabStop = false;
            // 
            // chkAllUsersEdit
            // 
            this.chkAllUsersEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllUsersEdit.Location = new System.Drawing.Point(26, 208);
            this.chkAllUsersEdit.Name = "chkAllUsersEdit";
            this.chkAllUsersEdit.Properties.Caption = " AllUsersEdit";
            this.chkAllUsersEdit.Size = new System.Drawing.Size(119, 19);
            this.chkAllUsersEdit.TabIndex = 92;
            this.chkAllUsersEdit.TabStop = false;
            // 
            // chkAllUsersAdd
            // 
            this.chkAllUsersAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllUsersAdd.Location = new System.Drawing.Point(26, 183);
            this.chkAllUsersAdd.Name = "chkAllUsersAdd";
            this.chkAllUsersAdd.Properties.Caption = " AllUsersAdd";
            this.chkAllUsersAdd.Size = new System.Drawing.Size(119, 19);
            this.chkAllUsersAdd.TabIndex = 91;
            this.chkAllUsersAdd.TabStop = false;
            // 
            // chkAllUsersView
            // 
            this.chkAllUsersView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllUsersView.Location = new System.Drawing.Point(26, 158);
            this.chkAllUsersView.Name = "chkAllUsersView";
            this.chkAllUsersView.Properties.Caption = " AllUsersView";
            this.chkAllUsersView.Size = new System.Drawing.Size(119, 19);
            this.chkAllUsersView.TabIndex = 90;
            this.chkAllUsersView.TabStop = false;
            // 
            // chkGroupUsersDelete
            // 
            this.chkGroupUsersDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGroupUsersDelete.Location = new System.Drawing.Point(26, 108);
            this.chkGroupUsersDelete.Name = "chkGroupUsersDelete";
            this.chkGroupUsersDelete.Properties.Caption = " GroupUsersDelete";
            this.chkGroupUsersDelete.Size = new System.Drawing.Size(119, 19);
            this.chkGroupUsersDelete.TabIndex = 89;
            this.chkGroupUsersDelete.TabStop = false;
            // 
            // chkGroupUsersEdit
            // 
            this.chkGroupUsersEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGroupUsersEdit.Location = new System.Drawing.Point(26, 83);
            this.chkGroupUsersEdit.Name = "chkGroupUsersEdit";
            this.chkGroupUsersEdit.Properties.Caption = " GroupUsersEdit";
            this.chkGroupUsersEdit.Size = new System.Drawing.Size(119, 19);
            this.chkGroupUsersEdit.TabIndex = 88;
            this.chkGroupUsersEdit.TabStop = false;
            // 
            // chkGroupUsersAdd
            // 
            this.chkGroupUsersAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGroupUsersAdd.Location = new System.Drawing.Point(26, 58);
            this.chkGroupUsersAdd.Name = "chkGroupUsersAdd";
            this.chkGroupUsersAdd.Properties.Caption = " GroupUsersAdd";
            this.chkGroupUsersAdd.Size = new System.Drawing.Size(119, 19);
            this.chkGroupUsersAdd.TabIndex = 87;
            this.chkGroupUsersAdd.TabStop = false;
            // 
            // chkGroupUsersView
            // 
            this.chkGroupUsersView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGroupUsersView.Location = new System.Drawing.Point(26, 33);
            this.chkGroupUsersView.Name = "chkGroupUsersView";
            this.chkGroupUsersView.Properties.Caption = " GroupUsersView";
            this.chkGroupUsersView.Size = new System.Drawing.Size(119, 19);
            this.chkGroupUsersView.TabIndex = 86;
            this.chkGroupUsersView.TabStop = false;
            // 
            // btnRuleDelete
            // 
            this.btnRuleDelete.ImageIndex = 2;
            this.btnRuleDelete.ImageList = this.imageCollection1;
            this.btnRuleDelete.Location = new System.Drawing.Point(209, 21);
            this.btnRuleDelete.Name = "btnRuleDelete";
            this.btnRuleDelete.Size = new System.Drawing.Size(24, 20);
            this.btnRuleDelete.TabIndex = 30;
            this.btnRuleDelete.TabStop = false;
            this.btnRuleDelete.ToolTip = " Удалить ";
            this.btnRuleDelete.Click += new System.EventHandler(this.btnRuleDelete_Click);
            // 
            // btnRuleEdit
            // 
            this.btnRuleEdit.ImageIndex = 1;
            this.btnRuleEdit.ImageList = this.imageCollection1;
            this.btnRuleEdit.Location = new System.Drawing.Point(184, 21);
            this.btnRuleEdit.Name = "btnRuleEdit";
            this.btnRuleEdit.Size = new System.Drawing.Size(24, 20);
            this.btnRuleEdit.TabIndex = 29;
            this.btnRuleEdit.TabStop = false;
            this.btnRuleEdit.ToolTip = " Изменить наименование ";
            this.btnRuleEdit.Click += new System.EventHandler(this.btnRuleEdit_Click);
            // 
            // btnRuleNew
            // 
            this.btnRuleNew.ImageIndex = 0;
            this.btnRuleNew.ImageList = this.imageCollection1;
            this.btnRuleNew.Location = new System.Drawing.Point(159, 21);
            this.btnRuleNew.Name = "btnRuleNew";
            this.btnRuleNew.Size = new System.Drawing.Size(24, 20);
            this.btnRuleNew.TabIndex = 28;
            this.btnRuleNew.TabStop = false;
            this.btnRuleNew.ToolTip = " Добавить ";
            this.btnRuleNew.Click += new System.EventHandler(this.btnRuleNew_Click);
            // 
            // listBoxRules
            // 
            this.listBoxRules.Location = new System.Drawing.Point(22, 42);
            this.listBoxRules.Name = "listBoxRules";
            this.listBoxRules.Size = new System.Drawing.Size(211, 319);
            this.listBoxRules.TabIndex = 16;
            this.listBoxRules.SelectedIndexChanged += new System.EventHandler(this.listBoxRules_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(22, 23);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 13);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "Наборы правил:";
            // 
            // xtraTabPageNomenklaturGroup
            // 
            this.xtraTabPageNomenklaturGroup.Controls.Add(this.chkLoging);
            this.xtraTabPageNomenklaturGroup.Controls.Add(this.btnCheckLinkNomenklaturGroupOnTask);
            this.xtraTabPageNomenklaturGroup.Controls.Add(this.buttonEditTask);
            this.xtraTabPageNomenklaturGroup.Controls.Add(this.labelControl3);
            this.xtraTabPageNomenklaturGroup.Controls.Add(this.btnSaveNomenklaturGroupLink);
            this.xtraTabPageNomenklaturGroup.Controls.Add(this.listBoxNomenklaturGroup);
            this.xtraTabPageNomenklaturGroup.Controls.Add(this.labelControl1);
            this.xtraTabPageNomenklaturGroup.Name = "xtraTabPageNomenklaturGroup";
            this.xtraTabPageNomenklaturGroup.PageVisible = false;
            this.xtraTabPageNomenklaturGroup.Size = new System.Drawing.Size(621, 368);
            this.xtraTabPageNomenklaturGroup.Text = "Группы Номенклатур";
            // 
            // chkLoging
            // 
            this.chkLoging.Location = new System.Drawing.Point(521, 336);
            this.chkLoging.Name = "chkLoging";
            this.chkLoging.Properties.Caption = "Логирование";
            this.chkLoging.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkLoging.Size = new System.Drawing.Size(91, 19);
            this.chkLoging.TabIndex = 98;
            this.chkLoging.CheckedChanged += new System.EventHandler(this.chkLoging_CheckedChanged);
            // 
            // btnCheckLinkNomenklaturGroupOnTask
            // 
            this.btnCheckLinkNomenklaturGroupOnTask.Location = new System.Drawing.Point(244, 338);
            this.btnCheckLinkNomenklaturGroupOnTask.Name = "btnCheckLinkNomenklaturGroupOnTask";
            this.btnCheckLinkNomenklaturGroupOnTask.Size = new System.Drawing.Size(158, 23);
            this.btnCheckLinkNomenklaturGroupOnTask.TabIndex = 97;
            this.btnCheckLinkNomenklaturGroupOnTask.Text = "Проверка привязок";
            this.btnCheckLinkNomenklaturGroupOnTask.Click += new System.EventHandler(this.btnCheckLinkNomenklaturGroupOnTask_Click);
            // 
            // buttonEditTask
            // 
            this.buttonEditTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditTask.Location = new System.Drawing.Point(244, 26);
            this.buttonEditTask.Name = "buttonEditTask";
            this.buttonEditTask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditTask.Properties.ReadOnly = true;
            this.buttonEditTask.Size = new System.Drawing.Size(158, 20);
            this.buttonEditTask.TabIndex = 96;
            this.buttonEditTask.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditTask_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(244, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 95;
            this.labelControl3.Text = "Задача:";
            // 
            // btnSaveNomenklaturGroupLink
            // 
            this.btnSaveNomenklaturGroupLink.ImageIndex = 6;
            this.btnSaveNomenklaturGroupLink.ImageList = this.imageCollection1;
            this.btnSaveNomenklaturGroupLink.Location = new System.Drawing.Point(408, 26);
            this.btnSaveNomenklaturGroupLink.Name = "btnSaveNomenklaturGroupLink";
            this.btnSaveNomenklaturGroupLink.Size = new System.Drawing.Size(24, 20);
            this.btnSaveNomenklaturGroupLink.TabIndex = 35;
            this.btnSaveNomenklaturGroupLink.ToolTip = " Сохранить настройки ";
            this.btnSaveNomenklaturGroupLink.Click += new System.EventHandler(this.btnSaveNomenklaturGroupLink_Click);
            // 
            // listBoxNomenklaturGroup
            // 
            this.listBoxNomenklaturGroup.Location = new System.Drawing.Point(22, 26);
            this.listBoxNomenklaturGroup.Name = "listBoxNomenklaturGroup";
            this.listBoxNomenklaturGroup.Size = new System.Drawing.Size(211, 335);
            this.listBoxNomenklaturGroup.TabIndex = 34;
            this.listBoxNomenklaturGroup.SelectedIndexChanged += new System.EventHandler(this.listBoxNomenklaturGroup_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(131, 13);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "Номенклатурные группы:";
            // 
            // formProgramSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(627, 423);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "formProgramSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " настройки Программы";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formProgramSettings_FormClosing);
            this.Load += new System.EventHandler(this.formProgramSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenOrgDialog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWorkDayTime830.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWorkDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViewSummaDolgaItogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViewSummaDolga.Properties)).EndInit();
            this.xtraTabPageGlobalSettings.ResumeLayout(false);
            this.xtraTabPageGlobalSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPathToTmpDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPathToDogovors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPathToTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optWorkVar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceURLXpo.Properties)).EndInit();
            this.xtraTabPageRules.ResumeLayout(false);
            this.xtraTabPageRules.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk1C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkECP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnalizFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnalizSimple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMessageDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMessageEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMessageAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewsDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewsAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrgDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrgEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrgAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsersDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsersEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsersAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllUsersView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupUsersDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupUsersEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupUsersAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupUsersView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRules)).EndInit();
            this.xtraTabPageNomenklaturGroup.ResumeLayout(false);
            this.xtraTabPageNomenklaturGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoging.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxNomenklaturGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
