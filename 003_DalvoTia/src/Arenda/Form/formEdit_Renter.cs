/*
 * Edits one renter of a rental contract in a modal dialog. The constructors pick or create the
 * Renter and its AccrualOfInterest in one session. Load copies the renter's values into the
 * editors and locks them when not editing. Save validates the editors, may snapshot the old values
 * into a ChronicleRenter, writes the editor values back and derives the monthly and daily fees.
 * The annual fee, grace period and additional agreement buttons open child dialogs that work on
 * the same Renter objects, and this form then reloads the affected editors; values typed into this
 * form's own editors reach the Renter only in Save.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Chronicle;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;

namespace DalvoTia.Arenda.Form
{
    /// <summary>
    /// Арендатор договора: the counterparty, its share, the charging period and dates, the fee
    /// for a period or the annual fee, the penalty rate with its deferral and grace periods, and
    /// the additional agreements. A new renter joins the contract's renters on Save and is stored
    /// with the contract; a stored renter is saved at once, and with RenterEdit its previous values
    /// go to the renter's chronicle when any of them changed.
    /// </summary>
    public partial class formEdit_Renter : formEdit_BaseSpr
    {
        /// <summary>
        /// Session holding the renter, its contract and every object this form looks up or creates;
        /// when none is passed, one is taken from SOLRILIAGlobal.oXpo.
        /// </summary>
        private Session Session { get; }

        /// <summary>
        /// For a new renter this is the contract passed in; for an existing one it is the renter's
        /// own Contract, which may be null, hence the null-conditional test in Load.
        /// </summary>
        private Contract Contract { get; }

        /// <summary>
        /// Public so the caller can read the created or edited renter after the dialog closes.
        /// </summary>
        public Renter Renter { get; }

        /// <summary>
        /// False opens the form for viewing: Load makes the editors read-only and disables Save.
        /// </summary>
        private bool IsEdit { get; }

        /// <summary>
        /// Compared in Save against RentalOperations.RenterEdit; any other value skips the
        /// chronicle entry but still applies the changes.
        /// </summary>
        private RentalOperations RentalOperations { get; }

        /// <summary>
        /// Shared setup for both public constructors, which then assign Renter and Contract
        /// themselves.
        /// </summary>
        private formEdit_Renter(Session session, bool isEdit, RentalOperations rentalOperations)
        {
            InitializeComponent();
            // Places the dialog 50 pixels up and left of the mouse pointer; the Manual start
            // position set in InitializeComponent keeps this location.
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, Width, Height);
            Session = session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            IsEdit = isEdit;
            RentalOperations = rentalOperations;
            // This is a static XPO setting, so it affects every persistent object in the
            // application, not only this form's.
            XPBaseObject.AutoSaveOnEndEdit = false;
        }

        /// <summary>
        /// A new renter of the contract, charged from the contract's dates. It is not linked to the
        /// contract until Save.
        /// </summary>
        public formEdit_Renter(Contract contract) : this(contract.Session, true, RentalOperations.RenterEdit)
        {
            Contract = contract;
            // Share 1 and the contract's dates are the defaults; a fresh AccrualOfInterest is
            // attached because Load and Save read it without a null check.
            Renter = new Renter(Session)
            {
                DateCreate = DateTime.Now,
                UserCreate = SOLRILIAGlobal.oXpo.User == null ? null : SOLRILIAGlobal.oXpo.GetUserBySession(Session),
                Share = 1,
                AccrualsDateSince = contract.DateSince,
                AccrualsDateTo = contract.DateTo,
                AccrualOfInterest = new AccrualOfInterest(Session)
            };
            Text = "Новый арендатор";
        }

        /// <summary>
        /// isEdit false makes the form view-only; rentalOperations decides in Save whether changes
        /// are chronicled.
        /// </summary>
        public formEdit_Renter(Renter renter, bool isEdit, RentalOperations rentalOperations) : this(renter.Session, isEdit, rentalOperations)
        {
            Renter = renter;
            Contract = renter.Contract;
            // Load and Save dereference AccrualOfInterest directly, so an empty one is attached to
            // renters that lack it.
            if (Renter.AccrualOfInterest == null)
            {
                Renter.AccrualOfInterest = new AccrualOfInterest(Session);
            }
            Text = (isEdit ? "Изменение арендатора: " : "Просмотр арендатора: ") + renter;
        }

        private void formEdit_Renter_Load(object sender, EventArgs e)
        {
            btnCounterParty.EditValue = Renter.CounterParty;
            calcShare.EditValue = Renter.Share;
            btnFrequencyOfCharges.EditValue = Renter.FrequencyOfCharges;
            dateAccrualsSince.EditValue = Renter.AccrualsDateSince;
            dateAccrualsTo.EditValue = Renter.AccrualsDateTo;
            checkIsUseAnnualFee.EditValue = Renter.IsUseAnnualFee;
            calcPeriodFee.EditValue = Renter.PeriodFeeDecimal;
            btnAnnualFee.EditValue = Renter.CurrentAnnualFee;
            calcPenaltyRate.EditValue = Renter.AccrualOfInterest.PenaltyRate;
            // The spin editor holds a decimal, so the integer day count is cast.
            spinDeferralPaymentDays.EditValue = (decimal)Renter.AccrualOfInterest.DeferralPaymentDays;
            gridControlGracePeriods.DataSource = Renter.AccrualOfInterest.GracePeriods;

            // With the Set type of calculation the fee of a period follows from the annual fee.
            calcPeriodFee.Properties.ReadOnly = !IsEdit || Contract?.TypeOfCalculation == TypeOfCalculation.Set;
            btnCounterParty.Properties.ReadOnly = !IsEdit;
            calcShare.Properties.ReadOnly = !IsEdit;
            btnFrequencyOfCharges.Properties.ReadOnly = !IsEdit;
            dateAccrualsSince.Properties.ReadOnly = !IsEdit;
            dateAccrualsTo.Properties.ReadOnly = !IsEdit;
            checkIsUseAnnualFee.Properties.ReadOnly = !IsEdit;
            calcPenaltyRate.Properties.ReadOnly = !IsEdit;
            spinDeferralPaymentDays.Properties.ReadOnly = !IsEdit;
            btnGracePeriodAdd.Enabled = IsEdit;
            btnGracePeriodDel.Enabled = IsEdit;
            btnSave.Enabled = IsEdit;
        }

        /// <summary>
        /// Only a stored renter is saved here; a new one is only added to Contract.Renters and
        /// stays in the session.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var counterParty = btnCounterParty.EditValue as set_Kontragent;
            if (counterParty == null)
            {
                XtraMessageBox.Show("Укажите арендатора", "Не указан арендатор", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnCounterParty.Focus();
                return;
            }
            // Dates are cut to midnight so a time part from the picker affects neither the order
            // check nor the change comparison; an empty editor gives null.
            DateTime? dateSince = dateAccrualsSince.EditValue == null ? (DateTime?)null : dateAccrualsSince.DateTime.Date;
            DateTime? dateTo = dateAccrualsTo.EditValue == null ? (DateTime?)null : dateAccrualsTo.DateTime.Date;
            // Either date may be empty; only when both are set must the end not precede the start,
            // and equal dates pass.
            if (dateSince != null && dateTo != null && dateTo < dateSince)
            {
                XtraMessageBox.Show("Окончание расчета не может быть раньше его начала", "Ошибка дат", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dateAccrualsTo.Focus();
                return;
            }
            var frequencyOfCharges = btnFrequencyOfCharges.EditValue as FrequencyOfCharges;
            bool isUseAnnualFee = checkIsUseAnnualFee.Checked;
            AccrualOfInterest accrualOfInterest = Renter.AccrualOfInterest;
            // Convert.ToInt32 on a decimal rounds to the nearest even integer, so a fractional 2.5
            // becomes 2.
            int deferralPaymentDays = Convert.ToInt32(spinDeferralPaymentDays.Value);

            // One differing editor is enough to mark the renter changed; grace periods and annual
            // fees are not part of this comparison.
            bool changed = Renter.CounterParty != counterParty || Renter.Share != calcShare.Value
                || Renter.FrequencyOfCharges != frequencyOfCharges || Renter.AccrualsDateSince != dateSince
                || Renter.AccrualsDateTo != dateTo || Renter.IsUseAnnualFee != isUseAnnualFee
                || Renter.PeriodFeeDecimal != calcPeriodFee.Value || accrualOfInterest.PenaltyRate != calcPenaltyRate.Value
                || accrualOfInterest.DeferralPaymentDays != deferralPaymentDays;
            // Oid above zero marks a stored renter; the snapshot is built before the assignments
            // below so it captures the old values, keeping Oids, names and text forms next to the
            // references, with 0 or null when a reference is missing.
            if (Renter.Oid > 0 && changed && RentalOperations == RentalOperations.RenterEdit)
            {
                Renter.ChronicleRenters.Add(new ChronicleRenter(Session)
                {
                    DateUpdate = DateTime.Now,
                    UserUpdate = SOLRILIAGlobal.oXpo.User == null ? null : SOLRILIAGlobal.oXpo.GetUserBySession(Session)?.FullName,
                    AccrualsDateSince = Renter.AccrualsDateSince,
                    AccrualsDateTo = Renter.AccrualsDateTo,
                    Share = Renter.Share,
                    DailyFee = Renter.DailyFee,
                    MonthlyFee = Renter.MonthlyFee,
                    AmountForThePeriod = Renter.PeriodFeeDecimal,
                    AnnualFees = Renter.CurrentAnnualFee?.Value,
                    CounterParty = Renter.CounterParty,
                    CounterPartyOid = Renter.CounterParty?.Oid ?? 0,
                    CounterPartyName = Renter.CounterParty?.Name,
                    FrequencyOfCharges = Renter.FrequencyOfCharges,
                    FrequencyOfChargesInfo = Renter.FrequencyOfCharges?.ToString(),
                    IsUseAnnualFee = Renter.IsUseAnnualFee,
                    Contract = Renter.Contract,
                    ContractOid = Renter.Contract?.Oid ?? 0,
                    ContractName = Renter.Contract?.Name,
                    AccrualOfInterest = accrualOfInterest,
                    AccrualOfInterestOid = accrualOfInterest.Oid,
                    AccrualOfInterestInfo = accrualOfInterest.ToString()
                });
            }

            // The counterparty and frequency are re-fetched by Oid in this form's Session; if the
            // counterparty is not found there, the picked object itself is used, while a missing
            // frequency becomes null.
            Renter.CounterParty = Session.GetObjectByKey<set_Kontragent>(counterParty.Oid) ?? counterParty;
            Renter.Share = calcShare.Value;
            Renter.FrequencyOfCharges = frequencyOfCharges == null ? null : Session.GetObjectByKey<FrequencyOfCharges>(frequencyOfCharges.Oid);
            Renter.AccrualsDateSince = dateSince;
            Renter.AccrualsDateTo = dateTo;
            Renter.IsUseAnnualFee = isUseAnnualFee;
            accrualOfInterest.PenaltyRate = calcPenaltyRate.Value;
            accrualOfInterest.DeferralPaymentDays = deferralPaymentDays;

            // A renter with no contract is the new one made by the contract constructor, so it
            // joins the contract here.
            if (Renter.Contract == null)
            {
                Contract.Renters.Add(Renter);
            }
            // PeriodFeeDecimal keeps the entered fee unless the annual fee sets it (Set type).
            Renter.PeriodFeeDecimal = calcPeriodFee.Value;
            // The fees for a month and a day follow from the fee for a year, as the rent import sets them.
            decimal annualFee = isUseAnnualFee ? (btnAnnualFee.EditValue as AnnualFee)?.Value ?? 0 : Renter.PeriodFeeDecimal * Renter.ChargesAYear;
            // Example: an annual fee of 120000 gives MonthlyFee 10000 and DailyFee from
            // 328.767..., passed through GetRoundDecimal(2); without the annual fee, a period fee
            // of 30000 with ChargesAYear 4 yields the same 120000. If the box is checked but no
            // annual fee is set, both fees become 0.
            Renter.MonthlyFee = (annualFee / 12).GetRoundDecimal(2);
            Renter.DailyFee = (annualFee / 365).GetRoundDecimal(2);
            if (Renter.Oid > 0)
            {
                Renter.Save();
            }
            // Sets the base form's _iId and _FlagOK along with DialogResult.OK; for a renter not
            // yet stored, _iId gets its current unsaved Oid.
            _iId = Renter.Oid;
            _FlagOK = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes without copying editor values; objects already changed by the child dialogs stay
        /// changed in the session.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Delete clears the field; the other button passes the editor to
        /// cls_BaseSpr.ButtonEditButtonClickBase for the lookup.
        /// </summary>
        private void btnCounterParty_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((ButtonEdit)sender).EditValue = null;
                return;
            }
            // Only counterparties marked as renters are offered.
            cls_BaseSpr.ButtonEditButtonClickBase<set_Kontragent>(Session, (ButtonEdit)sender, (int)SprType.Kontragent, 1,
                new BinaryOperator(nameof(set_Kontragent.FlArendator), true));
        }

        /// <summary>
        /// Same pattern as the counterparty picker, with no filter on the lookup.
        /// </summary>
        private void btnFrequencyOfCharges_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((ButtonEdit)sender).EditValue = null;
                return;
            }
            cls_BaseSpr.ButtonEditButtonClickBase<FrequencyOfCharges>(Session, (ButtonEdit)sender, (int)SprType.FrequencyOfCharges);
        }

        /// <summary>
        /// The annual fee in force: an existing one is edited, else a new one is made and joins the
        /// renter's fees.
        /// </summary>
        private void btnAnnualFee_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Without a current fee a new one is started for this renter and the counterparty
            // chosen in the editor, which may not yet be saved into the renter.
            var fee = btnAnnualFee.EditValue as AnnualFee;
            var form = fee == null ? new formEdit_AnnualFee(Renter, btnCounterParty.EditValue as set_Kontragent, IsEdit) : new formEdit_AnnualFee(fee, IsEdit);
            form.ShowDialog();
            // IsSave tells whether the child dialog stored the fee; Contains keeps an edited fee
            // from being added twice.
            if (form.IsSave)
            {
                if (!Renter.AnnualFees.Contains(form.AnnualFee))
                {
                    Renter.AnnualFees.Add(form.AnnualFee);
                }
                // Clearing first makes the editor refresh even when CurrentAnnualFee returns the
                // same object whose value changed.
                btnAnnualFee.EditValue = null;
                btnAnnualFee.EditValue = Renter.CurrentAnnualFee;
                // Reloaded because the period fee may follow from the new annual fee.
                calcPeriodFee.EditValue = Renter.PeriodFeeDecimal;
            }
        }

        private void btnGracePeriodAdd_Click(object sender, EventArgs e)
        {
            new formEdit_GracePeriod(Renter.AccrualOfInterest).ShowDialog();
            // Resetting DataSource to null and back makes the grid show a period the dialog added.
            gridControlGracePeriods.DataSource = null;
            gridControlGracePeriods.DataSource = Renter.AccrualOfInterest.GracePeriods;
        }

        private void btnGracePeriodEdit_Click(object sender, EventArgs e)
        {
            // GetRow gives no GracePeriod when no row is focused, so the pattern test skips the
            // dialog.
            if (gridViewGracePeriods.GetRow(gridViewGracePeriods.FocusedRowHandle) is GracePeriod gracePeriod)
            {
                var form = new formEdit_GracePeriod(gracePeriod);
                form.ShowDialog();
            }
        }

        private void btnGracePeriodDel_Click(object sender, EventArgs e)
        {
            // Deletes only when a row is focused and the user confirms with OK.
            if (gridViewGracePeriods.GetRow(gridViewGracePeriods.FocusedRowHandle) is GracePeriod gracePeriod
                && XtraMessageBox.Show($"Удалить период отсрочки {gracePeriod}?", "Удаление периода отсрочки", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                gracePeriod.Delete();
            }
        }

        private void btnAdditionalAgreement_Click(object sender, EventArgs e)
        {
            // The dialog works on the same renter, so the current annual fee is reloaded
            // afterwards.
            new formEdit_AdditionalAgreement(Contract, Renter, IsEdit).ShowDialog();
            btnAnnualFee.EditValue = Renter.CurrentAnnualFee;
        }
    }
}
