using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// The members of the settings form that its imports and the main window call: the progress
    /// of an import from a sheet, and the reading of the settings once the user has logged in.
    /// </summary>
    public partial class formProgramSettings
    {
        /// <summary>
        /// Rows of the sheet being imported (row 1 is the header).
        /// </summary>
        private int Size_Row;

        /// <summary>
        /// Start of an import's progress: one step for each data row.
        /// </summary>
        private void DoWork_FIVE()
        {
            SOLRILIAGlobal.oApp.Progress_Start(Size_Row - 1);
        }

        /// <summary>
        /// One row imported.
        /// </summary>
        private void DoWork_SEVEN()
        {
            SOLRILIAGlobal.oApp.Progress_Inc();
        }

        /// <summary>
        /// Reads the program's settings again (SOLRILIAGlobal.oApp.AppParam and the logging flag)
        /// from the local settings, off the calling thread, so that what was saved in this form
        /// holds for the user who has logged in. A failure is logged, and shown when flMessage is set.
        /// </summary>
        public static Task UpdateData(bool flMessage)
        {
            return Task.Run(() =>
            {
                try
                {
                    SOLRILIAGlobal.oApp.AppParam = SOLRILIAGlobal.oFuncXpo.FillAppParam();
                    SOLRILIAGlobal.oApp.FlLoging = SOLRILIAGlobal.oApp.AppParam.FlLoging;
                }
                catch (Exception ex)
                {
                    SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                    if (flMessage)
                        XtraMessageBox.Show(ex.Message);
                }
            });
        }
    }
}
