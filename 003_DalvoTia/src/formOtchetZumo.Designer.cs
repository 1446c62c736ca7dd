namespace DalvoTia {
    partial class formOtchetZumo {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOtchetZumo));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bntCheckNone = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnCheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.chkbtnFind = new DevExpress.XtraEditors.CheckButton();
            this.imageCollectionB = new DevExpress.Utils.ImageCollection(this.components);
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtKod = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtIsp = new DevExpress.XtraEditors.TextEdit();
            this.txtDolj = new DevExpress.XtraEditors.TextEdit();
            this.txtDoljFIO = new DevExpress.XtraEditors.TextEdit();
            this.txtNalkod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNal = new DevExpress.XtraEditors.TextEdit();
            this.txtSubkod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSub = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDolj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoljFIO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNalkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.progressBarControl1);
            this.panelControl1.Controls.Add(this.comboBoxEdit1);
            this.panelControl1.Controls.Add(this.bntCheckNone);
            this.panelControl1.Controls.Add(this.btnCheckAll);
            this.panelControl1.Controls.Add(this.chkbtnFind);
            this.panelControl1.Controls.Add(this.checkButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(678, 20);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(502, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(69, 13);
            this.labelControl14.TabIndex = 23;
            this.labelControl14.Text = "labelControl14";
            this.labelControl14.Visible = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(577, 1);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(100, 18);
            this.progressBarControl1.TabIndex = 22;
            this.progressBarControl1.Visible = false;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxEdit1.Location = new System.Drawing.Point(92, 0);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(408, 20);
            this.comboBoxEdit1.TabIndex = 15;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // bntCheckNone
            // 
            this.bntCheckNone.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntCheckNone.ImageIndex = 24;
            this.bntCheckNone.ImageList = this.imageCollection1;
            this.bntCheckNone.Location = new System.Drawing.Point(69, 0);
            this.bntCheckNone.Name = "bntCheckNone";
            this.bntCheckNone.Size = new System.Drawing.Size(23, 20);
            this.bntCheckNone.TabIndex = 21;
            this.bntCheckNone.Text = "simpleButton1";
            this.bntCheckNone.ToolTip = "Снять выделение";
            this.bntCheckNone.Click += new System.EventHandler(this.bntCheckNone_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "funnel.png");
            this.imageCollection1.Images.SetKeyName(1, "clipboard--plus.png");
            this.imageCollection1.Images.SetKeyName(2, "clipboard--pencil.png");
            this.imageCollection1.Images.SetKeyName(3, "clipboard--minus.png");
            this.imageCollection1.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
            this.imageCollection1.Images.SetKeyName(5, "cross-script.png");
            this.imageCollection1.Images.SetKeyName(6, "magnifier-left.png");
            this.imageCollection1.Images.SetKeyName(7, "arrow-curve-180-left.png");
            this.imageCollection1.Images.SetKeyName(8, "printer.png");
            this.imageCollection1.Images.SetKeyName(9, "book.png");
            this.imageCollection1.Images.SetKeyName(10, "bookpencil.png");
            this.imageCollection1.Images.SetKeyName(11, "bookopentext.png");
            this.imageCollection1.Images.SetKeyName(12, "report.png");
            this.imageCollection1.Images.SetKeyName(13, "report--pencil.png");
            this.imageCollection1.Images.SetKeyName(14, "notebook--plus.png");
            this.imageCollection1.Images.SetKeyName(15, "notebook--pencil.png");
            this.imageCollection1.Images.SetKeyName(16, "notebook--minus.png");
            this.imageCollection1.Images.SetKeyName(17, "notebooks.png");
            this.imageCollection1.Images.SetKeyName(18, "arrow-180-medium.png");
            this.imageCollection1.Images.SetKeyName(19, "arrow-000-medium.png");
            this.imageCollection1.Images.SetKeyName(20, "printer.png");
            this.imageCollection1.Images.SetKeyName(21, "printer_add.png");
            this.imageCollection1.Images.SetKeyName(22, "if_settings_326699.png");
            this.imageCollection1.Images.SetKeyName(23, "if_checked-2_309094.png");
            this.imageCollection1.Images.SetKeyName(24, "if_checked-2_309094_1.png");
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCheckAll.ImageIndex = 23;
            this.btnCheckAll.ImageList = this.imageCollection1;
            this.btnCheckAll.Location = new System.Drawing.Point(46, 0);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(23, 20);
            this.btnCheckAll.TabIndex = 20;
            this.btnCheckAll.Text = "simpleButton1";
            this.btnCheckAll.ToolTip = "Выделить все";
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // chkbtnFind
            // 
            this.chkbtnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkbtnFind.ImageIndex = 4;
            this.chkbtnFind.ImageList = this.imageCollectionB;
            this.chkbtnFind.Location = new System.Drawing.Point(23, 0);
            this.chkbtnFind.Name = "chkbtnFind";
            this.chkbtnFind.Size = new System.Drawing.Size(23, 20);
            this.chkbtnFind.TabIndex = 14;
            this.chkbtnFind.ToolTip = " Поиск по таблице ";
            this.chkbtnFind.CheckedChanged += new System.EventHandler(this.chkbtnFind_CheckedChanged);
            // 
            // imageCollectionB
            // 
            this.imageCollectionB.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionB.ImageStream")));
            this.imageCollectionB.Images.SetKeyName(0, "document--plus.png");
            this.imageCollectionB.Images.SetKeyName(1, "document--pencil.png");
            this.imageCollectionB.Images.SetKeyName(2, "document-copy.png");
            this.imageCollectionB.Images.SetKeyName(3, "document--minus.png");
            this.imageCollectionB.Images.SetKeyName(4, "binocular.png");
            this.imageCollectionB.Images.SetKeyName(5, "funnel.png");
            this.imageCollectionB.Images.SetKeyName(6, "application-list.png");
            this.imageCollectionB.Images.SetKeyName(7, "printer.png");
            this.imageCollectionB.Images.SetKeyName(8, "tick.png");
            // 
            // checkButton1
            // 
            this.checkButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkButton1.ImageIndex = 22;
            this.checkButton1.ImageList = this.imageCollection1;
            this.checkButton1.Location = new System.Drawing.Point(0, 0);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(23, 20);
            this.checkButton1.TabIndex = 19;
            this.checkButton1.Text = "checkButton1";
            this.checkButton1.ToolTip = "Параметры отчета";
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.gridControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 20);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(678, 455);
            this.panelControl2.TabIndex = 1;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.checkEdit1);
            this.panelControl4.Controls.Add(this.labelControl13);
            this.panelControl4.Controls.Add(this.labelControl12);
            this.panelControl4.Controls.Add(this.labelControl11);
            this.panelControl4.Controls.Add(this.txtKod);
            this.panelControl4.Controls.Add(this.txtFax);
            this.panelControl4.Controls.Add(this.txtTel);
            this.panelControl4.Controls.Add(this.labelControl10);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.labelControl8);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.labelControl6);
            this.panelControl4.Controls.Add(this.txtIsp);
            this.panelControl4.Controls.Add(this.txtDolj);
            this.panelControl4.Controls.Add(this.txtDoljFIO);
            this.panelControl4.Controls.Add(this.txtNalkod);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.txtNal);
            this.panelControl4.Controls.Add(this.txtSubkod);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.txtSub);
            this.panelControl4.Controls.Add(this.dateEdit1);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Location = new System.Drawing.Point(6, 6);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(563, 330);
            this.panelControl4.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(40, 268);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(25, 13);
            this.labelControl13.TabIndex = 23;
            this.labelControl13.Text = "Факс";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(40, 242);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(44, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Телефон";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(40, 216);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(20, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Код";
            // 
            // txtKod
            // 
            this.txtKod.Location = new System.Drawing.Point(104, 213);
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new System.Drawing.Size(100, 20);
            this.txtKod.TabIndex = 20;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(104, 265);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(100, 20);
            this.txtFax.TabIndex = 19;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(104, 239);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(100, 20);
            this.txtTel.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 86);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 13);
            this.labelControl10.TabIndex = 17;
            this.labelControl10.Text = "Должностное лицо:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 190);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(114, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Контактный телефон:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 164);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(91, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "ФИО исполнителя";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(40, 138);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(57, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Должность";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(40, 113);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "ФИО ";
            // 
            // txtIsp
            // 
            this.txtIsp.Location = new System.Drawing.Point(104, 161);
            this.txtIsp.Name = "txtIsp";
            this.txtIsp.Size = new System.Drawing.Size(317, 20);
            this.txtIsp.TabIndex = 12;
            // 
            // txtDolj
            // 
            this.txtDolj.Location = new System.Drawing.Point(104, 135);
            this.txtDolj.Name = "txtDolj";
            this.txtDolj.Size = new System.Drawing.Size(317, 20);
            this.txtDolj.TabIndex = 11;
            // 
            // txtDoljFIO
            // 
            this.txtDoljFIO.Location = new System.Drawing.Point(104, 109);
            this.txtDoljFIO.Name = "txtDoljFIO";
            this.txtDoljFIO.Size = new System.Drawing.Size(317, 20);
            this.txtDoljFIO.TabIndex = 10;
            // 
            // txtNalkod
            // 
            this.txtNalkod.Location = new System.Drawing.Point(468, 57);
            this.txtNalkod.Name = "txtNalkod";
            this.txtNalkod.Size = new System.Drawing.Size(85, 20);
            this.txtNalkod.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(442, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(20, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Код";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Налоговый орган";
            // 
            // txtNal
            // 
            this.txtNal.Location = new System.Drawing.Point(104, 57);
            this.txtNal.Name = "txtNal";
            this.txtNal.Size = new System.Drawing.Size(317, 20);
            this.txtNal.TabIndex = 6;
            // 
            // txtSubkod
            // 
            this.txtSubkod.Location = new System.Drawing.Point(468, 31);
            this.txtSubkod.Name = "txtSubkod";
            this.txtSubkod.Size = new System.Drawing.Size(85, 20);
            this.txtSubkod.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(442, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Код";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Субъект РФ";
            // 
            // txtSub
            // 
            this.txtSub.Location = new System.Drawing.Point(104, 31);
            this.txtSub.Name = "txtSub";
            this.txtSub.Size = new System.Drawing.Size(317, 20);
            this.txtSub.TabIndex = 2;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(104, 4);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Дата подписания";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(678, 455);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 475);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(678, 25);
            this.panelControl3.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(528, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Location = new System.Drawing.Point(603, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Печать";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(5, 299);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Нумерация страниц";
            this.checkEdit1.Size = new System.Drawing.Size(130, 19);
            this.checkEdit1.TabIndex = 24;
            // 
            // formOtchetZumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 500);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formOtchetZumo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Отчеты по земельным участкам";
            this.Load += new System.EventHandler(this.formOtchetZumo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDolj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoljFIO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNalkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckButton chkbtnFind;
        private DevExpress.Utils.ImageCollection imageCollectionB;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit txtNalkod;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNal;
        private DevExpress.XtraEditors.TextEdit txtSubkod;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSub;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtKod;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtIsp;
        private DevExpress.XtraEditors.TextEdit txtDolj;
        private DevExpress.XtraEditors.TextEdit txtDoljFIO;
        private DevExpress.XtraEditors.SimpleButton btnCheckAll;
        private DevExpress.XtraEditors.SimpleButton bntCheckNone;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}
