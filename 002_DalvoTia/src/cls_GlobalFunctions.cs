/*
 * Shared helpers for a DevExpress XPO WinForms client. FillSettingsParameters loads per-station
 * settings and the signed-in user into the global SOLRILIAGlobal objects. Get_LocalSettings_Param
 * reads, seeds and updates key/value settings rows. Other helpers lay out grid columns from stored
 * view templates, check working days, write a user action journal, handle temp files and byte
 * arrays, and work on strings. Most methods take an optional Session and use one from
 * SOLRILIAGlobal.oXpo when given null, and PutToJournal depends on the FlLoging flag that
 * FillSettingsParameters sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo;
using System.Web.Services;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;

namespace DalvoTia
{
    partial class cls_GlobalFunctions
    {
        public cls_GlobalFunctions()
        {
        }

        /// <summary>
        /// Loads station settings into SOLRILIAGlobal in a fixed order, then looks up the set_User
        /// whose Name and Password equal the two values just read. Any failure, a missing user or a
        /// non-numeric WorkVariant among them, is logged at Debug level and becomes a false return
        /// instead of an exception. Values assigned before the failure stay in place.
        /// </summary>
        public bool FillSettingsParameters()
        {
            bool flRet = true;
            try
            {
                // All the settings reads share this one local session, which is disconnected at
                // the end of the block.
                using (Session sess_tmp = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    // Each read passes the default used when the setting is absent. User and
                    // Password must be read before the lookup below, which matches on them.
                    SOLRILIAGlobal.oApp.User = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess_tmp, "User", "Пользователь", false, false);
                    SOLRILIAGlobal.oApp.Password = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess_tmp, "Password", cls_App.GetHashString("1"), false, false);

                    SOLRILIAGlobal.oXpo.Service_URL_Xpo = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess_tmp, "Service_URL_Xpo", "http://localhost:49597/XpoServicePulsBase.asmx", false, false);

                    // The variant is stored as number text with a default of 0 and cast to the
                    // enum. Convert.ToInt32 throws on text that isn't a number, which ends the
                    // method with false.
                    SOLRILIAGlobal.oApp.WorkVar = (cls_App.WorkVariant)Convert.ToInt32(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess_tmp, "WorkVariant", ((int)0).ToString(), false, false));
                    // Remote station mode is the only variant that turns on web sessions in oXpo.
                    SOLRILIAGlobal.oXpo.WebSessionFlag = SOLRILIAGlobal.oApp.WorkVar == cls_App.WorkVariant.RemoteStation;
                    SOLRILIAGlobal.oApp.Open_formOrg_inDialog = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess_tmp, "Open_formOrg_inDialog", "false", false, false));
                    
                    // The default is a tmp folder under the application start-up path.
                    // Get_temp_FileName reads the same key again on each call.
                    SOLRILIAGlobal.oApp.TempDirectory = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(sess_tmp, "form_ProgramSettings_btnEditPathToTmpDir", Application.StartupPath + @"\tmp", false, false);

                    // The user lookup runs on the main data session from Get_Session, not on the
                    // local settings session.
                    Session sess_xpo_tmp = SOLRILIAGlobal.oXpo.Get_Session("", false);
                    set_User o_u_tmp = sess_xpo_tmp.FindObject<set_User>(new GroupOperator(GroupOperatorType.And,
                                                                new BinaryOperator("Name", SOLRILIAGlobal.oApp.User),
                                                                new BinaryOperator("Password", SOLRILIAGlobal.oApp.Password))
                                                                );

                    if (o_u_tmp != null)
                    {
                        SOLRILIAGlobal.oXpo.User = o_u_tmp;
                    }
                    else
                    {
                        // Throwing here sends a missing user into the catch below, so the caller
                        // only sees false.
                        throw new Exception("Не смог инициализировать Пользователя!");
                    }

                    sess_xpo_tmp.Disconnect();
                    sess_xpo_tmp = null;
                    
                    sess_tmp.Disconnect();
                }

                // The logging flag is read after the block, through a session from Get_Session
                // rather than the local one. While it is false, PutToJournal writes nothing.
                SOLRILIAGlobal.oApp.FlLoging = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(SOLRILIAGlobal.oXpo.Get_Session("", false), "form_ProgramSettings_chkLoging", "false", false, false));
            }
            catch (Exception exc)
            {
                // Only the message and stack trace reach the log; the exception itself is
                // swallowed.
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", exc.Message, exc.StackTrace));
                flRet = false;
            }

            return flRet;
        }

        //-----------------------------------------
        public bool Get_flagLikesTasksOnly(Session sess, set_User o_u_tmp)
        {
            // True only when the user has at least one task, is not root, has a rule, and that
            // rule's FlRuleAnalizFull is false; every other combination gives false. When no user
            // is passed, the one tied to the session is used, with a default session when sess is
            // null.
            bool flRet = false;
            if (o_u_tmp == null)
            {
                if (sess == null)
                    sess = SOLRILIAGlobal.oXpo.Get_Session("", false);

                o_u_tmp = SOLRILIAGlobal.oXpo.GetUserBySession(sess);
            }

            // The && order makes sure Rule is known to be non-null before its flag is read below.
            if (o_u_tmp.Tasks.Count > 0 && !o_u_tmp.FlRoot && o_u_tmp.Rule != null)
            {
                if (!o_u_tmp.Rule.FlRuleAnalizFull)
                    flRet = true;
            }

            return flRet;
            
        }

        /// <summary>
        /// Joins the Name of each detail row of the template with key id_shablon in ascending Index
        /// order, each name preceded by ";". Details named A then B give ";A;B". An unknown
        /// template, or one without details, gives "".
        /// </summary>
        public string Get_fields_for_View(Session sess, int id_shablon)
        {
            string sRet = "";
            if (sess == null)
                sess = SOLRILIAGlobal.oXpo.Get_Session("", false);

            set_ShablonView o_Shablon;
            // The true argument makes XPO read the template from the database rather than reuse a
            // copy already held by the session.
            o_Shablon = sess.GetObjectByKey<set_ShablonView>(id_shablon, true);

            if (o_Shablon != null)
            {
                XPCollection<set_ShablonViewDetails> coll_sts;
                coll_sts = new XPCollection<set_ShablonViewDetails>(sess, new BinaryOperator("ShablonView", o_Shablon), new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                if (coll_sts != null)
                {
                    foreach (set_ShablonViewDetails o in coll_sts)
                    {
                        sRet += ";" + o.Name;
                    }
                }
            }

            return sRet;
        }

        /// <summary>
        /// Applies the template's detail rows, in Index order, to the gridView columns whose names
        /// match. Each property is set only when the detail holds a non-default value, so otherwise
        /// the column keeps what it had. A zero width or an empty caption changes nothing. Each
        /// detail's Name must match a column already in the view.
        /// </summary>
        public void Fill_GridView_from_Shablon(Session sess, int id_shablon, GridView gridView)
        {
            string sfldName = "";
            DevExpress.Utils.FormatType iFormatType = DevExpress.Utils.FormatType.None;
            
            if (sess == null)
                sess = SOLRILIAGlobal.oXpo.Get_Session("", false);

            set_ShablonView o_Shablon;
            o_Shablon = sess.GetObjectByKey<set_ShablonView>(id_shablon, true);

            if (o_Shablon != null)
            {
                XPCollection<set_ShablonViewDetails> coll_sts;
                coll_sts = new XPCollection<set_ShablonViewDetails>(sess, new BinaryOperator("ShablonView", o_Shablon), new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                if (coll_sts != null)
                {
                    foreach (set_ShablonViewDetails o in coll_sts)
                    {
                        sfldName = o.Name;
                        // Only hiding is applied; a detail marked visible never makes a hidden
                        // column visible again.
                        if (!o.Visible)
                        {
                            gridView.Columns[sfldName].Visible = o.Visible;
                        }
                        if (o.Caption != String.Empty)
                        {
                            gridView.Columns[sfldName].Caption = o.Caption; 
                        }

                        if (o.Width != 0)
                        {
                            gridView.Columns[sfldName].Width = o.Width; 
                        }
                        if (o.FixedWidth)
                        {
                            gridView.Columns[sfldName].OptionsColumn.FixedWidth = o.FixedWidth;
                        }
                        if (o.FormatType != String.Empty)
                        {
                            // Maps the stored text to the DevExpress format type by exact,
                            // case-sensitive match on the four names.
                            switch (o.FormatType)
                            {
                                case "None":
                                    iFormatType = DevExpress.Utils.FormatType.None;
                                    break;
                                case "Custom":
                                    iFormatType = DevExpress.Utils.FormatType.Custom;
                                    break;
                                case "DateTime":
                                    iFormatType = DevExpress.Utils.FormatType.DateTime;
                                    break;
                                case "Numeric":
                                    iFormatType = DevExpress.Utils.FormatType.Numeric;
                                    break;
                            }
                            gridView.Columns[sfldName].DisplayFormat.FormatType = iFormatType;
                        }
                        if (o.FormatString != String.Empty)
                        {
                            gridView.Columns[sfldName].DisplayFormat.FormatString = o.FormatString; 
                        }                                         
                    }
                }
            }
        }

        /// <summary>
        /// A set_WorkCalendar row for the date overrides the weekday rule: DayVariant 0 marks a day
        /// off and any other value a working day. Without a row, Saturday and Sunday are days off
        /// and all other days are working days. For example, a Saturday with a row whose DayVariant
        /// is 1 returns true, and a Monday with DayVariant 0 returns false.
        /// </summary>
        public bool IsWorkingDate(DateTime date, Session sess = null)
        {
            bool flRet = true;
            if (sess == null)
                sess = SOLRILIAGlobal.oXpo.Get_Session("", false);

            // GetDate drops the time part of the stored Date, and date.Date drops it from the
            // argument, so only the calendar day is compared.
            set_WorkCalendar o_wc = sess.FindObject<set_WorkCalendar>(new BinaryOperator(CriteriaOperator.Parse("GetDate(Date)"), date.Date, BinaryOperatorType.Equal));
            if (o_wc != null)
            {
                if (o_wc.DayVariant == 0)
                    flRet = false;
            }
            else
            {
                if (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday)
                    flRet = false;
                
            }

            return flRet;
        }

        /* кладем в таблицу UsersJournal информацию о действиях пользователя */
        public void PutToJournal(Session sess, string sFormName, string sAction, string sComment = "", string sTableName = "", int iTableId = -1)
        {
            // Journal writes stay off unless FillSettingsParameters read the logging setting as
            // true.
            if (!SOLRILIAGlobal.oApp.FlLoging)
                return;

            if (sess == null)
                sess = SOLRILIAGlobal.oXpo.Get_Session("", false);

            set_UsersJournal o_u_j = new set_UsersJournal(sess);
            // The journal records whichever user is tied to the session, not a user passed in.
            o_u_j.User = SOLRILIAGlobal.oXpo.GetUserBySession(sess);
            o_u_j.Date = DateTime.Now;
            o_u_j.Action = sAction;
            o_u_j.FormName = sFormName;
            o_u_j.TableName = sTableName;
            // The defaults, an empty table name and -1, mark an action that is not tied to a table
            // row.
            o_u_j.TableId = iTableId;
            o_u_j.Comment = sComment;

            // If sess is a UnitOfWork, the row is stored only when the caller commits it.
            sess.Save(o_u_j);

            return;
        }

        /// <summary>
        /// Returns a full path in the configured temp directory. If the setting is empty or names a
        /// folder that does not exist, it shows a message and returns "". The extension is appended
        /// as given, so callers include the dot: ".xlsx" gives &lt;dir&gt;\tmp_&lt;32 hex
        /// digits&gt;.xlsx. No file is created.
        /// </summary>
        public string Get_temp_FileName(string extension = "")
        {
            // Same key and default as TempDirectory in FillSettingsParameters, read fresh on each
            // call with a null session.
            string sPath = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToTmpDir", Application.StartupPath + @"\tmp", false, false);
            if (sPath == string.Empty || !Directory.Exists(sPath))
            {
                XtraMessageBox.Show(@"Путь к временной директории не найден." + Environment.NewLine + @"Попробуйте его переопределить в настройках.", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return @"";
            }

            // The name is tmp_ plus a new GUID, so each call gets its own path. Any existing file
            // with the chosen name is deleted first.
            string fileName = sPath + @"\tmp_" + Guid.NewGuid().ToString("N");
            string fileNameExtension = fileName + extension;

            if (File.Exists(fileNameExtension))
                File.Delete(fileNameExtension);

            return fileNameExtension;
        }

        /// <summary>
        /// Writes the whole buffer to file_name, creating the file or truncating an existing one.
        /// It returns true on success. On any error it throws a new Exception whose message is
        /// "ByteArrayToFile: " plus the original message, so it never returns false.
        /// </summary>
        public bool ByteArrayToFile(string file_name, byte[] buffer)
        {
            bool flret = false;
            try
            {
                FileStream fs = new FileStream(file_name, FileMode.Create, FileAccess.Write);
                BinaryWriter bw = new BinaryWriter(fs);

                bw.Write(buffer);

                // Closing the writer flushes the buffered bytes to the file before the stream is
                // closed.
                bw.Close();
                fs.Close();

                flret = true;
            }
            catch (Exception ex) { throw new Exception("ByteArrayToFile: " + ex.Message); }
            
            return flret;
        }

        /// <summary>
        /// Reads the entire file into a new array whose length comes from FileInfo before reading.
        /// Errors such as a missing file come back as an Exception carrying the prefix
        /// "ByteArrayFromFile: " and the original message.
        /// </summary>
        public byte[] ByteArrayFromFile(string file_name)
        {
            byte[] buffer = null;
            try
            {
                FileStream fs = new FileStream(file_name, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                long numBytes = new FileInfo(file_name).Length;
                buffer = br.ReadBytes((int)numBytes);
                br.Close();
                fs.Close();
            }
            catch (Exception ex) { throw new Exception("ByteArrayFromFile: " + ex.Message); }

            return buffer;
        }

        /// <summary>
        /// Copies cell values into an array indexed [row, column] in the table's order. A 3-row,
        /// 2-column table gives a 3×2 array and an empty table a zero-length one. Null cells come
        /// through as DBNull.Value, as ItemArray holds them.
        /// </summary>
        public object[,] DataTableToArray(DataTable dt)
        {
            object[,] arrInputData = new object[dt.Rows.Count, dt.Columns.Count];

            for (int ii = 0; ii < dt.Rows.Count; ii++)
            {
                for (int jj = 0; jj < dt.Columns.Count; jj++)
                {
                    arrInputData[ii, jj] = dt.Rows[ii].ItemArray[jj];
                }
            }
            return arrInputData;
        }
        #region методы doWork с setting


        /* 
         * Функция возвращает строковое значение по заданным параметрам
         * В качестве параметра всегда передается Name 
         * и один из дополнительных параметров (User, Org, Task, Year)
         * По умолчанию, сессия читается из клиентской
         * 
        */
        public string Get_LocalSettings_Param(Session sess, 
                                               string sName,
                                               string sValue = "",
                                               bool flUpd = false,
                                               bool flUpdNewRec = false,
                                               Int32 iNumVaue = 1,
                                               string sUser = "",
                                               string sOrg = "",
                                               string sTask = "",
                                               string sYear = "")
        {
            // sValue is the default when reading and the new value when writing. With flUpd false
            // the call reads: a missing row is created holding sValue and saved, so later calls
            // return the stored value whatever default they pass. With flUpd true the matching row
            // is overwritten. A missing row is then created only when flUpdNewRec is also true;
            // otherwise "" comes back and nothing is saved. iNumVaue picks Value1, Value2 or
            // Value3.
            string sRet= "";
            // A null or disconnected session is replaced by a local one.
            if (sess == null || !sess.IsConnected)
            {
                sess = SOLRILIAGlobal.oXpo.Get_SessionLocal("");
            }


            
            // All five fields must match exactly, so a setting stored for one user, organization,
            // task or year is a separate row from the general one, where those fields are empty.
            GroupOperator combinedCriteria = new GroupOperator(GroupOperatorType.And,
                                                                new BinaryOperator("Name", sName),
                                                                new BinaryOperator("User", sUser),
                                                                new BinaryOperator("Org", sOrg),
                                                                new BinaryOperator("Task", sTask),
                                                                new BinaryOperator("Year", sYear)
                                                                );
            bool flNewRec = false;
            set_LocalSettings o_ls = Get_LocalSettings(sess, combinedCriteria);
            if (o_ls == null)
            {
                // The condition reduces to !flUpd || flUpdNewRec; only an update without
                // flUpdNewRec skips creating the row.
                if (!flUpd || (flUpd && flUpdNewRec))
                {
                    o_ls = new set_LocalSettings(sess);
                    o_ls.Name = sName;
                    // Each new row gets a fresh GUID string as its g_id.
                    o_ls.g_id = Guid.NewGuid().ToString();
                    o_ls.User = sUser;
                    o_ls.Org = sOrg;
                    o_ls.Task = sTask;
                    o_ls.Year = sYear;

                    flNewRec = true;
                }
            }

            if (o_ls != null)
            {
                // Existing rows are written only in update mode; a plain read never changes them.
                if (flNewRec || flUpd)
                {
                    // An iNumVaue outside 1 to 3 writes no value, though a new row is still saved,
                    // and the method then returns "".
                    switch (iNumVaue)
                    {
                        case 1:
                            o_ls.Value1 = sValue;
                            break;
                        case 2:
                            o_ls.Value2 = sValue;
                            break;
                        case 3:
                            o_ls.Value3 = sValue;
                            break;
                    }
                    o_ls.Save();
                }

                // The value is read back from the object even after a write, so the caller gets
                // what the row now holds. Example: a first read of Name "X" with default "5"
                // creates Value1 "5" and returns "5"; a later read with default "7" still returns
                // "5".
                switch (iNumVaue)
                {
                    case 1:
                        sRet= o_ls.Value1;
                        break;
                    case 2:
                        sRet = o_ls.Value2;
                        break;
                    case 3:
                        sRet = o_ls.Value3;
                        break;
                }

            }

            return sRet; 
        }

        /* Возвращаемое значение: объект LocalSettings с заданными параметрами */
        public set_LocalSettings Get_LocalSettings(Session sess, CriteriaOperator criteria)
        {
            // Same session fallback as Get_LocalSettings_Param.
            if (sess == null || !sess.IsConnected)
            {
                sess = SOLRILIAGlobal.oXpo.Get_SessionLocal("");
            }
           // The false argument leaves out rows marked deleted. With several matches only one
           // comes back; with none, null.
           return sess.FindObject<set_LocalSettings>(criteria, false);
        }

        #endregion

        /// <summary>
        /// Returns the zero-based position of o_o in o_coll, or -1. Despite its name, flCheckOid =
        /// true compares g_id, and false compares Oid. A persistent row is found among the rows of
        /// its own class whatever iVar is; for anything else every item must be of the type chosen
        /// by iVar, or the foreach cast throws.
        /// </summary>
        public int Get_Index_of_Oid_or_g_id(System.Collections.ICollection o_coll, object o_o, int iVar, bool flCheckOid = false)
        {
            // i holds the number of items already passed. It is raised only after a non-matching
            // item, so at a match it equals that item's position.
            int iRet = -1; int i = 0;

            if (o_o == null || o_coll == null)
                return iRet;

            // A row itself is found by its key: the directory numbers the register and rent
            // screens pass (set_SprEnumeration groups and the like) are not the cases below.
            if (o_o is XPBaseObject)
                return IndexOfRow(o_coll, (XPBaseObject)o_o, flCheckOid);

            // iVar is cast to the enum unchecked; a value with no case leaves iRet at -1 without
            // scanning.
            cls_App.SprVariants iVarSpr = (cls_App.SprVariants)iVar;
            switch (iVarSpr)
            {
                case cls_App.SprVariants.Spr_Task:
                    // Every case repeats this loop for one class. The inner break leaves the
                    // foreach at the first match, and the outer break leaves the switch. o_o is
                    // cast when the first item is compared, so an o_o of another type throws
                    // there.
                    foreach (set_Task o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_Task)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_Task)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        i++;
                    }
                    break;

                case cls_App.SprVariants.Spr_Org:
                    foreach (set_Org o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_Org)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_Org)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        
                        i++;
                    }
                    break;

                case cls_App.SprVariants.Spr_User:
                    foreach (set_User o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_User)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_User)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;

                case cls_App.SprVariants.Spr_UserGroup:
                    foreach (set_UserGroup o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_UserGroup)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_UserGroup)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;
                case cls_App.SprVariants.Spr_Rule:
                    foreach (set_Rule o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_Rule)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_Rule)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;

                case cls_App.SprVariants.Spr_Raion:
                    foreach (set_Raion o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_Raion)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_Raion)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;

                case cls_App.SprVariants.Spr_Oblast:
                    foreach (set_Oblast o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_Oblast)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_Oblast)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;

                case cls_App.SprVariants.Spr_CategoryOrgEvent:
                    foreach (set_CategoryOrgEvent o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_CategoryOrgEvent)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_CategoryOrgEvent)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;
                case cls_App.SprVariants.Spr_CategoryUserEvent:
                    foreach (set_CategoryUserEvent o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_CategoryUserEvent)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_CategoryUserEvent)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;
                case cls_App.SprVariants.Spr_OrgType:
                    foreach (set_OrgType o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_OrgType)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_OrgType)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;
                case cls_App.SprVariants.Spr_OrgVariant:
                    foreach (set_OrgVariant o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_OrgVariant)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_OrgVariant)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;


                case cls_App.SprVariants.Spr_WhatToDo:
                    foreach (set_WhatToDo o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_WhatToDo)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_WhatToDo)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;

                case cls_App.SprVariants.Spr_PrintDocumentType:
                    foreach (set_PrintDocumentType o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_PrintDocumentType)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_PrintDocumentType)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;

                case cls_App.SprVariants.Spr_PrintDocumentStatus:
                    foreach (set_PrintDocumentStatus o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            if (o.g_id == ((set_PrintDocumentStatus)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (o.Oid == ((set_PrintDocumentStatus)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    }
                    break;

            }

            return iRet;
        }
        /// <summary>
        /// Same search over image combo items by their Value: a persistent row among the rows of
        /// its own class; otherwise only Spr_ContactGroup is handled, and other variants return -1.
        /// </summary>
        public int Get_Index_of_Oid_or_g_id_img(DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection o_coll, object o_o, int iVar, bool flCheckOid = false)
        {
            int iRet = -1; int i = 0;
            
            if (o_o == null || o_coll == null)
                return iRet;

            // Each item's Value is projected lazily. Items whose Value is not a row are skipped by
            // IndexOfRow but still counted, so the result matches the combo's item index.
            if (o_o is XPBaseObject)
                return IndexOfRow(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>(o_coll), item => item.Value), (XPBaseObject)o_o, flCheckOid);

            cls_App.SprVariants iVarSpr = (cls_App.SprVariants)iVar;
            switch (iVarSpr)
            {
                case cls_App.SprVariants.Spr_ContactGroup:
                    foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem o in o_coll)
                    {
                        if (flCheckOid)
                        {
                            // Both the item values and o_o must be set_SprEnumeration here, or the
                            // casts throw.
                            if (((set_SprEnumeration)o.Value).g_id == ((set_SprEnumeration)o_o).g_id)
                            {
                                iRet = i;
                                break;
                            }
                        }
                        else
                        {
                            if (((set_SprEnumeration)o.Value).Oid == ((set_SprEnumeration)o_o).Oid)
                            {
                                iRet = i;
                                break;
                            }
                        }

                        i++;
                    } break;
               
            }
            
            return iRet;
        }

        /// <summary>The position of the row of o_o's class with its key (or g_id when flCheckOid), or -1.</summary>
        private int IndexOfRow(System.Collections.IEnumerable rows, XPBaseObject o_o, bool flCheckOid)
        {
            int i = 0;
            foreach (object o in rows)
            {
                XPBaseObject row = o as XPBaseObject;
                // GetType equality means an object of a derived class never matches a row of its
                // base class. Equals compares the boxed values by content, so a key of 7 matches
                // another boxed 7, which == on object would not.
                if (row != null && row.GetType() == o_o.GetType()
                    && (flCheckOid ? Equals(row.GetMemberValue("g_id"), o_o.GetMemberValue("g_id")) : Equals(row.ClassInfo.KeyProperty.GetValue(row), o_o.ClassInfo.KeyProperty.GetValue(o_o))))
                    return i;
                i++;
            }
            return -1;
        }


        /// <summary>
        /// Trims the ends, then shortens inner runs of spaces in three passes that replace 4, 3 and
        /// 2 spaces with one. A run of five becomes two after the first pass and one after the
        /// last. Only space characters are shortened inside the string; tabs are left as they are.
        /// </summary>
        public string ReplaceSpacesInString(string s)
        {
            string s_new = s;
            s_new = s_new.Trim();
            s_new = s_new.Replace("    ", " ");
            s_new = s_new.Replace("   ", " ");
            s_new = s_new.Replace("  ", " ");

            return s_new;
        }

        /// <summary>
        /// Returns the index of occurrence number entry, counting from 0, or -1 when there are
        /// fewer. For "a,b,c" with ",", entry 0 gives 1. Entry 1 gives 3: the first match raises
        /// Numw to 1, which is not above 1, so the search resumes at 2 and finds 3, where Numw 2
        /// stops the loop. Entry 2 gives -1 once IndexOf fails.
        /// </summary>
        public int FindPositionInString(string s, string simbol, int entry)
        {
            int retPos = 0;
            int Numw = 0;
            while ((retPos = s.IndexOf(simbol, retPos)) >= 0)
            {
                
                if (++Numw > entry)
                    break;

                // Resuming one character after the match start lets overlapping matches of a
                // longer symbol count too.
                retPos++;
            }

            return retPos;
        }

        /// <summary>
        /// Returns field num, counting from 0, of s_string split on simbol, or "" when that field
        /// is empty or past the end. The +1 and -1 applied to the positions fit a one-character
        /// delimiter.
        /// </summary>
        public string FindSubstringInString(string s_string, string simbol = @",", int num = 0)
        {
            string sRet = "";
            int Pos1 = -1;
            int Pos2 = 0;
            if (num != 0)
            {
                // Pos1 is the delimiter just before the field; for field 0 it stays -1, so the
                // field starts at index 0.
                Pos1 = FindPositionInString(s_string, simbol, num - 1);
                if (Pos1 == -1)
                    Pos1 = s_string.Length;
            }

            // Pos2 is the delimiter ending the field; when there is none, the field runs to the
            // end of the string.
            Pos2 = FindPositionInString(s_string, simbol, num);
            if (Pos2 == -1)
                Pos2 = s_string.Length;

            // Worked: for "a,b,c", num 1 gives Pos1 1, Pos2 3 and length 1, so "b". num 2 gives
            // Pos1 3 and Pos2 5 from the fallback, so "c". num 3 gives both 5 and length -1, so
            // "".
            Pos2 = Pos2 - Pos1 - 1;
            if (Pos2 > 0)
                sRet = s_string.Substring(Pos1 + 1, Pos2);

            return sRet;
        }

        /* Аналог strtran функции языка Clipper 
         * отсчет ведется с 1 (предназначена для работы со строками)
         */
        public string func_strtran(string s_string, string s_what, string s_replacement = "", int nStartOccurrence = 0, int nNumberOfOccurrences = 0)
        {
            // Builds a copy of s_string with occurrences of s_what replaced, counting occurrences
            // from 1. Matches before nStartOccurrence are copied unchanged; 0 or 1 replaces from
            // the first. nNumberOfOccurrences 0 means no limit; otherwise, after the last
            // occurrence in range, the rest is copied and the loop stops. Example: ("a-b-c-d",
            // "-", "+", 2, 1) keeps the first "-", replaces the second, reaches limit 2 and
            // appends "c-d", giving "a-b+c-d".
            string retStr = "";

            string s_symb = "";
            int no = 0;
            for (int i = 0; i < s_string.Length; i++)
            {
                s_symb = s_string.Substring(i, 1);
                // The comparison is ordinal, so case-sensitive and culture-independent. An empty
                // s_what never matches, and the string is then copied unchanged.
                if (s_what != string.Empty && string.CompareOrdinal(s_string, i, s_what, 0, s_what.Length) == 0)
                {
                    if (++no >= nStartOccurrence)
                        retStr += s_replacement;
                    else
                        retStr += s_what;

                    // The limit is the number of the last occurrence to replace: the start, taken
                    // as at least 1, plus the count minus one.
                    if (nNumberOfOccurrences > 0)
                        if (no >= Math.Max(nStartOccurrence, 1) + nNumberOfOccurrences - 1)
                        {
                            if (i < s_string.Length)
                                retStr += s_string.Substring(i + s_what.Length);

                            break;
                        }
                    // Skips the rest of the matched text; the loop's own i++ adds the last step,
                    // so matches never overlap.
                    i += s_what.Length - 1;
                }

                else
                {
                    retStr += s_symb;

                }
            }


            return retStr;
        }
        public int RunAnySpr(int iVar, int id = -1, DevExpress.Utils.ImageCollection image_collection = null, string image_field = "")
        {
            // Opens form_AnySpr modally for directory variant iVar, positioned on id. It returns
            // the form's Id when the form closes with FlagOK set, and -1 otherwise. Only contact
            // groups get the image list from cls_App.ImgCol, bound to the ImageIndex field.
            int iRet = -1;

            cls_App.SprVariants iVarSpr = (cls_App.SprVariants)iVar;
            form_AnySpr o_form = new form_AnySpr(id);

            o_form.Set_SprVariant(iVar);
            switch (iVarSpr)
            {
                case cls_App.SprVariants.Spr_Bank:
                    break;
                case cls_App.SprVariants.Spr_ContactGroup:
                    o_form.Set_ImageIndexCollection(cls_App.ImgCol.imageCollectionContactGroup, "ImageIndex");
                    break;
                default: break;
            }
            // ShowDialog blocks until the user closes the form, so FlagOK and Id are final when
            // read below.
            o_form.ShowDialog();

            if (o_form.FlagOK)
            {
                iRet = o_form.Id;
            }


            return iRet;
        }

        /// <summary>
        /// Appends a backslash unless the path already ends with one. "C:\tmp" becomes "C:\tmp\",
        /// and "C:\tmp\" is returned as is. "" stays "" because LastIndexOf and Length - 1 are both
        /// -1. The first test also appends to a lone "\", giving two backslashes.
        /// </summary>
        public string ADDBS(string s_path)
        {
            s_path = s_path.LastIndexOf("\\") == 0 || (s_path.LastIndexOf("\\") != s_path.Length - 1) ? s_path + "\\" : s_path;
            return s_path;
        }
    }
}
