/*
 * XPO persistent classes for reports. set_Report is one report instance that links to its status,
 * type, user, organization and file, and owns rows of set_ReportTable through the
 * "Report-ReportTable" association. set_ReportType and set_ReportStatus are lookup tables with
 * display names, and set_ReportFile holds the file bytes with import and export paths. The Session
 * constructors bind an object to a given session, while the parameterless ones fall back to XPO's
 * default session.
 */
using System;
using DevExpress.Xpo;
using DalvoTia;

namespace DalvoTia
{
        
    #region  ---!!!!!!!!!!!!!!!!!!!!!!!!!!!!    ФОРМИРОВАНИЕ ОТЧЕТА ---!!!!!!!!!!!!!!!!!!!!!!!!!!!

    /// <summary>
    /// таблица хранит данные по отчетам
    /// </summary>
    public class set_Report : XPObject
    {
        public String g_id;
	
        public int Position;

        public String Name;
	
        /// <summary>
        /// Size widens the database column for FullName beyond XPO's default string length; the
        /// Size(1000) fields below get longer text columns in the same way.
        /// </summary>
        [Size(254)]
        public String FullName;

        public DateTime Date_create;

        public DateTime Date_send;

        public DateTime Date_check;

        public Boolean FlNoUpdate;
	
        [Size(1000)]
        public String Prim;
	
        [Size(1000)]
        public String Prim_check;

        public set_ReportStatus ReportStatus;

        public set_ReportType ReportType;

        public set_User User;
	
        
        /// <summary>
        /// One organization can have many reports; the association name must match the one used on
        /// the set_Org side.
        /// </summary>
        [Association("Org-Report", typeof(set_Org))]
        public set_Org Org;

        /// <summary>
        /// таблица свойств файла
        /// </summary>
        public set_ReportFile ReportFile;
     

        public set_Report() : base() { }
        public set_Report(Session session) : base(session) { }

        
        /// <summary>
        /// GetCollection looks the collection up by name, so the string must equal this property's
        /// name; it yields the set_ReportTable rows whose Report points to this object.
        /// </summary>
        [Association("Report-ReportTable", typeof(set_ReportTable))]
        public XPCollection ReportTable
        {
            get { return GetCollection("ReportTable"); }
        }

        public override string ToString()
        {
            return Name;
        }
	}//public class set_Report : XPObject


    /// <summary>
    /// таблица хранит строки данных отчета
    /// </summary>
    public class set_ReportTable : XPObject
    {
        public DateTime Date;
       
        public int Group;

        /// <summary>
        /// The back reference of the same association; the name must stay identical to the one on
        /// set_Report.ReportTable.
        /// </summary>
        [Association("Report-ReportTable")]
        public set_Report Report;

        public set_ReportTable() : base() { }
        public set_ReportTable(Session session) : base(session) { }
    }//public class set_ReportTable : XPObject
    
    /// <summary>
    /// таблица на хранит типы отчетов 
    /// </summary>
    public class set_ReportType : XPObject
    {
        public String g_id;

        public int Index;

        public int ImageIndex;

        public String Name;

        [Size(254)]
        public String FullName;
        
        public set_ReportType() : base() { }
        public set_ReportType(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }//public class set_ReportType : XPObject

    /// <summary>
    /// таблица на хранит статусы экзмепляра отчета 
    /// </summary>
    public class set_ReportStatus : XPObject
    {
        public String g_id;

        public int Index;
 
        public String Name;

        [Size(254)]
        public String FullName;

        [Size(1000)]
        public String Comments;

        public int ImageIndex;

        public set_ReportStatus() : base() { }
        public set_ReportStatus(Session session) : base(session) { }

        /// <summary>
        /// Shows FullName, unlike set_Report and set_ReportType, which display Name.
        /// </summary>
        public override string ToString()
        {
            return FullName;
        }
    }//public class set_ReportStatus : XPObject

    
    /// <summary>
    /// таблица хранит информацию по файлу отчета
    /// </summary>
    public class set_ReportFile : XPObject
    {
        public String g_id;

        public DateTime Date_create;

        public DateTime Date_update;

        public String PathImport;

        public String PathExport;

        public int ValidateFlag;

        [Size(1000)]
        public String Comments;

        /// <summary>
        /// The file contents are stored as a byte array in this row itself.
        /// </summary>
        public Byte[] File;

       public set_ReportFile() : base() { }
       public set_ReportFile(Session session) : base(session) { }

    }//public class set_ReportFile : XPObject
    #endregion
} // namespace DalvoTia
