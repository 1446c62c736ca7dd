/*
 * Seeds the reference tables of the land-rental data model with fixed starting rows through a
 * DevExpress XPO session. All the work runs inside the constructor, which resolves a session and
 * then passes it to each private filling method in turn. The class has no fields, so the instance
 * is of no further use once it is built. Each method first probes its own table and inserts its
 * rows only when the probe finds nothing, so a repeated run leaves populated tables as they are.
 * No row built by one method refers to a row built by another. Nothing catches exceptions, so a
 * failure in one method stops every method after it.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;


namespace DalvoTia.Arenda.Controller {
    /// <summary>
    /// Первоначальное заполнение схемы данных "Система учета земель, сдаваемых в аренду".
    /// </summary>
    public class FirstFillingRentalDatabase {
        /// <summary>
        /// If session is null, the constructor fetches its own session; a non-null session is used
        /// as given. When rows reach the database depends on the kind of session. A plain XPO
        /// Session writes each Save at once. A UnitOfWork passed in keeps the changes until the
        /// caller commits it, because nothing here commits.
        /// </summary>
        public FirstFillingRentalDatabase(DevExpress.Xpo.Session session) {
            if (session == null) {
                // The fallback session comes from the global XPO holder. If that also yields null,
                // the ?? throw raises ArgumentNullException under the parameter name "session", so
                // no filling method ever runs with a null session.
                session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false) ?? throw new ArgumentNullException("session", "Сессия не активна.");
            }


            // The first three steps (categories, payment kinds, operations) save flat rows one by
            // one, while the later steps build parent objects with child rows. Each step looks up
            // and seeds only its own table, so reordering these calls changes only the order of
            // the inserts.
            FillingContractCategory(session);
            FillingTypesOfPayment(session);
            FillingOperationsReference(session);
            FillingFrequencyOfCharges(session);
            FillingBudgetClassificationCode(session);
            FillingHolidays(session);
            FillingEstimatedArea(session);
            FillinTypeOfUse(session);
        }


        /// <summary>
        /// Fills the land-use type table with 27 types, each carrying one InfoTypeOfUse value row
        /// that starts on 1 January 2000. The whole set is inserted only when the table is empty.
        /// If even one TypeOfUse row exists, including one left by an interrupted earlier run,
        /// nothing is added, so a rerun does not complete a partial set.
        /// </summary>
        private void FillinTypeOfUse(Session session) {
            // FindObject with null criteria matches any row of the type, so the result is null
            // only when no TypeOfUse exists at all.
            DalvoTia.Arenda.Model.TypeOfUse rentalLand = session.FindObject<DalvoTia.Arenda.Model.TypeOfUse>(null);
            if (rentalLand == null) {
                // One local variable is reused for every type. Each block builds a new object,
                // attaches its value row and calls Save before the variable is reassigned. After
                // reassignment the code holds no reference to the earlier object, so each Save has
                // to stay inside its own block.
                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Сады и огороды", Description = "Земли садов и огородов", Type = 1 };
                // DateTo null leaves the value period open-ended, and every type in this method
                // gets exactly one value row with the same DateSince.
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1 });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Автобусные остановки", Description = "Земли, занятые автобусными остановками с встроенными киосками", Type = 2 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 7 });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Уличная торговля", Description = "Земли, занятые объектами уличной торговли (киоски, лотки, павильоны)", Type = 3 };
                // This literal is 7M, while the bus-stop row above writes 7. If Value is a decimal
                // property, both store the same number, because C# converts an int literal to
                // decimal implicitly.
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 7M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Рынки", Description = "Вещевые рынки, продуктовые рынки, оптовые рынки", Type = 4 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 4M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Коммерческая недвижимость", Description = "Объекты недвижимости коммерческого назначения", Type = 5 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 3M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Автостоянки", Description = "Земли, занятые автостоянками", Type = 6 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 4M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Сельское хозяйство", Description = "Земли сельскохозяйственного назначения", Type = 7 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Индивидуальное строительство и хозяйство", Description = "Индивидуальное строительство и подсобное хозяйство", Type = 8 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Инженерные сети", Description = "Земли, занятые инженерными сетями", Type = 9 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "ЦТП и подстанции", Description = "Объекты инженерного назначения: ЦТП и подстанции", Type = 10 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Коммерческие базы", Description = "Объекты, занятые коммерческими базами", Type = 11 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 3M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Строительные базы", Description = "Объекты, занятые производственными базами (строительными)", Type = 12 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Строительство коммерческих объектов", Description = "Земли, занятые под строительство объектов коммерческого назначения", Type = 13 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 2M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Строительство культурных объектов", Description = "Земли, занятые под строительство объектов культурного назначения", Type = 14 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Строительство общественных зданий", Description = "Земли, занятые под строительство общественных зданий", Type = 15 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Строительство административных зданий", Description = "Земли, занятые под строительство административных зданий", Type = 16 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Автозаправочные станции", Description = "Земли под автозаправочными станциями", Type = 17 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 8 });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Автосервис", Description = "Земли, занятые под автосервис", Type = 18 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 7 });
                rentalLand.Save();

                // Type is not unique in this table. This row and the next five, through "Пляжи",
                // all carry Type 19, while their values differ: 5 here, 1.5 for coastal dachas and
                // 3 for yacht clubs. As a result, 27 rows share Type values 1 to 22.
                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Учреждения отдыха", Description = "Рекреационные земли, сдаваемые в аренду - учреждения отдыха", Type = 19 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 5 });
                rentalLand.Save();

                // Rows that share Type 19 can be told apart only by Name and Description; each of
                // their descriptions begins with the same recreational-land prefix.
                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Оздоровительные учреждения и лагеря", Description = "Рекреационные земли, сдаваемые в аренду - детские оздоровительные учреждения, лагеря", Type = 19 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Лодочные станции", Description = "Рекреационные земли, сдаваемые в аренду - лодочные станции", Type = 19 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Дачи на побережье", Description = "Рекреационные земли, сдаваемые в аренду - дачи индивидуальные на побережье", Type = 19 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1.5M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Яхт-клубы", Description = "Рекреационные земли, сдаваемые в аренду - яхт-клубы", Type = 19 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 3 });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Пляжи", Description = "Рекреационные земли, сдаваемые в аренду - пляжи", Type = 19 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1.5M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Центры для инвалидов", Description = "Земли, занятые реабилитационными центрами для инвалидов", Type = 20 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 1M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Лечебно-оздоровительные учреждения", Description = "Земли, занятые лечебно-оздоровительными учреждениями", Type = 21 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 2.5M });
                rentalLand.Save();

                rentalLand = new DalvoTia.Arenda.Model.TypeOfUse(session) { Name = "Многоэтажное жилищное строительство", Description = "Земли, выделенные под многоэтажное жилищное строительство", Type = 22 };
                rentalLand.InfoTypeOfUses.Add(new DalvoTia.Arenda.Model.InfoTypeOfUse(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Value = 5.0M });
                rentalLand.Save();
            }
        }


        /// <summary>
        /// Fills the estimated-area table with 26 zones, "Зона №1" through "Зона №26". Each zone
        /// has a ZoneNumber equal to the number in its name and a null Description. As with the
        /// land-use types, the whole set goes in only when the table has no EstimatedArea row at
        /// all.
        /// </summary>
        private void FillingEstimatedArea(Session session) {
            // The probe uses null criteria here as well, so any single existing zone suppresses
            // all 26 inserts.
            DalvoTia.Arenda.Model.EstimatedArea estimatedArea = session.FindObject<DalvoTia.Arenda.Model.EstimatedArea>(null);
            if (estimatedArea == null) {
                // Name and ZoneNumber are written separately in each block, so keeping the text
                // and the number in step is up to these lines.
                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №1", Description = null, ZoneNumber = 1 };
                // Each zone carries one InfoEstimatedArea row from 1 January 2000 with DateTo null
                // and two decimal figures, Index and Value. Both figures are stored exactly as
                // written; this method derives neither from the other.
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.982M, Value = 3.64M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №2", Description = null, ZoneNumber = 2 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.217M, Value = 4.51M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №3", Description = null, ZoneNumber = 3 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.558M, Value = 2.07M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №4", Description = null, ZoneNumber = 4 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.034M, Value = 3.83M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №5", Description = null, ZoneNumber = 5 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.609M, Value = 5.96M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №6", Description = null, ZoneNumber = 6 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 2.743M, Value = 10.16M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №7", Description = null, ZoneNumber = 7 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.743M, Value = 6.46M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №8", Description = null, ZoneNumber = 8 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.891M, Value = 3.30M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №9", Description = null, ZoneNumber = 9 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.453M, Value = 1.68M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №10", Description = null, ZoneNumber = 10 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.883M, Value = 3.28M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №11", Description = null, ZoneNumber = 11 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.355M, Value = 5.03M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №12", Description = null, ZoneNumber = 12 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 3.058M, Value = 11.34M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №13", Description = null, ZoneNumber = 13 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.266M, Value = 4.69M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №14", Description = null, ZoneNumber = 14 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.844M, Value = 3.12M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №15", Description = null, ZoneNumber = 15 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.210M, Value = 4.49M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №16", Description = null, ZoneNumber = 16 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 2.183M, Value = 8.09M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №17", Description = null, ZoneNumber = 17 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.282M, Value = 4.75M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №18", Description = null, ZoneNumber = 18 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 2.148M, Value = 7.96M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №19", Description = null, ZoneNumber = 19 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.741M, Value = 2.75M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №20", Description = null, ZoneNumber = 20 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.076M, Value = 3.99M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №21", Description = null, ZoneNumber = 21 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.244M, Value = 0.90M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №22", Description = null, ZoneNumber = 22 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.183M, Value = 0.68M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №23", Description = null, ZoneNumber = 23 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.224M, Value = 0.84M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №24", Description = null, ZoneNumber = 24 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.274M, Value = 1.01M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №25", Description = null, ZoneNumber = 25 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 0.655M, Value = 2.43M });
                estimatedArea.Save();

                estimatedArea = new DalvoTia.Arenda.Model.EstimatedArea(session) { Name = "Зона №26", Description = null, ZoneNumber = 26 };
                estimatedArea.InfoEstimatedAreas.Add(new DalvoTia.Arenda.Model.InfoEstimatedArea(session) { DateSince = new DateTime(2000, 1, 1), DateTo = null, Index = 1.725M, Value = 6.39M });
                estimatedArea.Save();
            }
        }


        /// <summary>
        /// Adds the holiday calendars for 2018, 2019 and 2020 in three blocks, each guarded by its
        /// own check. A year is added only when no holiday dated 1 January of that year is present.
        /// For example, a database holding 2018 and 2020 but not 2019 gets only the 2019 block on
        /// the next run. This per-year check differs from the other methods, which check the whole
        /// table.
        /// </summary>
        private void FillingHolidays(Session session) {

            // A collection created without criteria covers every Holidays row, and XPO loads it
            // when it is first enumerated by the Select below. Objects added in one year block
            // stay in the collection, so the later year checks see them as well.
            XPCollection<Holidays> holidays = new XPCollection<Holidays>(session);



            // The test compares whole DateTime values, so a stored 1 January carrying a time of
            // day would not match and the year would be added again. Only New Year's Day is
            // checked: if 1 January is present but other days of that year are missing, the
            // missing days are not added. With 2018-01-01 present, this condition is false and all
            // 19 rows of 2018 are skipped.
            if (holidays.Select(s => s.Date).Contains(new DateTime(2018, 1, 1)) == false) {

                // Rows are built on the collection's own session and added to the collection; the
                // Session.Save at the end of the block is what hands them to the session for
                // writing.
                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 1, 1), Name = "Новый год" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 1, 2), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 1, 3), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 1, 4), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 1, 5), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 1, 6), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 1, 7), Name = "Рождество Христово" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 1, 8), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 2, 23), Name = "День Защитника Отечества" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 3, 8), Name = "Международный Женский День" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 3, 9), Name = "Международный Женский День" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 4, 30), Name = "Праздник Весны и Труда" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 5, 1), Name = "Праздник Весны и Труда" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 5, 2), Name = "Праздник Весны и Труда" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 5, 9), Name = "День Победы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 6, 11), Name = "День России" });

                // The list is kept per year and allows more than one row per holiday name, so 11
                // and 12 June 2018 share a Name, as do the other multi-day entries.
                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 6, 12), Name = "День России" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 11, 5), Name = "День Народного Единства" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2018, 12, 31), Name = "День Народного Единства" });

                // Session.Save with the collection handles the 19 rows added for 2018 in one call,
                // instead of a Save per object as in the other methods.
                holidays.Session.Save(holidays);
            }
            // This check runs against the same collection, which now also holds any 2018 rows just
            // added; those rows do not affect the result because only 2019-01-01 is looked for.
            // This block adds 17 rows.
            if (holidays.Select(s => s.Date).Contains(new DateTime(2019, 1, 1)) == false) {

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 1, 1), Name = "Новый год" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 1, 2), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 1, 3), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 1, 4), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 1, 5), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 1, 6), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 1, 7), Name = "Рождество Христово" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 1, 8), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 2, 23), Name = "День Защитника Отечества" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 3, 8), Name = "Международный Женский День" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 5, 1), Name = "Праздник Весны и Труда" });

                // The bracketed note is only text inside Name. The Date field holds the actual
                // day, and the year checks compare only Date.
                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 5, 2), Name = "Праздник Весны и Труда [Перенос с 05.01.2019]" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 5, 3), Name = "Праздник Весны и Труда [Перенос с 06.01.2019]" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 5, 9), Name = "День Победы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 5, 10), Name = "День Победы [Перенос с 23.02.2019]" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 6, 12), Name = "День России" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2019, 11, 4), Name = "День Народного Единства" });

                holidays.Session.Save(holidays);
            }
            // The 2020 block adds 17 rows and is the last year here. A further year would need its
            // own block with its own 1 January check and its own Save.
            if (holidays.Select(s => s.Date).Contains(new DateTime(2020, 1, 1)) == false) {

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 1, 1), Name = "Новый год" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 1, 2), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 1, 3), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 1, 4), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 1, 5), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 1, 6), Name = "Новогодние каникулы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 1, 7), Name = "Рождество Христово" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 1, 8), Name = "Новогодние каникулы" });

                // The 2020 dates for the same holiday names differ from 2018 and 2019 (24
                // February, 9 March), so every year's days are written out in full rather than
                // derived from a rule.
                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 2, 24), Name = "День Защитника Отечества" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 3, 9), Name = "Международный Женский День" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 5, 1), Name = "Праздник Весны и Труда" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 5, 4), Name = "Праздник Весны и Труда [Перенос с 04.01.2020]" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 5, 5), Name = "Праздник Весны и Труда [Перенос с 05.01.2020]" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 5, 9), Name = "День Победы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 5, 11), Name = "День Победы" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 6, 12), Name = "День России" });

                holidays.Add(new Holidays(holidays.Session) { Date = new DateTime(2020, 11, 4), Name = "День Народного Единства" });

                holidays.Session.Save(holidays);
            }
        }


        /// <summary>
        /// Первоначальное заполнение справочника "Категории договоров".
        /// </summary>
        /// <param name="session"></param>
        private void FillingContractCategory(Session session) {
            // Three contract categories go in only when FindObject with null criteria finds no
            // category at all. Their Index values are 0, 1 and 2, and each ImageIndex equals its
            // Index.
            DalvoTia.Arenda.Model.ContractСategory contractСategories = session.FindObject<DalvoTia.Arenda.Model.ContractСategory>(null);
            if (contractСategories == null) {
                // Each row is passed straight to session.Save as it is built, so no local variable
                // holds it afterwards.
                session.Save(new DalvoTia.Arenda.Model.ContractСategory(session) { Name = string.Empty, FullName = "Не указано", Index = 0, ImageIndex = 0 });
                session.Save(new DalvoTia.Arenda.Model.ContractСategory(session) { Name = "Обратить внимание", FullName = "Обратить внимание", Index = 1, ImageIndex = 1 });
                session.Save(new DalvoTia.Arenda.Model.ContractСategory(session) { Name = "Имеются вопросы", FullName = "Имеются вопросы", Index = 2, ImageIndex = 2 });
            }
        }


        /// <summary>
        /// Первоначальное заполнение справочника "Виды платежей".
        /// </summary>
        /// <param name="session"></param>
        private void FillingTypesOfPayment(Session session) {
            // The enumeration table holds several groups, so the probe filters on Group equal to
            // 32 using a BinaryOperator built from the property name. Rows of other groups
            // therefore do not stop these four from being added; only an existing Group 32 row
            // does.
            set_SprEnumeration sprEnumeration = session.FindObject<set_SprEnumeration>(new BinaryOperator(nameof(set_SprEnumeration.Group), 32));
            if (sprEnumeration == null) {
                // Each row gets a fresh g_id string from Guid.NewGuid, so the four rows differ in
                // g_id even though ImageIndex, fl_def and Group are the same for all of them. Name
                // and FullName carry the same text in every row.
                session.Save(new set_SprEnumeration(session) { g_id = Guid.NewGuid().ToString(), Name = "Платежные поручения", FullName = "Платежные поручения", ImageIndex = 0, fl_def = false, Group = 32 });
                session.Save(new set_SprEnumeration(session) { g_id = Guid.NewGuid().ToString(), Name = "Дополнительные соглашения", FullName = "Дополнительные соглашения", ImageIndex = 0, fl_def = false, Group = 32 });
                session.Save(new set_SprEnumeration(session) { g_id = Guid.NewGuid().ToString(), Name = "Исправительные обороты", FullName = "Исправительные обороты", ImageIndex = 0, fl_def = false, Group = 32 });
                session.Save(new set_SprEnumeration(session) { g_id = Guid.NewGuid().ToString(), Name = "Квитанция", FullName = "Квитанция", ImageIndex = 0, fl_def = false, Group = 32 });
            }
        }


        /// <summary>
        /// Первоначальное заполнение справочника "Операции договора".
        /// </summary>
        /// <param name="session"></param>
        private void FillingOperationsReference(Session session) {
            // Ten contract operations go in only when the table has no OperationsReference row,
            // and each one is tied to its own RentalOperations member.
            DalvoTia.Arenda.Model.OperationsReference operationsReferences = session.FindObject<DalvoTia.Arenda.Model.OperationsReference>(null);
            if (operationsReferences == null) {
                // Index and ImageIndex are equal in every row, and Index runs from 1 to 10. The
                // save order does not follow Index: the row with Index 9 is saved before the row
                // with Index 8.
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Начисление арендной платы", Description = "Начисление арендной платы в автоматическом режиме", Index = 1, ImageIndex = 1, RentalOperations = RentalOperations.AutomaticRental });
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Начисление ручное", Description = "Начисление арендной платы в ручном режиме", Index = 2, ImageIndex = 2, RentalOperations = RentalOperations.ManualRental });
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Начисление пени (авто)", Description = "Начисление пени в автоматическом режиме", Index = 3, ImageIndex = 3, RentalOperations = RentalOperations.AutomaticAccrualOfInterest });
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Начисление пени (ручное)", Description = "Начисление пени в ручную", Index = 4, ImageIndex = 4, RentalOperations = RentalOperations.ManualAccrualOfInterest });
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Оплата", Description = "Оплата (Основные платежи)", Index = 5, ImageIndex = 5, RentalOperations = RentalOperations.Payment });
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Оплата пени", Description = "Оплата (Пени)", Index = 6, ImageIndex = 6, RentalOperations = RentalOperations.PenaltyPayment });
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Изменение реквизитов", Description = "Изменение реквизитов договора (с автоматическим пересчетом)", Index = 7, ImageIndex = 7, RentalOperations = RentalOperations.ContractEdit });
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Расторжение договора", Description = "Расторжение договора (с автоматическим пересчетом)", Index = 9, ImageIndex = 9, RentalOperations = RentalOperations.ContractTermination });
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Изменение расчета арендатора", Description = "Изменение расчета арендатора", Index = 8, ImageIndex = 8, RentalOperations = RentalOperations.RenterEdit });
                session.Save(new DalvoTia.Arenda.Model.OperationsReference(session) { Name = "Закрытие расчета арендатора", Description = "Закрытие расчета арендатора (с автоматическим пересчетом)", Index = 10, ImageIndex = 10, RentalOperations = RentalOperations.RenterTermination });
            }
        }


        /// <summary>
        /// Первоначальное заполнение справочника "Периодичность начислений".
        /// </summary>
        /// <param name="session"></param>
        private void FillingFrequencyOfCharges(Session session) {
            // Six charging schedules go in only when the table has no FrequencyOfCharges row. Each
            // schedule is a parent with zero or more FrequencyOfChargesDates rows. A date row
            // gives the charge day and month (ChargingDay, ChargingMonth) and a month range from
            // StartOfMonthPeriod to EndOfMonthPeriod.
            DalvoTia.Arenda.Model.FrequencyOfCharges frequencyOfCharges = session.FindObject<DalvoTia.Arenda.Model.FrequencyOfCharges>(null);
            if (frequencyOfCharges == null) {
                // One local variable is reused for each schedule. Every date row is added to the
                // parent's collection before the parent's Save, and the variable is then
                // reassigned, as in the land-use method.
                frequencyOfCharges = new DalvoTia.Arenda.Model.FrequencyOfCharges(session) { Name = "Месячный", Description = "Начисления 20 числа каждого месяца", TypeOfPeriod = Model.Enumeration.TypeOfPeriod.Monthly };
                // The monthly schedule has twelve rows, one per month, each on the 20th with the
                // range start and end equal to the charge month. For example, the March row is
                // ChargingDay 20, ChargingMonth 3, range 3 to 3.
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 1, StartOfMonthPeriod = 1, EndOfMonthPeriod = 1 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 2, StartOfMonthPeriod = 2, EndOfMonthPeriod = 2 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 3, StartOfMonthPeriod = 3, EndOfMonthPeriod = 3 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 4, StartOfMonthPeriod = 4, EndOfMonthPeriod = 4 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 5, StartOfMonthPeriod = 5, EndOfMonthPeriod = 5 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 6, StartOfMonthPeriod = 6, EndOfMonthPeriod = 6 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 7, StartOfMonthPeriod = 7, EndOfMonthPeriod = 7 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 8, StartOfMonthPeriod = 8, EndOfMonthPeriod = 8 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 9, StartOfMonthPeriod = 9, EndOfMonthPeriod = 9 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 10, StartOfMonthPeriod = 10, EndOfMonthPeriod = 10 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 11, StartOfMonthPeriod = 11, EndOfMonthPeriod = 11 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 12, StartOfMonthPeriod = 12, EndOfMonthPeriod = 12 });
                frequencyOfCharges.Save();

                // The first quarterly schedule charges on the last calendar day of each quarter,
                // so ChargingDay varies: 31 for March and December, 30 for June and September.
                // Each row covers the three months ending in its charge month; for example, 30
                // June covers months 4 to 6.
                frequencyOfCharges = new DalvoTia.Arenda.Model.FrequencyOfCharges(session) { Name = "Квартальный", Description = "Начисления в последний день квартала", TypeOfPeriod = Model.Enumeration.TypeOfPeriod.Quarterly };
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 31, ChargingMonth = 3, StartOfMonthPeriod = 1, EndOfMonthPeriod = 3 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 30, ChargingMonth = 6, StartOfMonthPeriod = 4, EndOfMonthPeriod = 6 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 30, ChargingMonth = 9, StartOfMonthPeriod = 7, EndOfMonthPeriod = 9 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 31, ChargingMonth = 12, StartOfMonthPeriod = 10, EndOfMonthPeriod = 12 });
                frequencyOfCharges.Save();

                // In the half-yearly schedule the charge month falls inside its own range rather
                // than at its end: 15 May covers months 1 to 6, and 15 September covers months 7
                // to 12.
                frequencyOfCharges = new DalvoTia.Arenda.Model.FrequencyOfCharges(session) { Name = "Полугодовой", Description = "Начисления 15 мая и 15 сентября", TypeOfPeriod = Model.Enumeration.TypeOfPeriod.HalfYearly };
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 15, ChargingMonth = 5, StartOfMonthPeriod = 1, EndOfMonthPeriod = 6 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 15, ChargingMonth = 9, StartOfMonthPeriod = 7, EndOfMonthPeriod = 12 });
                frequencyOfCharges.Save();

                // The annual schedule has a single date, 31 December, covering months 1 through
                // 12.
                frequencyOfCharges = new DalvoTia.Arenda.Model.FrequencyOfCharges(session) { Name = "Годовой", Description = "Начисления в последний день года", TypeOfPeriod = Model.Enumeration.TypeOfPeriod.Annual };
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 31, ChargingMonth = 12, StartOfMonthPeriod = 1, EndOfMonthPeriod = 12 });
                frequencyOfCharges.Save();

                // This schedule is saved with no date rows, although its TypeOfPeriod is Annual.
                // It is the only schedule here whose date collection stays empty.
                frequencyOfCharges = new DalvoTia.Arenda.Model.FrequencyOfCharges(session) { Name = "Годовой (статистика)", Description = "Для статистики, расчет производиться не будет", TypeOfPeriod = Model.Enumeration.TypeOfPeriod.Annual };
                frequencyOfCharges.Save();

                // This is a second schedule named "Квартальный" with the same TypeOfPeriod as the
                // first. The two differ in Description and in ChargingDay, which is 20 in every
                // row here, so a lookup by Name alone finds two rows.
                frequencyOfCharges = new DalvoTia.Arenda.Model.FrequencyOfCharges(session) { Name = "Квартальный", Description = "Начисления 20 числа последнего месяца квартала", TypeOfPeriod = Model.Enumeration.TypeOfPeriod.Quarterly };
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 3, StartOfMonthPeriod = 1, EndOfMonthPeriod = 3 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 6, StartOfMonthPeriod = 4, EndOfMonthPeriod = 6 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 9, StartOfMonthPeriod = 7, EndOfMonthPeriod = 9 });
                frequencyOfCharges.FrequencyOfChargesDates.Add(new DalvoTia.Arenda.Model.FrequencyOfChargesDates(session) { ChargingDay = 20, ChargingMonth = 12, StartOfMonthPeriod = 10, EndOfMonthPeriod = 12 });
                frequencyOfCharges.Save();

            }
        }


        private void FillingBudgetClassificationCode(Session session) {
            session.FindObject<DalvoTia.Arenda.Model.BudgetClassificationCode>(null);
        }
    }
}
