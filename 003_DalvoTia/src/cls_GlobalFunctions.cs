/*
 * Holds stateless helpers for whole-file byte reads and writes, copying a DataTable into a
 * two-dimensional array, splitting and replacing within strings, temp file naming and adding a
 * trailing backslash. FindSubstringInString is built on FindPositionInString, and the other
 * methods stand alone. File errors are rethrown with the method name prefixed, while a missing
 * temp directory is reported in a message box.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace DalvoTia
{
    class cls_GlobalFunctions
    {
        public cls_GlobalFunctions() { }

        /// <summary>
        /// FileMode.Create makes a new file or truncates an existing one. Any failure is rethrown
        /// as a plain Exception whose message starts with the method name, so the method either
        /// returns true or throws.
        /// </summary>
        public bool ByteArrayToFile(string file_name, byte[] buffer)
        {
            bool rez = false;
            try
            {
                FileStream fs = new FileStream(file_name, FileMode.Create, FileAccess.Write);
                BinaryWriter bw = new BinaryWriter(fs);
                bw.Write(buffer);
                bw.Close();
                fs.Close();
                rez = true;
            }
            catch (System.Exception ex)
            {
                throw new Exception("ByteArrayToFile: " + ex.Message);
            }
            
            return rez;
        }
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
            catch (System.Exception ex)
            {
                throw new Exception("ByteArrayFromFile: " + ex.Message);
            }

            return buffer;
        }

        /// <summary>
        /// Copies row by row, so rez[i, j] holds row i, column j; a table with no rows gives a
        /// zero-length first dimension.
        /// </summary>
        public object[,] DataTableToArray(DataTable dt)
        {
            object[,] rez = new object[dt.Rows.Count, dt.Columns.Count];
                
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                    rez[i, j] = dt.Rows[i].ItemArray[j];
            }
            return rez;
        }

        public string ReplacesInString(string s, string old_val = "  ", string new_val = " ") //заменяет 2 пробела на 1
        {
            string res = s;

            // Replacing and then recursing collapses runs, so four spaces become two and then one.
            // Recursion is skipped when new_val itself contains old_val, because each pass would
            // recreate a match.
            if (res.IndexOf(old_val) >= 0)
            {
                res = res.Replace(old_val, new_val);
                if (new_val.IndexOf(old_val) < 0)
                    res = ReplacesInString(res, old_val, new_val);
            }
            return res;
        }
        /// <summary>
        /// entry is zero-based, and each search restarts one character after the last hit, so
        /// overlapping matches count. For "a,b,c" with entry 1 the hits are at 1 and 3, giving 3;
        /// with too few hits IndexOf ends the loop at -1.
        /// </summary>
        public int FindPositionInString(string s, string simbol, int entry) //возвращает позицию в строке symbol при указанном вхождении
        {
            int res = 0;
            int curr_entry = 0;

            while ((res = s.IndexOf(simbol, res)) >= 0)
            {
                if (++curr_entry > entry)
                {
                    break;
                }
                res++;
            }
            return res;
        }
        public string FindSubstringInString(string s_string, string simbol = ",", int num = 0) //ищет в строке подстроку
        {
            //num - номер подстроки, нумерация с 0
            string res = "";
            int prew_pos = -1;
            int curr_pos = 0;

            if (num != 0)
            {
                prew_pos = FindPositionInString(s_string, simbol, num - 1);
                if (prew_pos == -1) prew_pos = s_string.Length;
            }
            curr_pos = FindPositionInString(s_string, simbol, num);
            if (curr_pos == -1) curr_pos = s_string.Length;

            // The length is the gap between the two delimiter positions, and the +1 skips exactly
            // one character, which lines up with one-character delimiters. For "a,bb,c" with num
            // 1, positions 1 and 4 give length 2 and "bb". With num 3, both positions become 6,
            // the length is -1 and the result is "", as it is for an empty field.
            curr_pos = curr_pos - prew_pos - 1;
            
            if (curr_pos > 0)
                res = s_string.Substring(prew_pos + 1, curr_pos);
            
            return res;
        }
        /// <summary>
        /// Each position is compared with the whole of s_what, so substrings of any non-empty
        /// length are matched. Occurrences count from 1; ("a-b-c-d", "-", "+", 2, 2) gives "a-b+c+d".
        /// </summary>
        public string func_strtran(string s_string, string s_what, string s_replacement = "", int nStartOccurrence = 0, int nNumberOfOccurrences = 0)
        {
            string res = "";
            string s_curr = "";
            int counter = 0;

            for (int i = 0; i < s_string.Length; i++)
            {
                s_curr = s_string.Substring(i, 1);
                if (s_what != string.Empty && string.CompareOrdinal(s_string, i, s_what, 0, s_what.Length) == 0)
                {
                    // Matches before nStartOccurrence are copied unchanged, and a start of 0 or 1
                    // both replace from the first match.
                    if (++counter >= nStartOccurrence)
                        res = res + s_replacement;
                    else
                        res = res + s_what;

                    if (nNumberOfOccurrences > 0)
                        if (counter >= nNumberOfOccurrences + Math.Max(nStartOccurrence, 1) - 1)
                        {
                            if (i < s_string.Length)
                                res = res + s_string.Substring(i + s_what.Length);
                            break;
                        }
                    // Skips past the rest of the match, so matches never overlap.
                    i += s_what.Length - 1;
                }
                else
                    res = res + s_curr;
            }

            return res;
        }
        public string Get_temp_FileName(string tmp_dir = "", string extension = "")
        {
            if (tmp_dir == "")
                tmp_dir = Path.GetTempPath();

            if ((tmp_dir == string.Empty) || (!Directory.Exists(tmp_dir)))
            {
                System.Windows.Forms.MessageBox.Show("Путь к временной директории не найден." + Environment.NewLine + "Попробуйте его переопределить в настройках.", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return "";
            }
                            
            if ((extension != string.Empty) && (extension.Substring(0, 1) != "."))
                extension = "." + extension;

            // The name is tmp_ plus the GUID as 32 hex digits with no hyphens. Only a name is
            // returned: a file already at that path is deleted, and no file is created.
            string ret_file = tmp_dir + "\\tmp_" + Guid.NewGuid().ToString("N");
            string ret_val = ret_file + extension;

            if (File.Exists(ret_val))
                File.Delete(ret_val);

            return ret_val;
        }

        public string ADDBS(string s_path) //аналогична VFPфункции ADDBS()
        {
            // A backslash is added unless the last one already ends the string at an index other
            // than 0. So C:\dir becomes C:\dir\ and a lone \ becomes \\. An empty string stays
            // empty, because -1 equals Length - 1.
            s_path = !((s_path.LastIndexOf("\\") != 0) && (s_path.LastIndexOf("\\") == (s_path.Length - 1))) ? s_path + '\\' : s_path;
            return s_path;
        }
    }
}
