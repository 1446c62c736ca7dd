/*
 * Loads address reference tables from DBF files in the FIAS folder under the current directory
 * into the local XPO database. Before a table is read, the byte at offset 29 of its DBF file is
 * checked and, if it is not 38, overwritten with 38, the value GetByteCodePage gives for code page
 * 866. Only then is an OLE DB connection opened through the vfpoledb provider and the whole table
 * read into a DataTable. Its rows are trimmed, mapped onto persistent objects in one session and
 * saved in one call. GetStreetsTable first downloads and unpacks an archive with 7-Zip; caught
 * errors go to ErrorMessage and are often shown in a message box.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Diagnostics;
using log4net;

using DalvoTia;

using DevExpress.Xpo;

namespace DalvoTia {
	public class cls_Kladr {

		/// <summary>
		/// Set by the catch blocks below and never reset here, so it keeps the last caught error
		/// even after a later call succeeds.
		/// </summary>
		public string ErrorMessage { get; set; }

		public cls_Kladr() {
		}

		/// <summary>  

		/// Возвращает байт определяющий кодовую страницу указанную в DBF TABLE.  

		/// </summary>  

		/// <param name="CodePage">Кодовая страница</param>  

		/// <returns>Байт определяющий кодовую страницу</returns>  

		private Byte GetByteCodePage(int CodePage) {
			Byte tByte = 0;
			//Определяем код кодовой страницы  
			switch (CodePage) {
				// Returns at once instead of going through tByte, with the same effect as the
				// other cases.
				case 437:
					return 1;
				case 850:
					tByte = 2;
					break;
				case 1252:
					tByte = 3;
					break;
				case 10000:
					tByte = 4;
					break;
				case 10006:
					tByte = 152;
					break;
				case 10007:
					tByte = 150;
					break;
				case 10029:
					tByte = 151;
					break;
				case 852:
					tByte = 31;
					break;
				case 857:
					tByte = 107;
					break;
				case 860:
					tByte = 36;
					break;
				case 861:
					tByte = 103;
					break;
				case 863:
					tByte = 28;
					break;
				case 865:
					tByte = 8;
					break;
				case 866:
					tByte = 38;
					break;
				case 620:
					tByte = 105;
					break;
				case 737:
					tByte = 106;
					break;
				case 874:
					tByte = 80;
					break;
				case 895:
					tByte = 104;
					break;
				case 932:
					tByte = 19;
					break;
				case 936:
					tByte = 77;
					break;
				case 949:
					tByte = 78;
					break;
				case 950:
					tByte = 79;
					break;
				case 1250:
					tByte = 200;
					break;
				case 1251:
					tByte = 135;
					break;
				case 1253:
					tByte = 203;
					break;
				case 1254:
					tByte = 202;
					break;
				case 1255:
					tByte = 125;
					break;
				case 1256:
					tByte = 126;
					break;
				case 1257:
					tByte = 204;
					break;
				default:
					//Установоить значение кодовой страницы по умолчанию
					tByte = 38;
					break;
			}
			return tByte;
		}

		private Byte GetDbfCodepage(string fileName) {
			Byte Result = 0;
			// A missing file yields 0, which never equals 38, so callers go on to SetDbfCodepage,
			// which also returns false for a missing file and makes them stop.
			if (!File.Exists(fileName)) {
				return Result;
			}
			using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read)) {
				try {
					fs.Seek(29, SeekOrigin.Begin);//Устанавливаем указатель позиции чтения/записи в 29-ю позицию от начала.    
					// ReadByte returns -1 at end of stream, and Convert.ToByte then throws, so a
					// file shorter than 30 bytes ends in the catch with Result still 0.
					Result = Convert.ToByte(fs.ReadByte());
				} catch (Exception ex) {
					this.ErrorMessage = string.Format("Ошибка изменения кодовой страницы: {0}", ex.Message);
				}
			}
			return Result;
		}

		/// <summary>  

		/// Открывает файл базы данных и устанавливает кодовую страницу.  

		/// </summary>  

		/// <param name="fileName">Полный путь к файлу базы данных</param>  

		/// <param name="codepage">Кодовая страница</param>  

		/// <returns>Успех или неудача попытки установить кодовую страницу</returns>  

		private bool SetDbfCodepage(string fileName, int codepage) {
			if (!File.Exists(fileName)) {
				return false;
			}
			Byte ChCode = GetByteCodePage(codepage); //Код кодовой страницы
			using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite)) {
				try {
					fs.Seek(29, SeekOrigin.Begin);//Устанавливаем указатель позиции чтения/записи в 29-ю позицию от начала.    
					// Only this one byte is written; the rest of the file is left as it was.
					fs.WriteByte(ChCode);   //Устанавливаем байт кодовой страницы . 
					return true;
				} catch (Exception ex) {
					this.ErrorMessage = string.Format("Ошибка изменения кодовой страницы: {0}", ex.Message);
					return false;
				}
			}
		}

		/// <summary>
		/// Only builds the connection; the caller must Open and Close it. DataSource is a folder,
		/// so a table name in SQL refers to a DBF file in it, for example Regions for
		/// FIAS\Regions.DBF.
		/// </summary>
		public OleDbConnection OleDbConn(string DataPath) {
			OleDbConnectionStringBuilder dbCSB = new OleDbConnectionStringBuilder();
			dbCSB.DataSource = DataPath;
			dbCSB.Provider = "vfpoledb.1";
			OleDbConnection myConnection = new OleDbConnection(dbCSB.ConnectionString);
			return myConnection;
		}

		/// <summary>
		/// Reads the whole query result into a new DataTable and leaves the connection in the state
		/// it was in.
		/// </summary>
		public DataTable GetDataTable(OleDbConnection OleDbConn, string SQLCommandText) {
			OleDbCommand myCommand = new OleDbCommand();
			myCommand.CommandText = SQLCommandText;
			myCommand.Connection = OleDbConn;

			OleDbDataAdapter myAdapter = new OleDbDataAdapter();
			myAdapter.SelectCommand = myCommand;
			DataTable mpf_spr = new DataTable();
			myAdapter.Fill(mpf_spr);
			return mpf_spr;
		}

		#region Таблица регионов

		public void GetRegionTable() {
			string TableName = "Regions";
			// If the byte cannot be written, the import stops without a message, with ErrorMessage
			// possibly set.
			if (!GetDbfCodepage(Path.Combine(Directory.GetCurrentDirectory(), "FIAS\\" + TableName + ".DBF")).Equals((byte)38)) {
				bool res2 = SetDbfCodepage(Path.Combine(Directory.GetCurrentDirectory(), "FIAS\\" + TableName + ".DBF"), 38);
				if (!res2) return;
			}
			OleDbConnection myConnection = OleDbConn(Path.Combine(Directory.GetCurrentDirectory(), "FIAS"));
			myConnection.Open();
			DataTable mDT = new DataTable();
			try {
				// If the query fails, mDT stays the empty table created above, so the save below
				// adds no rows.
				mDT = GetDataTable(myConnection, string.Format("SELECT * FROM {0} ORDER BY formalname", TableName));
			} catch (Exception ex) {
				this.ErrorMessage = ex.Message;
			} finally {
				myConnection.Close();
			}
			
			try {
				// All objects are created in this session and saved by the single Save call after
				// the loop.
				using (Session ses = SOLRILIAGlobal.oXpo.Get_SessionLocal("")) {
					XPCollection<set_Regions> sets = new XPCollection<set_Regions>(ses);
					for (int i = 0; i < mDT.Rows.Count; i++) {
						// Only a row whose trimmed shortcode is "54" gets beingused and bydefault
						// set to true. A DBNull in any column makes the string cast throw before
						// Save, so the whole batch is lost.
						sets.Add(new set_Regions(ses) {
							aoguid = ((string)mDT.Rows[i]["aoguid"]).Trim(),
							formalname = ((string)mDT.Rows[i]["formalname"]).Trim(),
							shortname = ((string)mDT.Rows[i]["shortname"]).Trim(),
							shortcode = ((string)mDT.Rows[i]["shortcode"]).Trim(),
							beingused = ((string)mDT.Rows[i]["shortcode"]).Trim() == "54" ? true : false,
							bydefault = ((string)mDT.Rows[i]["shortcode"]).Trim() == "54" ? true : false
						});
					}
					ses.Save(sets);
					ses.Disconnect();
					GC.Collect();
				}
				mDT.Clear();
				GC.Collect();
			} catch (Exception ex) {
				this.ErrorMessage = ex.Message;
				DevExpress.XtraEditors.XtraMessageBox.Show(this.ErrorMessage);
			}
			
		}

		#endregion

		public void GetStreetsTable(string code, Form any_form = null) {
			// code becomes part of a URL, file paths, the 7-Zip arguments and the SQL table name,
			// so only letters, digits and underscores are accepted; anything else returns without
			// a message.
			if (string.IsNullOrEmpty(code) || !System.Text.RegularExpressions.Regex.IsMatch(code, "^[A-Za-z0-9_]+$")) return;
			string fln;
			string FIAS_FOLDER = Directory.GetCurrentDirectory() + "\\FIAS\\";
			string zEXE = Directory.GetCurrentDirectory() + "\\7-Zip\\7z.exe";
			fln = cls_App.DownloadFile(any_form, "http://203.0.113.10/data/files/FIAS/" + code + ".dbf.7z", FIAS_FOLDER);
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.FileName = zEXE;
			// Builds, for example, e -y "<dir>\FIAS\ab12.dbf.7z" -o"<dir>\FIAS\". Here e extracts
			// without folder paths, -y answers yes to overwrite prompts and -o sets the output
			// folder.
			startInfo.Arguments = " e";
			startInfo.Arguments += " -y"; //overite
			startInfo.Arguments += " \"" + (FIAS_FOLDER + code + ".dbf.7z") + "\"";
			startInfo.Arguments += " -o\"" + FIAS_FOLDER + "\"";
			startInfo.WindowStyle = ProcessWindowStyle.Hidden;
			int ExitCode = 0;
			using (var proc = Process.Start(startInfo)) {
				proc.WaitForExit();
				ExitCode = proc.ExitCode;
			}
			string TableName = string.Empty + code;
			// The archive is deleted before the exit code is checked, so it is gone even after a
			// failed extraction.
			File.Delete(FIAS_FOLDER + code + ".dbf.7z");
			// 7-Zip exit code 1 is a warning and is accepted; codes of 2 and above are errors.
			if (ExitCode > 1) {
				this.ErrorMessage = string.Format("7z exit code: {0}", ExitCode);
				DevExpress.XtraEditors.XtraMessageBox.Show(this.ErrorMessage);
				return;
			}
			if (!GetDbfCodepage(Path.Combine(Directory.GetCurrentDirectory(), "FIAS\\" + TableName + ".DBF")).Equals((byte)38)) {
				bool res2 = SetDbfCodepage(Path.Combine(Directory.GetCurrentDirectory(), "FIAS\\" + TableName + ".DBF"), 38);
				if (!res2) return;
			}
			OleDbConnection myConnection = OleDbConn(Path.Combine(Directory.GetCurrentDirectory(), "FIAS"));
			myConnection.Open();
			DataTable mDT = new DataTable();
			try {
				// Unlike GetRegionTable, a failed query shows a message and returns, but finally
				// still closes the connection first.
				mDT = GetDataTable(myConnection, string.Format("SELECT * FROM {0} ORDER BY formalname", TableName));
			} catch (Exception ex) {
				this.ErrorMessage = ex.Message;
				DevExpress.XtraEditors.XtraMessageBox.Show(this.ErrorMessage);
				return;
			} finally {
				myConnection.Close();
			}

			try {
				using (Session ses = SOLRILIAGlobal.oXpo.Get_SessionLocal("")) {
					XPCollection<set_Kladr> sets = new XPCollection<set_Kladr>(ses);
					for (int i = 0; i < mDT.Rows.Count; i++) {
						// aolevel goes through Convert.ToInt32 while every other column is cast to
						// string. A DBNull in any column throws before Save, so nothing from the
						// batch is stored.
						sets.Add(new set_Kladr(ses) {
							guid = ((string)mDT.Rows[i]["aoguid"]).Trim(),
							name = ((string)mDT.Rows[i]["formalname"]).Trim(),
							shortname = ((string)mDT.Rows[i]["shortname"]).Trim(),
							code = ((string)mDT.Rows[i]["code"]).Trim(),
							id = ((string)mDT.Rows[i]["aoid"]).Trim(),
							offname = ((string)mDT.Rows[i]["offname"]).Trim(),
							okato = ((string)mDT.Rows[i]["okato"]).Trim(),
							oktmo = ((string)mDT.Rows[i]["oktmo"]).Trim(),
							lvl = Convert.ToInt32(mDT.Rows[i]["aolevel"]),
							indeks = ((string)mDT.Rows[i]["indeks"]).Trim(),
							parent = ((string)mDT.Rows[i]["parentguid"]).Trim()
						});
					}
					ses.Save(sets);
					ses.Disconnect();
					GC.Collect();
				}
				// Shown only after Save and Disconnect have both completed without an exception.
				DevExpress.XtraEditors.XtraMessageBox.Show("OK");
				mDT.Clear();
				GC.Collect();
			} catch (Exception ex) {
				this.ErrorMessage = ex.Message;
				DevExpress.XtraEditors.XtraMessageBox.Show(this.ErrorMessage);
			}
			
		}

	}
}
