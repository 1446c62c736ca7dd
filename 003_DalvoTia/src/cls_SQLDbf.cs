/*
 * Runs OleDb queries over one connection, optionally inside a transaction, reusing a single
 * command object across calls. BeginTransaction binds a new command to the transaction.
 * query_reader, query_cmd and query_exec reuse that command, or create one and keep it if none
 * exists. EndTransaction commits or rolls back and drops both. Exceptions from opening or querying
 * go to do_error_log instead of being thrown.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace DalvoTia {
    public class cls_SQLDbf : cls_DB {
        private OleDbConnection connector;
        private OleDbTransaction tran;
        private OleDbCommand command;

        public cls_SQLDbf(string connection_str)
            : base(connection_str) {
            connector = new OleDbConnection(connection_str);
        }

        /// <summary>
        /// The connection must already be open, because OleDbConnection.BeginTransaction throws on
        /// a closed one, and that exception is not caught here.
        /// </summary>
        public override void BeginTransaction() {
            Clear_Error();
            tran = connector.BeginTransaction();
            command = connector.CreateCommand();
            command.Transaction = tran;
        }
        /// <summary>
        /// Rolls back when the base class's fl_error is set and commits otherwise. The return value
        /// is fl_error, so true means the work was rolled back.
        /// </summary>
        public override bool EndTransaction() {
            if (fl_error) tran.Rollback(); else tran.Commit();
            tran.Dispose();
            command.Dispose();
            tran = null;
            command = null;
            return fl_error;
        }

        /// <summary>
        /// flag is unused. Open errors are logged, and the connection is returned either way.
        /// </summary>
        public override DbConnection connect(Boolean flag = false) {
            connect();
            return connector;
        }
        public override void connect() {
            try {
                connector.Open();
            } catch (OleDbException e) {
                do_error_log(e, "Connect");
            } catch (Exception e) {
                do_error_log(e, "Connect");
            }
        }

        public override DbDataReader query_reader(string query) {
            OleDbDataReader reader = null;
            try {
                if (command == null) { // нет текущей команды, создаем СВОЮ =(
                    command = new OleDbCommand(query, connector);
                    if(tran != null)
                        command.Transaction = tran;
                }
                else { // есть команда, которая может быть создана как с транзакцией, так и без неё =/
                    if (command.Connection == null) command.Connection = connector;
                    command.CommandText = query;
                }
                // When the query fails, the error is logged and null is returned.
                reader = command.ExecuteReader();
            } catch (OleDbException e) {
                do_error_log(e, query);
            } catch (Exception e) {
                do_error_log(e, query);
            }
            return reader;
        }
        public override DbCommand query_cmd(string query) {
            try {
                if (command == null) { // нет текущей команды, создаем СВОЮ =(
                    command = new OleDbCommand(query, connector);
                    if (tran != null)
                        command.Transaction = tran;
                }
                else { // есть команда, которая может быть создана как с транзакцией, так и без неё =/
                    if (command.Connection == null) command.Connection = connector;
                    command.CommandText = query;
                    // Parameters are cleared only here, so the caller can add fresh ones to the
                    // returned command; query_reader and query_exec keep any parameters already on
                    // the shared command.
                    command.Parameters.Clear();
                }
            } catch (OleDbException e) {
                do_error_log(e, query);
            } catch (Exception e) {
                do_error_log(e, query);
            }
            return command;
        }
        public override void query_exec(string query) {
            try {
                if (command == null) { // нет текущей команды, создаем СВОЮ =(
                    command = new OleDbCommand(query, connector);
                    if (tran != null)
                        command.Transaction = tran;
                }
                else { // есть команда, которая может быть создана как с транзакцией, так и без неё =/
                    if (command.Connection == null) command.Connection = connector;
                    command.CommandText = query;
                }
                // The value from ExecuteScalar is discarded.
                command.ExecuteScalar();
            } catch (OleDbException e) {
                do_error_log(e, query);
            } catch (Exception e) {
                do_error_log(e, query);
            }
        }

        public override void close() {
            // A pending transaction is disposed without a Commit call.
            if (tran != null) tran.Dispose();
            if (command != null) command.Dispose();
            connector.Close();
            connector.Dispose();
        }
    }
}
