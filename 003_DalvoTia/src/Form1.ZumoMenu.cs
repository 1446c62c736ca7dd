using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DalvoTia.Arenda.Form;

namespace DalvoTia
{
    /// <summary>
    /// The items of the ЗУМО page: the land-parcel register, its reports and Word sheets, and the
    /// import of parcels. Each is behind the "License ZUMO" check.
    /// </summary>
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Регламентированный учет: the parcel list as the only MDI child; an open one is
        /// activated, every other child is closed.
        /// </summary>
        private void barBtnZumoUch_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SOLRILIAGlobal.oFuncXpo.CheckLicense(null, "License ZUMO", true))
            {
                try
                {
                    bool flFind = false;
                    for (int i = 0; i < base.MdiChildren.Length; i++)
                    {
                        if (base.MdiChildren[i].GetType().Name == "formZumo")
                        {
                            base.MdiChildren[i].Activate();
                            flFind = true;
                        }
                        else
                        {
                            base.MdiChildren[i].Close();
                        }
                    }

                    if (flFind == false)
                    {
                        SetRefreshChildForm(null);
                        formZumo frm = new formZumo();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                }
                catch (Exception ex)
                {
                    SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The reports dialog with report iMode chosen: 0 list of parcels, 1 parcels of one owner
        /// (Excel); 2-6 the Word sheets А-Д.
        /// </summary>
        private void RunOtchetZumo(int iMode)
        {
            if (SOLRILIAGlobal.oFuncXpo.CheckLicense(null, "License ZUMO", true))
            {
                try
                {
                    using (formOtchetZumo form = new formOtchetZumo(iMode))
                    {
                        form.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void btnOtchet1_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunOtchetZumo(0);
        }

        private void btnOtchet2_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunOtchetZumo(1);
        }

        private void btnWord1_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunOtchetZumo(2);
        }

        private void btnWord2_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunOtchetZumo(3);
        }

        private void btnWord3_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunOtchetZumo(4);
        }

        private void btnWord4_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunOtchetZumo(5);
        }

        private void btnWord5_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunOtchetZumo(6);
        }

        /// <summary>
        /// Операции с базой › Импорт данных: the import dialog with its ZUMO option (2, parcels
        /// from an Excel sheet) chosen.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SOLRILIAGlobal.oFuncXpo.CheckLicense(null, "License ZUMO", true))
            {
                try
                {
                    formImport_Arenda formImport = new formImport_Arenda(2);
                    formImport.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, formImport.Width, formImport.Height);
                    formImport.ShowDialog();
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
}
