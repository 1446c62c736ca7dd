/*
 * One journal entry holding the user, the time, the machine, the Windows user name and the IP. It
 * also records the form, table and row id acted on, the action text, and a comment of up to 500
 * characters.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia
{
    public class set_UsersJournal : XPObject
    {
        public set_User User;
        public DateTime Date;
        public string HostName;
        public string UserNameWin;
        public string IP;
        public string FormName;
        public string TableName;
        public int TableId;
        public string Action;
        [Size(500)]
        public string Comment;

        public set_UsersJournal()
        {
        }

        public set_UsersJournal(Session session) : base(session)
        {
        }
    }
}
