/*
 * Sets up the application's main ribbon window and runs its startup sequence. The constructor
 * prepares the skin gallery, selects the starting ribbon page, puts the version and executable
 * timestamp in the title, and copies the version into the shared SOLRILIAGlobal.oApp object. On
 * load, InitFirstSettings configures logging and chooses the local and server connections. Startup
 * data and parameters are filled next, a background SaveBase thread starts, and a login dialog
 * decides whether the form closes or maximizes and loads its organisation, archive and settings
 * data. Startup errors are caught and shown in a message box rather than propagated.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Helpers;
using DevExpress.Xpo;
using DevExpress.Utils;
using log4net;
using DevExpress.Xpo.DB;
using System.IO;
using System.Threading;
using DevExpress.XtraGrid;
using Dadata;
using Dadata.Model;
using DevExpress.XtraBars;
using AutoUpdaterDotNET;

namespace DalvoTia {
    /// <summary>
    /// Signature for the parameterless handlers held in OnRefreshChildForm.
    /// </summary>
    public delegate void RefreshChildForm();

    public partial class Form1 : RibbonForm {
        
        /// <summary>
        /// Static, so one invocation list is shared by every Form1 instance. Handlers combine with
        /// += and each runs in order when it is invoked. With no subscribers the field is null, so
        /// invoking it directly would throw NullReferenceException.
        /// </summary>
        public static RefreshChildForm OnRefreshChildForm;     // Событие для обновления переопределенного метода  - обновления небольших заголовков на вкладках                               

        /// <summary>
        /// Each read asks SOLRILIAGlobal.oXpo for a thread-safe session and throws
        /// ArgumentNullException when none is returned, so every use of this property either gets a
        /// live session or fails at once rather than carrying null into a query.
        /// </summary>
        private Session session { get { Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false); if (sess == null) { throw new ArgumentNullException("sess", "Нет активной сессии"); } return sess; } }

        /// <summary>
        /// InitializeComponent runs first because the next lines use the designer fields rgbiSkins
        /// and ribbonPageReestr.
        /// </summary>
        public Form1() {
            InitializeComponent();
            // Прорисовываем меню из установок
            SkinHelper.InitSkinGallery(rgbiSkins, true);
            // Устанавливаем активной складку регистратора
            ribbonControl.SelectedPage = ribbonPageReestr;

            // Добавляем к заголовку текущую версию программы с учетом запуска клинта
            System.IO.FileInfo AppInfo = new System.IO.FileInfo(System.Windows.Forms.Application.ExecutablePath);
            // The version part is ProductVersion; date and time are the executable's last write
            // time in current-culture short formats, so a rebuilt executable shows a new stamp
            // even when the version is unchanged.
            Text = "Управление Муниципальным Имуществом v" + ProductVersion + " (" + AppInfo.LastWriteTime.ToShortDateString() + " " + AppInfo.LastWriteTime.ToShortTimeString() + ")";

            // Copied into the shared oApp object so code elsewhere can read the version without a
            // reference to this form.
            SOLRILIAGlobal.oApp.ProgramVersion= ProductVersion;

        }


        /// <summary>
        /// Both setters only replace the caption of a status-bar item (siStatus, siInfo); public so
        /// other forms holding this form can report progress.
        /// </summary>
        public void SetFormStatus(string status) { siStatus.Caption = status; }
        public void SetFormInfo(string info) { siInfo.Caption = info; }

        /// <summary>
        /// Order matters: InitFirstSettings must run before the steps that follow because it fills
        /// the connection strings held by oXpo. Being async void, the handler's try/catch is the
        /// only place its exceptions are handled.
        /// </summary>
        private async void Form1_Load(object sender, EventArgs e) {
            try {
                // Passing the work-date bar item makes InitFirstSettings show the current WorkDate
                // in it.
                InitFirstSettings(barEditItemWorkDate);

                SetFirstData();

                SOLRILIAGlobal.oFuncXpo.FillSettingsParameters();

                SOLRILIAGlobal.oApp.AppParam = SOLRILIAGlobal.oFuncXpo.FillAppParam();

                // SaveBase gets its own thread, started before login, so it is already running
                // even if the login fails and the form closes.
                SOLRILIAGlobal.oApp.AppWorkThread = new Thread(new ThreadStart(SaveBase));
                // A background thread does not keep the process alive once the foreground threads
                // end.
                SOLRILIAGlobal.oApp.AppWorkThread.IsBackground = true;
                SOLRILIAGlobal.oApp.AppWorkThread.Start();

                // ShowDialog blocks until the login form closes, so FlagOK is read only after the
                // user has finished with it.
                formLogin oLog = new formLogin();
                oLog.ShowDialog();

                // Called before FlagOK is checked, so the update check runs whether or not the
                // login succeeded.
                oLog.Check_Updates();

                // On a failed login the form closes and return skips the data loading below.
                if (!oLog.FlagOK) { 
                    Close();
                    return;
                }
                else {
                    // The window is maximized only after a successful login.
                    WindowState = FormWindowState.Maximized;
                    LoadOrgs();
                    LoadArchive();
                     // Settings data is loaded last, after organisations and the archive.
                     await formProgramSettings.UpdateData(false).ConfigureAwait(false);
                }

            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, " Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Static, with an optional bar item, so it can run without a Form1 instance. Every failure
        /// inside is shown in a message box and not rethrown, so callers continue with whatever
        /// connection strings were set before the failure.
        /// </summary>
        public static void InitFirstSettings(BarEditItem barEditItem = null) {

            try {

                // Only updates the bar item when one is passed; WorkDate itself is not changed
                // here.
                if(barEditItem!=null) barEditItem.EditValue = SOLRILIAGlobal.oApp.WorkDate;

                string basedir = SOLRILIAGlobal.oApp.BaseDirectory;
                
                // Подключение логов
                FileInfo configFileLog4Net = new FileInfo(basedir + @"\settings\log4net.config.xml");
                // Logging is configured from the XML file under the settings folder beneath
                // BaseDirectory, before any database work, so later steps can log.
                log4net.Config.XmlConfigurator.Configure(configFileLog4Net);
                
                // local
                // MS Access file support
                if (File.Exists(basedir + @"\loc_access")) {
                    SOLRILIAGlobal.oXpo.Connection_stringLocal = AccessConnectionProvider.GetConnectionString("LocalSettingsDB.mdb");
                } else {
                    SOLRILIAGlobal.oXpo.Connection_stringLocal = SQLiteConnectionProvider.GetConnectionString("LocalSettingsDB.s3db");
                }
                // The local database gets its missing tables before its settings are read below,
                // as the server database gets them in SetFirstData.
                using (Session sessionLocal = SOLRILIAGlobal.oXpo.Get_SessionLocal())
                {
                    // The using block disposes the local session once the schema update completes.
                    sessionLocal.UpdateSchema();
                }

                // sql                
                string sparam1 = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "Connection_stringSQL");
                
                // Ordinal comparison with String.Empty matches only an exactly empty string. A
                // null result does not match, so it takes the else branch and is assigned as the
                // connection string.
                if (string.Compare(sparam1, String.Empty, StringComparison.Ordinal) == 0) {  // Если не создан файл локальных установок
                    cls_XpoSettings xs = new cls_XpoSettings();
                    
                    // Заполняем параметры из файла с настройками Xpo
                    string sFile = basedir + @"\settings\XpoSettingsDB.xml";
                    // These locals are passed by value, so they are still empty after the call
                    // whatever LoadXpoSettingsDB does with its parameters; only xs carries results
                    // out.
                    string srv = string.Empty, Persist_security_info = string.Empty, usr = string.Empty, pwd = string.Empty;
                    string Server_URL_Xpo = string.Empty;

                    // The settings file decides between two modes: a web service, where
                    // ConnectionString is used as the service URL and WebSessionFlag is raised, or
                    // a direct SQL connection string.
                    if (xs.LoadXpoSettingsDB(sFile, srv, Persist_security_info, usr, pwd, Server_URL_Xpo)) {
                        // Если используем обращение через WEB службу, делаем настройки
                        if (xs.WebServiceFlag) {
                            SOLRILIAGlobal.oXpo.Service_URL_Xpo = xs.ConnectionString;
                            SOLRILIAGlobal.oXpo.WebSessionFlag = true;
                        }
                        else {
                            SOLRILIAGlobal.oXpo.Connection_stringSQL = xs.ConnectionString;
                        }
                    }
                    else {
                        // A failed load of the XML file is thrown here, caught below and shown;
                        // Connection_stringSQL keeps its previous value.
                        throw (new Exception("Error for read Settings File!"));
                    }
                }
                else {
                    // When a stored value exists, the XML settings file is not read and
                    // WebSessionFlag is not touched.
                    SOLRILIAGlobal.oXpo.Connection_stringSQL = sparam1;
                }

            }
            catch (Exception ex) {
                // Because the error is only shown, Form1_Load continues to SetFirstData even after
                // a failed configuration.
                XtraMessageBox.Show(ex.Message, " Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Designer-generated controls; the code above uses siStatus, siInfo, rgbiSkins,
        /// barEditItemWorkDate and ribbonPageReestr.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.Utils.ImageCollection ribbonImageCollection;
        private DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        /// <summary>
        /// Caption targets of SetFormStatus and SetFormInfo.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem siStatus;
        private DevExpress.XtraBars.BarStaticItem siInfo;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
        /// <summary>
        /// Receives oApp.WorkDate in InitFirstSettings when Form1_Load passes it.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemWorkDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditWorkDate;
        private DevExpress.XtraBars.BarEditItem barProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryProgress;
        private DevExpress.XtraBars.BarEditItem barEditItemOrg;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxOrg;
        private DevExpress.XtraBars.BarButtonItem barBtnLogin;
        private DevExpress.XtraBars.BarButtonItem barBtnProgramClose;
        private DevExpress.XtraBars.BarButtonItem barBtnSettings;
        private DevExpress.XtraBars.BarButtonItem barBtnAbout;
        private DevExpress.XtraBars.BarButtonItem barBtnHelp;
        private DevExpress.XtraBars.BarSubItem barSubItemSpr;
        private DevExpress.XtraBars.BarSubItem barSubItemOrgs;
        private DevExpress.XtraBars.BarButtonItem barBtnSprKontragent;
        private DevExpress.XtraBars.BarButtonItem barBtnSprTypeKontragent;
        private DevExpress.XtraBars.BarButtonItem barBtnSprCategoryKontragent;
        private DevExpress.XtraBars.BarButtonItem barBtnSprVidKontragent;
        private DevExpress.XtraBars.BarButtonItem barBtnSprGroupKontragent;
        private DevExpress.XtraBars.BarSubItem barSubItemDogovors;
        private DevExpress.XtraBars.BarButtonItem barBtnSprCategoryDogovor;
        private DevExpress.XtraBars.BarButtonItem barBtnSprTypeDogovor;
        private DevExpress.XtraBars.BarButtonItem barBtnSprBank;
        private DevExpress.XtraBars.BarButtonItem barBtnRMI;
        private DevExpress.XtraBars.BarSubItem barSubItemSupport;
        private DevExpress.XtraBars.BarButtonItem barBtnRunAnyDesk;
        private DevExpress.XtraBars.BarButtonItem barBtnRunAmmyAdmin;
        private DevExpress.XtraBars.BarButtonItem barBtnCharpShell;
        private DevExpress.XtraBars.BarSubItem barBtnPrintArenda;
        private DevExpress.XtraBars.BarButtonItem barBtnDogovors;
        private DevExpress.XtraBars.BarButtonItem barBtnArendators;
        private DevExpress.XtraBars.BarButtonItem barBtnOperations;
        private DevExpress.XtraBars.BarSubItem barSubItemBaseOperations;
        private DevExpress.XtraBars.BarButtonItem barBtnBasePack;
        private DevExpress.XtraBars.BarSubItem barSubItemBaseRepackVariants;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditItemBaseTimeSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxBaseTimeSave;
        private DevExpress.XtraBars.BarButtonItem barBtnBaseRepack;
        private DevExpress.XtraBars.BarButtonItem barBaseSynch;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintRMI;
        private DevExpress.XtraBars.BarButtonItem barBtnOtchet;
        private DevExpress.XtraBars.BarSubItem barSubItemZumoBase;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItemZumoOtchet;
        private DevExpress.XtraBars.BarButtonItem barBtnZumoUch;
        private DevExpress.XtraBars.BarButtonItem barBtnLicense;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageNSI;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// Page made active in the constructor, so the form opens on it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageReestr;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageZumo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZumo;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageArenda;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageService;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup settingsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup skinsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnOtchet2;
        private DevExpress.XtraBars.BarButtonItem btnWord1;
        private DevExpress.XtraBars.BarButtonItem btnWord2;
        private DevExpress.XtraBars.BarButtonItem btnWord3;
        private DevExpress.XtraBars.BarButtonItem btnWord4;
        private DevExpress.XtraBars.BarButtonItem btnWord5;
        private DevExpress.XtraBars.BarButtonItem btnOtchet1;
        private DevExpress.XtraBars.BarButtonItem barBtnImportImu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintSettings;
        private DevExpress.XtraBars.BarButtonItem barBtnNachislArPlata;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem barBtnSprFrequencyOfCharges;
        private DevExpress.XtraBars.BarButtonItem btn_ImportArenda;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem barBtnSprInterestRate;
        private DevExpress.XtraBars.BarButtonItem barBtnSprInterestRateRatio;
        private DevExpress.XtraBars.BarButtonItem btn_WorkСalendar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem barBtn_PrintingDogovor;
        private DevExpress.XtraBars.BarButtonItem barBtn_PrintingOperations;
        private DevExpress.XtraBars.BarButtonItem barBtn_PrintingTurnoverList;
        private DevExpress.XtraBars.BarButtonItem barBtn_PrintingMonthlyStatement;
        private DevExpress.XtraBars.BarButtonItem barBtn_PrintingRegisterOfDebtors;
        private DevExpress.XtraBars.BarButtonItem barBtn_PrintingPersonalAccounts;
        private DevExpress.XtraBars.BarButtonItem barBtn_PrintingReport;
        private DevExpress.XtraBars.BarButtonItem barBtn_PrintingPersonalAccountsWithFines;
        private DevExpress.XtraBars.BarButtonItem barBtn_PrintingAccountStatement;
        private DevExpress.XtraBars.BarButtonItem barBtnСounterparty;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barBtnSprEstimatedArea;
        private DevExpress.XtraBars.BarButtonItem barBtnSprTypeOfUse;
        private DevExpress.XtraBars.BarButtonItem barBtnBudgetClassificationCode;
        private DevExpress.XtraBars.BarButtonItem barBtnPrintingExpectedIncome;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupUpdate;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdate;
    }
}
