using System;
using System.IO;
using System.Net.Http;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using Ionic.Zip;

namespace DalvoTia.OutProject
{
    /// <summary>
    /// Общие функции приложения
    /// </summary>
    public class cls_GlobalFunctions
    {
        public cls_GlobalFunctions() { }
        #region Функции работы с файлами
        /// <summary>
        /// Записать массив байт в файл
        /// </summary>
        /// <param name="file_name">Имя файла: путь+наименование+расширение</param>
        /// <param name="buffer">Массив байт</param>
        /// <returns></returns>
        public bool ByteArrayToFile(string file_name, byte[] buffer)
        {
            bool mVal = false;

            try
            {
                // FileMode.Create truncates an existing file. The method either returns true or
                // throws, so it never returns false.
                var stream = new FileStream(file_name, FileMode.Create, FileAccess.Write);
                var writer = new BinaryWriter(stream);
                writer.Write(buffer);
                writer.Close();
                stream.Close();
                mVal = true;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the message, so the
                // original exception type and stack are lost to callers.
                throw new Exception("ByteArrayToFile: " + ex.Message);
            }

            return mVal;
        }
        /// <summary>
        /// Зачитать массив байт из файла
        /// </summary>
        /// <param name="file_name">Имя файла: путь+наименование+расширение</param>
        public byte[] ByteArrayFromFile(string file_name)
        {
            byte[] mVal = null;
            try
            {
                var stream = new FileStream(file_name, FileMode.Open, FileAccess.Read);
                var reader = new BinaryReader(stream);
                var fileLength = new FileInfo(file_name).Length;

                // The length is cast to int, so files larger than int.MaxValue bytes cannot be
                // read in one call.
                mVal = reader.ReadBytes((int)fileLength);

                reader.Close();
                stream.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("ByteArrayFromFile: " + ex.Message);
            }
            return mVal;
        }
        /// <summary>
        /// Конвертор из таблицы в массив объектов
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public object[,] DataTableToArray(DataTable dt)
        {
            object[,] result = new object[dt.Rows.Count, dt.Columns.Count];

            for (int l_i = 0; l_i < dt.Rows.Count; l_i++)
                for (int l_j = 0; l_j < dt.Columns.Count; l_j++)
                    result[l_i, l_j] = dt.Rows[l_i].ItemArray[l_j];

            return result;
        }
        #endregion // Функции работы с файлами
        #region Функции работы со строками
        /// <summary>
        /// Заменить два и более пробелов в строке одним
        /// </summary>
        /// <param name="s"></param>
        /// <param name="old_val"></param>
        /// <param name="new_val"></param>
        /// <returns></returns>
        public string ReplacesInString(string s, string old_val = "  ", string new_val = " ")
        {
            string mVal = s;

            // With the default arguments each pass shrinks runs of spaces, and the recursion
            // repeats until no double space is left. Four spaces become two, then one.
            if (mVal.IndexOf(old_val) >= 0)
            {
                mVal = mVal.Replace(old_val, new_val);
                if (new_val.IndexOf(old_val) < 0)
                    mVal = ReplacesInString(mVal, old_val, new_val);
            }
            return mVal;
        }
        /// <summary>
        /// Найти позицию указанного вхождения
        /// </summary>
        /// <param name="s"></param>
        /// <param name="simbol"></param>
        /// <param name="entry"></param>
        /// <returns></returns>
        public int FindPositionInString(string s, string simbol, int entry)
        {
            int mVal = 0,
                l_etr = 0;

            // Returns the zero-based index of occurrence number entry, where entry 0 is the first,
            // or -1 if there are fewer occurrences. For "a,b,c" with "," it returns 1 for entry 0
            // and 3 for entry 1.
            while ((mVal = s.IndexOf(simbol, mVal)) >= 0)
            {
                if (++l_etr > entry)
                    break;
                mVal += 1; // Начинаем со следующего символа
            }
            return mVal;
        }
        /// <summary>
        /// Выбрать из строки заданный элемент
        /// </summary>
        /// <param name="s_string"></param>
        /// <param name="simbol"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public string FindSubstringInString(string s_string, string simbol = ",", int num = 0)
        {
            string mVal = string.Empty;
            int l_skip = -1, // Нулевое вхождение по умолчанию
                l_len = 0;

            //Определяем, начало подстроки - Прыгаем с элемента: num - 1
            if (num != 0)
            {
                // The start is the separator just before element num. For "a,b,c" with num = 1,
                // l_skip = 1 and the end is 3, so the length is 3 - 1 - 1 = 1 and the result is
                // "b".
                l_skip = FindPositionInString(s_string, simbol, num - 1);

                // If num is past the last element, both positions become Length, the length goes
                // negative and an empty string is returned.
                if (l_skip == -1) // Последний
                    l_skip = s_string.Length;
            }

            //Определяем, конец подстроки - То есть не включаем num-означенное вхождение
            l_len = FindPositionInString(s_string, simbol, num);

            if (l_len == -1) // Последний
                l_len = s_string.Length;

            // When num = 0, l_skip stays -1, so the substring starts at 0. For "a,b,c" the result
            // is "a".
            l_len = l_len - l_skip - 1;
            if (l_len > 0)
                mVal = s_string.Substring(l_skip + 1, l_len);

            return mVal;
        }
        /// <summary>
        /// Заменить все найденные подстроки новой строкой
        /// </summary>
        /// <param name="s_string">Строка для замены</param>
        /// <param name="s_what">Подстрока поиска</param>
        /// <param name="s_replacement">На что заменить, если не задана - подстрока удаляется</param>
        /// <param name="nStartOccurrence">начиная с какого вхождения заменяет всё до конца строки</param>
        /// <param name="nNumberOfOccurrences">заменить nStartOccurrence вхождений начиная с nStartOccurrence</param>
        /// <returns>Возвращает строку</returns>
        public string func_strtran(string s_string, string s_what, string s_replacement = "",
            int nStartOccurrence = 0, int nNumberOfOccurrences = 0)
        {
            string mVal = string.Empty;
            string l_simb = string.Empty;
            int l_etr = 0;

            for (int l_i = 0; l_i < s_string.Length; l_i++)
            {
                // Each position is compared with the whole of s_what, so substrings of any
                // non-empty length are matched.
                l_simb = s_string.Substring(l_i, 1);

                if (s_what != string.Empty && string.CompareOrdinal(s_string, l_i, s_what, 0, s_what.Length) == 0)
                {
                    // Occurrences are counted from 1, so nStartOccurrence 0 or 1 starts replacing
                    // at the first one. For "a,b,c,d" with ",", ";", start 2, count 1 the result
                    // is "a,b;c,d".
                    if (++l_etr >= nStartOccurrence)
                        mVal += s_replacement;
                    else
                        mVal += s_what;

                    if (nNumberOfOccurrences > 0 &&
                        l_etr >= (nNumberOfOccurrences + Math.Max(nStartOccurrence, 1) - 1))
                    {
                        // Once the requested count has been replaced, the rest of the string is
                        // copied unchanged and the scan stops.
                        if (l_i < s_string.Length)
                            mVal += s_string.Substring(l_i + s_what.Length);
                        break;
                    }
                    l_i += s_what.Length - 1;
                }
                else
                    mVal += l_simb;
            }
            return mVal;
        }
        #endregion // Функции работы со строками
        #region Функции работы с путями и папками
        /// <summary>
        /// Инициализация имени временного файла (уже указаны существующий каталог и расширение)
        /// </summary>
        /// <param name="tmp_dir">Если указывается, то собирается [tmp_dir]+tmp_file+'extension'</param>
        /// <param name="extension">Расширение файла (если передавать, то только без точки, то есть xls)</param>
        /// <returns></returns>
        public string Get_temp_FileName(string tmp_dir = "", string extension = "")
        {
            //Если не задана, директория по умолчанию
            if (tmp_dir == string.Empty)
                tmp_dir = System.IO.Path.GetTempPath();

            //Если директория не задана или не верна - выходим
            if (tmp_dir == string.Empty || !Directory.Exists(tmp_dir))
            {
                MessageBox.Show("Путь к временной директории не найден." + Environment.NewLine +
                                "Попробуйте его переопределить в настройках.", " Сообщение",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                return string.Empty;
            }

            // The extension may be passed with or without its dot. "xls" and ".xls" both end up as
            // ".xls".
            if (extension != string.Empty && extension.Substring(0, 1) != ".")
                extension = "." + extension;

            // The name is tmp_ plus a new GUID, so each call gets its own path. With the default
            // folder this joins GetTempPath, which already ends in a backslash, with another
            // backslash; Windows accepts the doubled separator.
            string full_numeric_name = tmp_dir + @"\tmp_" + Guid.NewGuid().ToString("N");  //Полное случайное имя
            string numeric_name = full_numeric_name + extension;                                //Случайно-заданное имя с путем из того, что задает пользователь                        

            // An existing file with the chosen name is deleted, so the caller always gets a
            // path that is free to create.
            if (File.Exists(numeric_name))
                File.Delete(numeric_name);

            return numeric_name;
        }
        /// <summary>
        /// Добавить к строке с путем в конец '\\'
        /// </summary>
        /// <param name="s_path"></param>
        /// <returns></returns>
        public string ADDBS(string s_path)
        {
            // A backslash is appended unless the path already ends with one. A path whose only
            // backslash is at index 0 also gets one, so "\" becomes "\\".
            s_path = s_path.LastIndexOf("\\") == 0 || s_path.LastIndexOf("\\") != s_path.Length - 1 ? s_path + "\\" : s_path;
            return s_path;
        }
        /// <summary>
        /// Получить значение месяца наименованием по номеру
        /// </summary>
        /// <param name="i_month"></param>
        /// <returns></returns>
        public string GetMonthStr(int i_month)
        {
            // The year is arbitrary and only the month matters. i_month must be 1 to 12 or the
            // DateTime constructor throws. The name comes from the current culture.
            return new DateTime(2001, i_month, 1).ToString("MMMM");
        }
        #endregion // Функции работы с путями и папками
        #region Функции работы с текстом
        /// <summary>
        /// Заменить 'запрещенные' символы 'разрешенными'
        /// </summary>
        /// <param name="l_string">Обработанная строка</param>
        /// <param name="l_bad_symbols">Заменяемые ('запрещенные') символы</param>
        /// <param name="l_good_symbols">Заменяющие ('разрешенные') символы (параметр необязательный, можно не указывать):
        /// Если его не указывать, то замена выполняется на пустую строку</param>
        /// <returns></returns>
        public string ReplaceSymbols(string l_string, string l_bad_symbols = "", string l_good_symbols = "")
        {
            string mVal = l_string;

            if (l_bad_symbols == string.Empty)
                l_bad_symbols = "!;:\\/&?[]%$#@*¹";

            string l_simb = string.Empty, l_new_simb = string.Empty;
            int l_i = 0;

            do
            {
                // Bad symbols are paired with good ones by position. Once l_good_symbols runs out,
                // the remaining bad symbols are removed instead of replaced.
                if (l_bad_symbols.Length == 0)
                    break;
                l_simb = l_bad_symbols.Substring(0, 1);
                l_bad_symbols = l_bad_symbols.Substring(1);

                if (l_good_symbols.Length == 0)
                    l_new_simb = string.Empty;
                else
                {
                    l_new_simb = l_good_symbols.Substring(0, 1);
                    l_good_symbols = l_good_symbols.Substring(1);
                }

                mVal = mVal.Replace(l_simb, l_new_simb);
            }
            while (++l_i <= 100);

            return mVal;
        }
        /// <summary>
        /// По строковой переменной получить хеш-строку длиной исходной строки
        /// </summary>
        public string GetHashString(string s)
        {
            string mVal = string.Empty;

            byte[] bytMD5 = System.Text.Encoding.Unicode.GetBytes(s);
            using (MD5CryptoServiceProvider m_MD5 = new MD5CryptoServiceProvider())
            {
                byte[] bytDigest = m_MD5.ComputeHash(bytMD5);
                // MD5 gives 16 bytes and each byte is written as 5 hex digits, so the full string
                // is 80 characters long.
                foreach (byte bytByte in bytDigest) { mVal += string.Format("{0:x5}", bytByte); }
            }
            // Only the last s.Length characters are kept. Empty input gives an empty result, and
            // input longer than 80 characters gives the whole 80-character string.
            mVal = mVal.Substring(Math.Max(0, mVal.Length - s.Length));
            return mVal;
        }
        #endregion // Функции работы с текстом
        /// <summary>
        /// Удалить старые файлы в переданной директории
        /// </summary>
        /// <param name="l_path"></param>
        /// <param name="l_mask">Маска файла: например *.xml или *.conf и т.п.</param>
        /// <param name="i_old_days">Удалять файлы, которые старше i_old_days</param>
        public void ClearOldFilesOnMask(string l_path, string l_mask, int i_old_days = 0)
        {
            string[] l_filenames = Directory.GetFiles(l_path, l_mask);
            foreach (string s in l_filenames)
            {
                // Age is measured from creation time, not last write time.
                DateTime l_dt = File.GetCreationTime(s);
                // Only calendar dates are compared, so the time of day is ignored. With i_old_days
                // = 0 every file created before today is deleted.
                TimeSpan l_dif = DateTime.Now.Date - l_dt.Date;

                if (l_dif.Days > i_old_days)
                    File.Delete(s);
            }
        }
        /// <summary>
        /// Архивировать (Сжать+ВКЛЮЧИТЬ В ЗИП) в указанный файл Files
        /// </summary>
        /// <param name="l_arhive">Имя файла архива</param>
        /// <param name="files">Массив файлов на добавление</param>
        /// <returns></returns>
        public bool ToZip(string l_arhive, string[] files)
        {
            bool mVal = false;
            using (ZipFile zip = new ZipFile())
            {
                zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                // Code page 866 is used for entry names that are not plain ASCII.
                zip.AlternateEncoding = Encoding.GetEncoding(866);
                for (int l_i = 0; l_i < files.Length; l_i++)
                    zip.AddFile(files[l_i], string.Empty);
                zip.Save(l_arhive);
                // true is returned only if the archive file exists after Save.
                if (File.Exists(l_arhive))
                    mVal = true;
            }
            return mVal;
        }
        /// <summary>
        /// Проверить заполнена ли переменная template_name
        /// Проверит наличие директорий: путь к файлу шаблона path_to_template, путь куда будет сгенерирован файл path_to_out
        /// Проверит заполненность и путь к шаблону
        /// Зачитает в переменную file_name_out директорию: [path_to_out] + file_name_out
        /// Сформирует уникальное имя для файла для вывода, убирая повторяющиеся
        /// </summary>
        /// <param name="template_name">Имя файла шаблона (в директории у пользователя задаётся)</param>
        /// <param name="file_name_out">[входной, выходной параметр] Если не задано ("" - пусто), сгенерит имя 
        /// файла по умолчанию: tmp_file_name(+ если уже существует +уникальный символ (n) (если i слишком мало, выведем сообщение)
        /// Если что-то уже есть, добавит (n)
        /// </param>
        /// <param name="path_to_out">директория, куда вывести информацию: по умолчанию '' - в OutDir
        /// добавит в конец этой директории символ if(last <> '\\') '\\'
        /// </param>
        /// <param name="path_to_template">директория, куда вывести информацию по умолчанию '' - в TemplatesDir
        /// Если не указан, то будет соединить [TemplatesDir path] + '\' + 'template_name'
        /// </param>
        /// <param name="extension">формат выходного файла: 'xls' - по умолчанию, то есть результирующий: [path_to_out]+file_name_out+'xls'</param>
        /// <param name="msg_show">Выводить сообщения об ошибки или нет</param>
        /// <returns>Вернёт false, если переменную для записи файла задать не удалось, true - ОК</returns>
        public bool CheckTemplatesToExport(string template_name, ref string file_name_out,
            ref string path_to_template, ref string path_to_out, string extension = "xls", bool msg_show = true)
        {
            bool mVal = true;
            if (template_name == string.Empty)
            {
                if (msg_show)
                    MessageBox.Show("Не определен шаблон для вывода." + Environment.NewLine +
                                    "Попробуйте его указать в настройках.", " Сообщение",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            //Если директория не задана - из алгоритма по умолчанию
            if (path_to_template == string.Empty)
                path_to_template = BVVGlobal.oApp.AppParam.TemplatesDir;

            if (!Directory.Exists(path_to_template))
            {
                if (msg_show)
                    MessageBox.Show("Путь к директории с шаблонами не найден." + Environment.NewLine +
                                    "Попробуйте его переопределить в настройках.", " Сообщение",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            string template = ADDBS(path_to_template) + template_name;

            if (!File.Exists(template))
            {
                if (msg_show)
                    MessageBox.Show("Путь к шаблону не найден." + Environment.NewLine +
                                    "Попробуйте его переопределить в настройках.", " Сообщение",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (path_to_out == string.Empty)
                path_to_out = BVVGlobal.oApp.AppParam.OutDir;

            if (!Directory.Exists(path_to_out))
            {
                if (msg_show)
                    MessageBox.Show("Путь к директории вывода не найден." + Environment.NewLine +
                                    "Попробуйте его переопределить в настройках.", " Сообщение",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            string file_name = string.Empty;
            if (file_name_out == string.Empty)
            {
                // With no name given, a random name from tmp_file_name_1 to tmp_file_name_998 is
                // used, and any file already holding it is deleted.
                file_name_out = "tmp_file_name_" + new Random().Next(1, 999);
                file_name = ADDBS(path_to_out) + file_name_out + "." + extension;
                if (File.Exists(file_name))
                    File.Delete(file_name);
            }
            else
            {
                //Задано имя, но может быть существующее: так сделаем так, что: 
                // - если оно не существует, просто продолжим
                // - если существует, то добавим (n) - проверив ее на существование - так - до n раз
                string name = file_name_out;
                int n = 1;
                while (true)
                {
                    file_name = ADDBS(path_to_out) + name + "." + extension;
                    if (!File.Exists(file_name))
                        break;
                    // Suffixes " (1)" to " (299)" are tried in turn. When n passes 300 the loop
                    // stops, the method returns false and file_name_out is left as "name (300)"
                    // without that file being checked.
                    name = file_name_out + " (" + n++.ToString() + ")";
                    if (n > 300)
                    {
                        mVal = false;
                        break;
                    }
                }
                // On success file_name_out holds the free name without folder or extension. The
                // full path is built from path_to_out and extension again by the caller.
                file_name_out = name;
            }

            return mVal;
        }
        /// <summary>
        /// Получить директорию из полного пути
        /// </summary>
        /// <param name="file_path"></param>
        /// <returns></returns>
        public string GetDirFromFullPath(string file_path)
        {
            // The result has no trailing backslash. The path must contain a backslash or Substring
            // throws.
            return file_path.Substring(0, file_path.LastIndexOf(@"\"));
        }
        /// <summary>
        /// Получить имя файла из полного пути
        /// </summary>
        /// <param name="file_path"></param>
        /// <returns></returns>
        public string GetFileNameFromFullPath(string file_path)
        {
            // The returned name keeps its leading backslash: "C:\a\b.xls" gives "\b.xls".
            return file_path.Substring(file_path.LastIndexOf(@"\"), file_path.Length - file_path.LastIndexOf(@"\"));
        }

        /// <summary>
        /// Конвертер: преобразовать объект в числовой вид
        /// </summary>
        /// <param name="obj">Объект для преобразования</param>
        /// <returns></returns>
        public decimal Convert_ToDecimal(object obj)
        {
            decimal mVal = default(decimal);

            try
            {
                // null or a blank string gives 0. A value that cannot be converted is logged and
                // also gives 0, so a failure cannot be told apart from a real zero. Parsing
                // follows the current culture.
                mVal = obj == null || (obj.GetType().Name == "String" &&
                    ((string)obj).Trim() == string.Empty) ? decimal.Zero :
                                    Convert.ToDecimal(obj);
            }
            catch (Exception ex)
            {
                BVVGlobal._logger.Debug(string.Format("{0}\r\n" +
                         "                         {1}", ex.Message, ex.StackTrace));
            }

            return mVal;
        }

        /// <summary>
        /// Конвертер: преобразовать объект в целочисленный вид
        /// </summary>
        /// <param name="obj">Объект для преобразования</param>
        /// <returns></returns>
        public int Convert_ToInt32(object obj)
        {
            int mVal = 0;

            try
            {
                // Same rules as Convert_ToDecimal: null, blank and unconvertible values all give
                // 0. Values outside the Int32 range also land in the catch.
                mVal = obj == null || (obj.GetType().Name == "String" &&
                    ((string)obj).Trim() == string.Empty) ? 0 :
                                    Convert.ToInt32(obj);
            }
            catch (Exception ex)
            {
                BVVGlobal._logger.Debug(string.Format("{0}\r\n" +
                         "                         {1}", ex.Message, ex.StackTrace));
            }

            return mVal;
        }
        #region Работа с таблицами
        /// <summary>
        /// Отфильтровать запись и отсортировать таблицу
        /// </summary>
        /// <param name="dt">Таблица 1</param>
        /// <param name="filter">Критерии фильтрации</param>
        /// <param name="sort">Критерии сортировки</param>
        /// <returns></returns>
        public DataTable ReSortDataTable(DataTable dt, string filter, string sort)
        {
            // The filter and sort are set on the caller's table view and stay there afterwards. An
            // empty argument leaves any earlier filter or sort in effect.
            if (filter != string.Empty)
                dt.DefaultView.RowFilter = filter;

            if (sort != string.Empty)
                dt.DefaultView.Sort = sort;

            // A new table holding only the visible rows, in view order, is returned. The passed
            // table keeps all its rows.
            dt = dt.DefaultView.ToTable();
            return dt;
        }
        #endregion // ТАБЛИЦЫ
        #region // Функции работы с диапазонами дат
        /// <summary>
        /// Получить первый день месяца
        /// </summary>
        /// <returns></returns>
        public DateTime GetDateFirstDay()
        {
            return GetDate(BVVGlobal.oApp.WorkDate.Year, BVVGlobal.oApp.WorkDate.Month, 1);
        }
        ///<inheritdoc cref="GetDateFirstDay"/>
        public DateTime GetDateFirstDay(int month)
        {
            return GetDate(BVVGlobal.oApp.WorkDate.Year, month, 1);
        }
        ///<inheritdoc cref="GetDateFirstDay"/>
        public DateTime GetDateFirstDay(int month, int year)
        {
            return GetDate(year, month, 1);
        }

        /// <summary>
        /// Получить последний день месяца
        /// </summary>
        /// <returns></returns>
        public DateTime GetDateEndDay()
        {
            // The last day is the first of the next month minus one day. For February 2024 that is
            // 1 March minus one day, 29 February. AddMonths moves December into January of the
            // next year.
            DateTime mVal = GetDate(BVVGlobal.oApp.WorkDate.Year, BVVGlobal.oApp.WorkDate.Month, 1).AddMonths(1);
            return mVal.AddDays(-1);
        }
        ///<inheritdoc cref="GetDateEndDay"/>
        public DateTime GetDateEndDay(int month)
        {
            DateTime mVal = GetDate(BVVGlobal.oApp.WorkDate.Year, month, 1).AddMonths(1);
            return mVal.AddDays(-1);
        }
        ///<inheritdoc cref="GetDateEndDay"/>
        public DateTime GetDateEndDay(int month, int year)
        {
            DateTime mVal = GetDate(year, month, 1).AddMonths(1);
            return mVal.AddDays(-1);
        }
        /// <summary>
        /// Сконвертировать три числа в дату
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        private DateTime GetDate(int year, int month, int day)
        {
            return new DateTime(year, month, day);
        }
        #endregion // РАБОТА С ДИАПАЗОНАМИ ДАТ
    }
}
