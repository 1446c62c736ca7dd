/*
 * Reads organisation details from the first worksheet of the Excel workbook named in
 * filename_for_import_orgrek_from_ivan and writes them into set_Org records through an XPO
 * session. The sheet is read in one call into a 1-based object array, and Excel is closed before
 * any database work starts. Each data row from row 2 onward is matched to an organisation by the
 * INN in column 2. When no organisation matches, one is created, along with its set_Raion if none
 * is found. UI calls are posted with BeginInvoke, and the shared Size_Row field holds the row
 * count the loop runs to.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;



namespace DalvoTia
{
    public partial class formProgramSettings
    {
        #region модуль ИМПОРТ!!!
        /// <summary>
        /// Returns at once when no file name was chosen. Row 1 is treated as a header, and the
        /// column layout is fixed: columns 1, 16-18, 21-26, 30 and 31 are never read.
        /// </summary>
        private void ImportOrgRek_from_Ivan()
        {
            if (filename_for_import_orgrek_from_ivan == string.Empty)
            {
                return;
            }

            object[,] ArrData;

            #region Считываем данные из файла

            Microsoft.Office.Interop.Excel.Application ExcelObj = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook wb = ExcelObj.Workbooks.Open(filename_for_import_orgrek_from_ivan
                                                                                , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Microsoft.Office.Interop.Excel._Worksheet Sheet = (Microsoft.Office.Interop.Excel._Worksheet)wb.Worksheets.get_Item(1);

            int endrow, endcol, matrows, matcols;

            endrow = 0;
            endcol = 0;
            matrows = 0;
            matcols = 0;

            int row = 1; int col = 1;
            Sheet.Select();
            // CurrentRegion is the block of filled cells around A1. Its row count plus its first
            // row minus one gives the last row index; for example, a region that starts at row 1
            // and spans 120 rows gives 120 + 1 - 1 = 120. The last column is found the same way on
            // the next line.
            matrows = ExcelObj.Cells[row, col].CurrentRegion.EntireRow.Resize(Type.Missing, Type.Missing).Count + ExcelObj.Cells[row, col].CurrentRegion.Row - 1;
            matcols = ExcelObj.Cells[row, col].CurrentRegion.EntireColumn.Resize(Type.Missing, Type.Missing).Count + ExcelObj.Cells[row, col].CurrentRegion.Column - 1;

            // The range is selected and read through Selection, so the value comes from whatever
            // sheet Excel has active, which is the first worksheet selected above.
            ExcelObj.Range[ExcelObj.Cells[row, col], ExcelObj.Cells[matrows, matcols]].Select();
            // A multi-cell range's Value arrives as object[,] indexed from 1 in both dimensions,
            // with null for empty cells, which is why every cell read below checks for null.
            ArrData = (object[,])ExcelObj.Selection.Value;
            // From here on only ArrData is used, so the workbook can be closed and Excel quit
            // before the slower database loop.
            wb.Close(Type.Missing, Type.Missing, Type.Missing);
            ExcelObj.Quit();

            #endregion

            #region cчитанные данные разбираем

            string s_INN = "";
            string s_raion = "";
            string s_fullname = "";
            string s_name = "";
            string s_kpp = "";
            string s_ogrn = "";
            string s_rukdolgnost = "";
            string s_rukdolgnost_rod = "";
            string s_fio_ruk = "";
            string s_fio_ruk_rod = "";
            string s_fio_ruk_sokr = "";
            string s_osnovanie_rod = "";
            string s_addrU = "";
            string s_addrF = "";
            string s_phone = "";
            string s_email = "";
            string s_okved = "";
            string s_okato = "";
            string s_okpo = "";
            string s_pfr = "";
            string s_fss = "";
            string s_fss_nomer = "";
            string s_fss_prefix = "";
            string s_innroot = "";

            bool f_soprov_aldatix = false;
            bool f_soprov_centr = false;

            bool FlagOfRecipients = false;

            // GetLength(0) is the row count, and because indices start at 1 it is also the last
            // valid row, so i <= Size_Row stays in range.
            Size_Row = ArrData.GetLength(0);
            #endregion


            // The session is taken outside the try block so that the finally block can dispose it
            // on both the success path and the error path.
            DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session(SOLRILIAGlobal.oApp.Un_Code, false);
            try
            {
                set_Org org = null;
                set_User fUser = SOLRILIAGlobal.oXpo.GetUserBySession(session);

                // These reference objects are looked up once and shared by every organisation
                // created or updated in the loop.
                set_Task fZadacha_VedenieBuh = session.FindObject<set_Task>(new DevExpress.Data.Filtering.BinaryOperator("TaskVariant", 5));
                set_OrgType fOrgType = session.FindObject<set_OrgType>(new DevExpress.Data.Filtering.BinaryOperator("Index", 0));
                set_WhatToDo fWhatToDo = session.FindObject<set_WhatToDo>(new DevExpress.Data.Filtering.BinaryOperator("Index", 1));

                Program._mainForm.SetFormInfo("Идет Импорт данных");

                // DoWork_FIVE is posted once before the first row and DoWork_SEVEN once after each
                // row, both through BeginInvoke rather than called directly.
                BeginInvoke(new System.Windows.Forms.MethodInvoker(DoWork_FIVE));

                for (int i = 2; i <= Size_Row; i++)
                {
                    // The flag is reset for every row, so it is true only for an organisation
                    // created in this iteration.
                    FlagOfRecipients = false;

                    s_INN = ArrData[i, 2] == null ? "" : ArrData[i, 2].ToString();
                    s_raion = ArrData[i, 3] == null ? "" : ArrData[i, 3].ToString();
                    s_fullname = ArrData[i, 4] == null ? "" : ArrData[i, 4].ToString();
                    s_name = ArrData[i, 5] == null ? "" : ArrData[i, 5].ToString();
                    s_kpp = ArrData[i, 6] == null ? "" : ArrData[i, 6].ToString();
                    s_ogrn = ArrData[i, 7] == null ? "" : ArrData[i, 7].ToString();
                    s_rukdolgnost = ArrData[i, 8] == null ? "" : ArrData[i, 8].ToString();
                    s_rukdolgnost_rod = ArrData[i, 9] == null ? "" : ArrData[i, 9].ToString();
                    s_fio_ruk = ArrData[i, 10] == null ? "" : ArrData[i, 10].ToString();
                    s_fio_ruk_rod = ArrData[i, 11] == null ? "" : ArrData[i, 11].ToString();
                    s_fio_ruk_sokr = ArrData[i, 12] == null ? "" : ArrData[i, 12].ToString();
                    s_osnovanie_rod = ArrData[i, 13] == null ? "" : ArrData[i, 13].ToString();
                    s_addrU = ArrData[i, 14] == null ? "" : ArrData[i, 14].ToString();
                    s_addrF = ArrData[i, 15] == null ? "" : ArrData[i, 15].ToString();

                    s_phone = ArrData[i, 19] == null ? "" : ArrData[i, 19].ToString();
                    s_email = ArrData[i, 20] == null ? "" : ArrData[i, 20].ToString();

                    s_okved = ArrData[i, 27] == null ? "" : ArrData[i, 27].ToString();
                    s_okato = ArrData[i, 28] == null ? "" : ArrData[i, 28].ToString();
                    s_okpo = ArrData[i, 29] == null ? "" : ArrData[i, 29].ToString();

                    s_pfr = ArrData[i, 32] == null ? "" : ArrData[i, 32].ToString();
                    s_fss_nomer = ArrData[i, 33] == null ? "" : ArrData[i, 33].ToString();
                    s_fss_prefix = ArrData[i, 34] == null ? "" : ArrData[i, 34].ToString();
                    s_innroot = ArrData[i, 35] == null ? "" : ArrData[i, 35].ToString();

                    // Any non-empty text counts as true, so both "x" and "0" set the flag; only a
                    // blank cell leaves it false.
                    f_soprov_aldatix = (ArrData[i, 36] == null || ArrData[i, 36].ToString() == String.Empty) ? false : true;
                    f_soprov_centr = (ArrData[i, 37] == null || ArrData[i, 37].ToString() == String.Empty) ? false : true;

                    // Spaces are stripped from the FSS number before the prefix is prepended; for
                    // example, prefix "12" and number "34 56" give "123456". The next line turns a
                    // PFR value of "087-123 456" into "087123456".
                    s_fss = s_fss_prefix + s_fss_nomer.Replace(" ", "");
                    s_pfr = s_pfr.Replace(" ", "").Replace("-", "");

                    // INN is the only match key; a blank INN cell searches for an organisation
                    // whose INN is "".
                    org = session.FindObject<set_Org>(new DevExpress.Data.Filtering.BinaryOperator("INN", s_INN));
                    if (org == null)
                    {
                        // The LIKE pattern matches any raion whose name contains the cell text,
                        // and FindObject returns the first match. A blank cell gives "%%", which
                        // matches any raion.
                        set_Raion raion = session.FindObject<set_Raion>(new DevExpress.Data.Filtering.BinaryOperator("Name", "%" + s_raion + "%", DevExpress.Data.Filtering.BinaryOperatorType.Like));
                        if (raion == null)
                        {
                            set_Oblast oblast = session.FindObject<set_Oblast>(new DevExpress.Data.Filtering.BinaryOperator("Index", 1));
                            // A raion that is not found is created under the oblast whose Index is
                            // 1.
                            raion = new set_Raion(session) { g_id = System.Guid.NewGuid().ToString(), Name = s_raion, ImageIndex = 0, Oblast = oblast };
                        }
                        // A new organisation is given a fresh g_id and new OrgInfo, OrgInfo1C and
                        // OrgInfoOther objects, so the assignments below have objects to write
                        // into.
                        org = new set_Org(session) { g_id = System.Guid.NewGuid().ToString()
                                , Raion = raion
                                , INN = s_INN
                                , Date_create = DateTime.Now
                                , User_create = fUser
                                , fl_select = false
                                , fl_visible = true
                                , OrgType = fOrgType
                                , WhatToDo = fWhatToDo
                                , OrgInfo = new set_OrgInfo(session)
                                , OrgInfo1C = new set_OrgInfo1C(session)
                                , OrgInfoOther = new set_OrgInfoOther(session) };

                        FlagOfRecipients = true;
                    }

                    #region добиваем данные

                    // These fields are overwritten for existing organisations as well, including
                    // with empty strings taken from blank cells.
                    org.FullName = s_fullname;
                    org.Name = s_name;
                    org.OrgInfo.KPP = s_kpp;
                    org.OrgInfoOther.OGRN = s_ogrn;
                    org.OrgInfoOther.RukDolgnost = s_rukdolgnost;
                    org.OrgInfoOther.RukDolgnost_rod = s_rukdolgnost_rod;
                    org.OrgInfoOther.RukFIO = s_fio_ruk;
                    org.OrgInfoOther.RukFIO_rod = s_fio_ruk_rod;
                    org.OrgInfoOther.RukFIO_sokr = s_fio_ruk_sokr;
                    org.OrgInfoOther.Osnovanie_rod = s_osnovanie_rod;
                    org.OrgInfo.AddressU = s_addrU;
                    org.OrgInfo.AddressF = s_addrF;
                    // Phone and email are written only for a newly created organisation and only
                    // when the cell is non-empty, so an existing organisation keeps its contacts.
                    if (s_phone != String.Empty)
                        if (FlagOfRecipients == true)
                            org.OrgInfo.Phone = s_phone;
                    if (s_email != String.Empty)
                        if (FlagOfRecipients == true)
                            org.OrgInfo.Email = s_email;

                    org.OrgInfoOther.OKVED = s_okved;
                    org.OrgInfoOther.OKATO = s_okato;
                    org.OrgInfoOther.OKPO = s_okpo;
                    org.OrgInfoOther.PFR = s_pfr;
                    org.OrgInfoOther.FSS = s_fss;
                    org.OrgInfoOther.INNRoot = s_innroot;

                    org.OrgInfoOther.SoprovAldatix = f_soprov_aldatix;
                    org.OrgInfoOther.SoprovCentr = f_soprov_centr;
                    // ECPComment is cleared on every import, for new and existing organisations
                    // alike.
                    org.OrgInfoOther.ECPComment = "";

                    #endregion


                    #region Добавляем Задачу - Ведение Бухучета

                    // The task is added only when the lookup returns -1, so importing the same INN
                    // again does not link it a second time.
                    if (SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(org.Tasks, fZadacha_VedenieBuh, 11, false) == -1)
                        org.Tasks.Add(fZadacha_VedenieBuh);

                    #endregion


                    // Each related object is saved on its own call; the info objects created for a
                    // new organisation are saved here alongside the organisation itself.
                    org.Save();
                    org.OrgInfo.Save();
                    org.OrgInfoOther.Save();
                    org.OrgInfo1C.Save();

                    BeginInvoke(new System.Windows.Forms.MethodInvoker(DoWork_SEVEN));
                }  // for (int i = 2; i <= Size_Row; i++)

                // Progress_Stop is posted to the UI thread once the last row is done.
                BeginInvoke(new System.Windows.Forms.MethodInvoker(() => { SOLRILIAGlobal.oApp.Progress_Stop(); }));

                Program._mainForm.SetFormInfo("Информация");
                // Disconnect runs only on the success path, while Dispose in the finally block
                // runs in every case.
                session.Disconnect();
            }
            catch (Exception ex)
            {
                // The error is logged with its stack trace, and both Progress_Stop and the message
                // box are posted to the UI thread, with ex captured by the lambda.
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                BeginInvoke(new System.Windows.Forms.MethodInvoker(() => { SOLRILIAGlobal.oApp.Progress_Stop(); DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }));
                Program._mainForm.SetFormInfo("Информация");
            }
            finally
            {
                if (session != null)
                    session.Dispose();
            }
        }
        #endregion
    }
}
