using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DalvoTia.Arenda.Form
{
    public partial class formImport_Arenda : XtraForm
    {
        /// <summary>
        /// Импорт базы Аренды+ (Visual FoxPro, the folder in txtPath, opened before the call): runs
        /// the chain of SyncFoxProImportN. A failure stops the chain where it is, goes to the log
        /// and the form's log, and hides the progress bar.
        /// </summary>
        private async void ImportArenda()
        {
            try
            {
                await SyncFoxProImportN();
            }
            catch (Exception exp)
            {
                BVVGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", exp.Message, exp.StackTrace));
                WriteToMemoEdit($"\n->> Импорт прерван: {exp.Message} <<-\n");
                Invoke((Action)fx);
            }
            finally
            {
                OleDbConnectionFoxPro?.Close();
            }
        }
    }
}
