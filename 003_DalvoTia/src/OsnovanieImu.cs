/*
 * Persists documents attached to property records. A shared base holds the date, number, type,
 * stored file bytes and file type. Three subclasses each add one set_Imu reference, tied by a
 * named XPO association to the matching collection on set_Imu for incoming, change and outgoing
 * documents. Setting Imu on a subclass instance is what makes the document appear in that
 * collection. set_FileType is a small lookup each document refers to.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia
{
    public class set_Document : XPObject
    {
        public string g_id;
        public DateTime Date;
        public string Number;
        public string Name;
        public set_SprEnumeration TypeDocument;
        public bool FlMain = false;
        [Size(254)]
        public string Path;
        public string FileName;
        /// <summary>
        /// File holds the raw content in the row itself, while Path and FileName are separate
        /// strings, so nothing in this class keeps the three in step.
        /// </summary>
        public byte[] File;
        public set_FileType FileType;
        [Size(500)]
        public string Comment;

        public set_Document()
        {
        }

        public set_Document(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            // The text is the type name, "№" and the number, then "от" and the date in the current
            // culture's short format. It reads TypeDocument.Name, so the type reference has to be
            // assigned.
            return TypeDocument.Name + " №" + Number + " от " + Date.ToShortDateString();
        }
    }   

    public class set_DocumentImuIn : set_Document
    {
        [Association("Imu-DocumentsImuIn")]
        public set_Imu Imu;

        public set_DocumentImuIn()
        {
        }

        public set_DocumentImuIn(Session session) : base(session)
        {
        }
    }

    public class set_DocumentImuChange : set_Document
    {
        [Association("Imu-DocumentsImuChange")]
        public set_Imu Imu;

        public set_DocumentImuChange()
        {
        }

        public set_DocumentImuChange(Session session) : base(session)
        {
        }

    }
    
    public class set_DocumentImuOut : set_Document
    {
        [Association("Imu-DocumentsImuOut")]
        public set_Imu Imu;

        public set_DocumentImuOut()
        {
        }

        public set_DocumentImuOut(Session session) : base(session)
        {
        }
    }

    public class set_FileType : XPObject
    {
        public int ImageIndex;
        public string Extension;
        public string Name;

        public set_FileType()
        {
        }

        public set_FileType(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
