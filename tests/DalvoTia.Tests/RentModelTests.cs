using System;
using System.Data;
using System.Linq;
using DalvoTia.Arenda.Controller;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Chronicle;
using DalvoTia.Arenda.Model.Enumeration;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>The persistent classes of the rent model on a fresh database, and the rent controllers over them.</summary>
    public class RentModelTests
    {
        static Contract NewContract(Session s, string number, TypeOfCalculation type = TypeOfCalculation.Base)
        {
            var c = new Contract(s) { Name = "Договор " + number, Number = number, TypeOfCalculation = type, DateSince = new DateTime(2024, 1, 1) };
            c.ContractСategory = s.FindObject<ContractСategory>(new BinaryOperator("Index", 1));
            return c;
        }

        static Renter AddRenter(Contract c, string name, decimal periodFee = 0)
        {
            Session s = c.Session;
            var r = new Renter(s)
            {
                CounterParty = new set_Kontragent(s) { Name = name, FlArendator = true },
                AccrualsDateSince = new DateTime(2024, 1, 1),
                AccrualOfInterest = new AccrualOfInterest(s),
                PeriodFee = periodFee,
                Share = 1
            };
            r.CounterParty.Save();
            c.Renters.Add(r);
            return r;
        }

        static void AddOperation(Renter r, DateTime date, int kind, decimal value)
        {
            Session s = r.Session;
            s.Save(new Operation(s) { Contract = r.Contract, Renter = r, Date = date, Value = value, OperationsReference = s.GetObjectByKey<OperationsReference>(kind) });
        }

        [Fact]
        public void SchemaIsCreatedOnAnEmptyFile()
        {
            using (var db = new TempDb())
            {
                foreach (string table in new[] { "Contract", "Renter", "Operation", "set_Kontragent", "set_SprEnumeration", "Base_Settings", "set_ImuNeDvij", "set_OrgInfo" })
                    Assert.Equal(1L, Convert.ToInt64(db.Session.ExecuteScalar("select count(*) from sqlite_master where type = 'table' and name = '" + table + "'")));
                using (Session local = SOLRILIAGlobal.oXpo.Get_SessionLocal())
                    Assert.Equal(1L, Convert.ToInt64(local.ExecuteScalar("select count(*) from sqlite_master where name = 'set_LocalSettings'")));
            }
        }

        [Fact]
        public void ContractWithRentersAndOperationsReadsBackInANewSession()
        {
            using (var db = new TempDb())
            {
                new FirstFillingRentalDatabase(db.Session);
                Contract c = NewContract(db.Session, "12/1");
                Renter r = AddRenter(c, "ООО Ромашка");
                c.Save();
                AddOperation(r, new DateTime(2024, 2, 10), (int)RentalOperations.AutomaticRental, 1000m);

                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    Contract back = s.FindObject<Contract>(new BinaryOperator("Number", "12/1"));
                    Assert.Equal("Обратить внимание", back.ContractСategory.Name);
                    Renter rb = back.Renters.Single();
                    Assert.Equal(1000m, rb.RenterOperations.Single().Value);
                    Assert.Equal("Начисление арендной платы", rb.RenterOperations.Single().OperationsReference.Name);
                    // the look-up of AccountStatement: a renter by counterparty and contract
                    var crit = new GroupOperator(GroupOperatorType.And, new BinaryOperator("CounterParty.Oid", rb.CounterParty.Oid), new BinaryOperator("Contract.Oid", back.Oid));
                    Assert.Same(rb, s.FindObject<Renter>(crit));
                    Assert.Null(s.FindObject<Renter>(new BinaryOperator("CounterParty.Name", "ООО Лютик")));
                }
            }
        }

        [Fact]
        public void TurnoverSheetSumsOperationsOfThePeriod()
        {
            using (var db = new TempDb())
            {
                new FirstFillingRentalDatabase(db.Session);
                Contract c1 = NewContract(db.Session, "1");
                Renter r1 = AddRenter(c1, "Арендатор А");
                Contract c2 = NewContract(db.Session, "2");
                Renter r2 = AddRenter(c2, "Арендатор Б");
                c1.Save();
                c2.Save();
                int accrual = (int)RentalOperations.AutomaticRental, payment = (int)RentalOperations.Payment, penalty = (int)RentalOperations.AutomaticAccrualOfInterest;
                AddOperation(r1, new DateTime(2024, 1, 10), accrual, 1000m);
                AddOperation(r1, new DateTime(2024, 1, 20), accrual, 500m);
                AddOperation(r1, new DateTime(2024, 1, 25), payment, 800m);
                AddOperation(r1, new DateTime(2024, 2, 10, 15, 0, 0), accrual, 1000m);
                AddOperation(r1, new DateTime(2024, 2, 12), penalty, 50m);
                AddOperation(r1, new DateTime(2024, 2, 29), payment, 1200m);
                AddOperation(r1, new DateTime(2024, 3, 1), accrual, 999m);
                AddOperation(r2, new DateTime(2024, 2, 1), accrual, 300m);

                var grid = new GridControl();
                var view = new GridView();
                grid.MainView = view;
                new TurnoverSheet(grid, view, db.Session, new DateTime(2024, 2, 1), new DateTime(2024, 2, 29));

                DataTable dt = (DataTable)grid.DataSource;
                Assert.Equal(2, dt.Rows.Count);
                DataRow a = dt.Rows[0], b = dt.Rows[1];
                Assert.Equal("Арендатор А", a["Renter.CounterParty.Name"]);
                // opening 1000 + 500 - 800; charged 1000; paid 1200; closing 700 + 1000 - 1200
                Assert.Equal(new[] { 700m, 1000m, 1200m, 500m }, new[] { a["Summa_on"], a["Summa_d"], a["Summa_k"], a["Summa_ok"] }.Select(Convert.ToDecimal));
                Assert.Equal(new[] { 0m, 300m, 0m, 300m }, new[] { b["Summa_on"], b["Summa_d"], b["Summa_k"], b["Summa_ok"] }.Select(Convert.ToDecimal));
                Assert.Equal("Сальдо Кон.", view.Columns["Summa_ok"].Caption);
            }
        }

        [Fact]
        public void AccrualChargesThePeriodFeeOfRentersInForce()
        {
            using (var db = new TempDb())
            {
                new FirstFillingRentalDatabase(db.Session);
                var org = new set_Org(db.Session) { Name = "Наша Организация" };
                org.Save();
                var monthly = new FrequencyOfCharges(db.Session) { Name = "Ежемесячно", TypeOfPeriod = TypeOfPeriod.Monthly };
                monthly.Save();

                Contract set = NewContract(db.Session, "S", TypeOfCalculation.Set);
                set.Organization = org;
                Renter byFee = AddRenter(set, "По годовой плате");
                byFee.FrequencyOfCharges = monthly;
                byFee.IsUseAnnualFee = true;
                byFee.CurrentAnnualFee.Value = 12000m;
                set.Save();

                Contract based = NewContract(db.Session, "B");
                based.Organization = org;
                AddRenter(based, "Установленная плата", 700m);
                based.Save();

                Contract ended = NewContract(db.Session, "E");
                ended.Organization = org;
                ended.DateTermination = new DateTime(2024, 2, 28);
                AddRenter(ended, "Расторгнут", 100m);
                ended.Save();

                var ops = new OperationAccrualArenda(db.Session, org, RentalOption.LandLease, null, new DateTime(2024, 3, 1)).Payment();

                Assert.Equal(new[] { 700m, 1000m }, ops.Select(o => o.Value).OrderBy(v => v));
                Assert.All(ops, o => Assert.Equal((int)RentalOperations.AutomaticRental, o.OperationsReference.Oid));
            }
        }

        [Fact]
        public void EditsLeaveHistoryAndDeletionIsDeferred()
        {
            using (var db = new TempDb())
            {
                new FirstFillingRentalDatabase(db.Session);
                Contract c = NewContract(db.Session, "1");
                Renter r = AddRenter(c, "Арендатор");
                c.Save();

                var user = new set_User(db.Session) { Name = "Оператор", FullName = "Оператор" };
                user.Save();
                SOLRILIAGlobal.oXpo.User = user;
                Contract changed = NewContract(db.Session, "1-изм");
                c.ContractEdit(changed);
                c.Save();
                Assert.Equal("1", c.ChronicleContracts.Single().Number);
                Assert.Equal("Оператор", c.ChronicleContracts.Single().UserUpdate);
                Assert.Equal("1-изм", c.Number);

                int renterOid = r.Oid;
                c.Delete();
                using (Session s = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", true))
                {
                    Assert.Null(s.FindObject<Renter>(new BinaryOperator("Oid", renterOid)));
                    Assert.NotNull(s.FindObject<Renter>(new BinaryOperator("Oid", renterOid), true));
                    s.PurgeDeletedObjects();
                    Assert.Null(s.FindObject<Renter>(new BinaryOperator("Oid", renterOid), true));
                }
            }
        }

        [Fact]
        public void CriteriaOfTheCodeParseAndAMalformedOneIsRefused()
        {
            using (var db = new TempDb())
            {
                new FirstFillingRentalDatabase(db.Session);
                Contract c = NewContract(db.Session, "7");
                c.DateTo = new DateTime(2024, 12, 31);
                AddRenter(c, "Арендатор");
                c.Save();
                var inForce = new GroupOperator(GroupOperatorType.And,
                    CriteriaOperator.Parse("IsNullOrEmpty(Contract.DateTermination)"),
                    new BinaryOperator(CriteriaOperator.Parse("GetDate(Contract.DateTo)"), new DateTime(2024, 6, 1), BinaryOperatorType.GreaterOrEqual),
                    new BinaryOperator(CriteriaOperator.Parse("GetDate(AccrualsDateSince)"), new DateTime(2024, 6, 1), BinaryOperatorType.LessOrEqual));
                Assert.Single(new XPCollection<Renter>(db.Session, inForce));
                Assert.Empty(new XPCollection<Renter>(db.Session, CriteriaOperator.Parse("GetDate(Contract.DateTo) < ?", new DateTime(2024, 6, 1))));
                Assert.ThrowsAny<Exception>(() => CriteriaOperator.Parse("Sum(iif(GetDate(Date) < ?, Value"));
            }
        }
    }
}
