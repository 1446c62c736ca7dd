/*
 * Shows a dialog that creates or edits one user record through XPO. The constructor takes the user
 * key, with -1 meaning a new user. Load fills the rule and group combos and, for an existing user,
 * copies stored fields, raions and tasks into the controls. Save checks the input and name
 * uniqueness, writes everything back and closes the form. The male/female choice and the root flag
 * decide which icon indexes fill_ImageList offers. Each handler opens its own short-lived session,
 * so objects held in combos and lists are fetched again by Oid in the session that saves them.
 */
namespace DalvoTia {
    using System;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Most of the edited state lives in the controls themselves; only the key and the success flag
    /// are kept in fields.
    /// </summary>
    public class formEdit_User : XtraForm {

        private System.ComponentModel.IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private DevExpress.Utils.ImageCollection imageCollectionUsers;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private SimpleButton btnTaskRemove;
        private SimpleButton btnTaskAdd;
        private ListBoxControl listBoxTasks;
        private LabelControl labelControl6;
        private SimpleButton btnRaionRemove;
        private SimpleButton btnRaionAdd;
        private ListBoxControl listBoxRaions;
        private LabelControl labelControl22;
        private LabelControl labelControl4;
        private ComboBoxEdit cmbRule;
        private LabelControl labelControl3;
        private TextEdit txtPasswordRepeat;
        private RadioGroup optMaleFemale;
        private CheckEdit chkFlRoot;
        private ImageComboBoxEdit imgImageIndex;
        private LabelControl labelControl1;
        private TextEdit txtFullName;
        private LabelControl labelControl5;
        private TextEdit txtPassword;
        private LabelControl labelControl2;
        private TextEdit txtName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private PictureEdit pictureEditPhoto;
        private LabelControl labelControl7;
        private TextEdit txtDolgnost;
        private MemoEdit memoComment;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private TextEdit txtPhoneWorkRedirect;
        private LabelControl labelControl13;
        private TextEdit txtSkype;
        private LabelControl labelControl12;
        private TextEdit txtICQ;
        private LabelControl labelControl11;
        private TextEdit txtPhone;
        private LabelControl labelControl10;
        private TextEdit txtAddress;
        private LabelControl labelControl9;
        private TextEdit txtSite;
        private LabelControl labelControl8;
        private TextEdit txtEmail;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private PictureEdit pictureEditAvatar;
        private LabelControl labelControl18;
        private ComboBoxEdit cmbUserGroup;
        private CheckEdit chkPasswordChange;

        /// <summary>
        /// Set to true only when btnSave_Click finishes without an exception. It stays false on
        /// Cancel, on an error, and while a failed validation keeps the form open.
        /// </summary>
        private bool _FlagOK;
        /// <summary>
        /// Holds the edited user's key, or -1 for a new user. After a save it is replaced with the
        /// stored object's Oid, so Id reports the new key after a create.
        /// </summary>
        private int _iId;

        /// <summary>
        /// The designer container owns both image collections, so disposing it releases them with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two tabs. The password fields, rule combo, group combo and root checkbox start
        /// disabled; Load or the password checkbox enable them. imageCollectionUsers has keys 0 to
        /// 16, which are the indexes fill_ImageList chooses from. AcceptButton makes Enter run
        /// btnSave_Click.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEdit_User));
            this.btnCancel = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.imageCollectionUsers = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new LabelControl();
            this.chkPasswordChange = new CheckEdit();
            this.btnTaskRemove = new SimpleButton();
            this.btnTaskAdd = new SimpleButton();
            this.listBoxTasks = new ListBoxControl();
            this.labelControl6 = new LabelControl();
            this.btnRaionRemove = new SimpleButton();
            this.btnRaionAdd = new SimpleButton();
            this.listBoxRaions = new ListBoxControl();
            this.labelControl22 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.cmbRule = new ComboBoxEdit();
            this.labelControl3 = new LabelControl();
            this.txtPasswordRepeat = new TextEdit();
            this.optMaleFemale = new RadioGroup();
            this.chkFlRoot = new CheckEdit();
            this.imgImageIndex = new ImageComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.txtFullName = new TextEdit();
            this.txtPassword = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txtName = new TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl18 = new LabelControl();
            this.cmbUserGroup = new ComboBoxEdit();
            this.pictureEditAvatar = new PictureEdit();
            this.labelControl17 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.labelControl15 = new LabelControl();
            this.txtPhoneWorkRedirect = new TextEdit();
            this.labelControl13 = new LabelControl();
            this.txtSkype = new TextEdit();
            this.labelControl12 = new LabelControl();
            this.txtICQ = new TextEdit();
            this.labelControl11 = new LabelControl();
            this.txtPhone = new TextEdit();
            this.labelControl10 = new LabelControl();
            this.txtAddress = new TextEdit();
            this.labelControl9 = new LabelControl();
            this.txtSite = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.txtEmail = new TextEdit();
            this.memoComment = new MemoEdit();
            this.labelControl14 = new LabelControl();
            this.pictureEditPhoto = new PictureEdit();
            this.labelControl7 = new LabelControl();
            this.txtDolgnost = new TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPasswordChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRaions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordRepeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optMaleFemale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlRoot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImageIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUserGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditAvatar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneWorkRedirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtICQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDolgnost.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(427, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(508, 248);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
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
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "document--plus.png");
            this.imageCollection1.Images.SetKeyName(1, "documentpencil.png");
            this.imageCollection1.Images.SetKeyName(2, "document--minus.png");
            this.imageCollection1.Images.SetKeyName(3, "user--plus.png");
            this.imageCollection1.Images.SetKeyName(4, "user--pencil.png");
            this.imageCollection1.Images.SetKeyName(5, "user--minus.png");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(585, 245);
            this.xtraTabControl1.TabIndex = 80;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.chkPasswordChange);
            this.xtraTabPage1.Controls.Add(this.btnTaskRemove);
            this.xtraTabPage1.Controls.Add(this.btnTaskAdd);
            this.xtraTabPage1.Controls.Add(this.listBoxTasks);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.btnRaionRemove);
            this.xtraTabPage1.Controls.Add(this.btnRaionAdd);
            this.xtraTabPage1.Controls.Add(this.listBoxRaions);
            this.xtraTabPage1.Controls.Add(this.labelControl22);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.cmbRule);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.txtPasswordRepeat);
            this.xtraTabPage1.Controls.Add(this.optMaleFemale);
            this.xtraTabPage1.Controls.Add(this.chkFlRoot);
            this.xtraTabPage1.Controls.Add(this.imgImageIndex);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.txtFullName);
            this.xtraTabPage1.Controls.Add(this.txtPassword);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.txtName);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(579, 217);
            this.xtraTabPage1.Text = "Основные";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 88;
            this.labelControl5.Text = "Пароль:";
            // 
            // chkPasswordChange
            // 
            this.chkPasswordChange.Location = new System.Drawing.Point(34, 54);
            this.chkPasswordChange.Name = "chkPasswordChange";
            this.chkPasswordChange.Properties.Caption = "";
            this.chkPasswordChange.Size = new System.Drawing.Size(19, 19);
            this.chkPasswordChange.TabIndex = 101;
            this.chkPasswordChange.TabStop = false;
            this.chkPasswordChange.CheckedChanged += new EventHandler(this.chkPasswordChange_CheckedChanged);
            // 
            // btnTaskRemove
            // 
            this.btnTaskRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTaskRemove.ImageIndex = 2;
            this.btnTaskRemove.ImageList = this.imageCollection1;
            this.btnTaskRemove.Location = new System.Drawing.Point(543, 7);
            this.btnTaskRemove.Name = "btnTaskRemove";
            this.btnTaskRemove.Size = new System.Drawing.Size(24, 20);
            this.btnTaskRemove.TabIndex = 100;
            this.btnTaskRemove.TabStop = false;
            this.btnTaskRemove.ToolTip = " Удалить ";
            this.btnTaskRemove.Click += new EventHandler(this.btnTaskRemove_Click);
            // 
            // btnTaskAdd
            // 
            this.btnTaskAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTaskAdd.ImageIndex = 0;
            this.btnTaskAdd.ImageList = this.imageCollection1;
            this.btnTaskAdd.Location = new System.Drawing.Point(518, 7);
            this.btnTaskAdd.Name = "btnTaskAdd";
            this.btnTaskAdd.Size = new System.Drawing.Size(24, 20);
            this.btnTaskAdd.TabIndex = 99;
            this.btnTaskAdd.TabStop = false;
            this.btnTaskAdd.ToolTip = " Добавить ";
            this.btnTaskAdd.Click += new EventHandler(this.btnTaskAdd_Click);
            // 
            // listBoxTasks
            // 
            this.listBoxTasks.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.listBoxTasks.Location = new System.Drawing.Point(418, 28);
            this.listBoxTasks.Name = "listBoxTasks";
            this.listBoxTasks.Size = new System.Drawing.Size(149, 176);
            this.listBoxTasks.TabIndex = 98;
            this.listBoxTasks.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelControl6.Location = new System.Drawing.Point(419, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 97;
            this.labelControl6.Text = "Likes Задачи:";
            // 
            // btnRaionRemove
            // 
            this.btnRaionRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRaionRemove.ImageIndex = 2;
            this.btnRaionRemove.ImageList = this.imageCollection1;
            this.btnRaionRemove.Location = new System.Drawing.Point(379, 7);
            this.btnRaionRemove.Name = "btnRaionRemove";
            this.btnRaionRemove.Size = new System.Drawing.Size(24, 20);
            this.btnRaionRemove.TabIndex = 96;
            this.btnRaionRemove.TabStop = false;
            this.btnRaionRemove.ToolTip = " Удалить ";
            this.btnRaionRemove.Click += new EventHandler(this.btnRaionRemove_Click);
            // 
            // btnRaionAdd
            // 
            this.btnRaionAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRaionAdd.ImageIndex = 0;
            this.btnRaionAdd.ImageList = this.imageCollection1;
            this.btnRaionAdd.Location = new System.Drawing.Point(354, 7);
            this.btnRaionAdd.Name = "btnRaionAdd";
            this.btnRaionAdd.Size = new System.Drawing.Size(24, 20);
            this.btnRaionAdd.TabIndex = 95;
            this.btnRaionAdd.TabStop = false;
            this.btnRaionAdd.ToolTip = " Добавить ";
            this.btnRaionAdd.Click += new EventHandler(this.btnRaionAdd_Click);
            // 
            // listBoxRaions
            // 
            this.listBoxRaions.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.listBoxRaions.Location = new System.Drawing.Point(254, 28);
            this.listBoxRaions.Name = "listBoxRaions";
            this.listBoxRaions.Size = new System.Drawing.Size(149, 176);
            this.listBoxRaions.TabIndex = 94;
            this.listBoxRaions.TabStop = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelControl22.Location = new System.Drawing.Point(255, 12);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(68, 13);
            this.labelControl22.TabIndex = 93;
            this.labelControl22.Text = "Likes Районы:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(57, 165);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(74, 13);
            this.labelControl4.TabIndex = 92;
            this.labelControl4.Text = "Набор правил:";
            // 
            // cmbRule
            // 
            this.cmbRule.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbRule.Enabled = false;
            this.cmbRule.Location = new System.Drawing.Point(57, 184);
            this.cmbRule.Name = "cmbRule";
            this.cmbRule.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbRule.Properties.DropDownRows = 15;
            this.cmbRule.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbRule.Size = new System.Drawing.Size(182, 20);
            this.cmbRule.TabIndex = 91;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 90;
            this.labelControl3.Text = "Повтор:";
            // 
            // txtPasswordRepeat
            // 
            this.txtPasswordRepeat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPasswordRepeat.Enabled = false;
            this.txtPasswordRepeat.Location = new System.Drawing.Point(57, 89);
            this.txtPasswordRepeat.Name = "txtPasswordRepeat";
            this.txtPasswordRepeat.Properties.PasswordChar = '*';
            this.txtPasswordRepeat.Size = new System.Drawing.Size(182, 20);
            this.txtPasswordRepeat.TabIndex = 83;
            // 
            // optMaleFemale
            // 
            this.optMaleFemale.Location = new System.Drawing.Point(57, 115);
            this.optMaleFemale.Name = "optMaleFemale";
            this.optMaleFemale.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "  М"),
            new RadioGroupItem(null, "  Ж")});
            this.optMaleFemale.Size = new System.Drawing.Size(57, 44);
            this.optMaleFemale.TabIndex = 84;
            this.optMaleFemale.TabStop = false;
            this.optMaleFemale.SelectedIndexChanged += new EventHandler(this.optMaleFemale_SelectedIndexChanged);
            // 
            // chkFlRoot
            // 
            this.chkFlRoot.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.chkFlRoot.Enabled = false;
            this.chkFlRoot.Location = new System.Drawing.Point(125, 115);
            this.chkFlRoot.Name = "chkFlRoot";
            this.chkFlRoot.Properties.Caption = "   root     ";
            this.chkFlRoot.Size = new System.Drawing.Size(114, 19);
            this.chkFlRoot.TabIndex = 85;
            this.chkFlRoot.TabStop = false;
            this.chkFlRoot.CheckedChanged += new EventHandler(this.chkFlRoot_CheckedChanged);
            // 
            // imgImageIndex
            // 
            this.imgImageIndex.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.imgImageIndex.Location = new System.Drawing.Point(127, 139);
            this.imgImageIndex.Name = "imgImageIndex";
            this.imgImageIndex.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.imgImageIndex.Properties.SmallImages = this.imageCollectionUsers;
            this.imgImageIndex.Size = new System.Drawing.Size(112, 20);
            this.imgImageIndex.TabIndex = 86;
            this.imgImageIndex.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 89;
            this.labelControl1.Text = "Наим-е:";
            // 
            // txtFullName
            // 
            this.txtFullName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFullName.Location = new System.Drawing.Point(57, 35);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(182, 20);
            this.txtFullName.TabIndex = 81;
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPassword.Enabled = false;
            this.txtPassword.Location = new System.Drawing.Point(57, 67);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(182, 20);
            this.txtPassword.TabIndex = 82;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 87;
            this.labelControl2.Text = "Имя:";
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Location = new System.Drawing.Point(57, 11);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(182, 20);
            this.txtName.TabIndex = 80;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl18);
            this.xtraTabPage2.Controls.Add(this.cmbUserGroup);
            this.xtraTabPage2.Controls.Add(this.pictureEditAvatar);
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            this.xtraTabPage2.Controls.Add(this.labelControl16);
            this.xtraTabPage2.Controls.Add(this.labelControl15);
            this.xtraTabPage2.Controls.Add(this.txtPhoneWorkRedirect);
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.xtraTabPage2.Controls.Add(this.txtSkype);
            this.xtraTabPage2.Controls.Add(this.labelControl12);
            this.xtraTabPage2.Controls.Add(this.txtICQ);
            this.xtraTabPage2.Controls.Add(this.labelControl11);
            this.xtraTabPage2.Controls.Add(this.txtPhone);
            this.xtraTabPage2.Controls.Add(this.labelControl10);
            this.xtraTabPage2.Controls.Add(this.txtAddress);
            this.xtraTabPage2.Controls.Add(this.labelControl9);
            this.xtraTabPage2.Controls.Add(this.txtSite);
            this.xtraTabPage2.Controls.Add(this.labelControl8);
            this.xtraTabPage2.Controls.Add(this.txtEmail);
            this.xtraTabPage2.Controls.Add(this.memoComment);
            this.xtraTabPage2.Controls.Add(this.labelControl14);
            this.xtraTabPage2.Controls.Add(this.pictureEditPhoto);
            this.xtraTabPage2.Controls.Add(this.labelControl7);
            this.xtraTabPage2.Controls.Add(this.txtDolgnost);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(579, 217);
            this.xtraTabPage2.Text = "Дополнительные";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(39, 196);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(40, 13);
            this.labelControl18.TabIndex = 112;
            this.labelControl18.Text = "Группа:";
            // 
            // cmbUserGroup
            // 
            this.cmbUserGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbUserGroup.Enabled = false;
            this.cmbUserGroup.Location = new System.Drawing.Point(85, 193);
            this.cmbUserGroup.Name = "cmbUserGroup";
            this.cmbUserGroup.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbUserGroup.Properties.DropDownRows = 15;
            this.cmbUserGroup.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbUserGroup.Size = new System.Drawing.Size(182, 20);
            this.cmbUserGroup.TabIndex = 111;
            // 
            // pictureEditAvatar
            // 
            this.pictureEditAvatar.Location = new System.Drawing.Point(341, 170);
            this.pictureEditAvatar.Name = "pictureEditAvatar";
            this.pictureEditAvatar.Properties.PictureStoreMode = PictureStoreMode.ByteArray;
            this.pictureEditAvatar.Properties.SizeMode = PictureSizeMode.Zoom;
            this.pictureEditAvatar.Size = new System.Drawing.Size(43, 43);
            this.pictureEditAvatar.TabIndex = 110;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(390, 110);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(30, 13);
            this.labelControl17.TabIndex = 109;
            this.labelControl17.Text = "Фото:";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(294, 172);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(41, 13);
            this.labelControl16.TabIndex = 108;
            this.labelControl16.Text = "Аватар:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 86);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(54, 13);
            this.labelControl15.TabIndex = 107;
            this.labelControl15.Text = "Внутр. №:";
            // 
            // txtPhoneWorkRedirect
            // 
            this.txtPhoneWorkRedirect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPhoneWorkRedirect.Location = new System.Drawing.Point(85, 83);
            this.txtPhoneWorkRedirect.Name = "txtPhoneWorkRedirect";
            this.txtPhoneWorkRedirect.Size = new System.Drawing.Size(43, 20);
            this.txtPhoneWorkRedirect.TabIndex = 106;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(351, 86);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(33, 13);
            this.labelControl13.TabIndex = 105;
            this.labelControl13.Text = "Skype:";
            // 
            // txtSkype
            // 
            this.txtSkype.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSkype.Location = new System.Drawing.Point(390, 83);
            this.txtSkype.Name = "txtSkype";
            this.txtSkype.Size = new System.Drawing.Size(182, 20);
            this.txtSkype.TabIndex = 104;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(148, 86);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(23, 13);
            this.labelControl12.TabIndex = 103;
            this.labelControl12.Text = "ICQ:";
            // 
            // txtICQ
            // 
            this.txtICQ.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtICQ.Location = new System.Drawing.Point(177, 83);
            this.txtICQ.Name = "txtICQ";
            this.txtICQ.Size = new System.Drawing.Size(90, 20);
            this.txtICQ.TabIndex = 102;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(336, 14);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 13);
            this.labelControl11.TabIndex = 101;
            this.labelControl11.Text = "Телефон:";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPhone.Location = new System.Drawing.Point(390, 11);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(182, 20);
            this.txtPhone.TabIndex = 100;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 62);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(35, 13);
            this.labelControl10.TabIndex = 99;
            this.labelControl10.Text = "Адрес:";
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAddress.Location = new System.Drawing.Point(85, 59);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(487, 20);
            this.txtAddress.TabIndex = 98;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(355, 38);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(29, 13);
            this.labelControl9.TabIndex = 97;
            this.labelControl9.Text = "Сайт:";
            // 
            // txtSite
            // 
            this.txtSite.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSite.Location = new System.Drawing.Point(390, 35);
            this.txtSite.Name = "txtSite";
            this.txtSite.Size = new System.Drawing.Size(182, 20);
            this.txtSite.TabIndex = 96;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 13);
            this.labelControl8.TabIndex = 95;
            this.labelControl8.Text = "Email:";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtEmail.Location = new System.Drawing.Point(85, 35);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(182, 20);
            this.txtEmail.TabIndex = 94;
            // 
            // memoComment
            // 
            this.memoComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoComment.Location = new System.Drawing.Point(85, 107);
            this.memoComment.Name = "memoComment";
            this.memoComment.Properties.ScrollBars = ScrollBars.None;
            this.memoComment.Size = new System.Drawing.Size(299, 59);
            this.memoComment.TabIndex = 92;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 110);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(71, 13);
            this.labelControl14.TabIndex = 93;
            this.labelControl14.Text = "Комментарий:";
            // 
            // pictureEditPhoto
            // 
            this.pictureEditPhoto.Location = new System.Drawing.Point(426, 107);
            this.pictureEditPhoto.Name = "pictureEditPhoto";
            this.pictureEditPhoto.Properties.PictureStoreMode = PictureStoreMode.ByteArray;
            this.pictureEditPhoto.Properties.SizeMode = PictureSizeMode.Zoom;
            this.pictureEditPhoto.Size = new System.Drawing.Size(146, 106);
            this.pictureEditPhoto.TabIndex = 91;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(61, 13);
            this.labelControl7.TabIndex = 89;
            this.labelControl7.Text = "Должность:";
            // 
            // txtDolgnost
            // 
            this.txtDolgnost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDolgnost.Location = new System.Drawing.Point(85, 11);
            this.txtDolgnost.Name = "txtDolgnost";
            this.txtDolgnost.Size = new System.Drawing.Size(182, 20);
            this.txtDolgnost.TabIndex = 88;
            // 
            // formEdit_User
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(585, 272);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "formEdit_User";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = " редактирование Пользователя";
            this.Load += new EventHandler(this.formEdit_User_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPasswordChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRaions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordRepeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optMaleFemale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlRoot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImageIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUserGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditAvatar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneWorkRedirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtICQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDolgnost.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// With no argument the form opens for a new user.
        /// </summary>
        public formEdit_User(int iId = -1) {
            InitializeComponent();
            _iId = iId;
            _FlagOK = false;
        }

        /// <summary>
        /// btnSave has no DialogResult and closes the form itself, so callers read this flag to
        /// learn whether the save went through.
        /// </summary>
        public bool FlagOK {
            get {
                return _FlagOK;
            }
        }

        public int Id {
            get {
                return _iId;
            }
        }

        /// <summary>
        /// Any exception is logged and shown, and the form stays open with whatever the controls
        /// were filled with up to that point.
        /// </summary>
        private void formEdit_User_Load(object sender, EventArgs e) {
            try {
                // Builds the icon list once before any stored values are applied. The later root,
                // gender and password assignments can rebuild it again through their change
                // handlers.
                fill_ImageList();
                chkFlRoot.EditValue = false;
                // A new user must set a password, so the box starts ticked and its handler enables
                // both password fields. For an existing user it starts unticked and the stored
                // hash is kept unless the box is ticked.
                chkPasswordChange.EditValue = (_iId == -1);
                // Only a logged-in root user may change the rule set, the group or the root flag
                // of the edited account.
                if (SOLRILIAGlobal.oXpo.User.FlRoot) {
                    cmbRule.Enabled = true;
                    cmbUserGroup.Enabled = true;
                    chkFlRoot.Enabled = true;
                }
                // Combo items and list items keep references to objects of this session after it
                // is disposed. For that reason btnSave_Click looks them up again by Oid in its own
                // session.
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false)) {
                    cmbRule.Properties.Items.Clear();
                    XPCollection<set_Rule> rules = new XPCollection<set_Rule>(session);
                    foreach (set_Rule rule in rules) {
                        cmbRule.Properties.Items.Add(rule);
                    }
                    cmbUserGroup.Properties.Items.Clear();
                    XPCollection<set_UserGroup> groups = new XPCollection<set_UserGroup>(session);
                    foreach (set_UserGroup group in groups) {
                        // A group is skipped when its lowercased name occurs anywhere inside this
                        // literal. Partial words inside the literal therefore match too.
                        if (!"все итого выбранные".Contains(group.Name.ToLower())) {
                            cmbUserGroup.Properties.Items.Add(group);
                        }
                    }
                    // These stay -1 for a new user or when the stored user is not found; the
                    // selection step below handles that case.
                    int ruleIndex = -1;
                    int groupIndex = -1;
                    if (_iId != -1) {
                        // When no user has this key, the controls keep their defaults and the user
                        // is saved as edited from those defaults.
                        set_User user = session.GetObjectByKey<set_User>(_iId);
                        if (user != null) {
                            txtName.Text = user.Name;
                            txtFullName.Text = user.FullName;
                            // The order matters here. Setting the root flag and then the gender
                            // each fire fill_ImageList, which resets the icon selection. The
                            // stored ImageIndex must therefore be assigned after both, or it would
                            // be lost.
                            chkFlRoot.EditValue = user.FlRoot;
                            optMaleFemale.SelectedIndex = user.MaleFemale ? 0 : 1;
                            imgImageIndex.EditValue = user.ImageIndex;
                            txtAddress.Text = user.UserInfo.Address;
                            memoComment.Text = user.UserInfo.Comment;
                            txtDolgnost.Text = user.UserInfo.Dolgnost;
                            txtEmail.Text = user.UserInfo.Email;
                            txtICQ.Text = user.UserInfo.ICQ;
                            txtPhone.Text = user.UserInfo.Phone;
                            txtPhoneWorkRedirect.Text = user.UserInfo.PhoneWorkRedirect;
                            txtSite.Text = user.UserInfo.Site;
                            txtSkype.Text = user.UserInfo.Skype;
                            // A missing picture leaves the editor empty. Saving then writes null
                            // for that picture.
                            if (user.UserInfo.Avatar != null) {
                                pictureEditAvatar.EditValue = user.UserInfo.Avatar;
                            }
                            if (user.UserInfo.Photo != null) {
                                pictureEditPhoto.EditValue = user.UserInfo.Photo;
                            }
                            // These lists are copied one item at a time. btnSave_Click later
                            // rebuilds the user's collections from them.
                            foreach (set_Raion raion in user.Raions) {
                                listBoxRaions.Items.Add(raion);
                            }
                            foreach (set_Task task in user.Tasks) {
                                listBoxTasks.Items.Add(task);
                            }
                            // Finds the combo position of the user's stored rule and group. A
                            // result of -1 feeds the selection rule below.
                            ruleIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbRule.Properties.Items, user.Rule, 8, false);
                            groupIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbUserGroup.Properties.Items, user.UserGroup, 7, false);
                        }
                    }
                    // -1 means a new account or a rule that is not in the list. A new account gets
                    // the first entry; an existing one is left unselected so its stored value is kept.
                    cmbRule.SelectedIndex = ruleIndex == -1 && _iId == -1 ? 0 : ruleIndex;
                    cmbUserGroup.SelectedIndex = groupIndex == -1 && _iId == -1 ? 0 : groupIndex;
                    session.Disconnect();
                }
            } catch (Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the icon choices from the root flag and gender. Root offers indexes 1 to 2,
        /// male (radio index 0) offers 3 to 9, and female offers 10 to 16. Index 0 is never
        /// offered. Example: female and not root gives seven items, 10 through 16.
        /// </summary>
        private void fill_ImageList() {
            imgImageIndex.Properties.Items.Clear();
            int first = 0;
            int last = 0;
            if ((bool)chkFlRoot.EditValue) {
                first = 1;
                last = 2;
            } else if (optMaleFemale.SelectedIndex == 0) {
                first = 3;
                last = 9;
            } else {
                first = 10;
                last = 16;
            }
            for (int index = first; index <= last; index++) {
                // Each item's value and image index are the same number, so the displayed image
                // key equals the index that gets stored.
                imgImageIndex.Properties.Items.Add(new ImageComboBoxItem(string.Format(" {0} Картинка", index), index, index));
            }
            // Always falls back to the first offered icon. In the female example above that is
            // image 10, so a gender or root change discards the earlier pick.
            imgImageIndex.SelectedIndex = 0;
        }

        /// <summary>
        /// Switching gender swaps the icon set.
        /// </summary>
        private void optMaleFemale_SelectedIndexChanged(object sender, EventArgs e) {
            fill_ImageList();
        }

        /// <summary>
        /// Toggling root swaps between the two root icons and the gender-based set.
        /// </summary>
        private void chkFlRoot_CheckedChanged(object sender, EventArgs e) {
            fill_ImageList();
        }

        /// <summary>
        /// Opens the picker modally. The chosen raion is added only when the picker reports
        /// success, the object exists, and it is not already in the list.
        /// </summary>
        private void btnRaionAdd_Click(object sender, EventArgs e) {
            form_AnySpr form = new form_AnySpr(-1);
            form.Set_SprVariant(9);
            form.ShowDialog();
            try {
                if (form.FlagOK) {
                    using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false)) {
                        // The true argument reloads the object from the database instead of using
                        // the session cache.
                        set_Raion raion = session.GetObjectByKey<set_Raion>(form.Id, true);
                        if (raion != null && SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(listBoxRaions.Items, raion, 9, false) == -1) {
                            listBoxRaions.Items.Add(raion);
                            listBoxRaions.SelectedItem = raion;
                        }
                        session.Disconnect();
                    }
                }
            } catch (Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes only the selected entry. The database is unchanged until Save.
        /// </summary>
        private void btnRaionRemove_Click(object sender, EventArgs e) {
            if (listBoxRaions.SelectedItem == null) {
                return;
            }
            listBoxRaions.Items.Remove(listBoxRaions.SelectedItem);
        }

        /// <summary>
        /// Validation runs in this order: name, full name, password match, icon. The first failure
        /// shows a message, focuses the field and returns without closing the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            if (txtName.Text == string.Empty) {
                XtraMessageBox.Show("Задайте Имя !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtName.Focus();
                return;
            }
            if (txtFullName.Text == string.Empty) {
                XtraMessageBox.Show("Задайте Наименование !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtFullName.Focus();
                return;
            }
            // The password fields are compared only when a password change is requested. An
            // unticked box skips this check even if the fields differ.
            if ((bool)chkPasswordChange.EditValue && txtPassword.Text != txtPasswordRepeat.Text) {
                XtraMessageBox.Show(string.Concat("Пароли не совпадают !?!", Environment.NewLine, "Повторите набор."), " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPassword.Focus();
                return;
            }
            if (imgImageIndex.SelectedItem == null) {
                XtraMessageBox.Show("Выберите картинку !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                imgImageIndex.Focus();
                return;
            }
            try {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false)) {
                    set_User user;
                    if (_iId != -1) {
                        user = session.GetObjectByKey<set_User>(_iId);
                    } else {
                        // A new user gets a fresh GUID string as g_id. It is compared below to
                        // decide whether the edited account is the logged-in one.
                        user = new set_User(session) { g_id = Guid.NewGuid().ToString(), Index = 1 };
                    }
                    if (user != null) {
                        // Uniqueness is checked only when the value changed. The Oid condition
                        // excludes the record being edited from the search.
                        if (user.Name != txtName.Text) {
                            set_User sameName = session.FindObject<set_User>(new GroupOperator(GroupOperatorType.And,
                                new BinaryOperator("Name", txtName.Text, BinaryOperatorType.Equal),
                                new BinaryOperator("Oid", user.Oid, BinaryOperatorType.NotEqual)), false);
                            if (sameName != null) {
                                XtraMessageBox.Show(string.Concat("Такое Имя уже существует !", Environment.NewLine, "Задайте другое."), " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtName.Focus();
                                return;
                            }
                        }
                        if (user.FullName != txtFullName.Text) {
                            set_User sameFullName = session.FindObject<set_User>(new GroupOperator(GroupOperatorType.And,
                                new BinaryOperator("FullName", txtFullName.Text, BinaryOperatorType.Equal),
                                new BinaryOperator("Oid", user.Oid, BinaryOperatorType.NotEqual)), false);
                            if (sameFullName != null) {
                                XtraMessageBox.Show(string.Concat("Такое Наименование уже существует !", Environment.NewLine, "Задайте другое."), " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtFullName.Focus();
                                return;
                            }
                        }
                        user.Name = txtName.Text;
                        user.FullName = txtFullName.Text;
                        // Stores the hash from cls_App.GetHashString, never the plain text. An
                        // unticked box leaves the old hash in place.
                        if ((bool)chkPasswordChange.EditValue) {
                            user.Password = cls_App.GetHashString(txtPassword.Text);
                        }
                        user.FlRoot = (bool)chkFlRoot.EditValue;
                        // Takes the image index of the selected item, not its position. For the
                        // female set, position 0 stores 10.
                        user.ImageIndex = imgImageIndex.Properties.Items[imgImageIndex.SelectedIndex].ImageIndex;
                        user.MaleFemale = optMaleFemale.SelectedIndex == 0;
                        // A null selection leaves the stored rule unchanged. The object is fetched
                        // again by Oid because the combo item belongs to the session disposed
                        // after Load.
                        if (cmbRule.SelectedItem != null) {
                            user.Rule = session.GetObjectByKey<set_Rule>(((set_Rule)cmbRule.SelectedItem).Oid);
                        }
                        if (cmbUserGroup.SelectedItem != null) {
                            user.UserGroup = session.GetObjectByKey<set_UserGroup>(((set_UserGroup)cmbUserGroup.SelectedItem).Oid);
                        }
                        // Empties the collection and then refills it from the list box, so the
                        // saved raions match exactly what is shown. Each item is fetched again in
                        // this session for the same reason as the rule.
                        while (user.Raions.Count > 0) {
                            user.Raions.Remove(user.Raions[0]);
                        }
                        for (int index = 0; index < listBoxRaions.Items.Count; index++) {
                            user.Raions.Add(session.GetObjectByKey<set_Raion>(((set_Raion)listBoxRaions.Items[index]).Oid));
                        }
                        // Tasks are replaced in the same clear-then-refill way as raions.
                        while (user.Tasks.Count > 0) {
                            user.Tasks.Remove(user.Tasks[0]);
                        }
                        for (int index = 0; index < listBoxTasks.Items.Count; index++) {
                            user.Tasks.Add(session.GetObjectByKey<set_Task>(((set_Task)listBoxTasks.Items[index]).Oid));
                        }
                        user.UserInfo.Address = txtAddress.Text;
                        user.UserInfo.Comment = memoComment.Text;
                        user.UserInfo.Dolgnost = txtDolgnost.Text;
                        user.UserInfo.Email = txtEmail.Text;
                        user.UserInfo.ICQ = txtICQ.Text;
                        user.UserInfo.Phone = txtPhone.Text;
                        user.UserInfo.PhoneWorkRedirect = txtPhoneWorkRedirect.Text;
                        user.UserInfo.Site = txtSite.Text;
                        user.UserInfo.Skype = txtSkype.Text;
                        // Copies the picture bytes into a new array, so the stored array is
                        // separate from the one the editor holds.
                        if (pictureEditAvatar.EditValue != null) {
                            byte[] avatar = (byte[])pictureEditAvatar.EditValue;
                            user.UserInfo.Avatar = new byte[avatar.Length];
                            avatar.CopyTo(user.UserInfo.Avatar, 0);
                        } else {
                            user.UserInfo.Avatar = null;
                        }
                        if (pictureEditPhoto.EditValue != null) {
                            byte[] photo = (byte[])pictureEditPhoto.EditValue;
                            user.UserInfo.Photo = new byte[photo.Length];
                            photo.CopyTo(user.UserInfo.Photo, 0);
                        } else {
                            user.UserInfo.Photo = null;
                        }
                        // The user is saved first, then its UserInfo.
                        user.Save();
                        user.UserInfo.Save();
                        // When the edited account is the one logged in, the global user, the local
                        // settings and the app credentials are refreshed. They receive the new
                        // name and the stored password hash.
                        if (user.g_id == SOLRILIAGlobal.oXpo.User.g_id) {
                            SOLRILIAGlobal.oXpo.User = user;
                            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "User", user.Name, true, true, 1, "", "", "", "");
                            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "Password", user.Password, true, true, 1, "", "", "", "");
                            SOLRILIAGlobal.oApp.User = user.Name;
                            SOLRILIAGlobal.oApp.Password = user.Password;
                        }
                        // Exposes the saved key through Id, which matters for a newly created
                        // user.
                        _iId = user.Oid;
                    }
                    session.Disconnect();
                }
                // Reached only when nothing above threw an exception.
                _FlagOK = true;
            } catch (Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
            // Closes after a save and also after a caught error. In the error case FlagOK stays
            // false.
            this.Close();
        }

        /// <summary>
        /// Works the same way as btnRaionAdd_Click, but for tasks, with its own picker variant and
        /// lookup code.
        /// </summary>
        private void btnTaskAdd_Click(object sender, EventArgs e) {
            form_AnySpr form = new form_AnySpr(-1);
            form.Set_SprVariant(11);
            form.ShowDialog();
            try {
                if (form.FlagOK) {
                    using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false)) {
                        set_Task task = session.GetObjectByKey<set_Task>(form.Id, true);
                        if (task != null && SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(listBoxTasks.Items, task, 11, false) == -1) {
                            listBoxTasks.Items.Add(task);
                            listBoxTasks.SelectedItem = task;
                        }
                        session.Disconnect();
                    }
                }
            } catch (Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes only the selected task. The stored user changes only at Save.
        /// </summary>
        private void btnTaskRemove_Click(object sender, EventArgs e) {
            if (listBoxTasks.SelectedItem == null) {
                return;
            }
            listBoxTasks.Items.Remove(listBoxTasks.SelectedItem);
        }

        /// <summary>
        /// Keeps both password fields enabled exactly while a password change is requested, so the
        /// match check and the hashing in Save use the same state.
        /// </summary>
        private void chkPasswordChange_CheckedChanged(object sender, EventArgs e) {
            txtPassword.Enabled = (bool)chkPasswordChange.EditValue;
            txtPasswordRepeat.Enabled = (bool)chkPasswordChange.EditValue;
        }
    }
}
