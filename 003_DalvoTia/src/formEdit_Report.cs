/*
 * Loads one set_Report heading into the dialog, or prefills a new one, and writes the edited
 * values back on Save. The Load handler and the Save click both read and write through the Session
 * opened in the constructor, so the combo items and the report object come from that one session.
 * When _iId is -1 or finds no record, Load prefills from the balance holder key, the report type
 * key and the work date. In the same case Save creates a record with a fresh g_id and creation
 * stamp. After a successful save, the caller reads the record's Oid from _iId and sees _FlagOK
 * set.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// Заголовок отчета: the heading of a statutory report (set_Report) of a balance holder for a
    /// month: its type, period, name and comment. A new report (iId -1) starts with the balance
    /// holder iBal and the type iTypeReport chosen in the reporting window.
    /// </summary>
    public partial class formEdit_Report : formEdit_BaseSpr
    {
        private readonly int _iBal;
        private readonly int _iTypeReport;

        /// <summary>
        /// Hides the base form's Session with one opened once per dialog, so every lookup in Load
        /// and Save goes through the same session.
        /// </summary>
        private new Session Session { get; }

        public formEdit_Report(int iId = -1, int iBal = -1, int iTypeReport = -1)
        {
            InitializeComponent();
            _iId = iId;
            _FlagOK = false;
            _iBal = iBal;
            _iTypeReport = iTypeReport;
            Session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
        }

        private void formEdit_Report_Load(object sender, EventArgs e)
        {
            try
            {
                cls_BaseSpr.FillComboBoxBase<set_Kontragent>(Session, cmbBalansoderjatel, -1, -1, new BinaryOperator("FlBalans", true));
                cls_BaseSpr.FillComboBoxBase<set_TypeReport>(Session, cmbTypeReport, -1, -1, new BinaryOperator("fl_visible", true));
                // The years of the reporting window.
                for (int i = 2012; i <= SOLRILIAGlobal.oApp.WorkDate.Year; i++)
                    cmbYear.Properties.Items.Add(i.ToString());
                // Item index i-1 holds month i, so SelectedIndex and the stored Month differ by
                // one: March, month 3, sits at index 2.
                for (int i = 1; i <= 12; i++)
                    cmbMonth.Properties.Items.Add(SOLRILIAGlobal.oFunc.GetMonthStr(i));

                // This is null both for _iId -1 and for a key with no record, so such a record
                // opens as a new one.
                set_Report rep = _iId == -1 ? null : Session.GetObjectByKey<set_Report>(_iId);
                if (rep == null)
                {
                    cmbBalansoderjatel.EditValue = Session.GetObjectByKey<set_Kontragent>(_iBal);
                    cmbTypeReport.EditValue = Session.GetObjectByKey<set_TypeReport>(_iTypeReport);
                    cmbYear.EditValue = SOLRILIAGlobal.oApp.WorkDate.Year.ToString();
                    cmbMonth.SelectedIndex = SOLRILIAGlobal.oApp.WorkDate.Month - 1;
                    // The name defaults to the report type's display text. When _iTypeReport finds
                    // no record, the type stays null and the name empty.
                    txtName.Text = cmbTypeReport.EditValue == null ? string.Empty : cmbTypeReport.EditValue.ToString();
                    return;
                }
                cmbBalansoderjatel.EditValue = rep.Balansoderjatel;
                cmbTypeReport.EditValue = rep.TypeReport;
                cmbYear.EditValue = rep.Year.ToString();
                cmbMonth.SelectedIndex = rep.Month - 1;
                txtName.Text = rep.Name;
                memoComment.Text = rep.Comment;
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbBalansoderjatel.EditValue == null)
            {
                XtraMessageBox.Show("Задайте Балансодержателя !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbBalansoderjatel.Focus();
                return;
            }
            if (cmbTypeReport.EditValue == null)
            {
                XtraMessageBox.Show("Задайте Вариант отчета !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbTypeReport.Focus();
                return;
            }
            if (txtName.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Задайте Наименование !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            try
            {
                // The record is looked up again rather than kept from Load, so one gone since Load
                // is saved as a new record with a fresh g_id, DateCreate and creator name.
                set_Report rep = _iId == -1 ? null : Session.GetObjectByKey<set_Report>(_iId);
                if (rep == null)
                {
                    rep = new set_Report(Session)
                    {
                        g_id = Guid.NewGuid().ToString(),
                        DateCreate = DateTime.Now,
                        UserNameCreate = SOLRILIAGlobal.oXpo.User == null ? string.Empty : SOLRILIAGlobal.oXpo.User.Name
                    };
                }
                // Each chosen item is fetched by its Oid through this Session before it is
                // assigned. The next lines copy the type's enum and both INNs onto the report, and
                // later changes to the holder or type do not reach a saved report until it is
                // saved again.
                rep.Balansoderjatel = Session.GetObjectByKey<set_Kontragent>(((set_Kontragent)cmbBalansoderjatel.EditValue).Oid);
                rep.TypeReport = Session.GetObjectByKey<set_TypeReport>(((set_TypeReport)cmbTypeReport.EditValue).Oid);
                rep.EnTypeReport = rep.TypeReport.EnumTypeReport;
                rep.INNBalansoderjatel = rep.Balansoderjatel.INN;
                rep.INNOrg = SOLRILIAGlobal.oXpo.Org == null ? string.Empty : SOLRILIAGlobal.oXpo.Org.INN;
                rep.Year = Convert.ToInt32(cmbYear.EditValue);
                // With no month selected, SelectedIndex is -1 and Month becomes 0.
                rep.Month = cmbMonth.SelectedIndex + 1;
                rep.Name = txtName.Text.Trim();
                rep.Comment = memoComment.Text;
                rep.Save();
                // _FlagOK is set only on this path, so any exception above leaves it false and the
                // dialog open.
                _iId = rep.Oid;
                _FlagOK = true;
                Close();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
