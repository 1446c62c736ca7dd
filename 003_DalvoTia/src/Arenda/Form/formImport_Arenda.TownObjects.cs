/*
 * Imports land-lease contracts from an Excel sheet, read over the form's OLE DB connection, into
 * XPO objects, then renumbers the property registry. ImportExcelTownOb drives the work. It counts
 * and reads the rows and looks up or creates the shared reference objects once per run. For each
 * non-empty row it finds or creates a contract, its leased real-estate records, the renter's
 * counterparty and a renter with a fee, then posts an opening-balance operation through
 * AddOperationInContract. GetListKadastrNumber splits a cell into cadastral numbers for the estate
 * step, and the Utils methods send log text and progress-bar updates to the UI thread through
 * Invoke, doing nothing while the form has no window handle.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DalvoTia.Arenda.Form
{
    public partial class formImport_Arenda : DevExpress.XtraEditors.XtraForm
    {
        #region Extensions

        /// <summary>
        /// Being async void, the method cannot be awaited by its caller, so the caller learns
        /// nothing about when the import finishes or whether it failed.
        /// </summary>
        async void ImportExcelTownOb(string tableName)
        {
            // A blank sheet name ends the method before anything is logged or the progress bar is
            // shown.
            if (string.IsNullOrWhiteSpace(tableName))
            {
                return;
            }

            WriteToMemoEdit("----------> Начало импорта из Excel <----------");

            // Invoke runs the change on the thread that owns the control.
            Invoke(new Action(() =>
            {
                progressBarControl.Visible = true;
            }));


            //Установка sql запроса для выборки записей по всей таблице датафайла 
            string sqlTableAll = $"SELECT * FROM [{tableName}$]";
            // OLE DB reads an Excel worksheet as a table named after the sheet with a trailing
            // '$'. The count query reads the same source as the select, so the progress maximum
            // equals the number of rows the reader returns.
            string sqlScalarCountRecordTableAll = $"SELECT COUNT(*) FROM [{tableName}$]";

            if (checkEditCellRange.Checked)
            {
                // With the range option checked, both queries read only the cell rectangle given
                // by the two text boxes. For example, A2 and AE500 give [Sheet$A2:AE500].
                sqlTableAll = $"SELECT * FROM [{tableName}${txtCellRangeSince.Text}:{txtCellRangeTo.Text}]";
                sqlScalarCountRecordTableAll = $"SELECT COUNT(*) FROM [{tableName}${txtCellRangeSince.Text}:{txtCellRangeTo.Text}]";

                WriteToMemoEdit($"\n->> Заданный диапазон поиска [{txtCellRangeSince.Text}:{txtCellRangeTo.Text}] <<-\n");
            }


            using (OleDbCommand cmdScalar = new OleDbCommand
            {
                Connection = OleDbConnectionExcel,
                CommandText = sqlScalarCountRecordTableAll
            })
            {
                //Получение общего количества записей в обрабатываемой таблице 
                object countRecordTable = await cmdScalar.ExecuteScalarAsync();
                // The int overload shows the total and resets the progress bar to the range 0 to
                // this count.
                WriteToMemoEdit(Convert.ToInt32(countRecordTable));
                WriteToMemoEdit($"\n->> Для обработки доступно: {countRecordTable} <<-\n");
            }

            //Установка запроса выборки всех записей из датафайла
            using (OleDbCommand cmd = new OleDbCommand
            {
                Connection = OleDbConnectionExcel,
                CommandText = sqlTableAll
            })
            {
                // Every per-row step below runs while this reader is open. The objects looked up
                // before the loop are shared by all rows.
                using (DbDataReader reader = await cmd.ExecuteReaderAsync())
                {
                    // This fixed code and date serve every row. The code selects the budget
                    // classification record attached to each imported operation, and the date keys
                    // both the transaction log and the operations.
                    string codeBCC = "730 111 05012 04 0000 120";
                    DateTime date = new DateTime(2020, 04, 01);

                    //Получение текущей учекой записи
                    set_Org organization = SOLRILIAGlobal.oXpo.GetOrgBySession(Session);
                    // Organization and user come from the current XPO session and may be null,
                    // which is why the organization's members are copied below with
                    // null-conditional access.
                    set_User userCreate = SOLRILIAGlobal.oXpo.GetUserBySession(Session);

                    // A quarterly charge frequency must already exist, because it is assigned to
                    // every new renter. Without it the import stops before reading any row.
                    FrequencyOfCharges frequencyOfChargesQuarter = await Session.FindObjectAsync<FrequencyOfCharges>(new BinaryOperator(nameof(FrequencyOfCharges.TypeOfPeriod), TypeOfPeriod.Quarterly));

                    if (frequencyOfChargesQuarter == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Нет необходимого периода начисления! Проверьте БД.", "Ошибка периода начисления", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }


                    // Operation kinds are found by their RentalOperations value. The manual-rental
                    // entry becomes the type of each opening-balance operation and of a
                    // transaction log created for it.
                    OperationsReference operationsReferenceManualRental = await Session.FindObjectAsync<OperationsReference>(new BinaryOperator(nameof(OperationsReference.RentalOperations), RentalOperations.ManualRental));
                    OperationsReference operationsReferencePayment = await Session.FindObjectAsync<OperationsReference>(new BinaryOperator(nameof(OperationsReference.RentalOperations), RentalOperations.Payment));


                    // The lookup compares against the EditStringBCC form of the code. When nothing
                    // matches, one record is created and saved, and every later row reuses that
                    // same object.
                    BudgetClassificationCode bcc = await Session.FindObjectAsync<BudgetClassificationCode>(new BinaryOperator(nameof(BudgetClassificationCode.BCC), codeBCC.EditStringBCC()));

                    if (bcc == null)
                    {
                        bcc = new BudgetClassificationCode(Session)
                        {
                            LocalBudget = 0,
                            RegionalBudget = 0,
                            BCC = codeBCC,
                            Description = "Доходы, получаемые в виде арендной платы за земельные участки, государственная собственность на которые не разграничена и которые расположены в границах городских округов, а также средства от продажи права на заключение договоров аренды указанных земельных участков.",
                            Name = "Арендная плата за земельные участки"
                        };
                        bcc.Save();
                        WriteToMemoEdit($"\n->> Добавлен КБК: {bcc.BCC} <<-\n");
                    }


                    //Установка балансодержателя как агента организации
                    set_Kontragent balanceholder = await Session.FindObjectAsync<set_Kontragent>(new BinaryOperator(nameof(set_Kontragent.g_id), organization?.g_id));
                    // A balance holder chosen in the form's button editor overrides the one found
                    // by the organization's g_id.
                    if (btnBalanceHolder.EditValue is set_Kontragent)
                    {
                        balanceholder = (btnBalanceHolder.EditValue as set_Kontragent);
                    }
                    // Only when neither source gives a holder is one built from the organization's
                    // details, flagged with FlBalans, and saved once for the whole run.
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
                            RukDolg = organization?.RukDolg
                        };

                        balanceholder.Save();
                        WriteToMemoEdit($"\n->> Добавлен балансодержатель: {balanceholder.Name} <<-\n");
                    }

                    //Перебор записей в таблице в файле грида
                    while (await reader.ReadAsync())
                    {

                        // Columns are read by position: 1 conclusion date, 2 number, 3 renter
                        // name, 7 cadastral text, 12 and 13 the term, 14 unit cost, 15 annual fee
                        // and 30 accrued balance. Column 0 is not read.
                        DateTime? dateImprisonment = (!(reader[1] is DBNull)) ? Convert.ToDateTime(reader[1]) : (DateTime?)null; //Дата заключения
                        string number = reader[2].ToString().Trim(); //Номер заключения
                        string renterName = reader[3].ToString().Trim(); //Арендатор
                        string ul = reader[4].ToString().Trim();
                        string inn = reader[5].ToString().Trim();
                        string ip = reader[6].ToString().Trim();
                        // Empty cells become null for text and zero for amounts, so later steps
                        // must accept a null cadastral string and zero values.
                        string kadastrNumber = (reader[7] is DBNull) ? null : reader[7].ToString().Trim();
                        decimal area = (reader[8] is DBNull) ? 0 : Convert.ToDecimal(reader[8]);
                        string useTypeLandPlot = (reader[9] is DBNull) ? null : reader[9].ToString().Trim();
                        string landType = (reader[10] is DBNull) ? null : reader[10].ToString().Trim();
                        string contractType = (reader[11] is DBNull) ? null : reader[11].ToString().Trim();

                        DateTime? dateSince = (!(reader[12] is DBNull)) ? Convert.ToDateTime(reader[12]) : (DateTime?)null; //Дата Начало действия
                        DateTime? dateTo = (!(reader[13] is DBNull)) ? Convert.ToDateTime(reader[13]) : (DateTime?)null; //Дата окончания срока действия
                        decimal unitCost = (reader[14] is DBNull) ? 0 : Convert.ToDecimal(reader[14]);
                        decimal annualFee = (reader[15] is DBNull) ? 0 : Convert.ToDecimal(reader[15]);

                        decimal accrued = (reader[30] is DBNull) ? 0 : Convert.ToDecimal(reader[30]);

                        // Fixed year used for the bounds of each new renter's current annual fee.
                        int year = 2020;

                        // A row is processed only if the number, renter name, column 4 or column 5
                        // has text. Fully blank rows are skipped and do not advance the progress
                        // bar.
                        if (!string.IsNullOrWhiteSpace(number) || !string.IsNullOrWhiteSpace(renterName) || !string.IsNullOrWhiteSpace(ul) || !string.IsNullOrWhiteSpace(inn))
                        {
                            string nameContruct = string.Empty;
                            // Convert.ToDateTime of a null value gives DateTime.MinValue, so a
                            // missing conclusion date turns into the MinValue short date string.
                            // The checks below use that string to detect the absence.
                            string dateContruct = Convert.ToDateTime(dateImprisonment).ToShortDateString();

                            // The contract name takes one of four forms. A blank or '-' number
                            // with no date gives the placeholder text; date only gives 'Договор от
                            // <date>'; number only gives 'Договор № <number>'; both give 'Договор
                            // № <number> от <date>'.
                            if (string.IsNullOrWhiteSpace(number) || number.Equals("-"))
                            {
                                if (dateContruct.Contains(DateTime.MinValue.ToShortDateString()))
                                {
                                    nameContruct = "Договор (отсутствуют дата и номер)";
                                }
                                else
                                {
                                    nameContruct = "Договор от " + dateContruct;
                                }
                            }
                            else
                            {
                                if (dateContruct.Contains(DateTime.MinValue.ToShortDateString()))
                                {
                                    nameContruct = "Договор № " + number;
                                }
                                else
                                {
                                    nameContruct = "Договор № " + number + " от " + dateContruct;
                                }
                            }

                            //Поиск наличия договора
                            GroupOperator groupOperatorContract = new GroupOperator();

                            if (!string.IsNullOrWhiteSpace(number))
                            {
                                BinaryOperator searchOperator = new BinaryOperator(nameof(Contract.Number), number);
                                groupOperatorContract.Operands.Add(searchOperator);
                            }

                            if (dateImprisonment != null)
                            {
                                BinaryOperator searchOperator = new BinaryOperator(nameof(Contract.DateImprisonment), dateImprisonment);
                                groupOperatorContract.Operands.Add(searchOperator);
                            }

                            if (dateSince != null)
                            {
                                BinaryOperator searchOperator = new BinaryOperator(nameof(Contract.DateSince), dateSince);
                                groupOperatorContract.Operands.Add(searchOperator);
                            }
                            if (dateTo != null)
                            {
                                BinaryOperator searchOperator = new BinaryOperator(nameof(Contract.DateTo), dateTo);
                                groupOperatorContract.Operands.Add(searchOperator);
                            }


                            Contract contract = null;

                            // An existing contract is searched only when both date and number are
                            // present and the number is not in the exception collection. In every
                            // other case the row gets a newly created contract.
                            if (dateImprisonment != null && !string.IsNullOrWhiteSpace(number) && !exception.Contains(number))
                            {
                                contract = await Session.FindObjectAsync<Contract>(groupOperatorContract);
                            }

                            if (contract == null)
                            {
                                // New contracts are land leases calculated by actual land use and
                                // tied to the shared organization, creating user and balance
                                // holder. The remaining optional fields are set to null.
                                contract = new Contract(Session)
                                {
                                    DateImprisonment = dateImprisonment,
                                    Number = number,
                                    DateSince = dateSince,
                                    DateTo = dateTo,
                                    RentalOption = RentalOption.LandLease,
                                    Organization = organization,
                                    DateCreate = DateTime.Now,
                                    UserCreate = userCreate,
                                    TypeOfCalculation = TypeOfCalculation.ActualLandUse,
                                    Name = nameContruct,

                                    BalanceHolder = balanceholder,
                                    ContractСategory = null,
                                    TypeDogovor = null,
                                    DateRegistration = null,
                                    TypeOfUse = null,
                                    RegistrationNumber = null,
                                    EstimatedArea = null,
                                    DateTermination = null,
                                    InterestRateRatio = null,
                                    InterestRate = null
                                };
                                contract.Save();
                            }

                            // One cell may hold several cadastral numbers, and each match links
                            // one estate record to the contract.
                            List<string> kadastrNumberCollection = GetListKadastrNumber(kadastrNumber);

                            // With no match, the else branch creates a placeholder object for the
                            // row and keeps the raw cell text in Comment, so the contract still
                            // gets one rental object.
                            if (kadastrNumberCollection.Count > 0)
                            {
                                foreach (var item in kadastrNumberCollection)
                                {
                                    // An estate record is reused only if both its cadastral number
                                    // and its balance holder match. The same number under another
                                    // holder gets a record of its own.
                                    GroupOperator estateRecordGroupOperator = new GroupOperator();
                                    BinaryOperator kadastrNumberOperator = new BinaryOperator(nameof(set_ImuNeDvij.KadastrNumber), item.Trim());
                                    estateRecordGroupOperator.Operands.Add(kadastrNumberOperator);

                                    BinaryOperator balanseOperator = new BinaryOperator(nameof(set_ImuNeDvij.Balansoderjatel), balanceholder);
                                    estateRecordGroupOperator.Operands.Add(balanseOperator);

                                    set_ImuNeDvij estateRecord = await Session.FindObjectAsync<set_ImuNeDvij>(estateRecordGroupOperator);
                                    // New records take the sub-section and registry type selected
                                    // in the form's combo boxes, carry the row's unit cost and are
                                    // flagged as imported.
                                    if (estateRecord == null)
                                    {
                                        //Добавление записи кадастра в справочник Недвижимое имущество
                                        estateRecord = new set_ImuNeDvij(Session)
                                        {
                                            g_id = Guid.NewGuid().ToString(),
                                            PodRazdelImu = (cmbPodRazdelImu.EditValue as set_PodRazdelImu),
                                            import = true,
                                            date_create = DateTime.Now,
                                            Balansoderjatel = balanceholder,
                                            KadastrNumber = item,
                                            Name = $"Импортированный арендуемый объект {item}",
                                            FullName = $"Импортированный арендуемый объект {item}",
                                            TypeReestr = (cmbTypeReestr.EditValue as set_TypeReestr),
                                            NumReestr = string.Empty,
                                            Comment = string.Empty,
                                            Svedeniya = string.Empty,
                                            Obremenenie = string.Empty,
                                            OsnovaniePriobr = string.Empty,
                                            UnitCost = unitCost
                                        };
                                        estateRecord.Save();
                                    }

                                    // The record is added whether it was found or created. The
                                    // contract is saved after all objects are added.
                                    contract.RentalObjects.Add(estateRecord);
                                }
                            }
                            else
                            {
                                //Создание объекта аренды в конратке если дынных об объекте нете в иходных данных
                                set_ImuNeDvij estateRecord = new set_ImuNeDvij(Session)
                                {
                                    g_id = Guid.NewGuid().ToString(),
                                    Guid = Guid.NewGuid().ToString(),
                                    PodRazdelImu = (cmbPodRazdelImu.EditValue as set_PodRazdelImu),
                                    import = true,
                                    date_create = DateTime.Now,
                                    Balansoderjatel = balanceholder,
                                    Comment = kadastrNumber,
                                    Name = "Создан автоматически (в исходных данных нет объекта)",
                                    FullName = "Создан автоматически (в исходных данных нет объекта)",
                                    UnitCost = unitCost,
                                    TypeReestr = (cmbTypeReestr.EditValue as set_TypeReestr)
                                };
                                estateRecord.Save();

                                contract.RentalObjects.Add(estateRecord);
                            }

                            // Saving here stores the rental-object links before the renter is
                            // attached.
                            contract.Save();

                            //Поиск наличия правобладателя по наименованию
                            GroupOperator kontragentGroupOperator = new GroupOperator();

                            // The counterparty is matched by exact name only. A blank renter name
                            // skips the lookup and leads to a new counterparty with an empty name.
                            if (!string.IsNullOrWhiteSpace(renterName))
                            {
                                BinaryOperator nameOperator = new BinaryOperator(nameof(set_Kontragent.Name), renterName);
                                kontragentGroupOperator.Operands.Add(nameOperator);
                            }

                            set_Kontragent counterParty = kontragentGroupOperator.Operands.Count > 0 ? await Session.FindObjectAsync<set_Kontragent>(kontragentGroupOperator) : null;

                            // Both stay null when the name matches no legal-form branch below.
                            // They are used only if a new counterparty has to be created.
                            set_SprEnumeration statusKontragent = null;
                            set_SprEnumeration vidKontragent = null;

                            // The order of the tests matters because 'ОАО' and 'ЗАО' both contain
                            // 'АО', so the general 'АО' branch has to come last. The Length check
                            // keeps Substring from throwing on names shorter than five characters.
                            if (renterName.Contains("ИП") || renterName.Contains("Индивидуальный предприниматель") || (renterName.Length >= 5 && renterName.Substring(0, 5).Contains("И. П.")))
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

                            // An existing counterparty keeps its stored kind and status. The
                            // detected values apply only to a newly created counterparty, which is
                            // flagged as a renter.
                            if (counterParty == null)
                            {
                                counterParty = new set_Kontragent(Session)
                                {
                                    g_id = Guid.NewGuid().ToString(),
                                    FlArendator = true,
                                    Name = renterName,
                                    FullName = renterName,
                                    StatusKontragent = statusKontragent,
                                    VidKontragent = vidKontragent
                                };
                                counterParty.Save();
                            }

                            //Добавлние арендатора
                            Renter renter = contract.Renters.Where(w => w.CounterParty == counterParty).FirstOrDefault();
                            // The renter is reused when the contract already has one for this
                            // counterparty, which can happen only when the contract itself came
                            // from the search above.
                            if (renter == null)
                            {
                                // A new renter holds the whole share, is charged quarterly and
                                // uses the annual fee, from which the monthly and daily fees are
                                // derived. For example, an annual fee of 1200 gives 1200/12 = 100
                                // and 1200/365 ≈ 3.2877, each passed through GetRoundDecimal(2).
                                renter = new Renter(Session)
                                {
                                    AccrualsDateSince = dateSince,
                                    AccrualsDateTo = dateTo,
                                    AccrualOfInterest = new AccrualOfInterest(Session),
                                    DateCreate = DateTime.Now,
                                    Share = 1,
                                    UserCreate = userCreate,
                                    FrequencyOfCharges = frequencyOfChargesQuarter,
                                    CounterParty = counterParty,
                                    IsUseAnnualFee = true,
                                    MonthlyFee = (annualFee / 12).GetRoundDecimal(2),
                                    DailyFee = (annualFee / 365).GetRoundDecimal(2)
                                };
                                // The current annual fee record gets the full annual value and a
                                // period from 1 January to 31 December of the fixed year.
                                renter.CurrentAnnualFee.DateCreate = DateTime.Now;
                                renter.CurrentAnnualFee.UserCreate = userCreate;
                                renter.CurrentAnnualFee.DateSince = new DateTime(year, 1, 1);
                                renter.CurrentAnnualFee.DateTo = new DateTime(year, 12, 31);
                                renter.CurrentAnnualFee.Value = annualFee;
                                renter.Save();
                            }
                            // Adding and saving again ties the renter to the contract before the
                            // opening-balance operation refers to both.
                            contract.Renters.Add(renter);
                            contract.Save();
                            // AddOperationInContract runs synchronously and finishes before this
                            // loop carries on.
                            AddOperationInContract(date, organization, userCreate, operationsReferenceManualRental, bcc, accrued, contract, renter, "Импортированная операция [Сальдо на 01.04.2020 г.]");

                            // These checks only write warnings to the log; the row still counts as
                            // processed.
                            if (contract?.Renters?.Count <= 0)
                            {
                                WriteToMemoEdit($"\n->> В договоре  { contract?.Name} отсутствуют арендаторы! <<-\n");
                            }

                            if (renter.RenterOperations?.Count <= 0)
                            {
                                WriteToMemoEdit($"\n->> У арендатора {renter} в договоре  {renter?.Contract?.Name} отсутствуют операции начисления и оплаты <<-\n");
                            }

                            // One step per processed row against a maximum equal to the total row
                            // count, so skipped rows leave the bar short of full.
                            StepProgressBar();

                            contract = null;
                            statusKontragent = null;
                            vidKontragent = null;
                        }
                    }
                }
            }

            //Изменение данныех в реестре имущества 
            XPCollection<set_Imu> imuCollection = new XPCollection<set_Imu>(Session);
            // Every set_Imu in the session is renumbered, not only the records this import
            // created. NumReestr becomes 1, 2, 3 and so on in the collection's enumeration order,
            // and the progress bar is first reset to the collection's count.
            if (imuCollection != null)
            {
                int allRecordCount = imuCollection.Count;
                WriteToMemoEdit($"\n->> Начало обновления номеров реестра имущества. Всего: {allRecordCount} <<-\n");
                WriteToMemoEdit(allRecordCount);

                int incrementNumReestr = 1;

                foreach (set_Imu item in imuCollection)
                {
                    item.NumReestr = incrementNumReestr.ToString();
                    incrementNumReestr += 1;

                    StepProgressBar();
                }
                // One Save call stores every renumbered item of the collection.
                Session.Save(imuCollection);
                WriteToMemoEdit($"\n->> Окончание обновления номеров реестра имущества <<-\n");
            }


            Invoke(new Action(() =>
            {
                progressBarControl.Visible = false;
            }));

            // Reached after both phases. The early return for a missing quarterly frequency skips
            // this message.
            DevExpress.XtraEditors.XtraMessageBox.Show($"Импорт окончен!", "Окончание импорта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Добавление операции в договор.
        /// </summary>
        private void AddOperationInContract(DateTime date, set_Org organization, set_User userCreate, OperationsReference operationsReference, BudgetClassificationCode budgetClassificationCode, decimal operationValue, Contract contract, Renter renter, string comment)
        {
            //Установка текущего журнала транзакций в котроый записывается начисление текущей записи
            TransactionLog transactionLogCurrent = Session.FindObject<TransactionLog>(new BinaryOperator(nameof(TransactionLog.Date), date));
            // One transaction log per date is shared by all operations on that date. The first
            // call for a date creates and saves it with the operation type passed in.
            if (transactionLogCurrent == null)
            {
                transactionLogCurrent = new TransactionLog(Session)
                {
                    DateCreate = DateTime.Now,
                    UserCreate = userCreate,
                    Date = date,
                    Organization = organization,
                    Comment = "Журнал импортированных операций",
                    OperationsReference = operationsReference
                };
                transactionLogCurrent.Save();
            }

            // An operation counts as already posted when its date, value and renter all match, so
            // rerunning the import with the same renter and amount does not add it twice.
            // nameof(TransactionLog.Date) yields "Date", which is matched against the Operation's
            // own Date property.
            GroupOperator searchOperator = new GroupOperator();

            BinaryOperator dateOperator = new BinaryOperator(nameof(TransactionLog.Date), date);
            searchOperator.Operands.Add(dateOperator);

            BinaryOperator valueOperator = new BinaryOperator(nameof(Operation.Value), operationValue);
            searchOperator.Operands.Add(valueOperator);

            BinaryOperator renterOperator = new BinaryOperator(nameof(Operation.Renter), renter);
            searchOperator.Operands.Add(renterOperator);

            Operation operation = Session.FindObject<Operation>(searchOperator);
            if (operation == null)
            {
                //Добавление операции в журнал транзакций
                operation = new Operation(Session)
                {
                    Date = date,
                    Contract = contract,
                    Renter = renter,
                    TransactionLog = transactionLogCurrent,
                    Value = operationValue,
                    Comment = comment,
                    OperationsReference = operationsReference,
                    TypeOfPaymentDocument = null,
                    BudgetClassificationCode = budgetClassificationCode
                };
                // A zero accrued value still creates an operation, with value zero.
                operation.Save();


            }
        }


        /// <summary>
        /// Получение списка кадастровых номеров
        /// </summary>
        private List<string> GetListKadastrNumber(string value)
        {
            // Blank input yields an empty list, which sends the caller to its placeholder branch.
            if (string.IsNullOrWhiteSpace(value))
            {
                return new List<string>();
            }

            // The pattern is four colon-separated digit groups: two digits, two digits, one to
            // seven digits, then one or more digits. The spaces, line breaks and '#' notes only
            // format the pattern.
            Regex regularExpressionKadastrNumber = new Regex(@"
                \d{2}:           #кадастровый округ
                \d{2}:           #кадастровый район
                \d{1,7}:         #кадастровый квартал
                \d{1,}           #кадастровый номер земельного участка              
            ");

            List<string> result = new List<string>();
            // Only the pattern text of the Regex object is reused. IgnorePatternWhitespace on this
            // static call removes the spaces and '#' notes. Matches are not anchored, so
            // '12:34:5678:9; 12:34:5678:10' yields two entries and the separators are ignored.
            MatchCollection mathKadastrNumberCollection = Regex.Matches(value, regularExpressionKadastrNumber.ToString(), RegexOptions.IgnorePatternWhitespace);
            foreach (Match kadastrNumber in mathKadastrNumberCollection)
            {
                result.Add($"{kadastrNumber.Value}");
            }
            return result;
        }

        /// <summary>
        /// Получение списка номеров имущества для индезированной записи
        /// </summary>
        private List<string> GetListInvertNumber(string value)
        {
            // Blank input yields an empty list.
            if (string.IsNullOrWhiteSpace(value))
            {
                return new List<string>();
            }

            Regex regularExpressionInvertNumber = new Regex(@"
                \d{8}           
            ");

            List<string> result = new List<string>();
            // Every run of eight digits is taken, left to right and without overlap. '12345678 и
            // 87654321' gives two entries, while a ten-digit run gives one entry made of its first
            // eight digits.
            MatchCollection mathInvertNumberCollection = Regex.Matches(value, regularExpressionInvertNumber.ToString(), RegexOptions.IgnorePatternWhitespace);
            foreach (Match invertNumber in mathInvertNumberCollection)
            {
                result.Add($"{invertNumber.Value}");
            }
            return result;
        }

        #endregion

        #region Utils

        /// <summary>
        /// Вывод сообщения в лог приложения
        /// </summary>
        void WriteToMemoEdit(string msg)
        {
            // Any exception raised while logging is caught and dropped, so logging never stops the
            // import.
            try
            {
                // Invoke needs a window handle, so messages sent before the handle exists are
                // discarded.
                if (!IsHandleCreated)
                {
                    return;
                }
                // Appends the line on the UI thread, then places the caret at the end and scrolls
                // so the newest line is visible.
                Invoke(new Action(() =>
                {
                    txtLogger.Text += msg + Environment.NewLine;
                    txtLogger.SelectionStart = Int32.MaxValue;
                    txtLogger.ScrollToCaret();
                }));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the total and resets the progress bar to the range 0 to allRecord with a step of
        /// 1. The import calls it with the sheet's row count and again with the registry size.
        /// </summary>
        void WriteToMemoEdit(int allRecord)
        {
            try
            {
                if (!IsHandleCreated)
                {
                    return;
                }
                Invoke(new Action(() =>
                {
                    lbl_Out.Text = $"Всего записей: {allRecord}";

                    // Clearing EditValue returns the bar to its start before the new range is set.
                    progressBarControl.EditValue = null;
                    progressBarControl.Properties.Step = 1;
                    progressBarControl.Properties.PercentView = true;
                    progressBarControl.Properties.Maximum = allRecord;
                    progressBarControl.Properties.Minimum = 0;
                }));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Advances the bar by its step on the UI thread. Update forces an immediate repaint
        /// instead of waiting for the next paint message; as with logging, errors are swallowed.
        /// </summary>
        void StepProgressBar()
        {
            try
            {
                if (!IsHandleCreated)
                {
                    return;
                }
                Invoke(new Action(() =>
                {
                    progressBarControl.PerformStep();
                    progressBarControl.Update();
                }));
            }
            catch (Exception)
            {

            }
        }

        #endregion
    }
}
