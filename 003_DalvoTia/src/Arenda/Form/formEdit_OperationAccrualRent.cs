using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DalvoTia.Arenda.Controller;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;

namespace DalvoTia.Arenda.Form
{
    /// <summary>
    /// Автоматическое начисление арендной платы for a month: Рассчитать runs OperationAccrualRent
    /// over every renter (opened from the ribbon), the renters of one contract or one renter
    /// (opened from the rent window) and lists the charges it works out; Провести files them in a
    /// new transaction log. Each calculation works in a new session, so charges that were worked
    /// out but not filed are dropped with it.
    /// </summary>
    public partial class formEdit_OperationAccrualRent : XtraForm
    {
        private Contract Contract { get; }

        private Renter Renter { get; }

        /// <summary>
        /// The charges of the last calculation, not yet stored.
        /// </summary>
        public List<Operation> Operations { get; private set; } = new List<Operation>();

        public formEdit_OperationAccrualRent()
        {
            InitializeComponent();
            foreach (Month month in Enum.GetValues(typeof(Month)))
            {
                cmbMonth.Properties.Items.Add(month.GetDescription());
            }
            cmbMonth.SelectedIndex = SOLRILIAGlobal.oApp.WorkDate.Month - 1;
            txtYear.Text = SOLRILIAGlobal.oApp.WorkDate.Year.ToString();

            // The budget code of rent charges comes from the program settings when one is set.
            string accrualCode = SOLRILIAGlobal.oApp.AppParam?.BudgetClassificationCodeAccrual;
            if (!string.IsNullOrWhiteSpace(accrualCode))
            {
                btnBudgetClassificationCode.EditValue = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer()
                    .FindObject<BudgetClassificationCode>(new BinaryOperator(nameof(BudgetClassificationCode.BCC), accrualCode));
            }
        }

        public formEdit_OperationAccrualRent(Contract contract) : this()
        {
            Contract = contract;
            Text = $"Начисление аренды по договору: {contract}";
        }

        public formEdit_OperationAccrualRent(Renter renter) : this()
        {
            Renter = renter;
            Text = $"Начисление аренды арендатору: {renter}";
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(txtYear.Text, out int year))
            {
                XtraMessageBox.Show("Укажите год начисления", "Ошибка года", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtYear.Focus();
                return;
            }
            try
            {
                // The chosen objects are read again into the new session, so the charges and the
                // log they go to share one unit of work.
                Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true);
                var accrual = new OperationAccrualRent((Month)(cmbMonth.SelectedIndex + 1),
                    year,
                    Reload<FrequencyOfCharges>(session, btnFrequencyOfCharges.EditValue as FrequencyOfCharges),
                    Reload<BudgetClassificationCode>(session, btnBudgetClassificationCode.EditValue as BudgetClassificationCode),
                    Reload<Contract>(session, Contract),
                    Reload<Renter>(session, Renter));
                Operations = accrual.ListOperations;
                gridControlOperations.DataSource = Operations.Select(s => new
                {
                    Renter = s.Renter?.CounterParty?.Name,
                    Contract = s.Contract?.Name,
                    s.Date,
                    s.Value,
                    s.Comment
                }).ToList();
                gridViewOperations.Columns["Renter"].Caption = "Арендатор";
                gridViewOperations.Columns["Contract"].Caption = "Договор";
                gridViewOperations.Columns["Date"].Caption = "Дата";
                gridViewOperations.Columns["Value"].Caption = "Сумма";
                gridViewOperations.Columns["Value"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewOperations.Columns["Value"].DisplayFormat.FormatString = "n2";
                gridViewOperations.Columns["Comment"].Caption = "Комментарий";
                gridViewOperations.BestFitColumns();
                lblTotal.Text = $"Начислений: {Operations.Count}, на сумму: {Operations.Sum(s => s.Value):n2}";
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($"{ex.Message}\r\n                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Провести: the charges of the last calculation go into one new transaction log of the
        /// automatic accrual, dated by the charges, with the organisation and user of the session.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Operations.Count == 0)
            {
                XtraMessageBox.Show("Нет начислений для проведения. Выполните расчет.", "Начисление аренды", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Session session = Operations[0].Session;
            var transactionLog = new TransactionLog(session)
            {
                Date = Operations.Max(m => m.Date),
                Organization = SOLRILIAGlobal.oXpo.GetOrgBySession(session),
                UserCreate = SOLRILIAGlobal.oXpo.GetUserBySession(session),
                DateCreate = DateTime.Now,
                OperationsReference = Operations[0].OperationsReference,
                Comment = $"Автоматическое начисление за [{cmbMonth.Text}] [{txtYear.Text}]."
            };
            transactionLog.Operations.AddRange(Operations);
            transactionLog.Save();
            Operations = new List<Operation>();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFrequencyOfCharges_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((ButtonEdit)sender).EditValue = null;
                return;
            }
            cls_BaseSpr.ButtonEditButtonClickBase<FrequencyOfCharges>(null, (ButtonEdit)sender, (int)SprType.FrequencyOfCharges);
        }

        private void btnBudgetClassificationCode_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((ButtonEdit)sender).EditValue = null;
                return;
            }
            cls_BaseSpr.ButtonEditButtonClickBase<BudgetClassificationCode>(null, (ButtonEdit)sender, (int)SprType.BudgetClassificationCode);
        }

        private static T Reload<T>(Session session, XPBaseObject obj) where T : class
        {
            return obj == null ? null : session.GetObjectByKey<T>(session.GetKeyValue(obj));
        }
    }
}
