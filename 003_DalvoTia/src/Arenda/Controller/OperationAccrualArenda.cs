/*
 * Selects the renters of one organisation that are due a lease accrual on a given date, and
 * creates one accrual Operation per renter without saving it. The constructor only stores its
 * inputs. Payment calls GetRenters to run the filter, then adds the operations to the caller's
 * session, all linked to one shared TransactionLog.
 */
namespace DalvoTia.Arenda.Controller
{
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DalvoTia.Arenda.Model;
    using System;

    public class OperationAccrualArenda
    {
        private Session session;
        private set_Org org;
        /// <summary>
        /// Optional. When null, GetRenters adds no charge-frequency condition.
        /// </summary>
        private FrequencyOfCharges frequencyOfCharges;
        private DateTime dateOperation;
        private XPCollection<Operation> operations;

        public OperationAccrualArenda(Session session, set_Org org, DalvoTia.Arenda.Model.Enumeration.RentalOption rentalOption, FrequencyOfCharges frequencyOfCharges, DateTime dateOperation)
        {
            this.session = session ?? throw new ArgumentNullException("session");
            this.org = org ?? throw new ArgumentNullException("org");
            this.frequencyOfCharges = frequencyOfCharges;
            this.dateOperation = dateOperation;
        }

        /// <summary>
        /// Combines its conditions with AND. The contract must belong to org, and the charge
        /// frequency must match when one is set. The contract's termination and end dates must each
        /// be empty or not earlier than dateOperation, and accruals must have started on or before
        /// it. GetDate drops the stored time, so a contract ending on the operation day still
        /// qualifies, while one that ended the day before does not.
        /// </summary>
        private XPCollection<Renter> GetRenters()
        {
            XPCollection<Renter> xPRenters = null;
            GroupOperator opCriteria = new GroupOperator();

            var opOrg = new BinaryOperator($"{nameof(Renter.Contract)}.{nameof(Contract.Organization)}", org);
            opCriteria.Operands.Add(opOrg);

            if (this.frequencyOfCharges != null)
            {
                var opFrequencyOfCharges = new BinaryOperator($"{nameof(Renter.FrequencyOfCharges)}.{nameof(FrequencyOfCharges.Oid)}",
                    frequencyOfCharges.Oid);
                opCriteria.Operands.Add(opFrequencyOfCharges);
            }

            var opDateTermination = new GroupOperator(GroupOperatorType.Or,
                CriteriaOperator.Parse($"IsNullOrEmpty({nameof(Renter.Contract)}.{nameof(Contract.DateTermination)})"),
                new BinaryOperator(
                    CriteriaOperator.Parse($"GetDate({nameof(Renter.Contract)}.{nameof(Contract.DateTermination)})"), dateOperation, BinaryOperatorType.GreaterOrEqual)
            );
            opCriteria.Operands.Add(opDateTermination);

            var opDateTo = new GroupOperator(GroupOperatorType.Or,
                CriteriaOperator.Parse($"IsNullOrEmpty({nameof(Renter.Contract)}.{nameof(Contract.DateTo)})"),
                new BinaryOperator(
                    CriteriaOperator.Parse($"GetDate({nameof(Renter.Contract)}.{nameof(Contract.DateTo)})"), dateOperation, BinaryOperatorType.GreaterOrEqual)
            );
            opCriteria.Operands.Add(opDateTo);

            var opAccrualsDateSince = new BinaryOperator(
                CriteriaOperator.Parse($"GetDate({nameof(Renter.AccrualsDateSince)})"), dateOperation, BinaryOperatorType.LessOrEqual);
            opCriteria.Operands.Add(opAccrualsDateSince);

            xPRenters = new XPCollection<Renter>(session, opCriteria);

            return xPRenters;
        }

        public XPCollection<Operation> Payment()
        {
            XPCollection<Renter> xPRenters = GetRenters();

            // Passing false turns off loading, so the collection starts empty and holds only the
            // operations added below rather than existing Operation rows.
            operations = new XPCollection<Operation>(session, false);


            // One log record is created per call, even when no renter matches, and every operation
            // below points to it.
            TransactionLog transactionLog = new TransactionLog(session)
            {
                Date = DateTime.Now,
                DateCreate = DateTime.Now.Date,
                Comment = "c",
                Organization = org
            };
            foreach (Renter renter in xPRenters)
            {

                // The amount is the renter's period fee, and the type is the LeaseAccrual
                // reference looked up by its numeric key. The contract is fetched again by Oid
                // within this session.
                Operation operation = new Operation(session)
                {
                    Contract = session.GetObjectByKey<Contract>(renter.Contract.Oid),
                    Renter = renter,
                    Date = dateOperation,
                    OperationsReference = session.GetObjectByKey<OperationsReference>((int)Enumeration.OperationsReference.LeaseAccrual),
                    Value = renter.PeriodFeeDecimal,
                    Comment = "c",
                    TransactionLog = transactionLog,
                };
                operations.Add(operation);
            }

            // Nothing is saved here: the operations and the log exist only in the session until
            // the caller commits it.
            return operations;
        }
    }
}
