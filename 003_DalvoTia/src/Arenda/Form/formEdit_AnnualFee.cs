/*
 * Edits or views one AnnualFee. Load fills the editors from the fee, or from current-year defaults
 * when there is none, and locks them unless IsEdit is set. Save checks the dates, creates the fee
 * in the form's session if needed, copies the editor values into it and then closes the form. No
 * Save or commit is called on the fee here.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DalvoTia.Arenda.Model;

namespace DalvoTia.Arenda.Form
{
    /// <summary>
    /// Годовая плата арендатора: its value, the dates it is in force and a comment. A new fee is
    /// made in the renter's session and stored with the renter or agreement that takes it; the
    /// caller reads IsSave and AnnualFee after the dialog closes.
    /// </summary>
    public partial class formEdit_AnnualFee : XtraForm
    {
        private Session Session { get; }

        public AnnualFee AnnualFee { get; private set; }

        public bool IsEdit { get; }

        public bool IsSave { get; private set; }

        private formEdit_AnnualFee(Session session, bool isEdit)
        {
            InitializeComponent();
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, Width, Height);
            // A null session is replaced by a new data-layer session, so a fee created on Save
            // always has a session.
            Session = session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            IsEdit = isEdit;
        }

        public formEdit_AnnualFee(AnnualFee annualFee, bool isEdit) : this(annualFee.Session, isEdit)
        {
            AnnualFee = annualFee;
            txtRenter.EditValue = annualFee.Renter?.CounterParty?.Name;
        }

        /// <summary>
        /// The renter object is not kept; only its session and the counterparty name are used, so
        /// AnnualFee stays null until Save creates it.
        /// </summary>
        public formEdit_AnnualFee(Renter renter, set_Kontragent counterParty, bool isEdit) : this(renter.Session, isEdit)
        {
            txtRenter.EditValue = counterParty?.Name;
        }

        private void formEdit_AnnualFee_Load(object sender, EventArgs e)
        {
            // A new fee starts, as AnnualFee does, on the current year from 1 January to 31 December.
            int year = DateTime.Now.Year;
            calcValue.EditValue = AnnualFee?.Value ?? 0m;
            dateSince.EditValue = AnnualFee == null ? new DateTime(year, 1, 1) : AnnualFee.DateSince;
            dateTo.EditValue = AnnualFee == null ? new DateTime(year, 12, 31) : AnnualFee.DateTo;
            memoComment.EditValue = AnnualFee?.Comment;

            // In view mode every editor is read-only and Save is disabled, so AnnualFee cannot
            // change.
            calcValue.Properties.ReadOnly = !IsEdit;
            dateSince.Properties.ReadOnly = !IsEdit;
            dateTo.Properties.ReadOnly = !IsEdit;
            memoComment.Properties.ReadOnly = !IsEdit;
            btnSave.Enabled = IsEdit;
            Text = IsEdit ? "Годовая плата: изменение" : "Годовая плата: просмотр";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The check runs only when both dates are set, so an open-ended period is accepted.
            // For example, Since 1 March with To 1 February is refused.
            if (dateSince.EditValue != null && dateTo.EditValue != null && dateTo.DateTime < dateSince.DateTime)
            {
                XtraMessageBox.Show("Дата ПО не может быть меньше Даты С", "Ошибка дат", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dateTo.Focus();
                return;
            }
            if (AnnualFee == null)
            {
                // UserCreate stays null when no user is logged in. Otherwise the user is looked up
                // in this same session.
                AnnualFee = new AnnualFee(Session)
                {
                    UserCreate = SOLRILIAGlobal.oXpo.User == null ? null : SOLRILIAGlobal.oXpo.GetUserBySession(Session)
                };
            }
            AnnualFee.Value = calcValue.Value;
            // An empty editor stores null, and .Date drops the time part.
            AnnualFee.DateSince = dateSince.EditValue == null ? (DateTime?)null : dateSince.DateTime.Date;
            AnnualFee.DateTo = dateTo.EditValue == null ? (DateTime?)null : dateTo.DateTime.Date;
            AnnualFee.Comment = memoComment.Text;
            // IsSave becomes true only on this path. Cancel, or closing the window, leaves it
            // false.
            IsSave = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
