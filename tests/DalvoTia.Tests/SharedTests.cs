using System;
using System.IO;
using DevExpress.Xpo;
using Xunit;

namespace DalvoTia.Tests
{
    /// <summary>The shared code: licence check, local settings, program settings, database settings file.</summary>
    public class SharedTests
    {
        static void AddLicense(Session s, string name, DateTime date)
        {
            s.Save(new Base_Settings(s) { g_id = Guid.NewGuid().ToString(), Name = name, Param = " ", Date = date });
        }

        [Fact]
        public void LicenceCheckRefusesExpiredAndMissingAndPassesCurrent()
        {
            using (var db = new TempDb())
            {
                AddLicense(db.Session, "License RMI", DateTime.Today.AddDays(-1));
                AddLicense(db.Session, "License Arenda", DateTime.Today);
                Assert.False(SOLRILIAGlobal.oFuncXpo.CheckLicense(db.Session, "License RMI", false));
                Assert.False(SOLRILIAGlobal.oFuncXpo.CheckLicense(db.Session, "License ZUMO", false));
                Assert.True(SOLRILIAGlobal.oFuncXpo.CheckLicense(null, "License Arenda", false));
            }
        }

        [Fact]
        public void LocalSettingStoresAndReadsBack()
        {
            using (var db = new TempDb())
            {
                var f = SOLRILIAGlobal.oFuncXpo;
                Assert.Equal("def", f.Get_LocalSettings_Param(null, "Key1", "def"));
                Assert.Equal("def", f.Get_LocalSettings_Param(null, "Key1", "other"));
                f.Get_LocalSettings_Param(null, "Key1", "new", true);
                f.Get_LocalSettings_Param(null, "Key1", "user 7", true, true, 1, "7");
                Assert.Equal("new", f.Get_LocalSettings_Param(null, "Key1"));
                Assert.Equal("user 7", f.Get_LocalSettings_Param(null, "Key1", "", false, false, 1, "7"));
                Assert.Equal("", f.Get_LocalSettings_Param(null, "Key2", "x", true));
            }
        }

        [Fact]
        public void FillAppParamReturnsStoredFolders()
        {
            using (var db = new TempDb())
            {
                var f = SOLRILIAGlobal.oFuncXpo;
                f.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToTemplates", "/data/templates", true, true);
                f.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToTmpDir", "/data/tmp", true, true);
                f.Get_LocalSettings_Param(null, "RoundingPenalties", "true", true, true);
                cls_AppParam p = f.FillAppParam();
                Assert.Equal("/data/templates", p.TemplatesDir);
                Assert.Equal("/data/tmp", p.TmpDir);
                Assert.EndsWith("out", p.OutDir);
                Assert.True(p.RoundingPenalties);
                Assert.Equal("http://localhost:1629/GetLicense.asmx", p.Service_GetLicense);
            }
        }

        [Fact]
        public void XpoSettingsReadShippedFileAndRefuseBrokenOne()
        {
            string dir = Path.GetDirectoryName(typeof(SharedTests).Assembly.Location);
            var xs = new cls_XpoSettings();
            Assert.True(xs.LoadXpoSettingsDB(Path.Combine(dir, "settings", "XpoSettingsDB.xml")));
            Assert.False(xs.WebServiceFlag);
            Assert.Equal("XpoProvider=SQLite;Data Source=ReestrImuBase.s3db", xs.ConnectionString);

            string broken = Path.GetTempFileName();
            File.WriteAllText(broken, "<Settings><Xpo><ConnectionString>x</Conn");
            Assert.False(new cls_XpoSettings().LoadXpoSettingsDB(broken));
            File.WriteAllText(broken, "<Settings><Xpo><WebService>true</WebService><ServerURL>http://localhost/x.asmx</ServerURL></Xpo></Settings>");
            var web = new cls_XpoSettings();
            Assert.True(web.LoadXpoSettingsDB(broken));
            Assert.True(web.WebServiceFlag);
            Assert.Equal("http://localhost/x.asmx", web.ConnectionString);
            File.Delete(broken);
        }
    }
}
