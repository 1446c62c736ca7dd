/*
 * Builds a filter dialog for an XPCollection of one of four entity types: Contract, Renter,
 * set_Kontragent or Operation. The type argument T decides which designer page is shown and which
 * fields are used. The constructor fills the visible controls from the values kept in Selection.
 * On OK, GetSelectionData turns every non-empty control into an operand of one AND group and sets
 * it as the collection's Filter. The same group is stored in Selection, and each control's
 * EditValue is written back there so a later instance can restore it. Lookup controls open
 * reference pickers through cls_BaseSpr, and their Delete button clears the value, which removes
 * that condition from the next filter.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DalvoTia.Arenda.Controller;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;
using System;
using System.Linq;

namespace DalvoTia.Arenda.Form
{
    /// <summary>
    /// форма окна отбора данных 
    /// по договорам, арендаторам, 
    /// контрагентам и операциям; 
    /// форме передаётся коллекция, 
    /// к которой применяется отбор
    /// </summary>
    public partial class form_Selection<T> : XtraForm where T : class
    {
        /// <summary>
        /// коллекция, к которой 
        /// применяется отбор
        /// </summary>
        public XPCollection<T> Data { get; set; }

        /// <summary>
        /// сессия БД
        /// </summary>
        private Session Session { get; }

        /// <summary>
        /// конструктор без параметров что бы дальще этот обьект можно было прописвать в другой
        /// </summary>
        private form_Selection()
        {
            //инициализируем компоненты формы
            InitializeComponent();
            //формиуем свойства для перечисляемых типов
            foreach (TypeOfCalculation s in Enum.GetValues(typeof(TypeOfCalculation)))
            {
                // Items are added in the enum's declaration order, so an item's position in the
                // list is its enum position; GetSelectionContract relies on this when it uses
                // SelectedIndex as the filter value.
                cmbTypeOfCalculationContract.Properties.Items.Add(s.GetDescription());
            }
        }

        /// <summary>
        /// конструктор инициализации который принимает 
        /// сессию и XPColection объектов, 
        /// к которой применяется отбор
        /// </summary>
        /// <param name="session"></param>
        /// <param name="data"></param>
        public form_Selection(Session session, XPCollection<T> data)
            : this()
        {
            // When the caller passes no session, a thread-safe data layer session from
            // SOLRILIAGlobal.oXpo is used, so the lookup pickers and combo fillers below always
            // receive a session.
            Session = session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(string.Empty, false);

            // The caller's collection is kept by reference, so the filter set on OK is applied to
            // the same XPCollection the caller holds.
            Data = data;

            // The designer starts all three pages hidden with tab headers turned off, so each
            // branch makes exactly one page visible; for any T outside these four types the form
            // shows no filter page.
            if (typeof(T) == typeof(Contract))
            {
                // The contract page shows contract-specific values read from Selection.
                Text = "Отбор по договорам";
                xtraPageContract.PageVisible = true;
                // A field never chosen in Selection leaves its control empty, and an empty control
                // adds no condition when the filter is built.
                cmbDateSinceStartContract.EditValue = Selection.DateSinceStartContract;
                cmbDateSinceEndContract.EditValue = Selection.DateSinceEndContract;
                cmbDateToStartContract.EditValue = Selection.DateToStartContract;
                cmbDateToEndContract.EditValue = Selection.DateToEndContract;
                cmbDateIntervalStartContract.EditValue = Selection.DateIntervalStartContract;
                cmbDateIntervalEndContract.EditValue = Selection.DateIntervalEndContract;
                btnBalanceHolderContract.EditValue = Selection.BalanceHolderContract;
                // This restores the stored EditValue of the combo, which is the description string
                // that was chosen.
                cmbTypeOfCalculationContract.EditValue = Selection.TypeOfCalculationContract;
                btnCounterPartyContract.EditValue = Selection.CounterPartyContract;
                btnInterestRateContract.EditValue = Selection.InterestRateContract;
                btnTypeOfUseContract.EditValue = Selection.TypeOfUseContract;
                btnCoefficientContract.EditValue = Selection.CoefficientContract;
                btnEstimatedAreaContract.EditValue = Selection.EstimatedAreaContract;
            }
            else if (typeof(T) == typeof(Renter))
            {
                // Renters reuse the contract page controls, because their filter goes through the
                // renter's Contract, and they add the extra accrual panel below it.
                Text = "Отбор по арендаторам";
                xtraPageContract.PageVisible = true;
                panelControlRenter.Visible = true;
                // The contract-named controls are loaded from the Renter-suffixed values in
                // Selection, which keeps the two filters apart even though they share the
                // controls.
                cmbDateSinceStartContract.EditValue = Selection.DateSinceStartRenter;
                cmbDateSinceEndContract.EditValue = Selection.DateSinceEndRenter;
                cmbDateToStartContract.EditValue = Selection.DateToStartRenter;
                cmbDateToEndContract.EditValue = Selection.DateToEndRenter;
                cmbDateIntervalStartContract.EditValue = Selection.DateIntervalStartRenter;
                cmbDateIntervalEndContract.EditValue = Selection.DateIntervalEndRenter;
                btnBalanceHolderContract.EditValue = Selection.BalanceHolderRenter;
                cmbTypeOfCalculationContract.EditValue = Selection.TypeOfCalculationRenter;
                btnCounterPartyContract.EditValue = Selection.CounterPartyRenter;
                btnInterestRateContract.EditValue = Selection.InterestRateRenter;
                btnTypeOfUseContract.EditValue = Selection.TypeOfUseRenter;
                btnCoefficientContract.EditValue = Selection.CoefficientRenter;
                btnEstimatedAreaContract.EditValue = Selection.EstimatedAreaRenter;
                // These accrual fields are only shown and only read back for Renter.
                cmbAccrualsDateSinceStartRenter.EditValue = Selection.AccrualsDateSinceStartRenter;
                cmbAccrualsDateSinceEndRenter.EditValue = Selection.AccrualsDateSinceEndRenter;
                cmbAccrualsDateToStartRenter.EditValue = Selection.AccrualsDateToStartRenter;
                cmbAccrualsDateToEndRenter.EditValue = Selection.AccrualsDateToEndRenter;
                btnFrequencyOfChargesRenter.EditValue = Selection.FrequencyOfChargesRenter;
            }
            else if (typeof(T) == typeof(set_Kontragent))
            {
                // The counterparty page has its own five lookup controls, and none of the contract
                // controls are used for this type.
                Text = "Отбор по контрагентам";
                xtraPageCounterparty.PageVisible = true;
                btnTypeInstitution.EditValue = Selection.TypeInstitution;
                btnViewCounterparty.EditValue = Selection.ViewCounterparty;
                btnStatusCounterparty.EditValue = Selection.StatusCounterparty;
                btnGroupCounterparty.EditValue = Selection.GroupCounterparty;
                btnCategoryCounterparty.EditValue = Selection.CategoryCounterparty;
            }
            else if (typeof(T) == typeof(Operation))
            {
                Text = "Отбор по операциям";
                // The operation page is the only one whose combos are filled from the database,
                // and this happens before their saved values are restored.
                xtraPageOperation.PageVisible = true;
                // The operations combo gets its items from the OperationsReference reference
                // through the form's session.
                cls_BaseSpr.FillComboBoxBase<OperationsReference>(Session, cmbOperation, -1, (int)SprType.OperationsReference, null, null);
                // The payment document types are set_SprEnumeration rows narrowed by the criterion
                // Group = SprType.DocTypes.
                cls_BaseSpr.FillComboBoxBase<set_SprEnumeration>(Session, cmbTypesOfPaymentOperation, -1, (int)SprType.DocTypes, new BinaryOperator("Group", (int)SprType.DocTypes), null);
                // The values are restored after the combos are filled, so a stored object can
                // match one of the loaded items.
                cmbDateStartOperation.EditValue = Selection.DateStartOperation;
                cmbDateEndOperation.EditValue = Selection.DateEndOperation;
                cmbTypesOfPaymentOperation.EditValue = Selection.TypesOfPaymentOperation;
                cmbOperation.EditValue = Selection.Operation;
                btnRenterOperation.EditValue = Selection.RenterOperation;
                btnEditBudgetClassificationCodeOperation.EditValue = Selection.BudgetClassificationCodeOperation;
            }
        }

        /// <summary>
        /// метод отбор данных по договорам
        /// </summary>
        /// <returns></returns>
        public XPCollection<T> GetSelectionData()
        {
            // This stays null when T is not one of the four handled types, and btnOk_Click then
            // assigns that null to Data.
            XPCollection<T> xpCollection = null;

            // Renter goes through the same builder as Contract, which chooses the property paths
            // by T.
            if (typeof(T) == typeof(Contract))
                xpCollection = GetSelectionContract();
            else if (typeof(T) == typeof(Renter))
                xpCollection = GetSelectionContract();
            else if (typeof(T) == typeof(set_Kontragent))
                xpCollection = GetSelectionCounterparty();
            else if (typeof(T) == typeof(Operation))
                xpCollection = GetSelectionOperation();
            // For a handled type, the returned value is the same Data instance with its Filter
            // replaced.
            return xpCollection;
        }

        /// <summary>
        /// метод отбор данных по операциям
        /// </summary>
        /// <returns></returns>
        private XPCollection<T> GetSelectionOperation()
        {
            // A GroupOperator created without an explicit type is an AND group, so every selected
            // field narrows the result further.
            var groupOperator = new GroupOperator
            {
                Operands = { }
            };

            // A date bound is added only when the editor holds a value, and each bound is
            // independent, so setting only one end gives an open-ended range.
            if (cmbDateStartOperation.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                DateTime from = Convert.ToDateTime(cmbDateStartOperation.EditValue);
                // The date is passed as a query parameter rather than formatted into the text,
                // which avoids locale-dependent date strings.
                criteriaOperator = CriteriaOperator.Parse("[Date] >= ?", from);
                groupOperator.Operands.Add(criteriaOperator);
            }

            // Together with the start bound, this gives an inclusive range [start, end] on Date.
            if (cmbDateEndOperation.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var to = Convert.ToDateTime(cmbDateEndOperation.EditValue);
                criteriaOperator = CriteriaOperator.Parse("[Date] <= ?", to);
                groupOperator.Operands.Add(criteriaOperator);
            }

            // The combo's EditValue is the OperationsReference object loaded in the constructor,
            // and the filter compares the persistent reference.
            if (cmbOperation.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj = cmbOperation.EditValue as OperationsReference;
                criteriaOperator = new BinaryOperator("OperationsReference", obj);
                groupOperator.Operands.Add(criteriaOperator);
            }

            // Payment document types are compared against the TypeOfPaymentDocument property, not
            // a property named after the control.
            if (cmbTypesOfPaymentOperation.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj = cmbTypesOfPaymentOperation.EditValue as set_SprEnumeration;
                criteriaOperator = new BinaryOperator("TypeOfPaymentDocument", obj);
                groupOperator.Operands.Add(criteriaOperator);
            }

            // The renter picker returns a set_Kontragent, so the condition follows
            // Operation.Renter to its CounterParty.
            if (btnRenterOperation.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj = btnRenterOperation.EditValue as set_Kontragent;
                criteriaOperator = new BinaryOperator("Renter.CounterParty", obj);
                groupOperator.Operands.Add(criteriaOperator);
            }

            // The budget classification code is matched by reference on the
            // BudgetClassificationCode property.
            if (btnEditBudgetClassificationCodeOperation.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj = btnEditBudgetClassificationCodeOperation.EditValue as BudgetClassificationCode;
                criteriaOperator = new BinaryOperator("BudgetClassificationCode", obj);
                groupOperator.Operands.Add(criteriaOperator);
            }

            // An empty group means no field was set, and the filter is then removed rather than
            // set to an empty group.
            if (groupOperator.Operands.Count > 0)
            {
                Data.Filter = groupOperator;
                // Selection keeps the applied criterion per entity type, so other code can reapply
                // it without opening the form.
                Selection.XpCollectionFilterOperation = groupOperator;
            }
            else
            {
                // Clearing both values makes the collection show all records again and drops the
                // remembered criterion.
                Data.Filter = null;
                Selection.XpCollectionFilterOperation = null;
            }

            // The caller gets back the same collection it passed in, now filtered.
            return Data;
        }

        /// <summary>
        /// метод отбор данных по контрагентам
        /// </summary>
        /// <returns></returns>
        private XPCollection<T> GetSelectionCounterparty()
        {
            // This uses the same pattern as the operation filter: an AND group with one equality
            // operand for each filled lookup.
            var groupOperator = new GroupOperator
            {
                Operands = { }
            };

            // The control names differ from the persistent property names (TypeKontragent,
            // VidKontragent and so on), so a new field needs both names checked.
            if (btnTypeInstitution.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj = btnTypeInstitution.EditValue as set_SprEnumeration;
                criteriaOperator = new BinaryOperator("TypeKontragent", obj);
                groupOperator.Operands.Add(criteriaOperator);
            }

            if (btnViewCounterparty.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj = btnViewCounterparty.EditValue as set_SprEnumeration;
                criteriaOperator = new BinaryOperator("VidKontragent", obj);
                groupOperator.Operands.Add(criteriaOperator);
            }

            if (btnStatusCounterparty.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj = btnStatusCounterparty.EditValue as set_SprEnumeration;
                criteriaOperator = new BinaryOperator("StatusKontragent", obj);
                groupOperator.Operands.Add(criteriaOperator);
            }

            if (btnGroupCounterparty.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj = btnGroupCounterparty.EditValue as set_SprEnumeration;
                criteriaOperator = new BinaryOperator("GroupKontragent", obj);
                groupOperator.Operands.Add(criteriaOperator);
            }

            if (btnCategoryCounterparty.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj = btnCategoryCounterparty.EditValue as set_SprEnumeration;
                criteriaOperator = new BinaryOperator("CategoryKontragent", obj);
                groupOperator.Operands.Add(criteriaOperator);
            }

            // Only the counterparty criterion slot in Selection is touched here, so filters for
            // other types stay as they were.
            if (groupOperator.Operands.Count > 0)
            {
                Data.Filter = groupOperator;
                Selection.XpCollectionFilterCounterparty = groupOperator;
            }
            else
            {
                Data.Filter = null;
                Selection.XpCollectionFilterCounterparty = null;
            }

            return Data;
        }

        /// <summary>
        /// метод отбор данных по по договорам
        /// </summary>
        /// <returns></returns>
        private XPCollection<T> GetSelectionContract()
        {
            // One builder serves Contract and Renter. Contract fields are read directly for
            // Contract, and through the Contract reference for Renter.
            var groupOperator = new GroupOperator
            {
                Operands = { }
            };

            if (cmbDateSinceStartContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                DateTime from = Convert.ToDateTime(cmbDateSinceStartContract.EditValue);
                // For each field, the T check picks the property path: Contract uses its own
                // property, while Renter prefixes "Contract."; this method is only called for
                // these two types.
                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = CriteriaOperator.Parse("[DateSince] >= ?", from);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = CriteriaOperator.Parse("[Contract.DateSince] >= ?", from);
                }

                // Because callers limit T to Contract or Renter, one of the two branches above has
                // set the operand before it is added.
                groupOperator.Operands.Add(criteriaOperator);
            }

            if (cmbDateSinceEndContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var to = Convert.ToDateTime(cmbDateSinceEndContract.EditValue);

                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = CriteriaOperator.Parse("[DateSince] <= ?", to);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = CriteriaOperator.Parse("[Contract.DateSince] <= ?", to);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            // This works the same way as the DateSince pair, but on the end date of the contract.
            if (cmbDateToStartContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                DateTime from = Convert.ToDateTime(cmbDateToStartContract.EditValue);

                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = CriteriaOperator.Parse("[DateTo] >= ?", from);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = CriteriaOperator.Parse("[Contract.DateTo] >= ?", from);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            if (cmbDateToEndContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var to = Convert.ToDateTime(cmbDateToEndContract.EditValue);

                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = CriteriaOperator.Parse("[DateTo] <= ?", to);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = CriteriaOperator.Parse("[Contract.DateTo] <= ?", to);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            // The interval condition is built when either end is set, and it keeps contracts whose
            // validity overlaps the chosen interval.
            if (cmbDateIntervalStartContract.EditValue != null || cmbDateIntervalEndContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                // Convert.ToDateTime(null) returns DateTime.MinValue, so a missing start means the
                // interval is open at the bottom.
                var from = Convert.ToDateTime(cmbDateIntervalStartContract.EditValue);
                // A missing end becomes DateTime.MaxValue, so only the start bound takes effect.
                var to = cmbDateIntervalEndContract.EditValue != null
                    ? Convert.ToDateTime(cmbDateIntervalEndContract.EditValue)
                    : DateTime.MaxValue;

                if (typeof(T) == typeof(Contract))
                {
                    // The parameters are bound in order: to then from. For example, an interval
                    // from day 10 to day 20 keeps a contract running from day 15 to day 30,
                    // because 15 ≤ 20 and 30 ≥ 10. It drops one that ended on day 5.
                    criteriaOperator = CriteriaOperator.Parse("[DateSince] <= ? AND [DateTo] >= ?",
                        to, from);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = CriteriaOperator.Parse(
                        "[Contract.DateSince] <= ? AND [Contract.DateTo] >= ?", to, from);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            // Balance holders are set_Kontragent objects, and they are compared by reference.
            if (btnBalanceHolderContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj_balanceholder = btnBalanceHolderContract.EditValue as set_Kontragent;

                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = new BinaryOperator("BalanceHolder", obj_balanceholder);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = new BinaryOperator("Contract.BalanceHolder", obj_balanceholder);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            if (cmbTypeOfCalculationContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                // The selected position is cast to RentalOperations; this works because the
                // constructor filled the list in enum order, so position n stands for enum value
                // n.
                RentalOperations obj = (RentalOperations)cmbTypeOfCalculationContract.SelectedIndex;
                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = new BinaryOperator("TypeOfCalculation", obj);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = new BinaryOperator("Contract.TypeOfCalculation", obj);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            // The counterparty is matched by its Oid rather than by object reference.
            if (btnCounterPartyContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var id = btnCounterPartyContract.EditValue as set_Kontragent;

                if (typeof(T) == typeof(Contract))
                {
                    // A contract has many renters, so ContainsOperator keeps a contract if any of
                    // its Renters has this counterparty.
                    criteriaOperator = new ContainsOperator("Renters",
                        new BinaryOperator("CounterParty.Oid", id.Oid));
                }
                else if (typeof(T) == typeof(Renter))
                {
                    // For Renter, the renter's own CounterParty is compared directly, with no
                    // collection check.
                    criteriaOperator = new BinaryOperator("CounterParty.Oid", id.Oid);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            // Interest rate, type of use, coefficient and estimated area all use the same
            // reference-equality pattern, with the Renter variant reached through Contract.
            if (btnInterestRateContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj_interestrate = btnInterestRateContract.EditValue as InterestRate;
                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = new BinaryOperator("InterestRate", obj_interestrate);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = new BinaryOperator("Contract.InterestRate", obj_interestrate);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            if (btnTypeOfUseContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj_typeOfUse = btnTypeOfUseContract.EditValue as TypeOfUse;
                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = new BinaryOperator("TypeOfUse", obj_typeOfUse);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = new BinaryOperator("Contract.TypeOfUse", obj_typeOfUse);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            if (btnCoefficientContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                // The coefficient control holds an InterestRateRatio, and it is compared against
                // the InterestRateRatio property.
                var obj_coefficient = btnCoefficientContract.EditValue as InterestRateRatio;
                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = new BinaryOperator("InterestRateRatio", obj_coefficient);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = new BinaryOperator("Contract.InterestRateRatio", obj_coefficient);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            if (btnEstimatedAreaContract.EditValue != null)
            {
                CriteriaOperator criteriaOperator = null;
                var obj_estimatedArea = btnEstimatedAreaContract.EditValue as EstimatedArea;
                if (typeof(T) == typeof(Contract))
                {
                    criteriaOperator = new BinaryOperator("EstimatedArea", obj_estimatedArea);
                }
                else if (typeof(T) == typeof(Renter))
                {
                    criteriaOperator = new BinaryOperator("Contract.EstimatedArea", obj_estimatedArea);
                }

                groupOperator.Operands.Add(criteriaOperator);
            }

            // These accrual fields belong to Renter itself, so their paths have no "Contract."
            // prefix and they are skipped for Contract.
            if (typeof(T) == typeof(Renter))
            {
                // This is an inclusive range on AccrualsDateSince, and each end can be set on its
                // own.
                if (cmbAccrualsDateSinceStartRenter.EditValue != null)
                {
                    CriteriaOperator criteriaOperator = null;
                    DateTime from = Convert.ToDateTime(cmbAccrualsDateSinceStartRenter.EditValue);

                    criteriaOperator = CriteriaOperator.Parse("[AccrualsDateSince] >= ?", from);

                    groupOperator.Operands.Add(criteriaOperator);
                }

                if (cmbAccrualsDateSinceEndRenter.EditValue != null)
                {
                    CriteriaOperator criteriaOperator = null;
                    var to = Convert.ToDateTime(cmbAccrualsDateSinceEndRenter.EditValue);

                    criteriaOperator = CriteriaOperator.Parse("[AccrualsDateSince] <= ?", to);

                    groupOperator.Operands.Add(criteriaOperator);
                }

                // This is an inclusive range on AccrualsDateTo, and it follows the same rules as
                // the pair above.
                if (cmbAccrualsDateToStartRenter.EditValue != null)
                {
                    CriteriaOperator criteriaOperator = null;
                    DateTime from = Convert.ToDateTime(cmbAccrualsDateToStartRenter.EditValue);

                    criteriaOperator = CriteriaOperator.Parse("[AccrualsDateTo] >= ?", from);

                    groupOperator.Operands.Add(criteriaOperator);
                }

                if (cmbAccrualsDateToEndRenter.EditValue != null)
                {
                    CriteriaOperator criteriaOperator = null;
                    var to = Convert.ToDateTime(cmbAccrualsDateToEndRenter.EditValue);

                    criteriaOperator = CriteriaOperator.Parse("[AccrualsDateTo] <= ?", to);

                    groupOperator.Operands.Add(criteriaOperator);
                }

                // The frequency of charges is compared by reference on the renter.
                if (btnFrequencyOfChargesRenter.EditValue != null)
                {
                    CriteriaOperator criteriaOperator = null;
                    var obj_frecuencyOfCharges = btnFrequencyOfChargesRenter.EditValue as FrequencyOfCharges;

                    criteriaOperator = new BinaryOperator("FrequencyOfCharges", obj_frecuencyOfCharges);

                    groupOperator.Operands.Add(criteriaOperator);
                }
            }

            // The resulting filter is stored in the Selection slot for the current type, so
            // contract and renter criteria never overwrite each other.
            if (groupOperator.Operands.Count > 0)
            {
                Data.Filter = groupOperator;
                if (typeof(T) == typeof(Contract))
                {
                    Selection.XpCollectionFilterContract = groupOperator;
                }
                else if (typeof(T) == typeof(Renter))
                {
                    Selection.XpCollectionFilterRenter = groupOperator;
                }
            }
            else
            {
                // With no conditions, the collection is unfiltered and the matching stored
                // criterion is cleared.
                Data.Filter = null;
                if (typeof(T) == typeof(Contract))
                {
                    Selection.XpCollectionFilterContract = null;
                }
                else if (typeof(T) == typeof(Renter))
                {
                    Selection.XpCollectionFilterRenter = null;
                }
            }

            return Data;
        }

        /// <summary>
        /// событие по нажатию кнопки принять 
        /// здесь применяем отбор к коллекции 
        /// и запоминаем выбранные значения отбора
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The filter is built and applied first; only after that are the control values saved,
            // so Selection always reflects the criterion just applied.
            Data = GetSelectionData();
            if (typeof(T) == typeof(Contract))
            {
                // Raw EditValues are saved, including nulls, so a cleared field is also remembered
                // as empty.
                Selection.DateSinceStartContract = cmbDateSinceStartContract.EditValue;
                Selection.DateSinceEndContract = cmbDateSinceEndContract.EditValue;
                Selection.DateToStartContract = cmbDateToStartContract.EditValue;
                Selection.DateToEndContract = cmbDateToEndContract.EditValue;
                Selection.DateIntervalStartContract = cmbDateIntervalStartContract.EditValue;
                Selection.DateIntervalEndContract = cmbDateIntervalEndContract.EditValue;
                Selection.BalanceHolderContract = btnBalanceHolderContract.EditValue;
                Selection.TypeOfCalculationContract = cmbTypeOfCalculationContract.EditValue;
                Selection.CounterPartyContract = btnCounterPartyContract.EditValue;
                Selection.InterestRateContract = btnInterestRateContract.EditValue;
                Selection.TypeOfUseContract = btnTypeOfUseContract.EditValue;
                Selection.CoefficientContract = btnCoefficientContract.EditValue;
                Selection.EstimatedAreaContract = btnEstimatedAreaContract.EditValue;
            }
            else if (typeof(T) == typeof(Renter))
            {
                // The shared contract controls are saved into the Renter-suffixed slots, mirroring
                // how the constructor loads them.
                Selection.DateSinceStartRenter = cmbDateSinceStartContract.EditValue;
                Selection.DateSinceEndRenter = cmbDateSinceEndContract.EditValue;
                Selection.DateToStartRenter = cmbDateToStartContract.EditValue;
                Selection.DateToEndRenter = cmbDateToEndContract.EditValue;
                Selection.DateIntervalStartRenter = cmbDateIntervalStartContract.EditValue;
                Selection.DateIntervalEndRenter = cmbDateIntervalEndContract.EditValue;
                Selection.BalanceHolderRenter = btnBalanceHolderContract.EditValue;
                Selection.TypeOfCalculationRenter = cmbTypeOfCalculationContract.EditValue;
                Selection.CounterPartyRenter = btnCounterPartyContract.EditValue;
                Selection.InterestRateRenter = btnInterestRateContract.EditValue;
                Selection.TypeOfUseRenter = btnTypeOfUseContract.EditValue;
                Selection.CoefficientRenter = btnCoefficientContract.EditValue;
                Selection.EstimatedAreaRenter = btnEstimatedAreaContract.EditValue;
                // Only the Renter branch reads the accrual panel, which matches the only case
                // where the panel is visible.
                Selection.AccrualsDateSinceStartRenter = cmbAccrualsDateSinceStartRenter.EditValue;
                Selection.AccrualsDateSinceEndRenter = cmbAccrualsDateSinceEndRenter.EditValue;
                Selection.AccrualsDateToStartRenter = cmbAccrualsDateToStartRenter.EditValue;
                Selection.AccrualsDateToEndRenter = cmbAccrualsDateToEndRenter.EditValue;
                Selection.FrequencyOfChargesRenter = btnFrequencyOfChargesRenter.EditValue;
            }
            else if (typeof(T) == typeof(set_Kontragent))
            {
                // Only the counterparty lookups are saved; the contract and operation slots stay
                // unchanged.
                Selection.TypeInstitution = btnTypeInstitution.EditValue;
                Selection.ViewCounterparty = btnViewCounterparty.EditValue;
                Selection.StatusCounterparty = btnStatusCounterparty.EditValue;
                Selection.GroupCounterparty = btnGroupCounterparty.EditValue;
                Selection.CategoryCounterparty = btnCategoryCounterparty.EditValue;
            }
            else if (typeof(T) == typeof(Operation))
            {
                // The operation values are saved in a different order from the restore; because
                // each assignment is independent, the order has no effect.
                Selection.BudgetClassificationCodeOperation = btnEditBudgetClassificationCodeOperation.EditValue;
                Selection.RenterOperation = btnRenterOperation.EditValue;
                Selection.DateStartOperation = cmbDateStartOperation.EditValue;
                Selection.DateEndOperation = cmbDateEndOperation.EditValue;
                Selection.Operation = cmbOperation.EditValue;
                Selection.TypesOfPaymentOperation = cmbTypesOfPaymentOperation.EditValue;
            }

            // The form closes without setting a DialogResult, so the caller sees the result
            // through the Data collection and Selection.
            Close();
        }

        /// <summary>
        /// событие по нажатию кнопки отмена 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without building a filter, so Data's existing Filter and the stored
            // Selection values stay as they were.
            Close();
        }

        /// <summary>
        /// очищение значения ButtonEdit
        /// </summary>
        private bool EditValueNull(object sender, ButtonPressedEventArgs e)
        {
            // Used by the lookup handlers: it returns true when the Delete button was pressed, so
            // the handler stops before opening a picker.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // ButtonEdit is the DevExpress base of the ComboBoxEdit and DateEdit controls, so
                // the cast also works for those editors.
                var buttonEdit = sender as ButtonEdit;
                buttonEdit.EditValue = null;
                // A cleared control adds no condition on the next OK.
                return true;
            }

            // Any other button, such as the ellipsis, returns false, and the caller goes on to
            // open the reference picker.
            return false;
        }

        private void EditValueNull_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // This variant has no return value and is wired in the designer to the combo and date
            // editors, which have no picker to open.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                var buttonEdit = sender as ButtonEdit;
                buttonEdit.EditValue = null;
            }
        }

        //каждый котролл на форме имеет определённую функцию и вот здесь описаны функции каждого 
        //деже ro_buttonEdit ...
        //если ЭТО проивзодные типы то есть типы объектов со 
        //спароваников то все они имеют одинаковую функцию когда 
        //нажимается кнопка вызывается фирма которая отображает спровочник 
        //с признаком того что фирма выбрана то есть в форме установлен признак 
        //выбора объекта и необходимо записать в объект контролл выбранный обьект 
        //это общая функция для вех контроллов связанных с таблицей справочника
        //только парметры вызываемой модели отличаются в методе 

        /// <summary>
        /// событие по нажатию кнопки у котроля BalansHolder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBalanceHolder_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Each lookup handler first checks for Delete; otherwise it passes the sender control
            // and its reference type to cls_BaseSpr.ButtonEditButtonClickBase.
            if (EditValueNull(sender, e)) return;

            // The balance holder picker is the only counterparty lookup given the extra criterion
            // FlBalans = true.
            cls_BaseSpr.ButtonEditButtonClickBase<set_Kontragent>(Session, (ButtonEdit)sender,
                (int)SprType.Kontragent, 1, new BinaryOperator("FlBalans", true), null);
        }

        /// <summary>
        /// событие по нажатию кнопки у котроля btnCounterParty для договора 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCounterParty_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The designer wires both btnCounterPartyContract and btnRenterOperation to this
            // handler, so the same unfiltered set_Kontragent picker serves both pages.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<set_Kontragent>(Session, (ButtonEdit)sender,
                (int)SprType.Kontragent, 1, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки у котроля InterestRate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInterestRate_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The interest rate lookup uses the InterestRate reference type with no criterion.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<InterestRate>(Session, (ButtonEdit)sender,
                (int)SprType.InterestRate, 1, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки у котроля TypeOfUse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTypeOfUse_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The type-of-use lookup uses the TypesOfUse reference type.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<TypeOfUse>(Session, (ButtonEdit)sender,
                (int)SprType.TypesOfUse, 1, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки у котроля Coefficient
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCoefficient_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (EditValueNull(sender, e)) return;

            // This call uses the longer ButtonEditButtonClickBase overload with extra arguments;
            // the same argument set is used for the estimated area lookup.
            cls_BaseSpr.ButtonEditButtonClickBase<InterestRateRatio>
            (Session, (ButtonEdit)sender, (int)SprType.InterestRateRatio, 1, null, null,
                false, null, string.Empty, null, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки у котроля EstimatedArea
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEstimatedArea_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The estimated area lookup uses the EstimatedArea reference type with the longer
            // overload.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<EstimatedArea>(Session,
                (ButtonEdit)sender, (int)SprType.EstimatedArea, 1, null, null,
                false, null, string.Empty, null, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки у котроля FrequencyOfCharges
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFrequencyOfCharges_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The frequency-of-charges lookup serves the renter-only panel.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<FrequencyOfCharges>(Session,
                (ButtonEdit)sender, (int)SprType.FrequencyOfCharges, 1, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки Тип учреждения 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTypeInstitution_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The five counterparty lookups all pick set_Kontragent rows. They differ only in the
            // SprType passed, which must match the property that GetSelectionCounterparty filters
            // on.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<set_SprEnumeration>(Session,
                (ButtonEdit)sender, (int)SprType.TypeKontragent, 1, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки Вид учреждения 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewCounterparty_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The "view" control is given SprType.KontragentType, while the type-institution
            // control uses SprType.TypeKontragent.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<set_SprEnumeration>(Session,
                (ButtonEdit)sender, (int)SprType.KontragentType, 1, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки Статус учреждения 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStatusCounterparty_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The status lookup uses SprType.KontragentStatus.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<set_SprEnumeration>(Session,
                (ButtonEdit)sender, (int)SprType.KontragentStatus, 1, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки Группа учреждения 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGroupCounterparty_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The group lookup uses SprType.KontragentGroup.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<set_SprEnumeration>(Session,
                (ButtonEdit)sender, (int)SprType.KontragentGroup, 1, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки Категория учреждения 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCategoryCounterparty_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The category lookup uses SprType.KontragentCategory.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<set_SprEnumeration>(Session,
                (ButtonEdit)sender, (int)SprType.KontragentCategory, 1, null, null);
        }

        /// <summary>
        /// событие по нажатию кнопки BudgetClassificationCode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditBudgetClassificationCodeOperation_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The budget classification code lookup fills the operation page control that
            // GetSelectionOperation compares on BudgetClassificationCode.
            if (EditValueNull(sender, e)) return;

            cls_BaseSpr.ButtonEditButtonClickBase<BudgetClassificationCode>(Session, (ButtonEdit)sender,
                (int)SprType.BudgetClassificationCode, 1, null, null);
        }
    }
}
