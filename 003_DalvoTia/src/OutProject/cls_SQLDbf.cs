/*
 * Runs SQL through OLE DB on one connection and one reusable command, and logs failures through
 * the inherited error members instead of throwing. connect opens the connection. BeginTransaction
 * binds a new command to a transaction, the query methods reuse that command, and EndTransaction
 * commits or rolls back by the inherited error flag. The query methods log errors as they happen,
 * so the caller learns of a failure from a null reader, from EndTransaction, or from the error
 * flag.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;

namespace DalvoTia.OutProject
{
    public class cls_SQLDbf : cls_DB
    {
        /// <summary>
        /// Created in the constructor; it must be opened with connect before BeginTransaction or
        /// any query.
        /// </summary>
        OleDbConnection connector;
        OleDbTransaction tran;
        /// <summary>
        /// Shared by every query method; it is created on first use when there is no transaction.
        /// </summary>
        OleDbCommand command;

        public cls_SQLDbf(string connection_str) : base (connection_str)
        {
            connector = new System.Data.OleDb.OleDbConnection(connection_str);
        }

        /// <summary>
        /// Clears the error state so that EndTransaction reflects only failures inside this
        /// transaction.
        /// </summary>
        public override void BeginTransaction()
        {
            Clear_Error();
            tran = connector.BeginTransaction();
            command = connector.CreateCommand();
            command.Transaction = tran;
        }

        /// <summary>
        /// Any query logged as failed since BeginTransaction causes a rollback, and the return
        /// value is true in that case.
        /// </summary>
        public override bool EndTransaction()
        {
            if (fl_error)
                tran.Rollback();
            else
                tran.Commit();

            tran.Dispose();
            command.Dispose();
            tran = null;
            command = null;
            // The command is cleared as well, so the next query builds a new command outside any
            // transaction.
            return fl_error;
        }

        /// <summary>
        /// Opens the connection and returns it even when opening failed, because the failure is
        /// only logged.
        /// </summary>
        public override DbConnection connect(bool flag = false)
        {
            connect();
            return connector;
        }

        public override void connect()
        {
            try
            {
                connector.Open();
            }
            catch (OleDbException ex)
            {
                do_error_log(ex, "Connect");
            }
            catch (Exception ex)
            {
                do_error_log(ex, "Connect");
            }
        }

        /// <summary>
        /// Returns null when the query fails; the command is kept for later calls.
        /// </summary>
        public override DbDataReader query_reader(string query)
        {
            OleDbDataReader reader = null;
            try
            {
                // A new command joins the open transaction, if there is one.
                if (command == null)
                {
                    command = new OleDbCommand(query, connector);
                    if (tran != null)
                        command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null)
                        command.Connection = connector;

                    command.CommandText = query;
                }

                // The reader stays open on the shared command, so it should be closed before the
                // next query on this connection.
                reader = command.ExecuteReader();
            }
            catch (OleDbException ex)
            {
                do_error_log(ex, query);
            }
            catch (Exception ex)
            {
                do_error_log(ex, query);
            }

            return reader;
        }

        /// <summary>
        /// Only sets the text and clears old parameters; the caller adds parameters and executes
        /// the command.
        /// </summary>
        public override DbCommand query_cmd(string query)
        {
            try
            {
                if (command == null)
                {
                    command = new OleDbCommand(query, connector);
                    if (tran != null)
                        command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null)
                        command.Connection = connector;

                    command.CommandText = query;
                    command.Parameters.Clear();
                }
            }
            catch (OleDbException ex)
            {
                do_error_log(ex, query);
            }
            catch (Exception ex)
            {
                do_error_log(ex, query);
            }

            return command;
        }

        /// <summary>
        /// Uses ExecuteScalar and discards its result, so this suits statements whose result is not
        /// needed.
        /// </summary>
        public override void query_exec(string query)
        {
            try
            {
                if (command == null)
                {
                    command = new OleDbCommand(query, connector);
                    if (tran != null)
                        command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null)
                        command.Connection = connector;

                    command.CommandText = query;
                }

                command.ExecuteScalar();
            }
            catch (OleDbException ex)
            {
                do_error_log(ex, query);
            }
            catch (Exception ex)
            {
                do_error_log(ex, query);
            }
        }
        
        
        /// <summary>
        /// Disposes the transaction and command, then closes and disposes the connection; the
        /// object cannot reconnect after this.
        /// </summary>
        public override void close()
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
