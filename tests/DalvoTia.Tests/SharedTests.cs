using System;
using DevExpress.Xpo;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>The shared code: the licence check.</summary>
    public class SharedTests
    {
        static void AddLicense(Session s, string name, DateTime date)
        {
            // The single-space Param and the Date are the only values set beyond the key and name.
            s.Save(new Base_Settings(s) { g_id = Guid.NewGuid().ToString(), Name = name, Param = " ", Date = date });
        }

        [Fact]
        public void LicenceCheckRefusesExpiredAndMissing()
        {
            using (var db = new TempDb())
            {
                AddLicense(db.Session, "License RMI", DateTime.Today.AddDays(-1));
                // A licence dated yesterday counts as expired, so the check answers false.
                Assert.False(SOLRILIAGlobal.oFuncXpo.CheckLicense(db.Session, "License RMI", false));
                // No "License ZUMO" row exists here, so this covers the missing licence.
                Assert.False(SOLRILIAGlobal.oFuncXpo.CheckLicense(db.Session, "License ZUMO", false));
            }
        }
    }
}
