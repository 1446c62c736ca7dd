using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// The Сервис items of the main window: archive and restore of the database, its
    /// synchronisation with the central database, licence renewal and remote support.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Архивирование базы: packs the database now, as the backup thread does at start-up, and
        /// reloads the restore list, whose newest time is then the new archive's. Refused while the
        /// work thread (the start-up backup among others) is still running.
        /// </summary>
        private void barBtnBasePack_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SOLRILIAGlobal.oApp.AppWorkThread != null && SOLRILIAGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SaveBase();
            repositoryItemComboBoxBaseTimeSave.Items.Clear();
            LoadArchive();
        }

        /// <summary>
        /// Восстановить: puts back the database saved at the time chosen in the list. RestoreBase
        /// unpacks that archive into Archive\ and starts Base_Restore.exe, which puts it in place
        /// once the program has closed.
        /// </summary>
        private void barBtnBaseRepack_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (barEditItemBaseTimeSave.EditValue == null)
                return;
            RestoreBase();
        }

        /// <summary>
        /// Packs one file into a new 7-Zip archive with the archiver in the program's 7-Zip folder,
        /// the counterpart of ExtractFromArchive. Failures are thrown with the archiver's meaning.
        /// </summary>
        public static void DatabasePacking(string fileName, string archiveName)
        {
            string archiver = Directory.GetCurrentDirectory() + @"\7-Zip\7z.exe";
            if (!File.Exists(archiver))
            {
                throw new Exception(@"Архиватор 7z по пути """ + archiver + @""" не найден");
            }
            if (!File.Exists(fileName))
            {
                throw new Exception(@"Файл """ + fileName + @""" не найден");
            }
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = archiver;
            // добавить в архив 7z без вопросов: архив, файл
            psi.Arguments = @" a -t7z -y """ + archiveName + @""" """ + fileName + @"""";
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                switch (p.ExitCode)
                {
                    case 0: // нет ошибки
                    case 1: // предупреждение: некоторые файлы не удалось прочесть
                        return;
                    case 2:
                        throw new Exception("Фатальная ошибка архивации");
                    case 7:
                        throw new Exception("Ошибка в командной строке");
                    case 8:
                        throw new Exception("Недостаточно памяти для выполнения операции");
                    default:
                        throw new Exception("Архиватор 7z вернул код ошибки: " + p.ExitCode);
                }
            }
        }

        /// <summary>
        /// Синхронизация базы: joins this database's table of synchronisation nodes (set_Sync) with
        /// the central database's (cls_Xpo.Get_SessionSync): a node that one side lacks (by g_id)
        /// is copied to it.
        /// </summary>
        private void barBaseSynch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int iIn, iOut;
                using (Session sessCenter = SOLRILIAGlobal.oXpo.Get_SessionSync("", true))
                using (Session sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    iIn = CopySyncNodes(sessCenter, sess);
                    iOut = CopySyncNodes(sess, sessCenter);
                }
                XtraMessageBox.Show("Синхронизация базы выполнена." + Environment.NewLine + "Получено узлов: " + iIn + ", передано узлов: " + iOut,
                                    " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies to sessTo the set_Sync nodes of sessFrom whose g_id it doesn't hold; returns their
        /// number.
        /// </summary>
        private static int CopySyncNodes(Session sessFrom, Session sessTo)
        {
            int iCount = 0;
            foreach (set_Sync node in new XPCollection<set_Sync>(sessFrom))
            {
                if (sessTo.FindObject<set_Sync>(new BinaryOperator("g_id", node.g_id)) == null)
                {
                    sessTo.Save(new set_Sync(sessTo) { g_id = node.g_id, parent = node.parent, name = node.name, center = node.center });
                    iCount++;
                }
            }
            return iCount;
        }

        /// <summary>
        /// Продление лицензии: asks the licence service for the current organisation's licences,
        /// as a change of organisation does (cls_App.GetLicenseFromInet).
        /// </summary>
        private void barBtnLicense_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (SOLRILIAGlobal.oXpo.Org == null)
                {
                    XtraMessageBox.Show("Выберите организацию.", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                bool hasLicense = SOLRILIAGlobal.oApp.GetLicenseFromInet(SOLRILIAGlobal.oXpo.Org.INN == null ? string.Empty : cls_App.GetHashStringApp(SOLRILIAGlobal.oXpo.Org.INN.Trim()));
                XtraMessageBox.Show(hasLicense ? "Лицензии продлены." : "Действующих лицензий нет.", " Лицензия", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void barBtnRunAnyDesk_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunSupportProgram("AnyDesk.exe");
        }

        private void barBtnRunAmmyAdmin_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunSupportProgram("AA_v3.exe");
        }

        /// <summary>
        /// Удаленная поддержка: starts the remote-support program kept in the program's folder.
        /// </summary>
        private void RunSupportProgram(string sFileName)
        {
            try
            {
                Process.Start(SOLRILIAGlobal.oApp.BaseDirectory + @"\" + sFileName);
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
