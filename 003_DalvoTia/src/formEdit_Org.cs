/*
 * Edits one organization record stored through XPO: on Load the form reads the record by its
 * integer key into the editors, and on Save it writes the editor values back. A key of -1 means a
 * new record, which is created with a fresh GUID when saved. After a successful save, the key
 * becomes the stored Oid and the form closes. The INN field's button runs a DaData lookup that
 * refills the other editors, and the bank field opens a picker of set_SprBank records. Each load
 * and save opens its own session and disconnects it, and any exception is logged and shown.
 */
namespace DalvoTia
{
    using AngleSharp;
    using AngleSharp.Dom;
    using AngleSharp.Html;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DalvoTia.Controller;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net.Http;
    using System.Windows.Forms;

    public class formEdit_Org : formEdit_BaseSpr
    {
        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private LabelControl labelControl2;
        private TextEdit txtName;
        private LabelControl labelControl14;
        private MemoEdit memoFullName;
        private LabelControl labelControl1;
        /// <summary>
        /// Holds a set_SprBank object as its EditValue rather than text, because its text editor is
        /// hidden.
        /// </summary>
        private ButtonEdit btnEditBank;
        private MemoEdit memoAdresP;
        private LabelControl labelControl3;
        private MemoEdit memoAdresU;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private TextEdit txtRSch;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private TextEdit txtKPP;
        private LabelControl labelControl8;
        private TextEdit txtPhone;
        private LabelControl labelControl9;
        private TextEdit txtRukDolg;
        private LabelControl labelControl10;
        private TextEdit txtOKTMO;
        private LabelControl labelControl11;
        private TextEdit txtRukFIO;
        private LabelControl labelControl13;
        private TextEdit txtGbFIO;
        private LabelControl labelControl15;
        private TextEdit txtGbDolg;
        private SimpleButton btnGetLicense;
        /// <summary>
        /// A ButtonEdit with a single Redo button; pressing it starts the organization lookup in
        /// txtINN_ButtonPressed.
        /// </summary>
        private ButtonEdit txtINN;

        /// <summary>
        /// The default -1 opens the form for a new organization; _FlagOK starts false and only a
        /// successful save sets it.
        /// </summary>
        public formEdit_Org(int iId = -1)
        {
            this.InitializeComponent();
            this._iId = iId;
            this._FlagOK = false;
        }

        private void btnEditBank_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Delegates the whole bank selection to the shared reference-book helper, typed to
            // set_SprBank and bound to this editor.
            cls_BaseSpr.ButtonEditButtonClickBase<set_SprBank>(null, this.btnEditBank, 8, 1, null, null, false, null, "", null, null, null);
        }

        private void btnGetLicense_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the trimmed INN, passed through the application hash, is sent; the boolean
                // result goes no further than this line.
                bool hasLicense = BVVGlobal.oApp.GetLicenseFromInet(cls_App.GetHashStringApp(this.txtINN.Text.Trim()));
            }
            catch (Exception exception)
            {
                BVVGlobal._logger.Debug($"{exception.Message}\r\n                         {exception.StackTrace}");
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected, so a name made only of spaces passes this
            // check.
            if (this.txtName.Text == string.Empty)
            {
                XtraMessageBox.Show("Задайте Наименование !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtName.Focus();
            }
            else
            {
                try
                {
                    using (Session session = BVVGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                    {
                        set_Org org;
                        // An existing record is looked up by key; if it has since been deleted,
                        // org is null, nothing is written, and the form stays open.
                        if ((this._iId != -1))
                        {
                            org = session.GetObjectByKey<set_Org>(this._iId);
                        }
                        else
                        {
                            // создаем новый объект
                            org = new set_Org(session);
                            // New records get a GUID string in addition to the Oid the store
                            // assigns.
                            org.g_id = Guid.NewGuid().ToString();
                        }
                        if ((org != null))
                        {
                            org.Name = this.txtName.Text;
                            org.INN = this.txtINN.Text;
                            org.KPP = this.txtKPP.Text;
                            org.OKTMO = this.txtOKTMO.Text;
                            org.FullName = this.memoFullName.Text;
                            org.AdresU = this.memoAdresU.Text;
                            org.AdresP = this.memoAdresP.Text;
                            org.RukDolg = this.txtRukDolg.Text;
                            org.RukFIO = this.txtRukFIO.Text;
                            org.GbDolg = this.txtGbDolg.Text;
                            org.GbFIO = this.txtGbFIO.Text;
                            org.Phone = this.txtPhone.Text;
                            org.RSch = this.txtRSch.Text;
                            if ((this.btnEditBank.EditValue != null))
                            {
                                // The bank is re-fetched by Oid in this session, so that the saved
                                // org refers to an object owned by the same session.
                                set_SprBank set_SprBank = session.GetObjectByKey<set_SprBank>(((set_SprBank)this.btnEditBank.EditValue).Oid);
                                if ((set_SprBank != null))
                                    org.Bank = set_SprBank;
                            }
                            org.Save();
                            // Storing the Oid means a later save from this instance updates this
                            // record instead of creating a duplicate.
                            this._iId = org.Oid;
                            this._FlagOK = true;
                        }
                        session.Disconnect();
                    }
                }
                catch (Exception exception)
                {
                    BVVGlobal._logger.Debug($"{exception.Message}\r\n                         {exception.StackTrace}");
                    XtraMessageBox.Show(exception.Message);
                }

                // Placed outside the try block, so a failed save leaves the form open with the
                // user's input intact.
                if (this._FlagOK)
                    this.Close();
            }
        }
      
        private async void txtINN_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Only the Redo button starts the lookup, which keeps other button kinds from
            // triggering a network call.
            if(e.Button.Kind == ButtonPredefines.Redo)
            {
                try
                {
                    DialogResult questionDocumentClose = XtraMessageBox.Show("Если вы нажмете ОК, будет обновлена вся доступная информация по организации. Продолжить?",
                        "Запрос на обновление",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question);
                    if(questionDocumentClose == DialogResult.OK)
                    {
                        GetInfoOrganizationFromDaData infoOrganization = new GetInfoOrganizationFromDaData("token_DaData", "secret_DaData", this.txtINN.Text);
                        // The call is awaited, so the UI stays responsive, and the editors are
                        // filled back on the UI thread once the data arrives.
                        await infoOrganization.GetDataAsync();

                        // Перебиваем название организации только в случае, если оно не заполнено
                        if (string.IsNullOrWhiteSpace(txtName.Text))
                            txtName.EditValue = infoOrganization.Name;

                        // Unlike the name, these fields are always overwritten, even when they
                        // already hold user text.
                        txtKPP.EditValue = infoOrganization.KPP;
                        memoFullName.EditValue = infoOrganization.FullName;
                        txtRukDolg.EditValue = infoOrganization.ManagementPosition;
                        // The three name parts are joined with single spaces; for example, "A",
                        // "B", "C" become "A B C".
                        txtRukFIO.EditValue = infoOrganization.ManagementSurname + " " + infoOrganization.ManagementName + " " + infoOrganization.ManagementPatronymic;
                        memoAdresU.EditValue = infoOrganization.Address;
                        // The same address fills both the legal and the postal address.
                        memoAdresP.EditValue = infoOrganization.Address;
                    }
                }
                catch(Exception)
                {

                }
            }
        }

        private void formEdit_Org_Load(object sender, EventArgs e)
        {
            // Places the form 50 pixels up and left of the cursor, with the form's size passed to
            // the helper; this works because StartPosition is Manual.
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);

            try
            {
                using (Session session = BVVGlobal.oXpo.GetSessionThreadSafeDataLayer("", false))
                {
                    // For a new record (-1), nothing is read and the editors keep their designer
                    // defaults.
                    if ((this._iId != -1))
                    {
                        set_Org o = session.GetObjectByKey<set_Org>(this._iId);
                        if ((o != null))
                        {
                            this.txtName.Text = o.Name;
                            this.txtINN.Text = o.INN;
                            this.txtKPP.Text = o.KPP;
                            this.txtOKTMO.Text = o.OKTMO;
                            this.memoFullName.Text = o.FullName;
                            this.memoAdresU.Text = o.AdresU;
                            this.memoAdresP.Text = o.AdresP;
                            this.txtRukDolg.Text = o.RukDolg;
                            this.txtRukFIO.Text = o.RukFIO;
                            this.txtGbDolg.Text = o.GbDolg;
                            this.txtGbFIO.Text = o.GbFIO;
                            this.txtPhone.Text = o.Phone;
                            this.txtRSch.Text = o.RSch;
                            // Assigns the bank object itself, which btnSave_Click later casts back
                            // to set_SprBank.
                            this.btnEditBank.EditValue = o.Bank;
                        }
                    }
                    // The session is disconnected before the using block disposes it, in the same
                    // order as in btnSave_Click.
                    session.Disconnect();
                }
            }
            catch (Exception exception)
            {
                BVVGlobal._logger.Debug($"{exception.Message}\r\n                         {exception.StackTrace}");
                XtraMessageBox.Show(exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this method wires the handlers, makes Enter trigger Save through
        /// AcceptButton, and makes Escape close the form through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formEdit_Org));
            this.btnCancel = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.txtName = new TextEdit();
            this.labelControl14 = new LabelControl();
            this.memoFullName = new MemoEdit();
            this.labelControl1 = new LabelControl();
            this.btnEditBank = new ButtonEdit();
            this.memoAdresP = new MemoEdit();
            this.labelControl3 = new LabelControl();
            this.memoAdresU = new MemoEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.txtRSch = new TextEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.txtKPP = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.txtPhone = new TextEdit();
            this.labelControl9 = new LabelControl();
            this.txtRukDolg = new TextEdit();
            this.labelControl10 = new LabelControl();
            this.txtOKTMO = new TextEdit();
            this.labelControl11 = new LabelControl();
            this.txtRukFIO = new TextEdit();
            this.labelControl13 = new LabelControl();
            this.txtGbFIO = new TextEdit();
            this.labelControl15 = new LabelControl();
            this.txtGbDolg = new TextEdit();
            this.btnGetLicense = new SimpleButton();
            this.txtINN = new ButtonEdit();
            this.txtName.Properties.BeginInit();
            this.memoFullName.Properties.BeginInit();
            this.btnEditBank.Properties.BeginInit();
            this.memoAdresP.Properties.BeginInit();
            this.memoAdresU.Properties.BeginInit();
            this.txtRSch.Properties.BeginInit();
            this.txtKPP.Properties.BeginInit();
            this.txtPhone.Properties.BeginInit();
            this.txtRukDolg.Properties.BeginInit();
            this.txtOKTMO.Properties.BeginInit();
            this.txtRukFIO.Properties.BeginInit();
            this.txtGbFIO.Properties.BeginInit();
            this.txtGbDolg.Properties.BeginInit();
            this.txtINN.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new Point(664, 388);
            this.btnCancel.Margin = new Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.Location = new Point(772, 388);
            this.btnSave.Margin = new Padding(4, 4, 4, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(92, 20);
            this.labelControl2.Margin = new Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(104, 16);
            this.labelControl2.TabIndex = 109;
            this.labelControl2.Text = "Наименование:";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.txtName.Location = new Point(203, 16);
            this.txtName.Margin = new Padding(4, 4, 4, 4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(661, 22);
            this.txtName.TabIndex = 0;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new Point(40, 82);
            this.labelControl14.Margin = new Padding(4, 4, 4, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(157, 16);
            this.labelControl14.TabIndex = 140;
            this.labelControl14.Text = "Полное наименование:";
            // 
            // memoFullName
            // 
            this.memoFullName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.memoFullName.Location = new Point(203, 80);
            this.memoFullName.Margin = new Padding(4, 4, 4, 4);
            this.memoFullName.Name = "memoFullName";
            this.memoFullName.Size = new Size(661, 48);
            this.memoFullName.TabIndex = 3;
            this.memoFullName.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(435, 346);
            this.labelControl1.Margin = new Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(38, 16);
            this.labelControl1.TabIndex = 160;
            this.labelControl1.Text = "Банк:";
            // 
            // btnEditBank
            // 
            this.btnEditBank.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.btnEditBank.Location = new Point(480, 342);
            this.btnEditBank.Margin = new Padding(4, 4, 4, 4);
            this.btnEditBank.Name = "btnEditBank";
            this.btnEditBank.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.btnEditBank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEditBank.Size = new Size(384, 22);
            this.btnEditBank.TabIndex = 9;
            this.btnEditBank.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditBank_ButtonClick);
            // 
            // memoAdresP
            // 
            this.memoAdresP.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.memoAdresP.Location = new Point(203, 223);
            this.memoAdresP.Margin = new Padding(4, 4, 4, 4);
            this.memoAdresP.Name = "memoAdresP";
            this.memoAdresP.Size = new Size(661, 48);
            this.memoAdresP.TabIndex = 5;
            this.memoAdresP.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(76, 226);
            this.labelControl3.Margin = new Padding(4, 4, 4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(117, 16);
            this.labelControl3.TabIndex = 161;
            this.labelControl3.Text = "Почтовый Адрес:";
            // 
            // memoAdresU
            // 
            this.memoAdresU.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.memoAdresU.Location = new Point(203, 167);
            this.memoAdresU.Margin = new Padding(4, 4, 4, 4);
            this.memoAdresU.Name = "memoAdresU";
            this.memoAdresU.Size = new Size(661, 48);
            this.memoAdresU.TabIndex = 4;
            this.memoAdresU.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(51, 171);
            this.labelControl4.Margin = new Padding(4, 4, 4, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(145, 16);
            this.labelControl4.TabIndex = 163;
            this.labelControl4.Text = "Юридический Адрес:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(81, 346);
            this.labelControl5.Margin = new Padding(4, 4, 4, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(114, 16);
            this.labelControl5.TabIndex = 166;
            this.labelControl5.Text = "Расчетный счет:";
            // 
            // txtRSch
            // 
            this.txtRSch.Location = new Point(203, 342);
            this.txtRSch.Margin = new Padding(4, 4, 4, 4);
            this.txtRSch.Name = "txtRSch";
            this.txtRSch.Size = new Size(213, 22);
            this.txtRSch.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(161, 52);
            this.labelControl6.Margin = new Padding(4, 4, 4, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(33, 16);
            this.labelControl6.TabIndex = 168;
            this.labelControl6.Text = "ИНН:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new Point(439, 52);
            this.labelControl7.Margin = new Padding(4, 4, 4, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(32, 16);
            this.labelControl7.TabIndex = 170;
            this.labelControl7.Text = "КПП:";
            // 
            // txtKPP
            // 
            this.txtKPP.Location = new Point(480, 48);
            this.txtKPP.Margin = new Padding(4, 4, 4, 4);
            this.txtKPP.Name = "txtKPP";
            this.txtKPP.Size = new Size(147, 22);
            this.txtKPP.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new Point(120, 139);
            this.labelControl8.Margin = new Padding(4, 4, 4, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(75, 16);
            this.labelControl8.TabIndex = 172;
            this.labelControl8.Text = "Телефоны:";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.txtPhone.Location = new Point(203, 135);
            this.txtPhone.Margin = new Padding(4, 4, 4, 4);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(661, 22);
            this.txtPhone.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new Point(13, 282);
            this.labelControl9.Margin = new Padding(4, 4, 4, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(178, 16);
            this.labelControl9.TabIndex = 174;
            this.labelControl9.Text = "Руководитель должность:";
            // 
            // txtRukDolg
            // 
            this.txtRukDolg.Location = new Point(203, 278);
            this.txtRukDolg.Margin = new Padding(4, 4, 4, 4);
            this.txtRukDolg.Name = "txtRukDolg";
            this.txtRukDolg.Size = new Size(213, 22);
            this.txtRukDolg.TabIndex = 6;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new Point(656, 52);
            this.labelControl10.Margin = new Padding(4, 4, 4, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(54, 16);
            this.labelControl10.TabIndex = 176;
            this.labelControl10.Text = "ОКТМО:";
            // 
            // txtOKTMO
            // 
            this.txtOKTMO.Location = new Point(717, 48);
            this.txtOKTMO.Margin = new Padding(4, 4, 4, 4);
            this.txtOKTMO.Name = "txtOKTMO";
            this.txtOKTMO.Size = new Size(147, 22);
            this.txtOKTMO.TabIndex = 175;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new Point(435, 282);
            this.labelControl11.Margin = new Padding(4, 4, 4, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(36, 16);
            this.labelControl11.TabIndex = 178;
            this.labelControl11.Text = "ФИО:";
            // 
            // txtRukFIO
            // 
            this.txtRukFIO.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.txtRukFIO.Location = new Point(480, 278);
            this.txtRukFIO.Margin = new Padding(4, 4, 4, 4);
            this.txtRukFIO.Name = "txtRukFIO";
            this.txtRukFIO.Size = new Size(384, 22);
            this.txtRukFIO.TabIndex = 177;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new Point(435, 314);
            this.labelControl13.Margin = new Padding(4, 4, 4, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(36, 16);
            this.labelControl13.TabIndex = 184;
            this.labelControl13.Text = "ФИО:";
            // 
            // txtGbFIO
            // 
            this.txtGbFIO.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.txtGbFIO.Location = new Point(480, 310);
            this.txtGbFIO.Margin = new Padding(4, 4, 4, 4);
            this.txtGbFIO.Name = "txtGbFIO";
            this.txtGbFIO.Size = new Size(384, 22);
            this.txtGbFIO.TabIndex = 183;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new Point(15, 314);
            this.labelControl15.Margin = new Padding(4, 4, 4, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(177, 16);
            this.labelControl15.TabIndex = 182;
            this.labelControl15.Text = "Гл. бухгалтер должность:";
            // 
            // txtGbDolg
            // 
            this.txtGbDolg.Location = new Point(203, 310);
            this.txtGbDolg.Margin = new Padding(4, 4, 4, 4);
            this.txtGbDolg.Name = "txtGbDolg";
            this.txtGbDolg.Size = new Size(213, 22);
            this.txtGbDolg.TabIndex = 181;
            // 
            // btnGetLicense
            // 
            this.btnGetLicense.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.btnGetLicense.Appearance.Options.UseForeColor = true;
            this.btnGetLicense.Location = new Point(1, 388);
            this.btnGetLicense.Margin = new Padding(4, 4, 4, 4);
            this.btnGetLicense.Name = "btnGetLicense";
            this.btnGetLicense.Size = new Size(83, 28);
            this.btnGetLicense.TabIndex = 185;
            this.btnGetLicense.Text = "License";
            this.btnGetLicense.Click += new System.EventHandler(this.btnGetLicense_Click);
            // 
            // txtINN
            // 
            this.txtINN.Location = new Point(203, 48);
            this.txtINN.Margin = new Padding(4, 4, 4, 4);
            this.txtINN.Name = "txtINN";
            this.txtINN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.txtINN.Size = new Size(213, 22);
            this.txtINN.TabIndex = 1;
            this.txtINN.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtINN_ButtonPressed);
            // 
            // formEdit_Org
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(875, 417);
            this.Controls.Add(this.btnGetLicense);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtGbFIO);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.txtGbDolg);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txtRukFIO);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtOKTMO);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtRukDolg);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtKPP);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtRSch);
            this.Controls.Add(this.memoAdresU);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoAdresP);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnEditBank);
            this.Controls.Add(this.memoFullName);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtINN);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 4, 4, 4);
            this.MinimizeBox = false;
            this.Name = "formEdit_Org";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = " Редактирование Нашей Организации";
            this.Load += new System.EventHandler(this.formEdit_Org_Load);
            this.txtName.Properties.EndInit();
            this.memoFullName.Properties.EndInit();
            this.btnEditBank.Properties.EndInit();
            this.memoAdresP.Properties.EndInit();
            this.memoAdresU.Properties.EndInit();
            this.txtRSch.Properties.EndInit();
            this.txtKPP.Properties.EndInit();
            this.txtPhone.Properties.EndInit();
            this.txtRukDolg.Properties.EndInit();
            this.txtOKTMO.Properties.EndInit();
            this.txtRukFIO.Properties.EndInit();
            this.txtGbFIO.Properties.EndInit();
            this.txtGbDolg.Properties.EndInit();
            this.txtINN.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
