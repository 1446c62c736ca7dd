using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalvoTia.Arenda.Controller {
    /// <summary>
    /// Расчет начислений или установка операции
    /// </summary>
    public class OperationAccrualRent {
        #region Constructor

        /// <summary>
        /// нициализировать объект OperationAccrualRent
        /// </summary>
        /// <param name="currentMonth">Текущий Месяц</param>
        /// <param name="year">Год, для которого сгенерировать таблицу </param>
        /// <param name="frequencyOfCharges">Период начислений</param>
        /// <param name="budgetClassificationCode">Код бюджитной классификации, для установки, если нет <see cref="OperationsReference"/></param>
        private OperationAccrualRent(Month currentMonth, int year, FrequencyOfCharges frequencyOfCharges, BudgetClassificationCode budgetClassificationCode) {
            CurrentMonth = currentMonth;
            Year = year;
            FrequencyOfCharges = frequencyOfCharges;
            BudgetClassificationCode = budgetClassificationCode;
        }

        /// <summary>
        /// Инициализировать объект OperationAccrualRent
        /// </summary>
        /// <param name="currentMonth">Текущий Месяц</param>
        /// <param name="year">Год, для которого сгенерировать таблицу </param>
        /// <param name="frequencyOfCharges">Период начислений</param>
        /// <param name="budgetClassificationCode">Код бюджитной классификации, для установки, если нет <see cref="OperationsReference"/></param>
        /// <param name="contract">Договор</param>
        /// <param name="renter">Арендатор</param>
        public OperationAccrualRent(
            Month currentMonth,
            int year,
            FrequencyOfCharges frequencyOfCharges,
            BudgetClassificationCode budgetClassificationCode,
            Contract contract,
            Renter renter)
             : this(currentMonth, year, frequencyOfCharges, budgetClassificationCode) {
            // A renter takes precedence over a contract, and a contract over a charging schedule;
            // the session always comes from the most specific object given, so new operations join
            // the same unit of work.
            if (renter != null){
                Renter = renter;
                Contract = renter.Contract;
                Session = renter.Session;
            } else if (contract != null) {
                Contract = contract;
                Session = contract.Session;
            } else if (frequencyOfCharges != null) {
                Session = frequencyOfCharges.Session;
            } else {
                Session = SOLRILIAGlobal.oXpo?.GetSessionThreadSafeDataLayer();
            }
            // Edits are not saved on EndEdit; operations built here stay unsaved until the caller
            // commits the session.
            XPBaseObject.AutoSaveOnEndEdit = false;
            // The whole calculation runs inside the constructor and blocks on the result, so
            // ListOperations and ListRenters are filled as soon as construction returns.
            ListRenters = GetListRenter().Result;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Текущий Месяц
        /// </summary>
        private Month CurrentMonth { get; }

        /// <summary>
        /// Год, для которого сгенерировать таблицу
        /// </summary>
        private int Year { get; }

        /// <summary>
        /// Период начислений
        /// </summary>
        private FrequencyOfCharges FrequencyOfCharges { get; }

        /// <summary>
        /// Арендатор
        /// </summary>
        private Renter Renter { get; }

        /// <summary>
        /// Договор
        /// </summary>
        private Contract Contract { get; }

        /// <summary>
        /// Справочник операций
        /// </summary>
        private OperationsReference OperationsReference { get; set; }

        /// <summary>
        /// Код бюджитной классификации, для установки, если нет <see cref="OperationsReference"/>
        /// </summary>
        private BudgetClassificationCode BudgetClassificationCode { get; }

        /// <summary>
        /// Контекст базы данных
        /// </summary>
        private Session Session;

        /// <summary>
        /// Список операций
        /// </summary>
        public List<Operation> ListOperations { get; } = new List<Operation>();

        /// <summary>
        /// Список арендаторов, отфильтрованных по критериям поиска
        /// </summary>
        public List<Renter> ListRenters { get; } = new List<Renter>();
        #endregion

        #region Methods
        /// <summary>
        /// Определить операцию
        /// </summary>
        /// <param name="renter">Арендатор, для которого необходимо определить операции</param>
        /// <param name="dateOfOperation">Дата операции</param>
        /// <param name="value">Сумма операции</param>
        /// <param name="comment">Комментария к операции</param>
        private void SetOperation(Renter renter, DateTime dateOfOperation, decimal value, string comment) {
            // Operations are created in the renter's session and only collected here; nothing is
            // committed.
            Operation operation = new Operation(renter.Session) {
                Date = dateOfOperation,
                Renter = renter,
                Contract = renter.Contract,
                Value = value,
                BudgetClassificationCode = BudgetClassificationCode,
                OperationsReference = OperationsReference,
                Comment = comment
            };
            ListOperations.Add(operation);
        }

        /// <summary>
        /// Получить список арендаторов, по критериям указанным в конструкторе <see cref="OperationAccrualRent(Month, int, FrequencyOfCharges, BudgetClassificationCode, Contract, Renter)"/>
        /// </summary>
        /// <returns></returns>
        private async Task<List<Renter>> GetListRenter() {
            // Blocks on the task; only schedule periods that contain CurrentMonth are processed.
            var listFrequencyOfChargesDates = GetListFrequencyOfChargesDates().Result;

            var listRenters = new List<Renter>();

            // The automatic rent operation type is looked up once and stamped on every operation
            // created below; it is null when no such reference exists.
            var operationsReference = await Session
                .FindObjectAsync<OperationsReference>(new BinaryOperator("RentalOperations", RentalOperations.AutomaticRental)).ConfigureAwait(false);
            OperationsReference = operationsReference;

            int chargingDay = default;
            int chargingMonth = default;
            int numberOfDays = default;
            DateTime dateOfOperation = default;
            DateTime firstDayofThePeriod = default;
            DateTime lastDayOfThePeriod = default;

            await Task.Run(() => {
                foreach (var frequencyOfChargesDate in listFrequencyOfChargesDates) {
                    chargingDay = frequencyOfChargesDate.ChargingDay;
                    chargingMonth = frequencyOfChargesDate.ChargingMonth;

                    // Period bounds come from the schedule months in Year, e.g. months 4..6 give 1
                    // April to 30 June.
                    firstDayofThePeriod = new DateTime(Year, frequencyOfChargesDate.StartOfMonthPeriod, 1);
                    lastDayOfThePeriod = new DateTime(Year, frequencyOfChargesDate.EndOfMonthPeriod, 1)
                        .AddMonths(1)
                        .AddDays(-1);//последний день месяца

                    // A charging day absent from the charging month, such as 30 in February, is
                    // moved to the last day of that month.
                    dateOfOperation = new DateTime(Year, chargingMonth, Math.Min(chargingDay, DateTime.DaysInMonth(Year, chargingMonth))).Date;

                    var daysOfPeriod = lastDayOfThePeriod - firstDayofThePeriod;
                    // Inclusive day count: 1 April to 30 June is 90 days, not 91 days minus one.
                    numberOfDays = ((daysOfPeriod).Days + 1); //Количество дней в периоде

                    GroupOperator mainCriteria = new GroupOperator(GroupOperatorType.And);

                    set_Org org = SOLRILIAGlobal.oXpo?.GetOrgBySession(Session);
                    if (org != null) {
                        BinaryOperator orgCriteria = new BinaryOperator("Contract.Organization", org);
                        mainCriteria.Operands.Add(orgCriteria);
                    }

                    // A contract ending on or before the operation date is excluded; a contract
                    // with no end date is kept.
                    GroupOperator groupDateTo = new GroupOperator(GroupOperatorType.Or,
                        CriteriaOperator.Parse("IsNullOrEmpty(Contract.DateTo)"),
                        new BinaryOperator(CriteriaOperator.Parse("GetDate(Contract.DateTo)"), dateOfOperation, BinaryOperatorType.Greater));
                    mainCriteria.Operands.Add(groupDateTo);

                    GroupOperator groupDateTermination = new GroupOperator(GroupOperatorType.Or,
                        CriteriaOperator.Parse("IsNullOrEmpty(Contract.DateTermination)"),
                        new BinaryOperator(CriteriaOperator.Parse("GetDate(Contract.DateTermination)"), dateOfOperation, BinaryOperatorType.Greater));
                    mainCriteria.Operands.Add(groupDateTermination);

                    // Renters whose accruals begin after the operation date get no charge yet.
                    BinaryOperator binaryFienalDateSince = new BinaryOperator(CriteriaOperator.Parse("GetDate(AccrualsDateSince)"), dateOfOperation, BinaryOperatorType.LessOrEqual);
                    mainCriteria.Operands.Add(binaryFienalDateSince);

                    // The three conditions hold on one operation: a renter is excluded when one of
                    // its operations is an automatic accrual dated inside this period, so a period
                    // is charged once.
                    GroupOperator groupAccrualExists = new GroupOperator(GroupOperatorType.And,
                        new BinaryOperator("OperationsReference", OperationsReference),
                        new BinaryOperator("Date", firstDayofThePeriod, BinaryOperatorType.GreaterOrEqual),
                        new BinaryOperator("Date", lastDayOfThePeriod, BinaryOperatorType.LessOrEqual)
                    );
                    mainCriteria.Operands.Add(new ContainsOperator("RenterOperations", groupAccrualExists).Not());

                    BinaryOperator binaryFrequencyOfCharges = new BinaryOperator("FrequencyOfCharges", frequencyOfChargesDate.FrequencyOfCharges);
                    mainCriteria.Operands.Add(binaryFrequencyOfCharges);

                    if (Renter != null) {
                        BinaryOperator binaryRenter = new BinaryOperator("Oid", Renter.Oid);
                        mainCriteria.Operands.Add(binaryRenter);
                    }

                    if (Contract != null) {
                        BinaryOperator binaryContract = new BinaryOperator("Contract", Contract);
                        mainCriteria.Operands.Add(binaryContract);
                    }

                    // Filters by renter and by contract narrow the same query when they are given,
                    // so with a renter set at most that renter is returned.
                    XPCollection<Renter> renters = new XPCollection<Renter>(Session, mainCriteria);
                    if (renters != null && renters.Count > 0) {

                        // A renter is listed once for each matching schedule period; the list can
                        // hold duplicates.
                        listRenters.AddRange(renters);

                        foreach (var renter in renters) {
                            decimal sum = 0;
                            TimeSpan daysDelay = new TimeSpan();

                            string comment = "Автоматический расчет за период [" +
                                firstDayofThePeriod.ToShortDateString() +
                                "] <-> [" +
                                lastDayOfThePeriod.ToShortDateString() +
                                "]";

                            // Partial first period: the charge covers only the days from
                            // AccrualsDateSince to period end. For example, a fee of 9000 over 90
                            // days, starting on 21 June, gives 9000 / 90 * 10 = 1000.00.
                            if (renter.AccrualsDateSince > firstDayofThePeriod) {
                                daysDelay = lastDayOfThePeriod - Convert.ToDateTime(renter.AccrualsDateSince);
                                sum = (renter.PeriodFeeDecimal / numberOfDays * (daysDelay.Days + 1)).GetRoundDecimal(2);
                                SetOperation(renter, dateOfOperation, sum, comment);
                            }

                            // Back-charging of earlier periods happens only for a renter with no
                            // operations at all, which means a first accrual.
                            if (renter.RenterOperations.Count == 0) {
                                foreach (var item in renter.FrequencyOfCharges.FrequencyOfChargesDates) {

                                    // Walks year by year from the accrual start up to the
                                    // operation date's year and tries each schedule period in each
                                    // year.
                                    for (DateTime date = Convert.ToDateTime(renter.AccrualsDateSince);
                                            date.Year <= dateOfOperation.Year;
                                            date = date.AddYears(1)) {

                                        DateTime dateFStart = new DateTime(date.Year, item.StartOfMonthPeriod, 1);
                                        DateTime dateFEnd = new DateTime(date.Year, item.EndOfMonthPeriod, 1)
                                            .AddMonths(1)
                                            .AddDays(-1);
                                        TimeSpan daysOfFPeriod = dateFEnd - dateFStart;
                                        int numberOfDaysF = ((daysOfFPeriod).Days + 1);

                                        // Skips the current period, which is charged on its own, and
                                        // periods that start after the operation date.
                                        if (lastDayOfThePeriod != dateFStart && lastDayOfThePeriod != dateFEnd && dateFStart < dateOfOperation) {

                                            // Periods that ended before the accrual start are not
                                            // charged.
                                            if (dateFEnd >= renter.AccrualsDateSince) {

                                                string commentF = "Расчет прошлых периодов [" +
                                                    dateFStart.ToShortDateString() +
                                                    "] <-> [" +
                                                    dateFEnd.ToShortDateString() +
                                                    "]";

                                                // Partial past period: days are counted from the
                                                // loop date, which keeps the day and month of
                                                // AccrualsDateSince, up to the period end, and the
                                                // fee is prorated by that count as in the current
                                                // period.
                                                if (renter.AccrualsDateSince > dateFStart) {
                                                    TimeSpan daysDelayF = dateFEnd - date;
                                                    sum = (renter.PeriodFeeDecimal / numberOfDaysF * (daysDelayF.Days + 1)).GetRoundDecimal(2);
                                                } else {
                                                    sum = renter.PeriodFeeDecimal;
                                                }

                                                // Past-period charges are all dated on the current
                                                // operation date, not on their own period.
                                                SetOperation(renter, dateOfOperation, sum, commentF);
                                            }
                                        }
                                    }
                                }
                            }

                            // A renter charged from the period start on pays the whole fee; it comes
                            // after the past periods of a first accrual.
                            if (renter.AccrualsDateSince <= firstDayofThePeriod) {
                                SetOperation(renter, dateOfOperation, renter.PeriodFeeDecimal, comment);
                            }
                        }
                    }
                }
            }).ConfigureAwait(false);
            return listRenters;
        }
        #endregion

        #region Methods util
        /// <summary>
        /// Получить список дат по которым будут выставлятся начисления и дат периодов по которым нужно рассчитывать начисления
        /// </summary>
        /// <returns>Возвращает значение "Список дат периодов"</returns>
        public async Task<List<FrequencyOfChargesDates>> GetListFrequencyOfChargesDates() {
            List<FrequencyOfChargesDates> listFrequencyOfChargesDates = new List<FrequencyOfChargesDates>();

            GroupOperator groupFilter = new GroupOperator(GroupOperatorType.And);
            if (FrequencyOfCharges != null) {
                BinaryOperator binaryFilterByFrequencyOfCharges = new BinaryOperator("Oid", FrequencyOfCharges.Oid);
                groupFilter.Operands.Add(binaryFilterByFrequencyOfCharges);
            }
            XPCollection<FrequencyOfCharges> listFrequencyOfCharges = new XPCollection<FrequencyOfCharges>(Session, groupFilter);

            if (listFrequencyOfCharges == null) {
                XtraMessageBox.Show("Не найден ни один [Период начислений]", "Ошибка поиска объекта.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return new List<FrequencyOfChargesDates>();
            }

            foreach (var item in listFrequencyOfCharges) {
                await Task.Run(() => {
                    // SingleOrDefault throws when more than one period of one schedule covers
                    // CurrentMonth; schedule periods must not overlap. With no schedule given,
                    // every schedule is scanned.
                    var date = (from s in item.FrequencyOfChargesDates
                                where s.StartOfMonthPeriod <= (int)CurrentMonth && !(s.EndOfMonthPeriod < (int)CurrentMonth)
                                select s).SingleOrDefault();
                    if (date != null) {
                        listFrequencyOfChargesDates.Add(date);
                    }
                }).ConfigureAwait(false);
            }
            return listFrequencyOfChargesDates;
        }
        #endregion
    }
}
