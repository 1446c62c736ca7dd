/*
 * Records errors for its owner: a flag and the joined messages are kept for the error_flag and
 * error_message getters, and while ErrLogEnable is true each error is also appended to a UTF-8
 * text file. Clear_Error resets both so that a new unit of work starts clean.
 */
using System;
using System.Windows;
using System.Text;
using System.IO;

namespace DalvoTia.OutProject
{
    class cls_SimpleLog
    {
        /// <summary>
        /// Set by do_simple_log; cleared only by Clear_Error.
        /// </summary>
        protected bool fl_error;
        protected string s_error_message;
        public bool ErrLogEnable { get; set; }
        protected string s_path_to_file;

        public cls_SimpleLog()
        {
            cls_init("simple_err.log");
        }
        public cls_SimpleLog(string path_to_file)
        {
            cls_init(path_to_file);
        }

        void cls_init(string path_to_file)
        {
            ErrLogEnable = true;
            s_error_message = string.Empty;
            s_path_to_file = path_to_file;
        }

        /// <summary>
        /// Sets the flag even when file logging is off.
        /// </summary>
        public void do_simple_log(Exception e, string some_text = "")
        {
            fl_error = true;
            // Messages are joined with no separator, so several errors run together in one string.
            s_error_message += ((e == null) ? (string.Empty) : (e.Message));

            if (ErrLogEnable)
            {
                // Each entry starts with a timestamp header, followed by the full exception text
                // and any extra text.
                File.AppendAllText(s_path_to_file, "[" + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "][EX error] ", Encoding.UTF8);
                string _s, ss = ((e == null) ? ("none Exception") : (e.ToString())) + ((some_text == string.Empty) ? (string.Empty) : (Environment.NewLine + "   {TEXT}:\r\n    " + some_text)) + Environment.NewLine;
                int iLen = 0;
                while (ss != string.Empty)
                {
                    // Writes in pieces of at most 500 characters; for example, 1,200 characters go
                    // out as 500, 500 and 200.
                    iLen = ((ss.Length > 500) ? 500 : ss.Length);
                    _s = ss.Substring(0, iLen);
                    ss = ss.Substring(iLen);
                    File.AppendAllText(s_path_to_file, _s, Encoding.UTF8);
                }
            }
        }

        public void Clear_Error()
        {
            fl_error = false;
            s_error_message = string.Empty;
        }

        public bool error_flag()
        {
            return fl_error;
        }

        public string error_message()
        {
            return s_error_message;
        }
    }
}
