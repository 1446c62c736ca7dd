/*
 * Wraps a DbConnection with one shared DbCommand and an optional DbTransaction, and turns every
 * failure into an error flag plus a message instead of an exception. query_reader, query_cmd and
 * query_exec all reuse the same command. They create it on first use and bind it to the open
 * transaction, if there is one. Each caught exception goes through do_error_log. Callers check
 * sql_error() afterwards; BeginTransaction clears the flag, and EndTransaction commits or rolls
 * back according to it.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.IO;

namespace DalvoTia
{
    public class cls_DB
    {
        /// <summary>
        /// When true, do_error_log also appends each error to sql_errors.log, a relative path. The
        /// constructor turns it on.
        /// </summary>
        private bool _errLogEnable;
        public bool ErrLogEnable { get => _errLogEnable; set => _errLogEnable = value; }
        private DbConnection connector = null;
        private DbTransaction tran = null;
        private DbCommand command = null;
        /// <summary>
        /// Set by do_error_log and cleared only by Clear_Error, which BeginTransaction also calls.
        /// So one failure stays visible across later successful calls.
        /// </summary>
        protected bool fl_error = false;
        /// <summary>
        /// Messages are appended with no separator, so several failures run together in one string.
        /// </summary>
        protected string s_error_message = "";
        protected string connection_string = "";

        public cls_DB(string connection_str)
        {
            connection_string = connection_str;
            ErrLogEnable = true;
            s_error_message = "";
        }
        public virtual void BeginTransaction()
        {
            Clear_Error();

            // The new command carries the transaction, so later query_* calls, which reuse
            // command, run inside it.
            tran = connector.BeginTransaction();
            command = connector.CreateCommand();
            command.Transaction = tran;
        }
        /// <summary>
        /// Needs a prior BeginTransaction. It rolls back if any error was logged since then and
        /// commits otherwise; it returns true when it rolled back. Nulling command makes the next
        /// query create a command with no transaction.
        /// </summary>
        public virtual bool EndTransaction()
        {
            if (fl_error)
                tran.Rollback();
            else
                tran.Commit();

            tran.Dispose();
            command.Dispose();
            tran = null;
            command = null;

            return fl_error;
        }

        public void Clear_Error()
        {
            fl_error = false;
            s_error_message = "";
        }

        protected void do_error_log(Exception e, string query)
        {
            fl_error = true;
            s_error_message += e.Message;

            // The timestamp header has no trailing newline, so the exception text written below
            // lands on the same log line.
            if (ErrLogEnable)
            {
                // в начало строки выводим время/дата
                File.AppendAllText("sql_errors.log", "[" + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "][SQL error] ", Encoding.UTF8);

                string error = e.ToString() + "\r\n" + "   {QUERY}:\r\n    " + query + "\r\n";

                // длинную строку записываем по частям

                string temp_string = "";
                int len;
                // Writes in 500-character pieces: a 1200-character text goes out as 500, 500 and
                // 200.
                while (error != string.Empty)
                {
                    len = error.Length > 500 ? 500 : error.Length;
                    temp_string = error.Substring(0, len);
                    error = error.Substring(len);
                    File.AppendAllText("sql_errors.log", temp_string, Encoding.UTF8);
                }
            }
        }

        /// <summary>
        /// The flag is ignored. It returns the connection even if Open failed, so check sql_error()
        /// afterwards.
        /// </summary>
        public virtual DbConnection connect(bool flag = false)
        {
            connect();
            return connector;
        }

        public virtual void connect()
        {
            try
            {
                connector.Open();
            }
            catch (DbException e)
            {
                do_error_log(e, "Connect");
            }
            catch (Exception e)
            {
                do_error_log(e, "Connect");
            }
        }
        /// <summary>
        /// Returns null when creating or executing the command fails.
        /// </summary>
        public virtual DbDataReader query_reader(string query)
        {
            DbDataReader result = null;

            try
            {
                // First use: CreateCommand ties the command to connector, and it joins the
                // transaction if one is open.
                if (command == null)
                {
                    command = connector.CreateCommand();
                    if (tran != null)
                        command.Transaction = tran;

                    command.CommandText = query;
                }
                else
                {
                    // Reused command: only the text changes, so parameters added after query_cmd
                    // stay attached.
                    if (command.Connection == null)
                        command.Connection = connector;

                    command.CommandText = query;
                }

                result = command.ExecuteReader();
            }
            catch (DbException e)
            {
                do_error_log(e, query);
            }
            catch (Exception e)
            {
                do_error_log(e, query);
            }

            return result;
        }
        public virtual DataTable query_datatable(string query)
        {
            DataTable result = null;

            DbDataReader dr = query_reader(query);

            // A failed query gives null here, not an empty table.
            if (dr != null)
            {
                result = new DataTable();
                result.Load(dr);
            }

            return result;
        }

        /// <summary>
        /// Prepares the shared command with new text and an empty Parameters list for the caller to
        /// fill and execute. It is returned even when preparation failed.
        /// </summary>
        public virtual DbCommand query_cmd(string query)
        {
            try
            {
                if (command == null)
                {
                    command = connector.CreateCommand();
                    if (tran != null)
                        command.Transaction = tran;

                    command.CommandText = query;
                }
                else
                {
                    if (command.Connection == null)
                        command.Connection = connector;

                    command.CommandText = query;
                    command.Parameters.Clear();
                }
            }
            catch (DbException e)
            {
                do_error_log(e, query);
            }
            catch (Exception e)
            {
                do_error_log(e, query);
            }

            return command;
        }
        public virtual void query_exec(string query)
        {
            try
            {
                if (command == null)
                {
                    command = connector.CreateCommand();
                    if (tran != null)
                        command.Transaction = tran;

                    command.CommandText = query;
                }
                else
                {
                    if (command.Connection == null)
                        command.Connection = connector;

                    command.CommandText = query;
                }

                // The scalar result is discarded; success shows only through sql_error().
                command.ExecuteScalar();
            }
            catch (DbException e)
            {
                do_error_log(e, query);
            }
            catch (Exception e)
            {
                do_error_log(e, query);
            }
        }

        /// <summary>
        /// The base Insert, Update, Delete and Select methods do nothing and return null or false.
        /// </summary>
        public virtual void Insert(string table_name, cls_SqlParametersCollection parameters)
        {
        }
        public virtual void Update(string table_name, cls_SqlParametersCollection parameters, cls_SqlParametersCollection where_parameters = null, string where_string = "")
        {

        }
        public virtual void Delete(string table_name, cls_SqlParametersCollection where_parameters = null, string where_string = "")
        {

        }
        public virtual DbDataReader Select_datareader(string table_name, string fields, cls_SqlParametersCollection where_parameters = null, string where_string = "", string order_string = "")
        {
            return null;
        }
        public virtual DataTable Select_datatable(string table_name, string fields, cls_SqlParametersCollection where_parameters = null, string where_string = "", string order_string = "")
        {
            return null;
        }
        public virtual bool Select_check(string table_name, string fields, cls_SqlParametersCollection where_parameters = null, string where_string = "", string order_string = "")
        {
            return false;
        }

        public bool sql_error()
        {
            return fl_error;
        }
        public string sql_error_message()
        {
            return s_error_message;
        }

        public virtual void close()
        {
            if (tran != null)
                tran.Dispose();

            if (command != null)
                command.Dispose();

            connector.Close();
            connector.Dispose();
        }
    }
}
