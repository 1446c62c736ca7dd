/*
 * Keeps an in-memory error flag and an accumulated message text, and optionally appends
 * time-stamped exception reports to a UTF-8 text file.
 */
using System;
using System.Windows.Forms;

namespace DalvoTia {
   //============================================

   internal class cls_SimpleLog {

      /// <summary>
      /// Статус операції
      /// </summary>
      protected bool fl_error;

      /// <summary>
      /// Статус операції
      /// </summary>
      protected string s_error_message;


      /// <summary>
      /// Log file path; the default "simple_err.log" is relative, so it resolves against the
      /// process's current directory.
      /// </summary>
      protected string s_path_to_file;

      private bool bErrLogEnable;
      public bool ErrLogEnable {
         get { return bErrLogEnable; }
         set { bErrLogEnable = value; }
      }

      public cls_SimpleLog() {
         cls_init("simple_err.log");
      }

      public cls_SimpleLog(string path_to_file) {
         cls_init(path_to_file);
      }

      private void cls_init(string path_to_file) {
         ErrLogEnable = true;
         s_error_message = "";
         s_path_to_file = path_to_file;
      }

      /// <summary>
      /// Зафіксувати подію
      /// </summary>
      public void do_simple_log(Exception e, string some_text = "") {
         // The flag and message are updated even when file logging is off; successive messages are
         // concatenated with no separator.
         fl_error = true;
         s_error_message += e == null ? "" : e.Message;
         if (ErrLogEnable) { 
            System.IO.File.AppendAllText(s_path_to_file, "[" + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString() + "]" + "[EX error] ", System.Text.Encoding.UTF8);
            // The report is the exception text, or "none Exception" for null, followed by the
            // extra text only when some_text is not empty.
            string s = (e == null ? "none Exception" : e.ToString()) + (some_text == string.Empty ? "" : Environment.NewLine + "   {TEXT}:\r\n    " + some_text) + Environment.NewLine;
            string o = "";
            int siz = 0;
            // The report is appended in pieces of at most 500 characters, each by a separate
            // append call: a 1200-character report is written as 500, 500 and 200.
            while (s != string.Empty) {
               siz = s.Length > 500 ? 500 : s.Length;
               o = s.Substring(0, siz);
               s = s.Substring(siz);
               System.IO.File.AppendAllText(s_path_to_file, o, System.Text.Encoding.UTF8);
            }
         }
      }

      /// <summary>
      /// Очистити повідомлення про помилки
      /// </summary>
      public void Clear_Error() {
         // Only the in-memory state is reset; the log file keeps its contents.
         fl_error = false;
         s_error_message = "";
      }

      /// <summary>
      /// Виявлено помилку
      /// </summary>
      public bool error_flag() {
         return fl_error;
      }

      /// <summary>
      /// Сформувати повідомлення про помилку
      /// </summary>
      public string error_message() {
         return s_error_message;
      }
   }

   //============================================

}
