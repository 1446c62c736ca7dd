/*
 * Imports land-lease contracts from one Excel worksheet, or a cell range of it, read through the
 * form's OLE DB Excel connection, into the XPO Session as contracts, renters, counterparties,
 * property records and opening-balance operations. Before reading any row, it looks up or creates
 * the shared reference objects that every row needs: the quarterly charge frequency, the
 * manual-rental operation type, the budget classification code and the balance holder. Each row
 * that has a contract number finds or creates a contract and becomes the current contract. A
 * following row with a blank number adds its cadastral objects and its renter to that current
 * contract. Once the rows are done, every property record in the session is renumbered in
 * sequence, and the progress bar and a closing message show on the UI thread.
 */
using System;
using System.Linq;
using DalvoTia.Arenda.Model.Extension;

namespace DalvoTia.Arenda.Form
{
   
    public partial class formImport_Arenda : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Because the method is async void, callers cannot await it, and an exception thrown after
        /// the first await goes to the form's synchronization context, not to the caller. Rows are
        /// read by fixed column position, so the sheet must have at least 35 columns: indices 1–11,
        /// 28 and 30–34 are read.
        /// </summary>
        private async void ImportExcelCyvador(string tableName)
        {
            // A blank table name ends the method before anything is logged, the progress bar is
            // shown or the connection is queried.
            if (string.IsNullOrWhiteSpace(tableName))
            {
                return;
            }

            WriteToMemoEdit("----------> Начало импорта из Excel <----------");

            // Invoke runs the change on the control's UI thread. After an await, this method can
            // resume on a thread other than the one that created the control.
            Invoke((Action)(() =>
            {
                progressBarControl.Visible = true;
            }));

            // Square brackets are removed so that the name cannot close the bracketed identifier
            // early. The trailing "$" is the OLE DB Excel syntax for a worksheet. For example,
            // "Data" becomes "[Data$]".
            string safeTableName = tableName.Replace("[", "").Replace("]", "");
            string sql = "SELECT * FROM [" + safeTableName + "$]";
            string commandSQL = "SELECT COUNT(*) FROM [" + safeTableName + "$]";

            // With a range given, the bounds are added after the "$". For example, sheet "Data"
            // with A2 and AI500 gives "SELECT * FROM [Data$A2:AI500]". The count query uses the
            // same source so that it matches what the reader returns.
            if (checkEditCellRange.Checked)
            {
                string rangeSince = txtCellRangeSince.Text.Replace("[", "").Replace("]", "");
                string rangeTo = txtCellRangeTo.Text.Replace("[", "").Replace("]", "");
                sql = "SELECT * FROM [" + safeTableName + "$" + rangeSince + ":" + rangeTo + "]";
                commandSQL = "SELECT COUNT(*) FROM [" + safeTableName + "$" + rangeSince + ":" + rangeTo + "]";
                WriteToMemoEdit("\n->> Заданный диапазон поиска [" + txtCellRangeSince.Text + ":" + txtCellRangeTo.Text + "] <<-\n");
            }

            // The count query runs first as its own command. Its result is only logged and is not
            // used to limit the loop below.
            using (var command = new System.Data.OleDb.OleDbCommand
            {
                Connection = OleDbConnectionExcel,
                CommandText = commandSQL
            })
            {
                var rowCount = await command.ExecuteScalarAsync();
                // The count goes through the integer overload of WriteToMemoEdit first, and then
                // it is logged as text.
                WriteToMemoEdit(Convert.ToInt32(rowCount));
                WriteToMemoEdit($"\n->> Для обработки доступно: {rowCount} <<-\n");
            }

            using (var command = new System.Data.OleDb.OleDbCommand
            {
                Connection = OleDbConnectionExcel,
                CommandText = sql,
            })
            {
                using (var reader = await command.ExecuteReaderAsync())
                {
                    // The classification code is fixed. The lookup below compares BCC with codeBCC
                    // after EditStringBCC has processed it, while a newly created record stores
                    // codeBCC exactly as written here.
                    string codeBCC = "730 111 05012 04 0000 120";
                    // This fixed date is passed as the operation date of every opening-balance
                    // operation that AddOperationInContract creates for this import.
                    DateTime date = new DateTime(2020, 1, 1); 
                    // The organization and the creating user both come from the current Session.
                    // They are reused for every contract, renter and operation created below.
                    set_Org organization = BVVGlobal.oXpo.GetOrgBySession(Session);
                    set_User userCreate = BVVGlobal.oXpo.GetUserBySession(Session);

                    #region  Начисления

                    // Every renter created by this import gets the quarterly frequency. If no such
                    // record exists, the import stops after a message box, before any row is read.
                    var frequencyOfCharges = await Session.FindObjectAsync<DalvoTia.Arenda.Model.FrequencyOfCharges>(new DevExpress.Data.Filtering.BinaryOperator("TypeOfPeriod", DalvoTia.Arenda.Model.Enumeration.TypeOfPeriod.Quarterly));
                    if (frequencyOfCharges == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Нет необходимого периода начисления! Проверьте БД.", "Ошибка периода начисления", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }

                    #endregion

                    // This operation reference is fetched once and passed to every
                    // AddOperationInContract call.
                    var operationsReferenceManualRental = await Session.FindObjectAsync<DalvoTia.Arenda.Model.OperationsReference>(new DevExpress.Data.Filtering.BinaryOperator("RentalOperations", DalvoTia.Arenda.Model.Enumeration.RentalOperations.ManualRental));
                    var budgetClassificationCode = await Session.FindObjectAsync<DalvoTia.Arenda.Model.BudgetClassificationCode>(new DevExpress.Data.Filtering.BinaryOperator("BCC", codeBCC.EditStringBCC()));
                    // When no matching code exists, one is created with zero local and regional
                    // budget shares, saved, and logged, so later runs find it.
                    if (budgetClassificationCode == null)
                    {
                        budgetClassificationCode = new DalvoTia.Arenda.Model.BudgetClassificationCode(Session)
                        {
                            LocalBudget = 0.00,
                            RegionalBudget = 0.00,
                            BCC = codeBCC,
                            Description = "Доходы, получаемые в виде арендной платы за земельные участки, государственная собственность на которые не разграничена и которые расположены в границах городских округов, а также средства от продажи права на заключение договоров аренды указанных земельных участков.",
                            Name = "Арендная плата за земельные участки",
                        };
                        budgetClassificationCode.Save();
                        WriteToMemoEdit("\n->> Добавлен КБК: " + budgetClassificationCode.BCC + " <<-\n");
                    }

                    // The balance holder is first looked up by the organization's g_id. An object
                    // chosen in btnBalanceHolder takes precedence. Only when both give nothing is
                    // a new counterparty built from the organization's fields, flagged as a
                    // balance holder.
                    var balanceholder = await Session.FindObjectAsync<set_Kontragent>(new DevExpress.Data.Filtering.BinaryOperator("g_id", organization?.g_id));
                    if (btnBalanceHolder.EditValue is set_Kontragent)
                    {
                        balanceholder = btnBalanceHolder.EditValue as set_Kontragent;
                    }

                    if (balanceholder == null)
                    {
                        balanceholder = new set_Kontragent(Session)
                        {
                            Name = organization?.Name,
                            FullName = organization?.FullName,
                            g_id = organization?.g_id,
                            FlBalans = true,
                            Org = organization,
                            INN = organization?.INN,
                            AdresP = organization?.AdresP,
                            AdresU = organization?.AdresU,
                            GbFIO = organization?.GbFIO,
                            GbDolg = organization?.GbDolg,
                            KPP = organization?.KPP,
                            RSch = organization?.RSch,
                            Phone = organization?.Phone,
                            RukFIO = organization?.RukFIO,
                            RukDolg = organization?.RukDolg,
                        };
                        balanceholder.Save();
                        WriteToMemoEdit("\n->> Добавлен балансодержатель: " + balanceholder.Name + " <<-\n");
                    }

                    // Holds the contract from the most recent row with a number. Rows without a
                    // number attach their objects and renters to it, so row order in the sheet
                    // matters.
                    DalvoTia.Arenda.Model.Contract previousContract = null;
                    while (await reader.ReadAsync())
                    {
                        // Line breaks inside the number cell are removed after trimming, so a
                        // wrapped cell value becomes a single-line number.
                        string number = reader[1].ToString().Trim().Replace("\n", "");
                        // An empty date cell gives null. Convert.ToDateTime throws on text that
                        // cannot be converted to a date.
                        DateTime? dateImprisonment = !(reader[2] is DBNull) ? (DateTime?)Convert.ToDateTime(reader[2]) : null;
                        // Both period bounds come from the same cell (column 3). They differ only
                        // in the flag passed to GetDate.
                        DateTime? dateSince = GetDate(reader[3].ToString(), false);
                        DateTime? dateTo = GetDate(reader[3].ToString(), true);
                        string renterName = reader[5] is DBNull ? null : reader[5].ToString().Trim();
                        DateTime? dateRegistration = GetDate(reader[6].ToString(), true);
                        string innName = reader[7] is DBNull ? null : reader[7].ToString().Trim();
                        string kadastrNumber = reader[8] is DBNull ? null : reader[8].ToString().Trim();
                        string address = reader[9].ToString().Trim();
                        // Empty area and fee cells become zero instead of failing the conversion.
                        decimal landArea = reader[10] is DBNull ? 0.00M : Convert.ToDecimal(reader[10]);
                        // The year of the fee record created for each new renter is fixed.
                        // DateSince and DateTo below span this whole calendar year.
                        int year = 2019;
                        decimal annualFee = reader[11] is DBNull ? 0.00M : Convert.ToDecimal(reader[11]);
                        decimal total = decimal.Zero;
                        // DBNull.ToString() returns an empty string, so an empty cell leaves total
                        // at zero. Non-numeric text makes Convert.ToDecimal throw, and that stops
                        // the whole import.
                        if (!string.IsNullOrWhiteSpace(reader[28].ToString()))
                        {
                            total = Convert.ToDecimal(reader[28].ToString().Trim());
                        }
                        string note1 = reader[30] is DBNull ? null : reader[30].ToString().Trim();
                        string note2 = reader[31] is DBNull ? null : reader[31].ToString().Trim();
                        string note3 = reader[32] is DBNull ? null : reader[32].ToString().Trim();
                        string note4 = reader[33] is DBNull ? null : reader[33].ToString().Trim();

                        // The comment from column 34 and the non-blank notes from columns 30–33
                        // are joined, each followed by a newline. For example, comment "A" and
                        // note2 "B" give "A\nB\n". If the comment is null, concatenating with null
                        // gives just the notes.
                        string comment = reader[34] is DBNull ? null : reader[34].ToString().Trim();
                        if (!string.IsNullOrWhiteSpace(comment))
                        {
                            comment += Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(note1))
                        {
                            comment += note1 + Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(note2))
                        {
                            comment += note2 + Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(note3))
                        {
                            comment += note3 + Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(note4))
                        {
                            comment += note4 + Environment.NewLine;
                        }

                        // A blank number marks a continuation row. If no numbered row has come
                        // before it, previousContract is null and the row is skipped entirely.
                        // Continuation rows do not advance the progress bar.
                        if (string.IsNullOrWhiteSpace(number))
                        {//Обработка дополнительных карточек имущества для договора (User Story (нет №))

                            if (previousContract != null)
                            {
                                // Cadastral objects are added to the previous contract only when
                                // the row has a cadastral number. An empty list from
                                // GetListKadastrNumber falls through to the placeholder branch.
                                if (!string.IsNullOrWhiteSpace(kadastrNumber))
                                {
                                    var listKadastr = GetListKadastrNumber(kadastrNumber);
                                    if (listKadastr.Count > 0)
                                    {
                                        foreach (string itemKadastr in listKadastr)
                                        {
                                            // Here the existing property is matched by cadastral
                                            // number alone. The numbered-row branch also filters
                                            // by balance holder.
                                            var kadastrNedvij = await Session.FindObjectAsync<set_ImuNeDvij>(new DevExpress.Data.Filtering.BinaryOperator("KadastrNumber", itemKadastr));
                                            if (kadastrNedvij == null)
                                            {
                                                kadastrNedvij = new set_ImuNeDvij(Session)
                                                {
                                                    g_id = Guid.NewGuid().ToString(),
                                                    PodRazdelImu = cmbPodRazdelImu.EditValue as set_PodRazdelImu,
                                                    import = true,
                                                    date_create = DateTime.Now,
                                                    Balansoderjatel = balanceholder,
                                                    KadastrNumber = itemKadastr,
                                                    Name = "Импортированный арендуемый объект " + itemKadastr,
                                                    FullName = "Импортированный арендуемый объект " + itemKadastr,
                                                    TypeReestr = cmbTypeReestr.EditValue as set_TypeReestr,
                                                    NumReestr = string.Empty,
                                                    Comment = string.Empty,
                                                    Svedeniya = string.Empty,
                                                    Obremenenie = string.Empty,
                                                    OsnovaniePriobr = string.Empty,
                                                    DataRegUsticia = dateRegistration,
                                                    Area = landArea,
                                                };
                                                kadastrNedvij.Save();
                                            }
                                            previousContract.RentalObjects.Add(kadastrNedvij);
                                        }
                                    }
                                    else
                                    {
                                        // When GetListKadastrNumber yields no items, one
                                        // placeholder property record is created with the raw
                                        // cadastral text, so the contract still gets a rental
                                        // object for the row.
                                        var kadastrNedvij = new set_ImuNeDvij(Session)
                                        {
                                            g_id = Guid.NewGuid().ToString(),
                                            Guid = Guid.NewGuid().ToString(),
                                            PodRazdelImu = cmbPodRazdelImu.EditValue as set_PodRazdelImu,
                                            import = true,
                                            date_create = DateTime.Now,
                                            Balansoderjatel = balanceholder,
                                            KadastrNumber = kadastrNumber,
                                            Name = "Создан автоматически (в исходных данных нет объекта)",
                                            FullName = "Создан автоматически (в исходных данных нет объекта)",
                                            TypeReestr = cmbTypeReestr.EditValue as set_TypeReestr,
                                            DataRegUsticia = dateRegistration,
                                            Area = landArea,
                                        };
                                        kadastrNedvij.Save();
                                        previousContract.RentalObjects.Add(kadastrNedvij);
                                    }
                                    // The previous contract is saved once after all of this row's
                                    // objects have been added to it.
                                    previousContract.Save();
                                }

                                if (!string.IsNullOrWhiteSpace(renterName))
                                {
                                    // The counterparty is matched by exact Name. If none exists, a
                                    // renter-flagged counterparty with only name fields set is
                                    // created. Unlike the numbered-row branch, no kind or status
                                    // is assigned here.
                                    var counterParty = await Session.FindObjectAsync<set_Kontragent>(new DevExpress.Data.Filtering.BinaryOperator("Name", renterName));
                                    if (counterParty == null)
                                    {
                                        counterParty = new set_Kontragent(Session)
                                        {
                                            g_id = Guid.NewGuid().ToString(),
                                            FlArendator = true,
                                            Name = renterName,
                                            FullName = renterName,
                                        };
                                        counterParty.Save();
                                    }

                                    if (counterParty != null)
                                    {
                                        // This is a second renter on the previous contract, always
                                        // newly created, with a full share and fees taken from
                                        // this row's annual fee. For example, an annual fee of
                                        // 12000 gives a monthly fee of 1000 and a daily fee of
                                        // 12000/365 ≈ 32.8767, rounded by GetRoundDecimal(2).
                                        var renter = new DalvoTia.Arenda.Model.Renter(Session)
                                        {
                                            AccrualsDateSince = dateSince,
                                            AccrualsDateTo = dateTo,
                                            AccrualOfInterest = new DalvoTia.Arenda.Model.AccrualOfInterest(Session),
                                            DateCreate = DateTime.Now,
                                            Share = 1,
                                            UserCreate = userCreate,
                                            FrequencyOfCharges = frequencyOfCharges,
                                            CounterParty = counterParty,
                                            IsUseAnnualFee = true,
                                            MonthlyFee = (annualFee / 12).GetRoundDecimal(2),
                                            DailyFee = (annualFee / 365).GetRoundDecimal(2),
                                        };
                                        // Fills in the fee record exposed as CurrentAnnualFee with
                                        // the row's annual fee, valid for the whole of the fixed
                                        // year, before the renter is saved.
                                        renter.CurrentAnnualFee.DateCreate = DateTime.Now;
                                        renter.CurrentAnnualFee.UserCreate = userCreate;
                                        renter.CurrentAnnualFee.DateSince = new DateTime(year, 1, 1);
                                        renter.CurrentAnnualFee.DateTo = new DateTime(year, 12, 31);
                                        renter.CurrentAnnualFee.Value = annualFee;
                                        renter.Save();
                                        previousContract.Renters.Add(renter);

                                        // Records the row's total from column 28 as an imported
                                        // opening-balance operation for this renter on the
                                        // previous contract.
                                        AddOperationInContract(date, organization, userCreate, operationsReferenceManualRental, budgetClassificationCode,
                                            total, previousContract, renter, "Импортированная операция [Сальдо на 01.01.2020 г.]");
                                    }
                                }
                            }
                        }
                        else
                        {//Обработка договоров (User Story (есть №))
                            string contractName = string.Empty;
                            // Convert.ToDateTime on a null value returns DateTime.MinValue. A
                            // missing conclusion date therefore becomes the short-date text of
                            // MinValue, which the checks below detect with Contains.
                            var dateImpr = Convert.ToDateTime(dateImprisonment).ToShortDateString();
                            // In this branch the number is never blank, so only a number of "-"
                            // leads to a name without a number. Otherwise the name is "Договор №
                            // number", with " от date" added when a date is present.
                            if (string.IsNullOrWhiteSpace(number) || number.Equals("-"))
                            {
                                if (dateImpr.Contains(DateTime.MinValue.ToShortDateString()))
                                {
                                    contractName = "Договор (отсутствуют дата и номер)";
                                }
                                else
                                {
                                    contractName = "Договор от " + dateImpr;
                                }
                            }
                            else
                            {
                                if (dateImpr.Contains(DateTime.MinValue.ToShortDateString()))
                                {
                                    contractName = "Договор № " + number;
                                }
                                else
                                {
                                    contractName = "Договор № " + number + " от " + dateImpr;
                                }
                            }

                            // The filter ANDs together only the fields that have values. For
                            // example, a row with a number and a conclusion date but no period
                            // gives Number = n AND DateImprisonment = d.
                            DevExpress.Data.Filtering.GroupOperator where = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And);
                            if (!string.IsNullOrWhiteSpace(number))
                            {
                                var ContractNumberEqual = new DevExpress.Data.Filtering.BinaryOperator("Number", number);
                                where.Operands.Add(ContractNumberEqual);
                            }

                            if (dateImprisonment.HasValue)
                            {
                                var ContractDateImprisonmentEqual = new DevExpress.Data.Filtering.BinaryOperator("DateImprisonment", dateImprisonment);
                                where.Operands.Add(ContractDateImprisonmentEqual);
                            }

                            if (dateSince.HasValue)
                            {
                                var ContractDateSinceEqual = new DevExpress.Data.Filtering.BinaryOperator("DateSince", dateSince);
                                where.Operands.Add(ContractDateSinceEqual);
                            }

                            if (dateTo.HasValue)
                            {
                                var ContractDateToEqual = new DevExpress.Data.Filtering.BinaryOperator("DateTo", dateTo);
                                where.Operands.Add(ContractDateToEqual);
                            }

                            DalvoTia.Arenda.Model.Contract contract = null;
                            // An existing contract is searched for only when both the number and
                            // the conclusion date are present. Otherwise a new contract is always
                            // created, so reimporting such rows creates duplicates.
                            if (dateImprisonment.HasValue && !string.IsNullOrWhiteSpace(number))
                            {
                                contract = await Session.FindObjectAsync<DalvoTia.Arenda.Model.Contract>(where);
                            }

                            if (contract == null)
                            {
                                // New contracts are land leases calculated by actual land use,
                                // owned by the session's organization and the chosen balance
                                // holder. The optional classification fields stay null, and the
                                // comment is the joined comment and notes.
                                contract = new DalvoTia.Arenda.Model.Contract(Session)
                                {
                                    DateImprisonment = dateImprisonment,
                                    Number = number,
                                    DateSince = dateSince,
                                    DateTo = dateTo,
                                    RentalOption = DalvoTia.Arenda.Model.Enumeration.RentalOption.LandLease,
                                    Organization = organization,
                                    DateCreate = DateTime.Now,
                                    UserCreate = userCreate,
                                    TypeOfCalculation = DalvoTia.Arenda.Model.Enumeration.TypeOfCalculation.ActualLandUse,
                                    Name = contractName,
                                    BalanceHolder = balanceholder,
                                    ContractСategory = null,
                                    TypeDogovor = null,
                                    DateRegistration = null,
                                    TypeOfUse = null,
                                    RegistrationNumber = null,
                                    EstimatedArea = null,
                                    DateTermination = null,
                                    InterestRateRatio = null,
                                    InterestRate = null,
                                    Comment = comment,
                                };
                                contract.Save();
                            }

                            #region Обработка реестра имущества

                            // Each cadastral number from the cell is matched against property
                            // records with both that number and the current balance holder. A
                            // missing record is created as an imported object that carries the
                            // row's registration date and area.
                            var listKadastr = GetListKadastrNumber(kadastrNumber);
                            if (listKadastr.Count > 0)
                            {
                                foreach (string itemKadastr in listKadastr)
                                {
                                    DevExpress.Data.Filtering.GroupOperator whereKadastr = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And);
                                    var whereKadastrNumber = new DevExpress.Data.Filtering.BinaryOperator("KadastrNumber", itemKadastr);
                                    whereKadastr.Operands.Add(whereKadastrNumber);
                                    var whereKadastrBalansoderjatel = new DevExpress.Data.Filtering.BinaryOperator("Balansoderjatel", balanceholder);
                                    whereKadastr.Operands.Add(whereKadastrBalansoderjatel);

                                    var kadastrNedvij = await Session.FindObjectAsync<set_ImuNeDvij>(whereKadastr);
                                    if (kadastrNedvij == null)
                                    {
                                        kadastrNedvij = new set_ImuNeDvij(Session)
                                        {
                                            g_id = Guid.NewGuid().ToString(),
                                            PodRazdelImu = cmbPodRazdelImu.EditValue as set_PodRazdelImu,
                                            import = true,
                                            date_create = DateTime.Now,
                                            Balansoderjatel = balanceholder,
                                            KadastrNumber = itemKadastr,
                                            Name = "Импортированный арендуемый объект " + itemKadastr,
                                            FullName = "Импортированный арендуемый объект " + itemKadastr,
                                            TypeReestr = cmbTypeReestr.EditValue as set_TypeReestr,
                                            NumReestr = string.Empty,
                                            Comment = string.Empty,
                                            Svedeniya = string.Empty,
                                            Obremenenie = string.Empty,
                                            OsnovaniePriobr = string.Empty,
                                            DataRegUsticia = dateRegistration,
                                            Area = landArea,
                                        };
                                        kadastrNedvij.Save();
                                    }
                                    contract.RentalObjects.Add(kadastrNedvij);
                                }
                            }
                            else
                            {
                                // An empty cadastral list gives one placeholder property record
                                // with the raw cell text and a fixed auto-created name.
                                var kadastrNedvij = new set_ImuNeDvij(Session)
                                {
                                    g_id = Guid.NewGuid().ToString(),
                                    Guid = Guid.NewGuid().ToString(),
                                    PodRazdelImu = cmbPodRazdelImu.EditValue as set_PodRazdelImu,
                                    import = true,
                                    date_create = DateTime.Now,
                                    Balansoderjatel = balanceholder,
                                    KadastrNumber = kadastrNumber,
                                    Name = "Создан автоматически (в исходных данных нет объекта)",
                                    FullName = "Создан автоматически (в исходных данных нет объекта)",
                                    TypeReestr = cmbTypeReestr.EditValue as set_TypeReestr,
                                    DataRegUsticia = dateRegistration,
                                    Area = landArea,
                                };
                                kadastrNedvij.Save();
                                contract.RentalObjects.Add(kadastrNedvij);
                            }

                            // Saving after the property loop persists the contract's rental-object
                            // links together.
                            contract.Save();

                            #endregion

                            #region Обработка арендаторов

                            // The counterparty lookup runs only when a renter name is present. A
                            // blank name leaves counterParty null, so a nameless counterparty is
                            // created for that row.
                            DevExpress.Data.Filtering.GroupOperator whereRenter = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And);
                            if (!string.IsNullOrWhiteSpace(renterName))
                            {
                                var whereRenterName = new DevExpress.Data.Filtering.BinaryOperator("Name", renterName);
                                whereRenter.Operands.Add(whereRenterName);
                            }

                            var counterParty = whereRenter.Operands.Count > 0 ? await Session.FindObjectAsync<set_Kontragent>(whereRenter) : null;
                            set_SprEnumeration statusKontragent = null;
                            set_SprEnumeration vidKontragent = null;
                            // Kind and status are chosen by substring, and the order of the checks
                            // matters. "ЗАО" and "ОАО" both contain "АО", so they must be tested
                            // before the general "АО" case. For example, "ЗАО Ромашка" gets the
                            // ЗАО pair, not the АО pair. A name that matches no pattern leaves
                            // both null.
                            if (renterName == null)
                            {
                                // Without a name neither the kind nor the status is set.
                            }
                            else if (renterName.Contains("ИП") || renterName.Contains("Индивидуальный предприниматель") || renterName.Contains("И. П."))
                            {
                                vidKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(8);
                            }
                            else if (renterName.Contains("ООО") || renterName.Contains("Общество с ограниченной ответственностью"))
                            {
                                vidKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(6);
                                statusKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(20);
                            }
                            else if (renterName.Contains("ОАО"))
                            {
                                vidKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(6);
                                statusKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(21);
                            }
                            else if (renterName.Contains("МУП"))
                            {
                                vidKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(9);
                                statusKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(23);
                            }
                            else if (renterName.Contains("ЗАО") || renterName.Contains("Закрытое акционерное общество"))
                            {
                                vidKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(9);
                                statusKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(22);
                            }
                            else if (renterName.Contains("АО") || renterName.Contains("Акционерное общество"))
                            {
                                vidKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(9);
                                statusKontragent = await Session.GetObjectByKeyAsync<set_SprEnumeration>(19);
                            }

                            // The kind and status found above are applied only to a newly created
                            // counterparty. An existing counterparty keeps its own values.
                            if (counterParty == null)
                            {
                                counterParty = new set_Kontragent(Session)
                                {
                                    g_id = Guid.NewGuid().ToString(),
                                    FlArendator = true,
                                    Name = renterName,
                                    FullName = renterName,
                                    StatusKontragent = statusKontragent,
                                    VidKontragent = vidKontragent,
                                };
                                counterParty.Save();
                            }

                            // An existing renter is reused when this contract already has one for
                            // the same counterparty. This way, rows that repeat a contract and
                            // tenant do not create a second renter.
                            var renter = contract.Renters.Where(w => w.CounterParty == counterParty).FirstOrDefault();
                            if (renter == null)
                            {
                                renter = new DalvoTia.Arenda.Model.Renter(Session)
                                {
                                    AccrualsDateSince = dateSince,
                                    AccrualsDateTo = dateTo,
                                    AccrualOfInterest = new DalvoTia.Arenda.Model.AccrualOfInterest(Session),
                                    DateCreate = DateTime.Now,
                                    Share = 1,
                                    UserCreate = userCreate,
                                    FrequencyOfCharges = frequencyOfCharges,
                                    CounterParty = counterParty,
                                    IsUseAnnualFee = true,
                                    MonthlyFee = (annualFee / 12).GetRoundDecimal(2),
                                    DailyFee = (annualFee / 365).GetRoundDecimal(2),
                                };
                                renter.CurrentAnnualFee.DateCreate = DateTime.Now;
                                renter.CurrentAnnualFee.UserCreate = userCreate;
                                renter.CurrentAnnualFee.DateSince = new DateTime(year, 1, 1);
                                renter.CurrentAnnualFee.DateTo = new DateTime(year, 12, 31);
                                renter.CurrentAnnualFee.Value = annualFee;
                                renter.Save();
                            }
                            // The renter is attached to the contract, and the contract is saved
                            // before the opening-balance operation is added.
                            contract.Renters.Add(renter);
                            contract.Save();

                            DalvoTia.Arenda.Model.AnnualFee annualFeeRenter = new DalvoTia.Arenda.Model.AnnualFee(Session, false)
                            {
                                DateCreate = DateTime.Now,
                                UserCreate = userCreate,
                                DateSince = new DateTime(2019, 1, 1),
                                DateTo = null,
                                Value = annualFee,
                            };
                            renter.Save();

                            // Adds the row's total as an imported opening-balance operation for
                            // this renter, using the fixed operation date and the reference
                            // objects looked up before the loop.
                            AddOperationInContract(date, organization, userCreate, operationsReferenceManualRental, budgetClassificationCode,
                                total, contract, renter, "Импортированная операция [Сальдо на 01.01.2020 г.]");

                            // These checks only log warnings: one when the contract has no
                            // renters, one when the renter has no operations. They do not stop the
                            // import.
                            if (contract.Renters?.Count <= 0)
                            {
                                WriteToMemoEdit("\n->> В договоре  " + contract?.Name + " отсутствуют арендаторы! <<-\n");
                            }

                            if (renter.RenterOperations?.Count <= 0)
                            {
                                WriteToMemoEdit($"\n->> У арендатора {renter} в договоре  {renter?.Contract?.Name} отсутствуют операции начисления и оплаты <<-\n");
                            }

                            // Marks this contract as the target for the continuation rows that
                            // follow, and advances the progress bar once for each numbered row.
                            previousContract = contract;
                            StepProgressBar();

                            #endregion
                        }
                    }
                }
            }

            //Ставим номера карточек реестру имущества
            var imu = new DevExpress.Xpo.XPCollection<set_Imu>(Session);
            // Every set_Imu record loaded by the session is numbered from 1 in collection order,
            // not only the records imported here. Any earlier registry numbers are overwritten,
            // and all the records are saved in one call.
            if (imu != null)
            {
                var countImu = imu.Count;
                WriteToMemoEdit($"\n->> Начало обновления номеров реестра имущества. Всего: {countImu} <<-\n");
                // The record count goes through the integer overload of WriteToMemoEdit, and each
                // renumbered item then advances the progress bar.
                WriteToMemoEdit(countImu);
                int i = 1;
                foreach (var item in imu)
                {
                    item.NumReestr = i.ToString();
                    i++;
                    StepProgressBar();
                }
                Session.Save(imu);
                WriteToMemoEdit("\n->> Окончание обновления номеров реестра имущества <<-\n");
            }

            // Hides the progress bar on the UI thread, then shows the completion message. This
            // happens only when the import ran through to the end.
            Invoke((Action)(() =>
            {
                progressBarControl.Visible = false;
            }));

            DevExpress.XtraEditors.XtraMessageBox.Show($"Импорт окончен!", "Окончание импорта", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

    }
}
