using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// The licence check, the program settings, names of register sections, and filling and
    /// choosing in directory editors.
    /// </summary>
    partial class cls_GlobalFunctions
    {
        /// <summary>
        /// A licence (Base_Settings row "License RMI", "License Arenda", "License ZUMO") holds
        /// until the end of its Date. A missing row or a past date refuses, telling the user so
        /// when flMessage is set.
        /// </summary>
        public bool CheckLicense(Session sess, string sLicense, bool flMessage = true)
        {
            if (sess == null)
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();

            Base_Settings o_lic = sess.FindObject<Base_Settings>(new BinaryOperator("Name", sLicense));
            string sMessage = string.Empty;
            if (o_lic == null)
                sMessage = "Лицензия [" + sLicense + "] не найдена.";
            else if (o_lic.Date.Date < DateTime.Today)
                sMessage = "Срок действия лицензии [" + sLicense + "] истек " + o_lic.Date.ToShortDateString() + ".";

            if (sMessage == string.Empty)
                return true;

            if (flMessage)
                XtraMessageBox.Show(sMessage + Environment.NewLine + "Продлите лицензию (Сервис > Продление лицензии).", " Лицензия", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Reads the program settings from the local settings; a setting not stored yet is stored
        /// with its default (folders under the program folder; the update file and the licence
        /// service on this machine).
        /// </summary>
        public cls_AppParam FillAppParam()
        {
            string sDir = Application.StartupPath + @"\";
            cls_AppParam appParam = new cls_AppParam
            {
                TemplatesDir = Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToTemplates", sDir + "templates"),
                OutDir = Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToDogovors", sDir + "out"),
                TmpDir = Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToTmpDir", sDir + "tmp"),
                FlLoging = Convert.ToBoolean(Get_LocalSettings_Param(null, "form_ProgramSettings_chkLoging", "false")),
                Service_to_Updates = Get_LocalSettings_Param(null, "Service_to_Updates", "http://localhost/PropertyRetirement/PropertyRetirement.Update.xml"),
                Service_GetLicense = Get_LocalSettings_Param(null, "Service_GetLicense", "http://localhost:1629/GetLicense.asmx"),
                BudgetClassificationCodeAccrual = Get_LocalSettings_Param(null, "BudgetClassificationCodeAccrual"),
                BudgetClassificationCodePayment = Get_LocalSettings_Param(null, "BudgetClassificationCodePayment"),
                RoundingPenalties = Convert.ToBoolean(Get_LocalSettings_Param(null, "RoundingPenalties", "false"))
            };
            // The print-outs write into the output folder: it is made where the settings name one.
            if (appParam.OutDir != string.Empty)
                System.IO.Directory.CreateDirectory(appParam.OutDir);
            return appParam;
        }

        /// <summary>
        /// Name of the register section with the given code, or "" when there is none.
        /// </summary>
        public string GetRazdelName(Session sess, string sKodRazdel)
        {
            set_RazdelImu o_r = sess.FindObject<set_RazdelImu>(new BinaryOperator("Kod", sKodRazdel));
            return o_r == null ? string.Empty : o_r.Name;
        }

        /// <summary>
        /// Name of the subsection with the given code in the given section, or "".
        /// </summary>
        public string GetPodRazdelName(Session sess, string sKodRazdel, string sKodPodRazdel)
        {
            set_PodRazdelImu o_p = sess.FindObject<set_PodRazdelImu>(CriteriaOperator.Parse("RazdelImu.Kod = ? and Kod = ?", sKodRazdel, sKodPodRazdel));
            return o_p == null ? string.Empty : o_p.Name;
        }

        /// <summary>
        /// Fills the combo with the rows of T and returns the index to select (cls_BaseSpr.FillComboBoxBase).
        /// </summary>
        public int FillComboBox<T>(Session sess, ComboBoxEdit combo, int find_oid = -1, int iSprCode = -1, CriteriaOperator criteria = null) where T : XPBaseObject
        {
            return cls_BaseSpr.FillComboBoxBase<T>(sess, combo, find_oid, iSprCode, criteria);
        }

        public int FillImageComboBox<T>(Session sess, ImageComboBoxEdit img_combo, int find_oid = -1, int iSprCode = -1, CriteriaOperator criteria = null) where T : XPBaseObject
        {
            return cls_BaseSpr.FillImageComboBoxBase<T>(sess, img_combo, find_oid, iSprCode, criteria);
        }

        /// <summary>
        /// The directory button of a combo: the row chosen in the directory iSprCode is selected
        /// (cls_BaseSpr.ComboBoxButtonClickBase).
        /// </summary>
        public void ComboBoxButtonClick<T>(Session sess, ComboBoxEdit combo, int iSprCode = -1, CriteriaOperator criteria = null) where T : XPBaseObject
        {
            cls_BaseSpr.ComboBoxButtonClickBase<T>(sess, combo, iSprCode, 1, criteria);
        }

        public void ImageComboBoxButtonClick<T>(Session sess, ImageComboBoxEdit img_combo, int iSprCode = -1, CriteriaOperator criteria = null) where T : XPBaseObject
        {
            cls_BaseSpr.ImageComboBoxButtonClickBase<T>(sess, img_combo, iSprCode, 1, criteria);
        }

        /// <summary>
        /// The directory button of a button editor: the row chosen becomes its EditValue, unless
        /// flNoFillSet (cls_BaseSpr.ButtonEditButtonClickBase).
        /// </summary>
        public void ButtonEditButtonClick<T>(Session sess, ButtonEdit btnedit, int iSprCode, CriteriaOperator criteria = null, SortingCollection sort = null,
            bool flNoFillSet = false, DevExpress.Utils.ImageCollection image_collection = null, string image_field = "", object oPar1 = null) where T : XPBaseObject
        {
            cls_BaseSpr.ButtonEditButtonClickBase<T>(sess, btnedit, iSprCode, 1, criteria, sort, flNoFillSet, image_collection, image_field, oPar1);
        }

        /// <summary>
        /// A popup menu of the bar manager's items of one category (as the designer files them),
        /// each link starting a group when flBeginGroup is set.
        /// </summary>
        public PopupMenu Fill_popupMenuOnGroup(BarManager bar_mgr, string sCategory, bool flBeginGroup)
        {
            PopupMenu popup = new PopupMenu(bar_mgr);
            foreach (BarManagerCategory category in bar_mgr.Categories)
            {
                if (category.Name != sCategory)
                    continue;
                foreach (BarItem item in bar_mgr.Items)
                {
                    if (item.CategoryGuid == category.Guid)
                        popup.ItemLinks.Add(item, flBeginGroup);
                }
            }
            return popup;
        }
    }
}
