/*
 * Copies land-lease data from FoxPro tables, read over OleDbConnectionFoxPro, into the XPO
 * session. It runs in a fixed order: the head organization and its balance-holder counterparty,
 * then counterparties, interest rates, rate ratios, estimated zones, land-use types, budget
 * classification codes, contracts with plots and renters, accruals, payments and annual fees, and
 * at the end it renumbers the property registry. Each section runs a COUNT(*) query and writes the
 * number to the memo, then reads rows with an OleDbDataReader, builds persistent objects and saves
 * the collected collection with Session.Save. The order matters: contracts look up counterparties
 * saved by the counterparty section and fetch rates, ratios, zones and use types by key. The
 * accrual, payment and annual-fee sections find renters through the contracts saved before them.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Chronicle;

namespace DalvoTia.Arenda.Form
{
    public partial class formImport_Arenda : XtraForm
    {
        /// <summary>
        /// Runs every import section one after another on the form's Session and awaits XPO lookups
        /// between reader rows. The reader of each section stays open until its loop ends, so the
        /// steps inside a section run strictly row by row.
        /// </summary>
        private async Task SyncFoxProImportN() {
                this.WriteToMemoEdit("Начала импорта Аренды+");
                // Control.Invoke runs the visibility change on the UI thread, which lets this
                // method work from a thread other than the UI thread. The bar is hidden again
                // through Invoke after the last section.
                this.Invoke((Action) (() => { this.progressBarControl.Visible = true; }));
                // When an organization is bound to the session, its record is overwritten with
                // fixed name, tax, address, phone and head fields and saved at once. If none is
                // found, every later ifaceHead?. access gives null.
                var ifaceHead = BVVGlobal.oXpo.GetOrgBySession(this.Session);
                if (ifaceHead != null) {
                    ifaceHead.center = true;
                    ifaceHead.Name = "Примерный отдел";
                    ifaceHead.FullName = "Примерный отдел учета муниципального образования";
                    ifaceHead.INN = "0000000000";
                    ifaceHead.KPP = "000000000";
                    ifaceHead.AdresP = "000000, Примерная обл., пос. Примерный, ул. Образцовая 1";
                    ifaceHead.AdresU = "000000, Примерная обл., пос. Примерный, ул. Образцовая 1";
                    ifaceHead.Phone = "+7(000)000-00-00";
                    ifaceHead.RukFIO = "Иванов Иван Иванович";
                    ifaceHead.RukDolg = "Начальник управления";
                    ifaceHead.Save();
                }
                var user = BVVGlobal.oXpo.GetUserBySession(this.Session);
                // The balance-holder counterparty is matched by the organization's g_id. When
                // ifaceHead is null the criterion compares g_id with null.
                var ifaceHeadKontragent = await this.Session
                    .FindObjectAsync<set_Kontragent>(new BinaryOperator("g_id", ifaceHead?.g_id));
                // A missing balance holder is created with FlBalans set and FlArendator cleared,
                // and the requisites are copied from the organization. It is saved immediately,
                // because every imported contract and new plot refers to it as BalanceHolder or
                // Balansoderjatel.
                if (ifaceHeadKontragent == null) {
                    var newIface = new set_Kontragent(this.Session) {
                        Name = ifaceHead?.Name, FullName = ifaceHead?.FullName, g_id = ifaceHead?.g_id,
                        FlBalans = true, FlArendator = false, Org = ifaceHead, INN = ifaceHead?.INN, AdresP = ifaceHead?.AdresP,
                        AdresU = ifaceHead?.AdresU, GbFIO = ifaceHead?.GbFIO, GbDolg = ifaceHead?.GbDolg, KPP = ifaceHead?.KPP,
                        RSch = ifaceHead?.RSch, Phone = ifaceHead?.Phone, RukFIO = ifaceHead?.RukFIO, RukDolg = ifaceHead?.RukDolg
                    };
                    ifaceHeadKontragent = newIface;
                    newIface.Save();
                    this.WriteToMemoEdit($"\n->> Добавлен балансодержатель: {ifaceHeadKontragent.Name} <<-\n");
                }
                //Запись контрагентов
                this.WriteToMemoEdit("\n->> Начинается импорт контрагентов <<-\n");
                // Column indexes used below: 0 Ident, 1 Fis_ur, 2 Inn, 3 Svid, 4 Org, 5 Fio_ruk, 6
                // Nrs, 7 Adres, 8 Tel, 9 Name2, 10 Name3. Both Name and FullName of a new
                // counterparty come from Org.
                var cmdText = @"SELECT Ident, Fis_ur, Inn, Svid, Org, Fio_ruk, Nrs, Adres, Tel, Name2, Name3 FROM es_3";
                // Each section writes the row count through WriteToMemoEdit before reading, and
                // then calls StepProgressBar for the rows it handles.
                using (var command = new System.Data.OleDb.OleDbCommand("SELECT COUNT(*) FROM es_3", OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                var selectCommand = new System.Data.OleDb.OleDbCommand {
                    CommandText = cmdText.ToString(),
                    Connection = OleDbConnectionFoxPro
                };
                using (selectCommand)
                using (var reader = selectCommand.ExecuteReader()) {
                    // New counterparties are gathered in this collection and saved together after
                    // the loop. The contract section later matches tenants by the same INN and
                    // Name pair, so this save has to happen before contracts are read.
                    var partyAll = new XPCollection<set_Kontragent>(this.Session);
                    while (reader.Read()) {
                        //Контрагент уже существует => пропускаем 
                        BinaryOperator opr1 = new BinaryOperator("INN", reader[2].ToString().Trim()),
                            opr3 = new BinaryOperator("Name", reader[4].ToString().Trim());
                        // A row is skipped when a stored counterparty has both the same trimmed
                        // INN and the same trimmed Org name. A match on INN alone does not count,
                        // so two names under one INN give two counterparties.
                        GroupOperator o2 = new GroupOperator(GroupOperatorType.And, opr1, opr3);
                        var party = await this.Session.FindObjectAsync<set_Kontragent>(o2);
                        if (party == null) {
                            // Fis_ur (column 1) is turned into the counterparty kind and Svid
                            // (column 3) into its status by helper imports. Blocking on .Result
                            // waits for each helper before the object is built. Adres fills both
                            // the postal and the legal address, and Nrs becomes RSch.
                            var newParty = new set_Kontragent(this.Session) {
                                g_id = Guid.NewGuid().ToString(), Name = reader[4].ToString().Trim(),
                                FullName = reader[4].ToString().Trim(),
                                INN = reader[2].ToString().Trim(), AdresP = reader[7].ToString().Trim(),
                                AdresU = reader[7].ToString().Trim(), Phone = reader[8].ToString().Trim(),
                                RukFIO = reader[5].ToString().Trim(),
                                FlArendator = true, FlBalans = false,
                                RSch = reader[6].ToString().Trim(),
                                VidKontragent = this.VidKontragentImport(reader[1].ToString().Trim(),
                                    this.Session).Result,
                                StatusKontragent = this.StatusKontragentImport(reader[3].ToString().Trim(),
                                    this.Session).Result
                            };
                            partyAll.Add(newParty);
                            // The bar is stepped only for counterparties that are added. Rows
                            // skipped as existing do not step it.
                            this.StepProgressBar();
                        }
                    }

                    // Session.Save on the collection stores the new counterparties gathered in the
                    // loop, so later FindObjectAsync calls in this method can see them.
                    this.Session.Save(partyAll);
                }

                this.WriteToMemoEdit("\n->> Окончание импорта контрагентов <<-\n");
                this.WriteToMemoEdit("\n->> Начинается импорт Процентных ставок арендной платы <<-\n");
                // Rates (es_32) are left-joined with their periods (es_33) on Kod, so a rate with
                // several periods gives several rows with the same Name. Columns: 0 Kod, 1 Name, 2
                // Kf, 3 Perr1, 4 Perr2.
                cmdText = @"SELECT T1.Kod, T1.Name, T2.Kf, T2.Perr1, T2.Perr2 FROM es_32 AS T1 LEFT OUTER JOIN es_33 AS T2 ON T1.Kod = T2.Kod";
                using (var command =
                    new System.Data.OleDb.OleDbCommand(
                        "SELECT COUNT(*) FROM es_32 AS T1 LEFT OUTER JOIN es_33 AS T2 ON T1.Kod = T2.Kod",
                        OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                var cmd = new System.Data.OleDb.OleDbCommand {
                    CommandText = cmdText,
                    Connection = OleDbConnectionFoxPro
                };
                using (cmd)
                using (var reader = cmd.ExecuteReader()) {
                    var interestRates = new XPCollection<InterestRate>(this.Session);
                    // The counter counts reader rows, not created rates, and is used only in the
                    // generated name.
                    var index = 1;

                    while (reader.Read()) {
                        var description = reader[1].ToString().Trim();
                        // The number follows the row position. With rows "A", "A", "B", rate "B"
                        // is named №3 even though only two rates are created.
                        var name = string.Format("Процентная ставка №{0}", index);
                        // Kf and both period columns come from es_33 through a left join. A rate
                        // with no es_33 row reads as DBNull here, and the rate gets no period.
                        var hasInfo = !Convert.IsDBNull(reader[2]);
                        // Kf and Perr1 go through ToString before conversion, so they are parsed
                        // with the current culture's number and date formats.
                        var coefficient = hasInfo ? Convert.ToDecimal(reader[2].ToString().Trim()) : default(decimal);
                        var dateSince = hasInfo ? Convert.ToDateTime(reader[3].ToString().Trim()) : default(DateTime);
                        // An end date at or before tempDate is stored as null, so the period has
                        // no end. When the row has no period, dateTo is null too.
                        var dateTo = !hasInfo || Convert.ToDateTime(reader[4]) <= this.tempDate
                            ? default(DateTime?)
                            : Convert.ToDateTime(reader[4]);

                        // The collection starts with every stored InterestRate, so a description
                        // stored by an earlier run is matched too. Only the first row of a
                        // description creates the rate and at most one period; later rows with the
                        // same description add nothing.
                        var interestRateModel =
                            interestRates.FirstOrDefault(x => x.Description == description);
                        if (interestRateModel == null) {
                            // The new rate takes the positional name and the es_32 Name as its
                            // Description. Description is the key that the lookup above matches
                            // on.
                            interestRateModel = new InterestRate(this.Session) { Name = name, Description = description };

                            var existInfo = interestRateModel.InfoInterestRate
                                .Where(w => w.DateSince == dateSince && w.DateTo == dateTo &&
                                            w.Coefficient == coefficient).SingleOrDefault();
                            if (existInfo == null && hasInfo) {
                                interestRateModel.InfoInterestRate.Add(new InfoInterestRate(this.Session) {
                                    DateSince = dateSince, DateTo = dateTo, Coefficient = coefficient
                                });
                            }

                            interestRates.Add(interestRateModel);
                        }

                        index++;
                        this.StepProgressBar();
                    }

                    // Saves the collection. It holds the rates loaded from storage and the ones
                    // added here.
                    this.Session.Save(interestRates);
                }

                this.WriteToMemoEdit("\n->> Окончание импорта Процентных ставок арендной платы <<-\n");
                this.WriteToMemoEdit("\n->> Начинается импорт Информация о коэффициентах процентных ставок арендной платы <<-\n");
                // Same layout as the rate query: ratios from es_31 left-joined with their periods
                // from es_36, giving 0 Kod, 1 Name, 2 Kf, 3 Perr1, 4 Perr2.
                cmdText = @"SELECT T1.Kod, T1.Name, T2.Kf, Perr1, Perr2 FROM es_31 AS T1 LEFT OUTER JOIN es_36 AS T2 ON T1.Kod = T2.kod";
                using (var command =
                    new System.Data.OleDb.OleDbCommand(
                        "SELECT COUNT(*) FROM es_31 AS T1 LEFT OUTER JOIN es_36 AS T2 ON T1.Kod = T2.kod",
                        OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                var cmdRateRatio = new System.Data.OleDb.OleDbCommand {
                    CommandText = cmdText,
                    Connection = OleDbConnectionFoxPro
                };
                using (cmdRateRatio)
                using (var reader = cmdRateRatio.ExecuteReader()) {
                    var interestRateRatios = new XPCollection<InterestRateRatio>(this.Session);
                    var index = 1;

                    while (reader.Read()) {
                        // Named by row position like the rates, so a ratio whose Name repeats in
                        // an earlier row still moves the number on.
                        var name = string.Format("Коэффициент №{0}", index);
                        var description = reader[1].ToString().Trim();
                        // As for the rates, a ratio with no es_36 row reads as DBNull and gets no period.
                        var hasInfo = !Convert.IsDBNull(reader[2]);
                        var coefficient = hasInfo ? Convert.ToDecimal(reader[2].ToString().Trim()) : default(decimal);
                        var dateSince = hasInfo ? Convert.ToDateTime(reader[3].ToString().Trim()) : default(DateTime);
                        // The period end follows the same rule as for rates: null when the row has
                        // no period or the date is not after tempDate.
                        var dateTo = !hasInfo || Convert.ToDateTime(reader[4]) <= this.tempDate
                            ? default(DateTime?)
                            : Convert.ToDateTime(reader[4]);

                        // Matching by Description in a collection that holds all stored ratios
                        // means a rerun adds no ratio whose Description already exists.
                        var interestRateRatioModel =
                            interestRateRatios.FirstOrDefault(x => x.Description == description);
                        if (interestRateRatioModel == null) {
                            interestRateRatioModel = new InterestRateRatio(this.Session) { Name = name, Description = description };

                            var existInfo = interestRateRatioModel.InfoInterestRateRatio
                                .Where(w => w.DateSince == dateSince && w.DateTo == dateTo &&
                                            w.Coefficient == coefficient).SingleOrDefault();
                            if (existInfo == null && hasInfo) {
                                interestRateRatioModel.InfoInterestRateRatio.Add(new InfoInterestRateRatio(this.Session) {
                                    DateSince = dateSince, DateTo = dateTo, Coefficient = coefficient
                                });
                            }

                            interestRateRatios.Add(interestRateRatioModel);
                        }

                        index++;
                        this.StepProgressBar();
                    }

                    // Saves the ratios loaded from storage together with the new ones and their
                    // periods.
                    this.Session.Save(interestRateRatios);
                }

                this.WriteToMemoEdit("\n->> Окончание импорта Информация о коэффициентах процентных ставок арендной платы <<-\n");
                //Запись Расчетных зон
                this.WriteToMemoEdit("\n->> Начинается импорт Расчетных зон <<-\n");
                // Column indexes: 0 Num_zone, 1 Compl_ind, 2 St_2004. The zone value comes from
                // St_2004 and the index from Compl_ind.
                cmdText = @"SELECT Num_zone, Compl_ind, St_2004 FROM es_5";
                using (var command = new System.Data.OleDb.OleDbCommand("SELECT COUNT(*) FROM es_5",
                    OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                selectCommand = new System.Data.OleDb.OleDbCommand();
                selectCommand.CommandText = cmdText.ToString();
                selectCommand.Connection = OleDbConnectionFoxPro;
                using (selectCommand)
                using (var reader = selectCommand.ExecuteReader()) {
                    var estimatedAreas = new XPCollection<EstimatedArea>(this.Session);
                    while (reader.Read()) {
                        // Every imported zone gets one period that starts on 1 January 2000. Value
                        // and index are parsed from their string form with the current culture.
                        var info = new {
                            value = Convert.ToDecimal(reader[2].ToString()),
                            index = Convert.ToDecimal(reader[1].ToString()),
                            dateSince = new DateTime(2000, 1, 1)
                        };

                        // Num_zone becomes ZoneNumber, and the name is built from it, for example
                        // 7 gives "Зона № 7".
                        var number = Convert.ToInt32(reader[0].ToString());
                        var name = $"Зона № {number}";

                        BinaryOperator criteriaOperator = new BinaryOperator("ZoneNumber", number);
                        // Zones are matched by ZoneNumber in storage. A row whose zone is already
                        // stored adds nothing, not even a period.
                        var estimatedArea = await this.Session.FindObjectAsync<EstimatedArea>(criteriaOperator);
                        if (estimatedArea == null) {
                            var estimatedAreaObj = new EstimatedArea(this.Session) { Name = name, ZoneNumber = number };

                            var existInfo = estimatedAreaObj.InfoEstimatedAreas
                                .Where(x => x.DateSince == info.dateSince).SingleOrDefault();
                            if (existInfo == null) {
                                estimatedAreaObj.InfoEstimatedAreas.Add(new InfoEstimatedArea(this.Session) {
                                    DateSince = info.dateSince, Value = info.value, Index = info.index
                                });
                            }

                            estimatedAreas.Add(estimatedAreaObj);
                        }

                        this.StepProgressBar();
                    }

                    // Stores the new zones with their single starting period.
                    this.Session.Save(estimatedAreas);
                }

                this.WriteToMemoEdit("\n->> Окончание импорта Расчетных зон <<-\n");
                this.WriteToMemoEdit("\n->> Начинается импорт Видов использования земли <<-\n");
                // STR(Koeff, 10, 2) makes FoxPro return the coefficient as a right-aligned
                // 10-character string with two decimals, so column 1 is text here, not a number.
                cmdText = @"SELECT Num_use, STR(Koeff, 10, 2), Use_kind FROM es_10";
                using (var command =
                    new System.Data.OleDb.OleDbCommand("SELECT COUNT(*) FROM es_10", OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                selectCommand = new System.Data.OleDb.OleDbCommand();
                selectCommand.CommandText = cmdText.ToString();
                selectCommand.Connection = OleDbConnectionFoxPro;
                using (selectCommand)
                using (var reader = selectCommand.ExecuteReader()) {
                    var typeOfUses = new XPCollection<TypeOfUse>(this.Session);
                    while (reader.Read()) {
                        BinaryOperator criteriaOperator = new BinaryOperator("Type", reader[0].ToString().Trim());
                        var description = reader[2].ToString().Trim();
                        // The STR text is trimmed and its point turned into a comma. For example "
                        // 1.50" becomes "1,50", which Convert.ToDecimal reads as 1.5 under a
                        // culture whose decimal separator is a comma.
                        var info = new {
                            dateSince = new DateTime(2000, 1, 1),
                            value = Convert.ToDecimal(reader[1].ToString().Trim().Replace('.', ','))
                        };
                        // Only the first character is raised to upper case, for example "под
                        // склад" becomes "Под склад". An empty description is left as it is.
                        if (description.Length > 0 && char.IsLower(description[0]))
                            description = $"{char.ToUpper(description[0])}{description.Substring(1)}";

                        // The use type is looked up by Num_use. If a use type with that Type is
                        // already stored, the row creates nothing.
                        var typeOfUse = await this.Session.FindObjectAsync<TypeOfUse>(criteriaOperator);
                        if (typeOfUse == null) {
                            // Every new use type gets the same Name. Description and the numeric
                            // Type tell them apart, and the coefficient is stored as a period
                            // starting on 1 January 2000.
                            var typeOfUseModel = new TypeOfUse(this.Session) {
                                Name = "TypeOfUse",
                                Description = description,
                                Type = Convert.ToInt32(reader[0].ToString())
                            };

                            var existInfo = typeOfUseModel.InfoTypeOfUses
                                .Where(w => w.DateSince == info.dateSince).SingleOrDefault();
                            if (existInfo == null) {
                                typeOfUseModel.InfoTypeOfUses
                                    .Add(new InfoTypeOfUse(this.Session) { DateSince = info.dateSince, Value = info.value });
                            }

                            typeOfUses.Add(typeOfUseModel);
                        }

                        this.StepProgressBar();
                    }

                    // Saves the new use types with their single period each.
                    this.Session.Save(typeOfUses);
                }

                this.WriteToMemoEdit("\n->> Окончание импорта Видов использования земли <<-\n");
                this.WriteToMemoEdit("\n->> Начинается импорт Кодов бюджетной классификации (КБК) <<-\n");
                // Column indexes: 0 kod, 1 Name, 2 B_obl, 3 B_mes, 4 Name2. B_obl becomes
                // RegionalBudget, B_mes becomes LocalBudget, and Name2 becomes the Description.
                cmdText = @"SELECT kod, Name, B_obl, B_mes, Name2 FROM es_26";
                using (var command =
                    new System.Data.OleDb.OleDbCommand("SELECT COUNT(*) FROM es_26", OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                selectCommand = new System.Data.OleDb.OleDbCommand();
                selectCommand.CommandText = cmdText.ToString();
                selectCommand.Connection = OleDbConnectionFoxPro;
                using (selectCommand)
                using (var reader = selectCommand.ExecuteReader()) {
                    var budgetClassificationCodes = new XPCollection<BudgetClassificationCode>(this.Session);
                    while (reader.Read()) {
                        //Удаляем повторение
                        var bcc = reader[0].ToString();
                        var name = reader[1].ToString().Trim();
                        var v = Convert.ToDouble(reader[2]);
                        var v1 = Convert.ToDouble(reader[3]);
                        var desc = reader[4].ToString().Trim();

                        // A code already stored under the same BCC is left unchanged, so a rerun
                        // neither duplicates codes nor updates their names or budget values.
                        var budgetClassificationCode = await this.Session.FindObjectAsync<BudgetClassificationCode>(new BinaryOperator("BCC", bcc));
                        if (budgetClassificationCode == null) {
                            budgetClassificationCode = new BudgetClassificationCode(this.Session) {
                                BCC = bcc, Name = name, Description = desc,
                                LocalBudget = v1,
                                RegionalBudget = v
                            };

                            budgetClassificationCodes.Add(budgetClassificationCode);
                        }

                        this.StepProgressBar();
                    }

                    // Stores only the codes created in this loop, alongside the loaded ones in the
                    // same collection.
                    this.Session.Save(budgetClassificationCodes);
                }

                this.WriteToMemoEdit("\n->> Окончание импорта Кодов бюджетной классификации (КБК) <<-\n");
                this.WriteToMemoEdit("\n->> Начинается импорт Договоров <<-\n");
                // Column indexes: 0 Ident, 1 Org, 2 Inn, 3 Num_reg, 4 Dat_reg, 5 Num_dog, 6
                // Date_dog, 7 Znak, 8 Arend_id, 9 Beg_nach, 10 Beg_date, 11 End_date, 12 Rast_dat,
                // 13 Adres, 14 Raz_pol, 15 Beg_saldo, 16 Dog_type, 17 Udel_id, 18 Dop_num, 19
                // K_num, 20 Dolya, 21 Ploshad, 22 Perr_nach, 23 Ks, 24 Pr, 25 Ud_st, 26 Baz_st, 27
                // Rate_id, 28 Zon_id, 29 Use_id, 30 Tip_r, 31 Stavka, 32 N.Kod, 33 N.Name, 34
                // P.Kod, 35 P.Name.
                cmdText =
                    @"SELECT K.Ident, K.Org, K.Inn, D.Num_reg, D.Dat_reg, D.Num_dog, D.Date_dog, D.Znak, D.Arend_id, D.Beg_nach, D.Beg_date, D.End_date, D.Rast_dat, D.Adres, D.Raz_pol, 
                        D.Beg_saldo, D.Dog_type, D.Udel_id, D.Dop_num, D.K_num, D.Dolya, D.Ploshad, D.Perr_nach, D.Ks, D.Pr, D.Ud_st, D.Baz_st, D.Rate_id, D.Zon_id, D.Use_id, D.Tip_r, D.Stavka, 
                        N.Kod, N.Name,
                        P.Kod, P.Name    
                        FROM es_8 AS D
                        LEFT OUTER JOIN es_3 AS K ON K.Ident = D.Arend_id
                        LEFT OUTER JOIN es_12 AS N ON D.Perr_nach = N.Kod
                        LEFT OUTER JOIN es_32 AS P ON D.Pr = P.Kod";
                using (var command =
                    new System.Data.OleDb.OleDbCommand(@"SELECT COUNT(*) FROM es_8 AS D
                        LEFT OUTER JOIN es_3 AS K ON K.Ident = D.Arend_id
                        LEFT OUTER JOIN es_12 AS N ON D.Perr_nach = N.Kod
                        LEFT OUTER JOIN es_32 AS P ON D.Pr = P.Kod",
                        OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                selectCommand = new System.Data.OleDb.OleDbCommand();
                selectCommand.CommandText = cmdText.ToString();
                selectCommand.Connection = OleDbConnectionFoxPro;
                using (selectCommand)
                using (var reader = selectCommand.ExecuteReader()) {
                    var contracts = new XPCollection<Contract>(this.Session);
                    while (reader.Read()) {
                        FrequencyOfCharges frequencyOfCharges;
                        set_ImuNeDvij imuNeDvijFind;
                        Renter r;

                        // The tenant's INN from es_3 is held in lastUpdateBy. It is matched with
                        // the counterparty INN further down.
                        var lastUpdateBy = reader[2].ToString().Trim();
                        var num_reg = reader[3].ToString().Trim();
                        var number = reader[5].ToString().Trim();
                        // Each contract date at or before tempDate becomes null. A non-date value
                        // in any of these four columns makes Convert.ToDateTime throw.
                        var dateSince = Convert.ToDateTime(reader[6]) <= this.tempDate
                            ? default(DateTime?)
                            : Convert.ToDateTime(reader[6]);
                        // Beg_date is read into dateTo. Further down it is assigned to the
                        // contract's DateSince.
                        var dateTo = Convert.ToDateTime(reader[10]) <= this.tempDate
                            ? default(DateTime?)
                            : Convert.ToDateTime(reader[10]);
                        // End_date is read into g_Date. It becomes the contract's DateTo and the
                        // renter's accrual end.
                        var g_Date = Convert.ToDateTime(reader[11]) <= this.tempDate
                            ? default(DateTime?)
                            : Convert.ToDateTime(reader[11]);
                        // Rast_dat is the termination date. Whether it is set decides the contract
                        // category below.
                        var rastg_Date = Convert.ToDateTime(reader[12]) <= this.tempDate
                            ? default(DateTime?)
                            : Convert.ToDateTime(reader[12]);
                        var dateImprisonment = dateSince;
                        // The contract date is shown in the current culture's short format. For
                        // example number 15 dated 1 February 2010 gives "Договор № 15 от
                        // 01.02.2010" under a Russian culture, and "Договор № 15" when the date
                        // became null.
                        var name = !dateImprisonment.HasValue
                            ? $"Договор № {number}"
                            : $"Договор № {number} от {Convert.ToDateTime(dateImprisonment).ToShortDateString()}";
                        var comment = reader[13].ToString().Trim();
                        var rentalObjectName = comment ?? "";

                        // Ks, Pr, Zon_id, Use_id and Tip_r are parsed with Convert.ToInt32 on
                        // trimmed text, so an empty or fractional value in any of them throws.
                        var b_kurbs = Convert.ToInt32(reader[23].ToString().Trim());
                        var b_kurbs_3 = Convert.ToInt32(reader[24].ToString().Trim());
                        var udel_koef = Convert.ToInt32(reader[27].ToString().Trim());
                        var ud_stavka = Convert.ToInt32(reader[28].ToString().Trim());
                        var baz_stavka = Convert.ToInt32(reader[29].ToString().Trim());
                        var tipRash = Convert.ToInt32(reader[30].ToString().Trim());
                        decimal cadastralValue = default;

                        // Starts from the "Расторгнутые" category. It is looked for first in
                        // storage, then among the categories of contracts already collected in
                        // this loop, and only then created with Index 3 and ImageIndex 8.
                        var category = (await this.Session
                                .FindObjectAsync<ContractСategory>(new BinaryOperator("Name", "Расторгнутые"))) ??
                            contracts?.Select(s => s?.ContractСategory)
                                ?.FirstOrDefault(f => f != null && !string.IsNullOrWhiteSpace(f.Name) &&
                                                      f.Name.Equals("Расторгнутые")) ??
                            new ContractСategory(this.Session) {
                                Index = 3,
                                ImageIndex = 8,
                                Name = "Расторгнутые",
                                FullName = "Расторгнутые"
                            };
                        // A contract with no termination date takes its category from Dog_type
                        // (column 16). A terminated one that has a registration number goes to
                        // "Зарегистрированные", found or created the same way with Index 4. A
                        // terminated one with no number stays in "Расторгнутые".
                        if (!rastg_Date.HasValue)
                            category = this.CategoryDogovorImport(reader[16].ToString().Trim(), this.Session).Result;
                        else if (!string.IsNullOrWhiteSpace(num_reg))
                            category = (await this.Session
                                    .FindObjectAsync<ContractСategory>(new BinaryOperator("Name",
                                        "Зарегистрированные"))) ??
                                contracts?.Select(s => s?.ContractСategory)
                                    ?.FirstOrDefault(f => f != null && f.Name.Equals("Зарегистрированные")) ??
                                new ContractСategory(this.Session) {
                                    Index = 4,
                                    ImageIndex = 10,
                                    Name = "Зарегистрированные",
                                    FullName = "Зарегистрированные"
                                };

                        // Any failure to convert Stavka is swallowed and cadastralValue keeps 0.
                        try {
                            if (!Convert.IsDBNull(reader[31]))
                                cadastralValue = Convert.ToDecimal(reader[31]);
                        } catch (Exception) { }

                        // Key lookups: EstimatedArea by Zon_id, TypeOfUse by the key that
                        // GetTypeOfUse maps from Use_id, InterestRateRatio by Ks and InterestRate
                        // by Pr. A key with no stored object leaves that reference null.
                        // BalanceHolder is the counterparty prepared at the start.
                        var contract = new Contract(this.Session) {
                            DateCreate = DateTime.Now,
                            DateImprisonment = dateSince,
                            RegistrationNumber = num_reg,
                            DateTermination = rastg_Date,
                            Number = number,
                            DateSince = dateTo,
                            DateTo = g_Date,
                            Organization = BVVGlobal.oXpo.GetOrgBySession(this.Session),
                            ContractСategory = category,
                            UserCreate =
                                await this.Session.GetObjectByKeyAsync<set_User>(BVVGlobal.oXpo.User.Oid),
                            TypeDogovor = null,
                            Name = name,
                            RentalOption = DalvoTia.Arenda.Model.Enumeration.RentalOption.LandLease,
                            BalanceHolder = ifaceHeadKontragent,
                            TypeOfCalculation = this.GetTypeOfCalculation(tipRash),
                            EstimatedArea =
                                await this.Session.GetObjectByKeyAsync<EstimatedArea>(ud_stavka),
                            TypeOfUse = await this.Session.GetObjectByKeyAsync<TypeOfUse>(this.GetTypeOfUse(baz_stavka)),
                            InterestRateRatio =
                                await this.Session.GetObjectByKeyAsync<InterestRateRatio>(b_kurbs),
                            InterestRate = await this.Session.GetObjectByKeyAsync<InterestRate>(b_kurbs_3)
                        };

                        // The contract joins the collection before its plot and renter are
                        // attached, and the collection is saved once after the loop.
                        contracts.Add(contract);

                        // K_num (column 19) holds the cadastral number. Spaces are removed before
                        // the lookup, and a new plot stores the same form.
                        var imuNeDvij = reader[19].ToString().Replace(" ", "").Trim();

                        // Plots are shared by cadastral number, so contracts with the same K_num
                        // get the same stored plot. An empty K_num gives an empty string, which
                        // matches any stored plot whose number is also empty.
                        imuNeDvijFind = (await this.Session
                            .FindObjectAsync<set_ImuNeDvij>(new BinaryOperator("KadastrNumber", imuNeDvij)));
                        if (imuNeDvijFind == null) {
                            // A new plot takes its name and address from Adres (column 13), its
                            // area from Ploshad, its unit cost from Ud_st and its comment from
                            // Raz_pol. The sub-section and registry type are fetched by keys 4 and
                            // 2.
                            var imuNeDvijNew = new set_ImuNeDvij(this.Session) {
                                Name = rentalObjectName,
                                FullName = rentalObjectName,
                                Balansoderjatel = ifaceHeadKontragent,
                                Adres = comment,
                                KadastrNumber = imuNeDvij,
                                Area = Convert.ToDecimal(reader[21]),
                                UnitCost = Convert.ToDecimal(reader[25]),
                                Comment = reader[14].ToString().Trim(),
                                g_id = Guid.NewGuid().ToString(),
                                PodRazdelImu = await this.Session.GetObjectByKeyAsync<set_PodRazdelImu>(4),
                                TypeReestr = await this.Session.GetObjectByKeyAsync<set_TypeReestr>(2)
                            };


                            imuNeDvijFind = imuNeDvijNew;
                        }

                        // A plot found in storage and a newly built one are attached the same way.
                        contract.RentalObjects
                            .Add(imuNeDvijFind);

                        //#Tenant
                        var tModel = reader[1].ToString().Trim();
                        // The tenant is found by the es_3 INN and Org pair, the same pair that
                        // decided whether a counterparty was created earlier. If none matches,
                        // CounterParty stays null.
                        BinaryOperator opTenant1 = new BinaryOperator("INN", lastUpdateBy),
                            optTenant2 = new BinaryOperator("Name", tModel);
                        GroupOperator criteria = new GroupOperator(GroupOperatorType.And, opTenant1, optTenant2);
                        var counterParty = await this.Session.FindObjectAsync<set_Kontragent>(criteria);
                        // The charge frequency is first mapped from Perr_nach (N.Kod, column 32).
                        // If that gives null, it is looked up by the es_12 name in column 33.
                        frequencyOfCharges = this.FrequencyOfChargesImport(reader[32].ToString().Trim(), this.Session).Result;
                        // Accruals start at Beg_nach, or null when it is at or before tempDate,
                        // and end with the contract's End_date. The share comes from Dolya, and
                        // the interest settings start with a penalty rate of 0.1 and zero for the
                        // other numeric fields.
                        r = new Renter(this.Session) {
                            AccrualsDateSince =
                                Convert.ToDateTime(reader[9]) <= this.tempDate
                                    ? default(DateTime?)
                                    : Convert.ToDateTime(reader[9]),
                            AccrualsDateTo = g_Date,
                            FrequencyOfCharges = frequencyOfCharges ??
                                (await this.Session
                                    .FindObjectAsync<DalvoTia.Arenda.Model.FrequencyOfCharges>(new BinaryOperator(
                                        "Name", reader[33].ToString().Trim())))
                            ,
                            Share = Convert.ToDecimal(reader[20].ToString().Trim()),
                            IsUseAnnualFee = true,
                            CounterParty = counterParty,
                            DateCreate = DateTime.Now,
                            UserCreate =
                                await this.Session.GetObjectByKeyAsync<set_User>(BVVGlobal
                                    .oXpo.User
                                    .Oid),
                            AccrualOfInterest = new AccrualOfInterest(this.Session) {
                                PenaltyMethod = 0,
                                MethodOfRepaymentOfInterest = 0,
                                PenaltyRate = 0.1m,
                                MethodCalculationOfDelay = 0,
                                DeferralPaymentDays = 0,
                                DueDate = 0,
                                PeriodSelection = 1,
                                AccountingBusinessDaysDeferment = false,
                                AccountingOverdueWorkingDays = false
                            }
                        };

                        // Each contract gets exactly one renter built from its own row.
                        contract.Renters.Add(r);

                        this.StepProgressBar();
                    }

                    // Saving the contracts here lets the accrual, payment and annual-fee sections
                    // find renters by CounterParty and Contract.Number in storage.
                    this.Session.Save(contracts);
                }

                this.WriteToMemoEdit("\n->> Окончание импорта Договоров <<-\n");
                this.WriteToMemoEdit("\n->> Начинается импорт Начислений <<-\n");
                // Column indexes: 0 Znak, 1 Dog_id, 2 Date_plat, 3 Summ_opl, 4 Pri, 5 Kod_Oper, 6
                // Org, 7 Inn, 8 Num_dog. Org, Inn and Num_dog come from the joined contract and
                // tenant.
                cmdText = @"SELECT T1.Znak, T1.Dog_id, T1.Date_plat, T1.Summ_opl, T1.Pri, T1.Kod_Oper,
                        T3.Org, T3.Inn, T2.Num_dog
                        FROM es_18 AS T1
                        LEFT OUTER JOIN es_8 AS T2 ON T1.Dog_id = T2.Ident
                        LEFT OUTER JOIN es_3 AS T3 ON T3.Ident = T2.Arend_id";
                using (var command = new System.Data.OleDb.OleDbCommand(
                    @"SELECT COUNT(*) FROM es_18 AS T1 LEFT OUTER JOIN es_8 AS T2 ON T1.Dog_id = T2.Ident LEFT OUTER JOIN es_3 AS T3 ON T3.Ident = T2.Arend_id",
                    OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                selectCommand = new System.Data.OleDb.OleDbCommand();
                selectCommand.CommandText = cmdText.ToString();
                selectCommand.Connection = OleDbConnectionFoxPro;
                using (selectCommand)
                using (var reader = selectCommand.ExecuteReader()) {
                    var transactionLogs = new XPCollection<TransactionLog>(this.Session);
                    while (reader.Read()) {
                        var dateOperation = Convert.ToDateTime(reader[2]);
                        // The amount Summ_opl becomes the operation's Value, and Pri becomes the
                        // comment of both the operation and its log.
                        var interestRate = Convert.ToDecimal(reader[3]);
                        var comment = reader[4].ToString().Trim();

                        var name = reader[6].ToString().Trim();
                        var inn = reader[7].ToString().Trim();
                        var numDogovor = reader[8].ToString().Trim();

                        BinaryOperator opr1 = new BinaryOperator("CounterParty.INN", inn),
                            opr2filde = new BinaryOperator("CounterParty.Name", name),
                            opr2filde3 = new BinaryOperator("Contract.Number", numDogovor),
                            opr2filde4 = new BinaryOperator(
                                CriteriaOperator.Parse("GetDate(Contract.DateSince)"),
                                dateOperation, BinaryOperatorType.LessOrEqual);
                        // The renter is matched on all three of tenant INN, tenant name and
                        // contract number. Rows whose contract or tenant is missing from the join
                        // give empty strings and usually find no renter, so nothing is written for
                        // them.
                        GroupOperator o2 = new GroupOperator(GroupOperatorType.And, opr1, opr2filde, opr2filde3);
                        var renter = await this.Session.FindObjectAsync<Renter>(o2);

                        // Every accrual operation refers to the operations reference with key 2.
                        // Payments below use key 5.
                        var operationsReference = await this.Session
                            .GetObjectByKeyAsync<OperationsReference>(2);
                        if (renter != null) {
                            // Operations on the same date share one log: the log is first looked
                            // for among logs collected in this section, and a new one is built
                            // only for a date not seen yet.
                            var xppPayment =
                                transactionLogs.Where(w => w.Date == dateOperation).FirstOrDefault();
                            if (xppPayment == null) {
                                var transactionLog = new TransactionLog(this.Session) {
                                    Date = dateOperation,
                                    Comment = comment,
                                    Organization = BVVGlobal.oXpo.GetOrgBySession(this.Session),
                                    UserCreate = BVVGlobal.oXpo.GetUserBySession(this.Session),
                                    DateCreate = DateTime.Now
                                };

                                xppPayment = transactionLog;
                            }

                            var operation = new Operation(this.Session) {
                                Value = interestRate,
                                Renter = renter,
                                Contract = renter.Contract,
                                Date = dateOperation,
                                OperationsReference = operationsReference,
                                Comment = comment
                            };

                            var transactionLogResult = await this.Session.FindObjectAsync<TransactionLog>(
                                new BinaryOperator("Date", dateOperation));
                            // The operation is attached and the log collected only when storage
                            // holds no log for this date. When storage already has one, this row's
                            // operation is not added to any collected log.
                            if (transactionLogResult == null) {
                                xppPayment.UserCreate = await this.Session
                                    .GetObjectByKeyAsync<set_User>(BVVGlobal.oXpo.User.Oid);

                                xppPayment.Operations.Add(operation);

                                transactionLogs.Add(xppPayment);
                            }
                        }

                        this.StepProgressBar();
                    }

                    // Stores the logs collected for accruals together with their operations.
                    this.Session.Save(transactionLogs);
                }

                this.WriteToMemoEdit("\n->> Окончание импорта Начислений <<-\n");
                this.WriteToMemoEdit("\n->> Начинается импорт Операции оплата. <<-\n");
                // Column indexes: 0 Unikum, 1 Typ_doc, 2 Num_plat, 3 Dog_id, 4 Date_plat, 5
                // Summ_opl, 6 Kbk, 7 Pri, 8 Org, 9 Inn, 10 Num_dog. The COUNT query counts es_17
                // rows without the joins.
                cmdText = @"SELECT T1.Unikum, T1.Typ_doc, T1.Num_plat, T1.Dog_id, T1.Date_plat, T1.Summ_opl, T1.Kbk, T1.Pri,
                        T3.Org, T3.Inn, T2.Num_dog
                        FROM es_17 AS T1
                        LEFT OUTER JOIN es_8 AS T2 ON T1.Dog_id = T2.Ident
                        LEFT OUTER JOIN es_3 AS T3 ON T3.Ident = T2.Arend_id";
                using (var command =
                    new System.Data.OleDb.OleDbCommand("SELECT COUNT(*) FROM es_17", OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                selectCommand = new System.Data.OleDb.OleDbCommand();
                selectCommand.CommandText = cmdText.ToString();
                selectCommand.Connection = OleDbConnectionFoxPro;
                using (selectCommand)
                using (var reader = selectCommand.ExecuteReader()) {
                    var transactionLogs = new XPCollection<TransactionLog>(this.Session);
                    while (reader.Read()) {
                        var dateOperation = Convert.ToDateTime(reader[4]);
                        var summaOp = Convert.ToDecimal(reader[5]);
                        // The payment document number Num_plat is used as the comment of the log
                        // and the operation.
                        var comment = reader[2].ToString().Trim();

                        var name = reader[8].ToString().Trim();
                        var inn = reader[9].ToString().Trim();
                        var numDogovor = reader[10].ToString().Trim();

                        BinaryOperator opr1 = new BinaryOperator("CounterParty.INN", inn),
                            opr2filde = new BinaryOperator("CounterParty.Name", name),
                            opr2filde3 = new BinaryOperator("Contract.Number", numDogovor),
                            opr2filde4 = new BinaryOperator(
                                CriteriaOperator.Parse("GetDate(Contract.DateSince)"),
                                dateOperation, BinaryOperatorType.LessOrEqual);
                        GroupOperator o2 = new GroupOperator(GroupOperatorType.And, opr1, opr2filde, opr2filde3);
                        var renter = await this.Session.FindObjectAsync<Renter>(o2);

                        var operationsReference = await this.Session
                            .GetObjectByKeyAsync<OperationsReference>(5);
                        if (renter != null) {
                            var xppPayment =
                                transactionLogs.Where(w => w.Date == dateOperation).FirstOrDefault();
                            if (xppPayment == null) {
                                var transactionLog = new TransactionLog(this.Session) {
                                    Date = dateOperation,
                                    Comment = comment,
                                    Organization = BVVGlobal.oXpo.GetOrgBySession(this.Session),
                                    UserCreate = BVVGlobal.oXpo.GetUserBySession(this.Session),
                                    DateCreate = DateTime.Now
                                };

                                xppPayment = transactionLog;
                            }

                            // The payment document type is mapped from Typ_doc by
                            // SprEnumerationImport. Value is the paid amount and the reference is
                            // key 5.
                            var operation = new Operation(this.Session) {
                                TypeOfPaymentDocument = this.SprEnumerationImport(reader[1].ToString().Trim(),
                                    this.Session),
                                Value = summaOp,
                                Renter = renter,
                                Contract = renter.Contract,
                                Date = dateOperation,
                                OperationsReference = operationsReference,
                                Comment = comment
                            };

                            var transactionLogResult = await this.Session.FindObjectAsync<TransactionLog>(
                                new BinaryOperator("Date", dateOperation));
                            // The log joins the collection only when storage has no log on this
                            // date. Unlike accruals, the operation is added to the log after this
                            // check, so it is attached even when a stored log on that date exists.
                            if (transactionLogResult == null) {
                                xppPayment.UserCreate = await this.Session
                                    .GetObjectByKeyAsync<set_User>(BVVGlobal.oXpo.User.Oid);

                                transactionLogs.Add(xppPayment);
                            }

                            xppPayment.Operations.Add(operation);
                        }

                        this.StepProgressBar();
                    }

                    // Saves the payment logs collected in this section, which stay separate from
                    // the accrual logs.
                    this.Session.Save(transactionLogs);
                }

                this.WriteToMemoEdit("\n->> Окончание импорта оплаты. <<-\n");
                this.WriteToMemoEdit("\n->> Начинается импорт Годовых плат. <<-\n");
                // Column indexes: 0 Kod, 1 God, 2 Stavka, 3 D_beg, 4 D_end, 5 Znak, 6 Gstavka, 7
                // Prima, 8 INN, 9 Org, 10 Num_dog. Rows are joined to contracts by Kod, and the
                // COUNT counts es_9 alone.
                cmdText = @"SELECT T1.Kod, T1.God, T1.Stavka, T1.D_beg, T1.D_end, T1.Znak, T1.Gstavka, T1.Prima,
                        T3.INN, T3.Org, T2.Num_dog
                        FROM es_9 AS T1
                        LEFT OUTER JOIN es_8 AS T2 ON T1.Kod = T2.Ident
                        LEFT OUTER JOIN es_3 AS T3 ON T3.Ident = T2.Arend_id";
                using (var command =
                    new System.Data.OleDb.OleDbCommand("SELECT COUNT(*) FROM es_9", OleDbConnectionFoxPro)) {
                    var count = Convert.ToInt32(command.ExecuteScalar());
                    this.WriteToMemoEdit(count);
                }

                selectCommand = new System.Data.OleDb.OleDbCommand();
                selectCommand.CommandText = cmdText.ToString();
                selectCommand.Connection = OleDbConnectionFoxPro;
                using (selectCommand)
                using (var reader = selectCommand.ExecuteReader()) {
                    while (reader.Read()) {
                        // INN (column 8) is held in lastUpdateBy and the tenant name Org (column
                        // 9) in flInn. The criteria below compare them with CounterParty.INN and
                        // CounterParty.Name.
                        var lastUpdateBy = reader[8].ToString().Trim();
                        var flInn = reader[9].ToString().Trim();
                        var numDogovor = reader[10].ToString().Trim();
                        // A fee row whose contract has no tenant in the join has neither INN nor
                        // name, so it is skipped after stepping the bar.
                        if (string.IsNullOrEmpty(lastUpdateBy) && string.IsNullOrEmpty(flInn)) {
                            this.StepProgressBar();
                            continue;
                        }

                        var dateSince = Convert.ToDateTime(reader[3]);
                        var dateTo = Convert.ToDateTime(reader[4]);
                        // Either bound at or before tempDate becomes null. For example D_beg
                        // earlier than tempDate and D_end later gives a fee with no start and only
                        // an end.
                        var g_Date = dateSince > this.tempDate ? dateSince : default(DateTime?);
                        var rastg_Date = dateTo > this.tempDate ? dateTo : default(DateTime?);

                        // A fee whose two bounds both become null is skipped.
                        if (!g_Date.HasValue && !rastg_Date.HasValue) {
                            this.StepProgressBar();
                            continue;
                        }

                        // The fee value is taken from Gstavka (column 6), not from Stavka (column
                        // 2), and Prima becomes its comment.
                        var stavka = Convert.ToDecimal(reader[6]);

                        var comment = reader[7].ToString().Trim();

                        BinaryOperator opr1 = new BinaryOperator("CounterParty.INN", lastUpdateBy),
                            opr2filde = new BinaryOperator("CounterParty.Name", flInn),
                            opr2filde3 = new BinaryOperator("Contract.Number", numDogovor);
                        GroupOperator o2 = new GroupOperator(GroupOperatorType.And);
                        o2.Operands.Add(opr1);
                        o2.Operands.Add(opr2filde);
                        o2.Operands.Add(opr2filde3);

                        // The renter is found by tenant INN, tenant name and contract number, as
                        // in the accrual and payment sections.
                        var renter = await this.Session.FindObjectAsync<Renter>(o2);

                        if (renter != null) {
                            try {
                                // When the renter already has a current fee, the same value and
                                // period are also recorded in that fee's history as a chronicle
                                // entry.
                                if (renter.CurrentAnnualFee != null)
                                    renter.CurrentAnnualFee.ChronicleAnnualFees.Add(
                                        new ChronicleAnnualFee(this.Session) {
                                            Value = stavka,
                                            DateSince = g_Date,
                                            DateTo = rastg_Date,
                                            Comment = comment,
                                            DateUpdate = DateTime.Now,
                                            UserUpdate = BVVGlobal.oXpo.GetUserBySession(this.Session)
                                        });

                                // A new AnnualFee is added for every matched row that reaches this
                                // point, whether or not a current fee existed.
                                renter.AnnualFees.Add(new AnnualFee(this.Session, false) {
                                    Value = stavka,
                                    DateSince = g_Date,
                                    DateTo = rastg_Date,
                                    Comment = comment,
                                    DateCreate = DateTime.Now,
                                    UserCreate = BVVGlobal.oXpo.GetUserBySession(this.Session)
                                });

                                // A renter without a charge frequency is saved here, and the bar
                                // is stepped before continue, because continue skips the step at
                                // the end of the loop.
                                if (renter.FrequencyOfCharges == null) {
                                    renter.Save();
                                    this.StepProgressBar();
                                    continue;
                                }

                                var f = renter.FrequencyOfCharges.FrequencyOfChargesDates.Count == 0
                                    ? 1
                                    : renter.FrequencyOfCharges.FrequencyOfChargesDates.Count;

                                // IsUseAnnualFee is set only when a current fee is present.
                                if (renter.CurrentAnnualFee != null)
                                    renter.IsUseAnnualFee = true;

                                renter.Save();
                            } catch (Exception ex) {
                                // Errors for a renter are written to annualFeeImportException.txt
                                // in the working directory and the loop goes on. The StreamWriter
                                // opens the file without append, so each exception replaces the
                                // file's previous contents.
                                using (var writer = new StreamWriter("annualFeeImportException.txt"))
                                    await writer.WriteLineAsync(ex.ToString());
                            }
                        }

                        this.StepProgressBar();
                    }
                }

                this.WriteToMemoEdit("\n->> Окончание импорта Годовых плат. <<-\n");
                // Loads every stored property object for renumbering, including plots created by
                // the contract section.
                var set = new XPCollection<set_Imu>(this.Session);

                if (set != null) {
                    var count = set.Count;
                    this.WriteToMemoEdit($"\n->> Начало обновления номеров реестра имущества. Всего: {count} <<-\n");
                    this.WriteToMemoEdit(count);
                    var i = 1;
                    // Registry numbers are assigned as strings 1, 2, 3 … in the order the
                    // collection returns the objects, replacing any number the objects had before.
                    foreach (var imu in set) {
                        imu.NumReestr = i.ToString();
                        i++;
                        this.StepProgressBar();
                    }

                    // All renumbered objects are saved in one call after the loop.
                    this.Session.Save(set);

                    this.WriteToMemoEdit("\n->> Окончание обновления номеров реестра имущества <<-\n");
                }

                this.Invoke((Action) (() => { this.progressBarControl.Visible = false; }));

                // The completion message is shown with a warning icon once all sections have run.
                // An exception in any section outside the annual-fee handler ends the method
                // before this point.
                XtraMessageBox.Show($"Импорт окончен!", "Окончание импорта", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
        }
    }
}
