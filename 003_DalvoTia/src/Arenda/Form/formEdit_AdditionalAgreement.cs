/*
 * Edits an additional agreement of a renter in a contract through a DevExpress form: renter
 * picker, number, date, comment and annual-fee picker. The constructors fix the session, the
 * agreement, the renter and the contract. Load copies the agreement into the editors, and they
 * stay read-only unless IsEdit is set. Save checks the chosen renter, writes the editor values
 * back to the agreement, attaches it to the renter and sets IsSave before closing. Callers read
 * IsSave and AdditionalAgreement after the dialog closes.
 */
using DevExpress.Xpo;
using DalvoTia.Arenda.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTia.Arenda.Form
{
  public partial class formEdit_AdditionalAgreement : DevExpress.XtraEditors.XtraForm
  {
    #region Свойства
    private Session Session { get; }

    public AdditionalAgreement AdditionalAgreement { get; set; }

    private Contract Contract { get; }

    private Renter Renter { get; set; }

    private AnnualFee AnnualFee { get; set; }

    public bool IsEdit { get; private set; } = false;

    public bool IsSave { get; private set; } = false;
    #endregion Свойства

    /// <summary>
    /// True when the renter is not linked to a contract. Save then keeps the renter it already has
    /// instead of looking up the chosen counterparty in Contract.Renters.
    /// </summary>
    private bool isContractRentersNull;

    #region Конструктор
    /// <summary>
    /// Shared by the public constructors. Without a session it takes one from SOLRILIAGlobal.oXpo,
    /// and without an agreement it creates a new one.
    /// </summary>
    private formEdit_AdditionalAgreement(Session session = null, bool isEdit = false, AdditionalAgreement additionalAgreement = null)
    {
      InitializeComponent();

      Session = session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);

      AdditionalAgreement = additionalAgreement ?? new AdditionalAgreement(session);

      IsEdit = isEdit;
    }

    public formEdit_AdditionalAgreement(Contract contract, bool isEdit)
      : this(contract.Session, isEdit)
    {
      this.Contract = contract;

      // A renter is preselected only when the contract has exactly one. Otherwise Renter stays
      // null until the user picks one.
      if (Contract.Renters.Count == 1)
      {
        Renter = Contract.Renters.FirstOrDefault();
      }
    }

    public formEdit_AdditionalAgreement(Contract contract, Renter renter, bool isEdit)
      : this(renter.Session, isEdit)
    {
      this.Renter = renter;

      // A renter without its own contract falls back to the contract passed in, and the flag is
      // set for Save.
      if (renter.Contract == null)
      {
        Contract = contract;

        this.isContractRentersNull = true;
      }
      else
      {
        Contract = renter.Contract;
      }
    }

    public formEdit_AdditionalAgreement(AdditionalAgreement additionalAgreement, bool isEdit)
      : this(additionalAgreement.Session, isEdit, additionalAgreement)
    {
      this.Renter = additionalAgreement.Renter;

      this.Contract = Renter.Contract;

      // The renter's Contract may be null here, which sets the flag in the same way as the
      // constructor above.
      this.isContractRentersNull = Contract == null;
    }
    #endregion Конструктор

    #region Overrides
    private void formEdit_AdditionalAgreement_Load(object sender, EventArgs e)
    {
      // Every editor is locked unless the form was opened for editing.
      btnRenter.Properties.ReadOnly = !IsEdit;
      txtAdditionalAgreementNumber.Properties.ReadOnly = !IsEdit;
      dateAdditionalAgreementDate.Properties.ReadOnly = !IsEdit;
      memoAdditionalAgreementComment.Properties.ReadOnly = !IsEdit;
      btnAnnualFee.Properties.ReadOnly = !IsEdit;

      #region Заполняем значениями интерфейс
      // The renter editor shows the renter's counterparty, not the Renter object. Save and the
      // picker both work on that counterparty.
      btnRenter.EditValue = Renter?.CounterParty;
      txtAdditionalAgreementNumber.EditValue = AdditionalAgreement?.AdditionalAgreementNumber;
      dateAdditionalAgreementDate.EditValue = AdditionalAgreement?.AdditionalAgreementDate;
      memoAdditionalAgreementComment.EditValue = AdditionalAgreement?.AdditionalAgreementComment;
      btnAnnualFee.EditValue = AdditionalAgreement?.AnnualFee;
      #endregion Заполняем значениями интерфейс
    }
    #endregion Overrides

    #region Events
    private void btnSave_Click(object sender, EventArgs e)
    {
      #region Проверка юрлица арендатора
      // The editor must hold a counterparty. For a linked contract it must also match one of the
      // contract's renters, and that renter becomes Renter. Each failure shows the same message
      // and returns focus to the renter editor.
      if (btnRenter.EditValue is set_Kontragent counterParty)
      {
        if (this.isContractRentersNull)
        {
          if (Renter == null)
          {
            DevExpress.XtraEditors.XtraMessageBox.Show($"Необходимо указать арендатора",
              "",
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            this.btnRenter.Focus();

            return;
          }
        }
        else
        {
          var renter = Contract.Renters.FirstOrDefault(f => f.CounterParty == counterParty);

          if (renter == null)
          {
            DevExpress.XtraEditors.XtraMessageBox.Show($"Необходимо указать арендатора",
              "",
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            this.btnRenter.Focus();

            return;
          }
          else
            Renter = renter;
        }
      }
      else
      {
        DevExpress.XtraEditors.XtraMessageBox.Show($"Необходимо указать арендатора",
          "",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        this.btnRenter.Focus();

        return;
      }
      #endregion Проверка юрлица

      AdditionalAgreement.AdditionalAgreementNumber = txtAdditionalAgreementNumber.Text;
      // Only the date part is kept, so any time of day in the editor is dropped.
      AdditionalAgreement.AdditionalAgreementDate = dateAdditionalAgreementDate.DateTime.Date;
      AdditionalAgreement.AdditionalAgreementComment = memoAdditionalAgreementComment.Text;

      #region Годовая плата
      // An empty fee editor deletes any fee held in the AnnualFee property, and the agreement's
      // fee is then set to null.
      if (btnAnnualFee.EditValue is AnnualFee annualFee)
        AnnualFee = annualFee;
      else
      {
        if (AnnualFee != null)
          AnnualFee.Delete();

        AnnualFee = null;
      }
      AdditionalAgreement.AnnualFee = AnnualFee;
      #endregion Годовая плата

      // The agreement is added to the renter's collection only once. PeriodFee is recomputed from
      // PeriodFeeDecimal only on that first add, not on later edits.
      if (Renter.AdditionalAgreements.FirstOrDefault(f => f == AdditionalAgreement) == null)
      {
        Renter.AdditionalAgreements.Add(AdditionalAgreement);
        Renter.PeriodFee = Renter.PeriodFeeDecimal;
      }
      
      // Callers check this flag, because closing through Cancel leaves it false.
      IsSave = true;

      this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void btnRenter_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (sender is DevExpress.XtraEditors.ButtonEdit btnEdit)
      {
        // The picker filter ANDs the renter flag with an OR of the counterparty Oids of the
        // contract's renters. Renters with no counterparty are skipped.
        DevExpress.Data.Filtering.GroupOperator selectedFilter = new DevExpress.Data.Filtering.GroupOperator();

        #region Только арендаторы
        selectedFilter.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("FlArendator", true));
        #endregion Только арендаторы

        #region Ограничение арендаторов договора
        if (Contract != null && Contract.Renters != null)
        {
          var subGroup = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or);

          foreach (Renter renter in Contract.Renters)
          {
            if (renter.CounterParty != null)
            {
              var bOper = new DevExpress.Data.Filtering.BinaryOperator("Oid", renter.CounterParty.Oid);

              subGroup.Operands.Add(bOper);
            }
          }

          selectedFilter.Operands.Add(subGroup);
        }
        #endregion Ограничение арендаторов договора

        cls_BaseSpr.ButtonEditButtonClickBase<set_Kontragent>(Session, btnEdit, 4,
          1, criteria: selectedFilter);

        // Renter changes only when the picked counterparty belongs to a renter of the contract.
        // Otherwise the previous Renter is kept, although the editor shows the new pick.
        if (btnEdit.EditValue is set_Kontragent counterParty)
        {
          var renter = Contract?.Renters.FirstOrDefault(f => f.CounterParty == counterParty);

          if (renter != null)
          {
            Renter = renter;

            btnEdit.Focus();
          }
        }
      }
    }

    private void btnAnnualFee_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (sender is DevExpress.XtraEditors.ButtonEdit btnEdit)
      {
        formEdit_AnnualFee formEdit = null;

        // An existing fee is opened for editing. Otherwise a new fee is started for the current
        // renter, so a renter is required first.
        if (btnEdit.EditValue is AnnualFee annualFee)
        {
          formEdit = new formEdit_AnnualFee(annualFee, IsEdit);
        }
        else if (Renter != null)
        {
          formEdit = new formEdit_AnnualFee(Renter, Renter.CounterParty, IsEdit);
        }
        else
        {
          DevExpress.XtraEditors.XtraMessageBox.Show($"Укажите арендатора для изменения годовой платы.",
            $"Укажите арендатора",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

          btnEdit.Focus();

          return;
        }

        formEdit.ShowDialog();

        // Only a saved, non-null fee updates the editor. It is added to the renter's AnnualFees
        // only if it is not already there.
        if (formEdit.IsSave)
        {
          if (formEdit.AnnualFee != null)
          {
            btnEdit.EditValue = formEdit.AnnualFee;

            btnEdit.Focus();

            if (Renter.AnnualFees.FirstOrDefault(f => f == formEdit.AnnualFee) == null)
            {
              Renter.AnnualFees.Add(formEdit.AnnualFee);
            }
          }
        }
      }
    }
    #endregion Events
  }
}
