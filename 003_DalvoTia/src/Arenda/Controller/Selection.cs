/*
 * Holds filter selections in static properties that any code in the process can read and
 * overwrite. The properties are grouped around an operation filter, a counterparty filter, a
 * contract filter and a renter filter, each beginning with an XpCollectionFilter entry. Values
 * persist until replaced.
 */
using System;

namespace DalvoTia.Arenda.Controller {
    [Serializable]
    public static class Selection {

        /// <summary>
        /// Every property is dynamic, so any value can be stored and type errors show up only at
        /// run time, at the point where the value is used.
        /// </summary>
        public static dynamic XpCollectionFilterOperation { get; set; }

        /// <summary>
        /// Start and end values are stored separately; nothing here checks that both are set or
        /// that the start comes before the end.
        /// </summary>
        public static dynamic DateStartOperation { get; set; }

        public static dynamic DateEndOperation { get; set; }

        public static dynamic Operation { get; set; }
        
        public static dynamic TypesOfPaymentOperation { get; set; }

        public static dynamic RenterOperation { get; set; }

        public static dynamic BudgetClassificationCodeOperation { get; set; }

        /// <summary>
        /// The counterparty values follow their own filter entry and are not linked to the
        /// operation values above.
        /// </summary>
        public static dynamic XpCollectionFilterCounterparty { get; set; }
        public static dynamic TypeInstitution { get; set; }
        public static dynamic ViewCounterparty { get; set; }
        public static dynamic StatusCounterparty { get; set; }
        public static dynamic GroupCounterparty { get; set; }
        public static dynamic CategoryCounterparty { get; set; }

        public static dynamic XpCollectionFilterContract { get; set; }

        /// <summary>
        /// Each contract date field has a Start and End pair, giving a range for that field; the
        /// pairs are independent of one another.
        /// </summary>
        public static dynamic DateSinceStartContract { get; set; }
        public static dynamic DateSinceEndContract { get; set; }

        public static dynamic DateToStartContract { get; set; }
        public static dynamic DateToEndContract { get; set; }

        public static dynamic DateIntervalStartContract { get; set; }
        public static dynamic DateIntervalEndContract { get; set; }

        public static dynamic BalanceHolderContract { get; set; }
        public static dynamic TypeOfCalculationContract { get; set; }
        public static dynamic CounterPartyContract { get; set; }
        public static dynamic InterestRateContract { get; set; }
        public static dynamic TypeOfUseContract { get; set; }
        public static dynamic CoefficientContract { get; set; }
        public static dynamic EstimatedAreaContract { get; set; }

        public static dynamic XpCollectionFilterRenter { get; set; }

        /// <summary>
        /// The renter date pairs are separate from the contract ones with the same field names, so
        /// setting one group leaves the other unchanged.
        /// </summary>
        public static dynamic DateSinceStartRenter { get; set; }
        public static dynamic DateSinceEndRenter { get; set; }

        public static dynamic DateToStartRenter { get; set; }
        public static dynamic DateToEndRenter { get; set; }

        public static dynamic DateIntervalStartRenter { get; set; }
        public static dynamic DateIntervalEndRenter { get; set; }

        public static dynamic BalanceHolderRenter { get; set; }
        public static dynamic TypeOfCalculationRenter { get; set; }
        public static dynamic CounterPartyRenter { get; set; }
        public static dynamic InterestRateRenter { get; set; }
        public static dynamic TypeOfUseRenter { get; set; }
        public static dynamic CoefficientRenter { get; set; }
        public static dynamic EstimatedAreaRenter { get; set; }

        /// <summary>
        /// Accrual date ranges for renters are held apart from the renter's own DateSince and
        /// DateTo ranges above.
        /// </summary>
        public static dynamic AccrualsDateSinceStartRenter { get; set; }
        public static dynamic AccrualsDateSinceEndRenter { get; set; }

        public static dynamic AccrualsDateToStartRenter { get; set; }
        public static dynamic AccrualsDateToEndRenter { get; set; }

        public static dynamic FrequencyOfChargesRenter { get; set; }

    }
}
