namespace DalvoTia.Arenda.Form
{
    partial class formImport_Arenda
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.groupControlPath = new DevExpress.XtraEditors.GroupControl();
            this.rgOption = new DevExpress.XtraEditors.RadioGroup();
            this.txtPath = new DevExpress.XtraEditors.ButtonEdit();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlSettings = new DevExpress.XtraEditors.GroupControl();
            this.lblListNumber = new System.Windows.Forms.Label();
            this.spinEditListNumber = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditCellRange = new DevExpress.XtraEditors.CheckEdit();
            this.txtCellRangeSince = new DevExpress.XtraEditors.TextEdit();
            this.txtCellRangeTo = new DevExpress.XtraEditors.TextEdit();
            this.lblTypeReestr = new DevExpress.XtraEditors.LabelControl();
            this.cmbTypeReestr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRazdelImu = new DevExpress.XtraEditors.LabelControl();
            this.cmbRazdelImu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPodRazdelImu = new DevExpress.XtraEditors.LabelControl();
            this.cmbPodRazdelImu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_BalanceHolder = new DevExpress.XtraEditors.LabelControl();
            this.btnBalanceHolder = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControlInfo = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Out = new DevExpress.XtraEditors.LabelControl();
            this.txtLogger = new DevExpress.XtraEditors.MemoEdit();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.groupControlPath.SuspendLayout();
            this.groupControlSettings.SuspendLayout();
            this.groupControlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlPath
            // 
            this.groupControlPath.Controls.Add(this.rgOption);
            this.groupControlPath.Controls.Add(this.txtPath);
            this.groupControlPath.Controls.Add(this.btnStart);
            this.groupControlPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlPath.Name = "groupControlPath";
            this.groupControlPath.Size = new System.Drawing.Size(684, 170);
            this.groupControlPath.Text = "Источник данных";
            // 
            // rgOption
            // 
            this.rgOption.Location = new System.Drawing.Point(10, 24);
            this.rgOption.Name = "rgOption";
            this.rgOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "База данных Аренды+ (FoxPro)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Объекты - Земли города (Excel)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Земельные участки ЗУМО (Excel)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Казна (Excel)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Договоры аренды земли (Excel)")});
            this.rgOption.SelectedIndex = 0;
            this.rgOption.Size = new System.Drawing.Size(660, 110);
            this.rgOption.TabIndex = 0;
            this.rgOption.SelectedIndexChanged += new System.EventHandler(this.rgOption_SelectedIndexChanged);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(10, 140);
            this.txtPath.Name = "txtPath";
            this.txtPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPath.Size = new System.Drawing.Size(530, 20);
            this.txtPath.TabIndex = 1;
            this.txtPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txt_PathToDir_ButtonClick);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(550, 138);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(120, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Начать импорт";
            this.btnStart.Click += new System.EventHandler(this.btn_StartImport_Click);
            // 
            // groupControlSettings
            // 
            this.groupControlSettings.Controls.Add(this.lblListNumber);
            this.groupControlSettings.Controls.Add(this.spinEditListNumber);
            this.groupControlSettings.Controls.Add(this.checkEditCellRange);
            this.groupControlSettings.Controls.Add(this.txtCellRangeSince);
            this.groupControlSettings.Controls.Add(this.txtCellRangeTo);
            this.groupControlSettings.Controls.Add(this.lblTypeReestr);
            this.groupControlSettings.Controls.Add(this.cmbTypeReestr);
            this.groupControlSettings.Controls.Add(this.lblRazdelImu);
            this.groupControlSettings.Controls.Add(this.cmbRazdelImu);
            this.groupControlSettings.Controls.Add(this.lblPodRazdelImu);
            this.groupControlSettings.Controls.Add(this.cmbPodRazdelImu);
            this.groupControlSettings.Controls.Add(this.lbl_BalanceHolder);
            this.groupControlSettings.Controls.Add(this.btnBalanceHolder);
            this.groupControlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlSettings.Name = "groupControlSettings";
            this.groupControlSettings.Size = new System.Drawing.Size(684, 160);
            this.groupControlSettings.Text = "Параметры импорта из Excel";
            this.groupControlSettings.Visible = false;
            // 
            // lblListNumber
            // 
            this.lblListNumber.AutoSize = true;
            this.lblListNumber.Location = new System.Drawing.Point(10, 27);
            this.lblListNumber.Name = "lblListNumber";
            this.lblListNumber.Text = "Номер листа:";
            // 
            // spinEditListNumber
            // 
            this.spinEditListNumber.EditValue = 1m;
            this.spinEditListNumber.Location = new System.Drawing.Point(160, 24);
            this.spinEditListNumber.Name = "spinEditListNumber";
            this.spinEditListNumber.Size = new System.Drawing.Size(80, 20);
            this.spinEditListNumber.TabIndex = 3;
            // 
            // checkEditCellRange
            // 
            this.checkEditCellRange.Location = new System.Drawing.Point(260, 24);
            this.checkEditCellRange.Name = "checkEditCellRange";
            this.checkEditCellRange.Properties.Caption = "Диапазон ячеек:";
            this.checkEditCellRange.Size = new System.Drawing.Size(130, 20);
            this.checkEditCellRange.TabIndex = 4;
            this.checkEditCellRange.CheckedChanged += new System.EventHandler(this.checkEditCellRange_CheckedChanged);
            // 
            // txtCellRangeSince
            // 
            this.txtCellRangeSince.Location = new System.Drawing.Point(400, 24);
            this.txtCellRangeSince.Name = "txtCellRangeSince";
            this.txtCellRangeSince.Size = new System.Drawing.Size(80, 20);
            this.txtCellRangeSince.TabIndex = 5;
            this.txtCellRangeSince.Visible = false;
            // 
            // txtCellRangeTo
            // 
            this.txtCellRangeTo.Location = new System.Drawing.Point(490, 24);
            this.txtCellRangeTo.Name = "txtCellRangeTo";
            this.txtCellRangeTo.Size = new System.Drawing.Size(80, 20);
            this.txtCellRangeTo.TabIndex = 6;
            this.txtCellRangeTo.Visible = false;
            // 
            // lblTypeReestr
            // 
            this.lblTypeReestr.Location = new System.Drawing.Point(10, 53);
            this.lblTypeReestr.Name = "lblTypeReestr";
            this.lblTypeReestr.Text = "Тип реестра:";
            // 
            // cmbTypeReestr
            // 
            this.cmbTypeReestr.Location = new System.Drawing.Point(160, 50);
            this.cmbTypeReestr.Name = "cmbTypeReestr";
            this.cmbTypeReestr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTypeReestr.Size = new System.Drawing.Size(510, 20);
            this.cmbTypeReestr.TabIndex = 7;
            // 
            // lblRazdelImu
            // 
            this.lblRazdelImu.Location = new System.Drawing.Point(10, 79);
            this.lblRazdelImu.Name = "lblRazdelImu";
            this.lblRazdelImu.Text = "Раздел реестра:";
            // 
            // cmbRazdelImu
            // 
            this.cmbRazdelImu.Location = new System.Drawing.Point(160, 76);
            this.cmbRazdelImu.Name = "cmbRazdelImu";
            this.cmbRazdelImu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRazdelImu.Size = new System.Drawing.Size(510, 20);
            this.cmbRazdelImu.TabIndex = 8;
            this.cmbRazdelImu.SelectedIndexChanged += new System.EventHandler(this.cmbTypeReestr_SelectedValueChanged);
            // 
            // lblPodRazdelImu
            // 
            this.lblPodRazdelImu.Location = new System.Drawing.Point(10, 105);
            this.lblPodRazdelImu.Name = "lblPodRazdelImu";
            this.lblPodRazdelImu.Text = "Подраздел реестра:";
            // 
            // cmbPodRazdelImu
            // 
            this.cmbPodRazdelImu.Location = new System.Drawing.Point(160, 102);
            this.cmbPodRazdelImu.Name = "cmbPodRazdelImu";
            this.cmbPodRazdelImu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPodRazdelImu.Size = new System.Drawing.Size(510, 20);
            this.cmbPodRazdelImu.TabIndex = 9;
            // 
            // lbl_BalanceHolder
            // 
            this.lbl_BalanceHolder.Location = new System.Drawing.Point(10, 131);
            this.lbl_BalanceHolder.Name = "lbl_BalanceHolder";
            this.lbl_BalanceHolder.Text = "Балансодержатель:";
            // 
            // btnBalanceHolder
            // 
            this.btnBalanceHolder.Location = new System.Drawing.Point(160, 128);
            this.btnBalanceHolder.Name = "btnBalanceHolder";
            this.btnBalanceHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnBalanceHolder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnBalanceHolder.Size = new System.Drawing.Size(510, 20);
            this.btnBalanceHolder.TabIndex = 10;
            this.btnBalanceHolder.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBalanceHolder_ButtonPressed);
            // 
            // groupControlInfo
            // 
            this.groupControlInfo.Controls.Add(this.txtLogger);
            this.groupControlInfo.Controls.Add(this.lbl_Out);
            this.groupControlInfo.Controls.Add(this.progressBarControl);
            this.groupControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlInfo.Name = "groupControlInfo";
            this.groupControlInfo.Text = "Ход импорта";
            // 
            // lbl_Out
            // 
            this.lbl_Out.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Out.Name = "lbl_Out";
            this.lbl_Out.Text = "Всего записей: 0";
            // 
            // txtLogger
            // 
            this.txtLogger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLogger.Name = "txtLogger";
            this.txtLogger.Properties.ReadOnly = true;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(684, 20);
            this.progressBarControl.Visible = false;
            // 
            // formImport_Arenda
            // 
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.groupControlInfo);
            this.Controls.Add(this.groupControlSettings);
            this.Controls.Add(this.groupControlPath);
            this.Name = "formImport_Arenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Импорт Аренды+";
            this.groupControlPath.ResumeLayout(false);
            this.groupControlSettings.ResumeLayout(false);
            this.groupControlSettings.PerformLayout();
            this.groupControlInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
