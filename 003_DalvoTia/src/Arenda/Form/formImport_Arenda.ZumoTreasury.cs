/*
 * Reads rows from a worksheet through the OLE DB connection OleDbConnectionExcel and turns them
 * into XPO objects in the form's Session, in one of two layouts. ImportExcelZumo takes cadastral
 * numbers from the first column. It finds or creates an immovable property object for each number
 * and attaches new set_UchZumo, history and ownership records to it. ImportExcelKazna reads name,
 * place and amounts at fixed column positions, files each row as movable or immovable property,
 * and then renumbers the register number of every set_Imu object it loads. Both methods build
 * their queries the same way from tableName and the cell-range boxes, find or create the same
 * balance holder from the session's organization, and report through WriteToMemoEdit,
 * StepProgressBar and progressBarControl.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;

namespace DalvoTia.Arenda.Form
{
    /// <summary>
    /// Форма импорта
    /// </summary>
    public partial class formImport_Arenda : XtraForm
    {
        /// <summary>
        /// Импорт данных из Excel в выбранную таблицу
        /// </summary>
        /// <param name="tableName">Таблица импорта</param>
        private async void ImportExcelZumo(string tableName)
        {
            // An empty or blank sheet name ends the method before anything is logged or the
            // progress bar is shown.
            if (string.IsNullOrWhiteSpace(tableName))
                return;

            // Removing every closing bracket keeps the name from ending the bracketed table
            // reference early; for example "Sheet]1" becomes "Sheet1".
            tableName = tableName.Replace("]", string.Empty);

            WriteToMemoEdit("----------> Начало импорта из Excel <----------");

            // Invoke runs the visibility change on the thread that owns the progress bar control.
            Invoke(new Action(() => { progressBarControl.Visible = true; }));

            // The OLE DB provider addresses a whole worksheet as the sheet name followed by "$"
            // inside brackets, so a tableName of "Sheet1" gives "SELECT * FROM [Sheet1$]".
            string commandText = $"SELECT * FROM [{tableName}$]";
            string commandCount = $"SELECT COUNT(*) FROM [{tableName}$]";
            // When the range box is checked, both queries are narrowed to a cell range: with "A2"
            // and "D100" in the two text boxes the query becomes "SELECT * FROM [Sheet1$A2:D100]".
            if (checkEditCellRange.Checked)
            {
                var cellRangeSince = txtCellRangeSince.Text?.Replace("]", string.Empty);
                var cellRangeTo = txtCellRangeTo.Text?.Replace("]", string.Empty);
                commandText = $"SELECT * FROM [{tableName}${cellRangeSince}:{cellRangeTo}]";
                commandCount = $"SELECT COUNT(*) FROM [{tableName}${cellRangeSince}:{cellRangeTo}]";
                // The log shows the range as typed, before the brackets were removed.
                WriteToMemoEdit($"\n->> Заданный диапазон поиска [{txtCellRangeSince.Text}:{txtCellRangeTo.Text}] <<-\n");
            }

            // The count result is passed to WriteToMemoEdit twice, once converted to int and once
            // inside the message; the reading loop below does not use it.
            using (var cmd = new OleDbCommand { Connection = OleDbConnectionExcel, CommandText = commandCount })
            {
                var count = await cmd.ExecuteScalarAsync();

                WriteToMemoEdit(Convert.ToInt32(count));
                WriteToMemoEdit($"\n->> Для обработки доступно: {count} <<-\n");
            }

            using (var cmd = new OleDbCommand { Connection = OleDbConnectionExcel, CommandText = commandText })
            {
                // Everything below runs while the reader is open, and every lookup and every new
                // object uses the same Session.
                using (var reader = await cmd.ExecuteReaderAsync())
                {
                    // The organization and the user come from the current Session through
                    // SOLRILIAGlobal.oXpo; the user is written into each history record.
                    var organization = SOLRILIAGlobal.oXpo.GetOrgBySession(Session);
                    var userCreate = SOLRILIAGlobal.oXpo.GetUserBySession(Session);

                    var frequencyOfChargesQuarterly =
                        await Session.FindObjectAsync<FrequencyOfCharges>(new BinaryOperator("TypeOfPeriod",
                            TypeOfPeriod.Quarterly));
                    var operationsReferenceFirtsSumForPayment =
                        await Session.FindObjectAsync<OperationsReference>(new BinaryOperator("RentalOperations",
                            RentalOperations.ManualRental));
                    var operationsReferenceArenda =
                        await Session.FindObjectAsync<OperationsReference>(new BinaryOperator("RentalOperations",
                            RentalOperations.Payment));

                    // The balance holder is the set_Kontragent whose g_id matches the
                    // organization's; it is looked up once per import and shared by every object
                    // created from the rows.
                    var balanceholder =
                        await Session.FindObjectAsync<set_Kontragent>(new BinaryOperator("g_id", organization?.g_id));
                    if (balanceholder == null)
                    {
                        // When none exists, one is built from the organization's details with
                        // FlBalans set, then saved and logged.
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
                        WriteToMemoEdit("\n->> Добавлен балансодержатель: " + balanceholder.Name + " <<-\n");
                    }

                    // Each row yields an address in column 0, a cadastral cost in column 1 and a
                    // comment in column 2; empty cells become null and zero, and a cost cell that
                    // Convert.ToDecimal cannot parse throws.
                    while (await reader.ReadAsync())
                    {
                        var address = reader[0] is DBNull ? null : reader[0].ToString().Trim();

                        var cenaKadastr = reader[1] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[1]);
                        var comment = reader[2].ToString();
                        // GetListKadastrNumber pulls the cadastral numbers out of the address
                        // text; a row where it finds none creates nothing but still advances the
                        // progress bar.
                        var kadastrNumbers = GetListKadastrNumber(address);
                        if (kadastrNumbers.Count > 0)
                        {
                            foreach (var kadNumber in kadastrNumbers)
                            {
                                // Properties are matched on KadastrNumber, so a number already in
                                // the database reuses that object, and its stored cost and comment
                                // are left as they are.
                                var imunedvij =
                                    await Session.FindObjectAsync<set_ImuNeDvij>(new BinaryOperator("KadastrNumber", kadNumber));

                                if (imunedvij == null)
                                {
                                    // A new property gets fresh g_id and Guid values and takes its
                                    // subsection and register type from the two combo boxes. It
                                    // stores the row's cost, and its name is a fixed prefix
                                    // followed by the cadastral number.
                                    imunedvij = new set_ImuNeDvij(Session)
                                    {
                                        g_id = Guid.NewGuid().ToString(),
                                        Guid = Guid.NewGuid().ToString(),
                                        PodRazdelImu = cmbPodRazdelImu.EditValue as set_PodRazdelImu,
                                        import = true,
                                        date_create = DateTime.Now,
                                        Balansoderjatel = balanceholder,
                                        KadastrNumber = kadNumber,
                                        Name = "Импортированный арендуемый объект " + kadNumber,
                                        FullName = "Импортированный арендуемый объект " + kadNumber,
                                        CenaKadastr = cenaKadastr,
                                        TypeReestr = cmbTypeReestr.EditValue as set_TypeReestr
                                    };
                                    // The row's comment is placed in front of whatever Comment the
                                    // new object already holds, with a space between them.
                                    imunedvij.Comment = comment + " " + imunedvij?.Comment;
                                    imunedvij.Save();

                                    WriteToMemoEdit("\n->> Добавлено имущество: " + imunedvij.KadastrNumber + " <<-\n");
                                }

                                // The "Муниципальная собственность" entry is looked up for each
                                // cadastral number and used as the form of both the record and its
                                // history copy.
                                var sp =
                                    await Session.FindObjectAsync<set_SprZumo>(new BinaryOperator("name",
                                        "Муниципальная собственность"));

                                // A new set_UchZumo is created on every pass, whether the property
                                // was found or just created. It carries the property's g_id in
                                // guid, its cadastral number and its cost converted to double, and
                                // links back to it through Property; its address and three
                                // set_SprZumo references are new empty objects.
                                var uchZumo = new set_UchZumo(Session)
                                {
                                    guid = imunedvij.g_id,
                                    adres = new set_AdresZumo(Session), 
                                    form = sp,
                                    katzem = new set_SprZumo(Session),
                                    zemedizm = new set_SprZumo(Session),
                                    ornapr = new set_SprZumo(Session),
                                    kadnum = imunedvij.KadastrNumber,
                                    kadstoim = Convert.ToDouble(imunedvij.CenaKadastr),
                                    Property = imunedvij
                                };

                                // The history record repeats the same values with its own new
                                // empty address and reference objects. It adds the importing user
                                // and shares the guid of the record it mirrors.
                                var uchZumoHistory = new set_UchZumoHistory(Session)
                                {
                                    guid = uchZumo.guid,
                                    adres = new set_AdresZumo(Session),
                                    form = sp,
                                    katzem = new set_SprZumo(Session),
                                    zemedizm = new set_SprZumo(Session),
                                    ornapr = new set_SprZumo(Session),
                                    kadnum = imunedvij.KadastrNumber,
                                    kadstoim = Convert.ToDouble(imunedvij.CenaKadastr),
                                    user = userCreate
                                };

                                uchZumo.Save();
                                uchZumoHistory.Save();
                                
                                // The balance holder's set_PeopleZumo entry is found by the
                                // holder's g_id and created only when missing. It gets fizur set
                                // to false, the holder's INN and KPP, and the holder's name in all
                                // four name fields.
                                var people =
                                    await Session.FindObjectAsync<set_PeopleZumo>(new BinaryOperator("guid",
                                        balanceholder.g_id));
                                if (people == null)
                                {
                                    people = new set_PeopleZumo(Session)
                                    {
                                        guid = balanceholder.g_id,
                                        fizur = false,
                                        inn = balanceholder.INN,
                                        kpp = balanceholder.KPP,
                                        name = balanceholder.Name,
                                        namef = balanceholder.Name,
                                        names = balanceholder.Name,
                                        namet = balanceholder.Name
                                    };
                                    people.Save();
                                }

                                // A set_VladZumo then ties that entry to the new set_UchZumo, so
                                // one is added for each cadastral number processed.
                                var vlad = new set_VladZumo(Session)
                                {
                                    guid = people.guid,
                                    p = people,
                                    uch = uchZumo
                                };
                                vlad.Save();
                            }
                        }

                        // Progress advances once per worksheet row, not once per cadastral number.
                        StepProgressBar();
                    }
                }
            }

            // After all rows the bar is hidden and a message box announces the end of the import.
            Invoke(new Action(() => { progressBarControl.Visible = false; }));

            XtraMessageBox.Show($"Импорт окончен!", "Окончание импорта", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }


        /// <summary>
        /// Импорт данных из Excel в выбранную таблицу
        /// </summary>
        /// <param name="tableName">Таблица импорта</param>
        private async void ImportExcelKazna(string tableName)
        {
            // The guard, the bracket removal and the query building match ImportExcelZumo.
            if (string.IsNullOrWhiteSpace(tableName))
                return;

            tableName = tableName.Replace("]", string.Empty);

            WriteToMemoEdit("----------> Начало импорта из Excel <----------");

            Invoke(new Action(() => { progressBarControl.Visible = true; }));

            string commandText = $"SELECT * FROM [{tableName}$]";
            string commandCount = $"SELECT COUNT(*) FROM [{tableName}$]";
            if (checkEditCellRange.Checked)
            {
                var cellRangeSince = txtCellRangeSince.Text?.Replace("]", string.Empty);
                var cellRangeTo = txtCellRangeTo.Text?.Replace("]", string.Empty);
                commandText = $"SELECT * FROM [{tableName}${cellRangeSince}:{cellRangeTo}]";
                commandCount = $"SELECT COUNT(*) FROM [{tableName}${cellRangeSince}:{cellRangeTo}]";
                WriteToMemoEdit($"\n->> Заданный диапазон поиска [{txtCellRangeSince.Text}:{txtCellRangeTo.Text}] <<-\n");
            }

            using (var cmd = new OleDbCommand { Connection = OleDbConnectionExcel, CommandText = commandCount })
            {
                // As in ImportExcelZumo, the count goes only to the log.
                var count = await cmd.ExecuteScalarAsync();

                WriteToMemoEdit(Convert.ToInt32(count));
                WriteToMemoEdit($"\n->> Для обработки доступно: {count} <<-\n");
            }

            using (var cmd = new OleDbCommand { Connection = OleDbConnectionExcel, CommandText = commandText })
            {
                using (var reader = await cmd.ExecuteReaderAsync())
                {
                    var userCreate = SOLRILIAGlobal.oXpo.GetUserBySession(Session);
                    var organization = SOLRILIAGlobal.oXpo.GetOrgBySession(Session);
                    // The balance holder is found or created from the session's organization
                    // exactly as in ImportExcelZumo and is shared by all rows.
                    var balanceholder =
                        await Session.FindObjectAsync<set_Kontragent>(new BinaryOperator("g_id", organization?.g_id));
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
                        WriteToMemoEdit("\n->> Добавлен балансодержатель: " + balanceholder.Name + " <<-\n");
                    }

                    // Keywords that mark a row as movable property when they occur anywhere in its
                    // name, even if a place is given.
                    var criteria = new[]
                    {
                        "Насос",
                        "Сейф",
                        "Станок",
                        "Холодильник",
                        "Электротельфер",
                        "Устройство КРОТ",
                        "Дымосос",
                        "Ванна",
                        "Вентилятор",
                        "Бак",
                        "Дымосос",
                    };

                    // Rows are read until the sheet ends or a row named "Итого:" is reached; that
                    // row and anything after it are never processed.
                    while (await reader.ReadAsync())
                    {
                        // Column 1 holds the name. The header row "Наименование" and rows with an
                        // empty name cell are skipped without stepping the progress bar.
                        var name = reader[1] is DBNull ? null : reader[1].ToString().Trim();

                        if (name == "Наименование" || name == null) continue;
                        if (name == "Итого:") break;

                        // Column 2 holds the place; an empty cell gives null, which later selects
                        // movable property.
                        var place = reader[2] is DBNull ? null : reader[2].ToString().Trim();

                        // Amounts are read from fixed column positions 192 to 203, with empty
                        // cells counting as zero. Only columns 201, 202 and 203 are stored below,
                        // as balance cost, residual cost and depreciation; a cell that cannot be
                        // converted to decimal throws.
                        var debitBeginning = reader[192] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[192]);
                        var creditBeginning = reader[193] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[193]);
                        var debitCreditTurnover1 = reader[194] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[194]);
                        var debitCreditTurnover2 = reader[195] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[195]);
                        var debitCreditTurnover3 = reader[196] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[196]);
                        var debitCreditTurnover4 = reader[197] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[197]);
                        var debitCreditTurnover5 = reader[198] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[198]);
                        var debitCreditTurnover6 = reader[199] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[199]);
                        var debitCreditTurnover7 = reader[200] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[200]);
                        var debitCreditEnd = reader[201] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[201]);
                        var debitEnd = reader[202] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[202]);
                        var fixedDebitEnd = reader[203] is DBNull ? decimal.Zero : Convert.ToDecimal(reader[203]);

                        // Both subsections are looked up by their exact Name for every row.
                        var personalEstatePodRazdelImu =
                            await Session.FindObjectAsync<set_PodRazdelImu>(new BinaryOperator("Name", "Движимое имущество казны"));
                        var estatePodRazdelImu =
                            await Session.FindObjectAsync<set_PodRazdelImu>(new BinaryOperator("Name", "Недвижимое имущество казны"));

                        var podRazdelImu = estatePodRazdelImu;

                        // The inventory number is the first one GetListInvertNumber finds in the
                        // name, or null when it returns none or null.
                        var invs = GetListInvertNumber(name);
                        var inv = invs?.FirstOrDefault();

                        // The entry date is the earlier fixed date when columns 195 to 197 are all
                        // empty and the later one otherwise. The exit date is set only when at
                        // least one of columns 198 to 200 holds a value. For example, a row with
                        // only column 196 filled gets the later entry date and no exit date.
                        DateTime? dateReestrIn = reader[195] is DBNull && reader[196] is DBNull && reader[197] is DBNull
                            ? new DateTime(2019, 1, 1)
                            : new DateTime(2019, 12, 31);
                        DateTime? dateReestrOut =
                            reader[198] is DBNull && reader[199] is DBNull && reader[200] is DBNull
                                ? (DateTime?)null
                                : new DateTime(2019, 12, 31);

                        // If either subsection is missing, an ArgumentNullException ends the
                        // import at the first data row that reaches this check. Because the method
                        // is async void, the exception is raised on the form's synchronization
                        // context and is not returned to a caller.
                        if (personalEstatePodRazdelImu == null || podRazdelImu == null)
                            throw new ArgumentNullException("Не найден один из подразделов имущество");

                        // The flag becomes true when any keyword occurs as a substring of the
                        // name; for example "Насос К-80" matches "Насос".
                        var concretePodRazdelImu = false;
                        foreach (var criterion in criteria)
                        {
                            if (name.Contains(criterion))
                            {
                                concretePodRazdelImu = true;
                            }
                        }

                        // A name that equals a keyword exactly is also shown in a message box,
                        // which waits for the user before the row is saved.
                        if (criteria.Contains(name)) XtraMessageBox.Show(name);




                        // A row becomes movable property when its place is blank or its name
                        // matches a keyword; otherwise it becomes immovable property. For example,
                        // "Сейф" with a place filled in is movable, while "Здание" with a place
                        // filled in and no keyword is immovable.
                        if (string.IsNullOrWhiteSpace(place) | concretePodRazdelImu)
                        {
                            // Movable property gets the "Движимое имущество казны" subsection, the
                            // register type from the combo box and the place as Adres. It gets
                            // empty strings for the register number and the text fields, and the
                            // renumbering below fills in the register number.
                            var imu = new set_ImuDvij(Session)
                            {
                                g_id = Guid.NewGuid().ToString(),
                                PodRazdelImu = personalEstatePodRazdelImu,
                                import = true,
                                date_create = DateTime.Now,
                                Balansoderjatel = balanceholder,
                                Name = name,
                                FullName = name,
                                TypeReestr = cmbTypeReestr.EditValue as set_TypeReestr,
                                NumReestr = string.Empty,
                                Comment = string.Empty,
                                Svedeniya = string.Empty,
                                Obremenenie = string.Empty,
                                OsnovaniePriobr = string.Empty,
                                Adres = place,
                                InventNumber = inv,
                                CenaBalans = debitCreditEnd,
                                CenaOstat = debitEnd,
                                Depreciation = fixedDebitEnd,
                                DateReestrOut = dateReestrOut,
                                DateReestrIn = dateReestrIn
                            };
                            imu.Save();
                        }
                        else
                        {
                            // For immovable property the cadastral number is the first one found
                            // in the name, or null if there is none, and the cadastral cost is set
                            // to zero.
                            var kadastrNumbers = GetListKadastrNumber(name);
                            var kadastrNumber = kadastrNumbers?.FirstOrDefault();

                            var imu = new set_ImuNeDvij(Session)
                            {
                                g_id = Guid.NewGuid().ToString(),
                                PodRazdelImu = estatePodRazdelImu,
                                import = true,
                                date_create = DateTime.Now,
                                Balansoderjatel = balanceholder,
                                KadastrNumber = kadastrNumber,
                                Name = name,
                                FullName = name,

                                CenaKadastr = decimal.Zero,

                                TypeReestr = cmbTypeReestr.EditValue as set_TypeReestr,

                                NumReestr = string.Empty,
                                Comment = string.Empty,
                                Svedeniya = string.Empty,
                                Obremenenie = string.Empty,
                                OsnovaniePriobr = string.Empty,
                                Adres = place,
                                InventNumber = inv,
                                CenaBalans = debitCreditEnd,
                                CenaOstat = debitEnd,
                                Depreciation = fixedDebitEnd,
                                DateReestrOut = dateReestrOut,
                                DateReestrIn = dateReestrIn
                            };
                            imu.Save();
                        }




                        // Progress steps once per saved row.
                        StepProgressBar();
                    }
                }
            }

            // After the rows, every set_Imu object the collection loads from the Session is
            // numbered in collection order starting at 1, and the collection is saved. Register
            // numbers are therefore reassigned for all loaded property, not only the rows imported
            // now.
            var xPCollection = new XPCollection<set_Imu>(Session);
            if (xPCollection != null)
            {
                var count = xPCollection.Count;

                WriteToMemoEdit(
                    $"\n->> Начало обновления номеров реестра имущества. Всего: {count} <<-\n");
                WriteToMemoEdit(count);

                var i = 1;
                foreach (var item in xPCollection)
                {
                    item.NumReestr = i.ToString();
                    i++;

                    // The progress bar steps again for each renumbered item, on top of the steps
                    // already taken for the rows.
                    StepProgressBar();
                }

                Session.Save(xPCollection);

                WriteToMemoEdit(
                    $"\n->> Окончание обновления номеров реестра имущества <<-\n");
            }

            // As in ImportExcelZumo, the bar is hidden and the end of the import is announced.
            Invoke(new Action(() => { progressBarControl.Visible = false; }));

            XtraMessageBox.Show($"Импорт окончен!", "Окончание импорта", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
    }
}
