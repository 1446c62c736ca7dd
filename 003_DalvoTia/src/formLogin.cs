using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// Вход в программу: a user of set_User is let in when the hash of the password typed
    /// (cls_App.GetHashStringApp, as the seeded users are stored) equals the stored one. The user
    /// becomes SOLRILIAGlobal.oXpo.User, the organisation last chosen by that user (local setting
    /// oid_default_org, else the first) becomes oXpo.Org, and FlagOK turns true. A wrong name or
    /// password is refused: the form says so and closes with FlagOK false.
    /// </summary>
    public partial class formLogin : XtraForm
    {
        private bool _FlagOK;
        /// <summary>
        /// Set by cls_App.DownloadFile while it downloads with this form's progress.
        /// </summary>
        public bool _flagProcess;

        public bool FlagOK { get { return _FlagOK; } }

        public formLogin()
        {
            InitializeComponent();
        }

        private void formLogin_Load(object sender, EventArgs e)
        {
            foreach (set_User user in new XPCollection<set_User>(SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(), null, new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending)))
            {
                cmbUser.Properties.Items.Add(user.Name);
            }
            if (cmbUser.Properties.Items.Count > 0)
            {
                cmbUser.SelectedIndex = 0;
            }
            ActiveControl = txtPassword;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
                set_User user = sess.FindObject<set_User>(new BinaryOperator("Name", cmbUser.Text));
                if (user == null || user.Password != cls_App.GetHashStringApp(txtPassword.Text))
                {
                    XtraMessageBox.Show("Неверное имя пользователя или пароль", "Вход в программу", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                    return;
                }
                SOLRILIAGlobal.oXpo.User = user;
                SOLRILIAGlobal.oApp.User = user.Name;
                int oid;
                int.TryParse(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "oid_default_org", "", false, false, 1, user.Name), out oid);
                SOLRILIAGlobal.oXpo.Org = sess.GetObjectByKey<set_Org>(oid) ?? sess.FindObject<set_Org>(null);
                _FlagOK = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void Progress_Start(int iBegin, int iEnd)
        {
            progressBar.Properties.Minimum = iBegin;
            progressBar.Properties.Maximum = iEnd;
            progressBar.EditValue = iBegin;
            progressBar.Visible = true;
        }

        public void Progress_Position(int iValue, int iEnd)
        {
            progressBar.EditValue = iValue;
            lblMessage.Text = string.Format("Загрузка обновления: {0} из {1}", iValue, iEnd);
        }

        public void Progress_Stop()
        {
            progressBar.Visible = false;
            lblMessage.Text = string.Empty;
        }

        /// <summary>
        /// Asks the update service that the Service_to_Updates setting names (none named, no
        /// check) for the newest version and its archive (reply: version, link). A newer one is
        /// downloaded into the temporary folder with this form's progress and unpacked, and the
        /// updater (Updater.exe: process, program file, program folder, update folder) copies it
        /// over the program folder and starts the program again once this one has ended.
        /// </summary>
        public void Check_Updates()
        {
            cls_AppParam app_param = SOLRILIAGlobal.oApp.AppParam;
            if (app_param == null || string.IsNullOrEmpty(app_param.Service_to_Updates))
            {
                return;
            }
            try
            {
                object[] res = new AldatixServiceDownload(app_param.Service_to_Updates) { Timeout = 10000 }.GetLinkToUpdate((int)cls_App.TaskVariants.ZUMO);
                if (res == null || res.Length < 2 || !cls_App.CheckNewVersion(res[0].ToString()))
                {
                    return;
                }
                Directory.CreateDirectory(app_param.TmpDir);
                string dir = SOLRILIAGlobal.oApp.UnRarFile(cls_App.DownloadFile(this, res[1].ToString(), app_param.TmpDir));
                if (dir != string.Empty)
                {
                    string basedir = SOLRILIAGlobal.oApp.BaseDirectory;
                    Process.Start(Path.Combine(basedir, "Updater.exe"), string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\"",
                        Process.GetCurrentProcess().ProcessName, Path.GetFileName(Application.ExecutablePath), basedir, dir));
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
            }
        }
    }
}
