using System;
using System.Data.SqlClient;
using System.Data.Common;


namespace DalvoTia {
    public class cls_SQLServer:cls_DB {

        private SqlConnection connector;
        private SqlTransaction tran;
        private SqlCommand command;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public cls_SQLServer(string connection_str) : base(connection_str) {
            connector = new SqlConnection(connection_str);
        }
        /// <summary>
        /// Начало транзакции
        /// </summary>
        /// <returns>
        /// Процедура не возвращает значение.
        /// </returns>
        public override void BeginTransaction() {
            Clear_Error();
            // Needs an open connection; this call is not inside try, so its exception reaches the
            // caller.
            tran = connector.BeginTransaction();
            // начинаем транзакцию
            command = connector.CreateCommand();
            // With a local transaction pending, SqlClient refuses commands not enlisted in it, so
            // each query_* call reuses this command.
            command.Transaction = tran;
        }
        /// <summary>
        /// Конец транзакции
        /// </summary>
        /// <returns>
        /// fl_error - признак выполнения любого из запросов, зафиксированных в транзакции
        /// Также выполняет необходимые процедуры завершения транзакции (Commit или Rollback)
        /// </returns>
        public override bool EndTransaction() {
            // If fl_error was set by any query, the whole transaction is rolled back; the return
            // value is true when it was rolled back.
            if (fl_error) { tran.Rollback(); } else { tran.Commit(); }
            tran.Dispose();
            command.Dispose();
            tran = null;
            command = null;
            return fl_error;
        }
        /// <summary>
        /// Данная процедура нужна для симуляции полиморфизма и является перегрузкой функции connect()
        /// </summary>
        /// <returns></returns>
        public override DbConnection connect(bool flag = false) {
            // The flag is ignored. The connection is returned even when opening failed, because
            // connect catches every exception.
            connect();
            return connector;
        }
        /// <summary>
        /// Открытие соединения с БД
        /// </summary>
        /// <returns>
        /// Процедура не возвращает значения.
        /// Обработка ошибок осуществляется в функции do_error_log()
        /// </returns>
        public override void connect() {
            try {
                connector.Open();
            } catch (SqlException e) {
                do_error_log(e, "Connect");                
            } catch (Exception e) {
                do_error_log(e, "Connect");
            }
        }
        /// <summary>
        /// Генератор запросов
        /// </summary>
        /// <param name="query">Текст запроса</param>
        /// <returns>Возвращает датасет с результатом выполненного запроса</returns>
        public override DbDataReader query_reader(string query) {

            SqlDataReader dataset = null;
            try {
                if ( command == null ) {
                    command = new SqlCommand(query, connector);
                    // читаем в транзакции
                    if (tran != null) { command.Transaction = tran; }
                } else {
                    // The reused command keeps its transaction and any parameters added earlier;
                    // only the text changes.
                    if (command.Connection == null) { command.Connection = this.connector; }
                    command.CommandText = query;
                }

                // Without MARS a connection allows only one open reader, so close it before the
                // next query.
                dataset = command.ExecuteReader();
            } catch (SqlException e) {
                do_error_log(e, query);
            } catch (Exception e) {
                do_error_log(e, query);
            }

            // Null when execution failed.
            return dataset;
        }
        public override DbCommand query_cmd(string query) {
            try {
                if (command == null) {
                    command = new SqlCommand(query, connector);
                    // читаем в транзакции
                    if (tran != null) { command.Transaction = tran; }
                } else {
                    if (command.Connection == null) { command.Connection = connector; }
                    command.CommandText = query;
                    command.Parameters.Clear();
                }
            } catch (SqlException e) {
                do_error_log(e, query);
            } catch (Exception e) {
                do_error_log(e, query);
            }
            return command;
        }

        public override void query_exec(string query) {
            try {
                if ( command == null ) {
                    command = new SqlCommand(query, connector);
                    // читаем в транзакции
                    if (tran != null) {
                        command.Transaction = tran;
                    }
                } else {
                    if (command.Connection == null) {
                        command.Connection = this.connector;
                    }
                    command.CommandText = query;
                }
                // The result is discarded; the statement runs only for its effect.
                command.ExecuteScalar();
            } catch (SqlException e) {
                do_error_log(e, query);
            } catch (Exception e) {
                do_error_log(e, query);
            }
        }
        /// <summary>
        /// Процедура закрывания соединения с БД
        /// </summary>
        /// <returns>
        /// Процедура не возвращает значения.
        /// Ошибок процедура не вызывает
        /// </returns>
        public override void close() {
            // Disposing an uncommitted transaction rolls it back.
            if (tran != null) { tran.Dispose(); }
            if (command != null) { command.Dispose(); }
            connector.Close();
            connector.Dispose();
        }
    }
}
