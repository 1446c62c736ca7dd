/*
 * Opens the reports window from the ribbon: it closes every MDI child that is not a formOtchet,
 * activates one that is open or else creates a new one with the main window as its MDI parent, and
 * logs and shows any error.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DalvoTia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Формирование Отчетности: the reports window as the one MDI child, reused when it is
        /// open; every other child is closed.
        /// </summary>
        private void barBtnOtchet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                bool flFind = false;
                foreach (Form child in MdiChildren)
                {
                    if (child is formOtchet)
                    {
                        child.Activate();
                        flFind = true;
                    }
                    else
                    {
                        child.Close();
                    }
                }
                // A new window is made only when the loop found no formOtchet, so a click never
                // adds a second one.
                if (!flFind)
                {
                    SetRefreshChildForm(null);
                    formOtchet frm = new formOtchet();
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                // The log keeps the stack trace as well, while the user sees only the message.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
