/*
 * Implements a SQLite data-access layer that keeps one connection and one shared command per
 * instance, and optionally one transaction. Insert, Update, Delete and the Select methods build
 * statements from parameter collections and bind each value as a named parameter. Every SQL call
 * reuses the same command. If a transaction is open, that command carries it, so all statements
 * between BeginTransaction and EndTransaction run in it. Exceptions are caught and handed to
 * do_error_log instead of being thrown, so a failed call returns null or nothing. The expected
 * order is: construct, connect, optionally BeginTransaction, run queries, optionally
 * EndTransaction, then close.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Data;
using System.Data.SQLite;

namespace DalvoTia
{
    /// <summary>
    /// The connection, transaction and command fields hold the state that every method reuses, so
    /// calls on one instance depend on what earlier calls left behind.
    /// </summary>
    public class cls_SQLite : cls_DB
    {
        /// <summary>
        /// Created once in the constructor and opened by connect; close disposes it, so the
        /// instance cannot be used afterwards.
        /// </summary>
        private SQLiteConnection connector;
        /// <summary>
        /// Non-null only between BeginTransaction and EndTransaction; each method that creates a
        /// command attaches it when set.
        /// </summary>
        private SQLiteTransaction tran;
        /// <summary>
        /// Created lazily by the first query method or by BeginTransaction. Later calls overwrite
        /// its CommandText, so a command returned by query_cmd changes when another query runs.
        /// </summary>
        private SQLiteCommand command;
        /// <summary>
        /// Only builds the connection object; nothing is opened until connect is called.
        /// </summary>
        public cls_SQLite(string connection_str): base(connection_str)
        {
            connector = new SQLiteConnection(connection_str);
            
        }

        /// <summary>
        /// Needs an open connection. Clear_Error runs first because EndTransaction chooses between
        /// rollback and commit by fl_error, and an earlier error must not roll back this
        /// transaction.
        /// </summary>
        public override void BeginTransaction()
        {
            Clear_Error();
            tran = connector.BeginTransaction();
            // Replaces the shared command with one bound to the new transaction, so every
            // following query joins it.
            command = connector.CreateCommand();
            command.Transaction = tran;
        }
        /// <summary>
        /// Returns fl_error, so true means the work was rolled back. For example, a failed Insert
        /// inside the transaction leads to Rollback, and the call returns true.
        /// </summary>
        public override bool EndTransaction()
        {
            if (fl_error == true)
                tran.Rollback();
            else
                tran.Commit();
            tran.Dispose();
            command.Dispose();
            // Clearing both fields makes the next query method create a fresh command with no
            // transaction attached.
            tran = null;
            command = null;
            return fl_error;
        }
    
        /// <summary>
        /// The flag argument is not used. The connection is returned even when opening failed,
        /// because connect only logs the error.
        /// </summary>
        public override DbConnection connect(bool flag = false)
        {

            connect();
            return connector;
        }

        /// <summary>
        /// Any failure to open, such as a bad connection string, is logged with the context
        /// "Connect" and does not propagate.
        /// </summary>
        public override void connect()
        {
            try
            {
                connector.Open();
            }
            catch (SQLiteException e)
            {
                do_error_log(e, "Connect");
            }
            catch (Exception e)
            {
                do_error_log(e, "Connect");
            }

        }

        /// <summary>
        /// Returns null when preparing or executing fails. The reader comes from the shared
        /// command, and any parameters left by an earlier call are not cleared here.
        /// </summary>
        public override DbDataReader query_reader(string query)
        {
            SQLiteDataReader resp = null;
            try
            {
                if (command == null)
                {
                    command = new SQLiteCommand(query, connector);
                    if (tran != null) command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null) command.Connection = connector;
                    command.CommandText = query;
                }
                // A query that fails at execution is logged with the query text as context, so the
                // log shows which statement failed.
                resp = command.ExecuteReader();
            }
            catch (SQLiteException e)
            {
                do_error_log(e, query);
            }
            catch (Exception e)
            {
                do_error_log(e, query);
            }
            return resp;
        }

        /// <summary>
        /// Nothing is executed here. The shared command comes back with its text set and parameters
        /// cleared, so the caller can add parameters and execute it. It is returned even after a
        /// logged error.
        /// </summary>
        public override DbCommand query_cmd(string query)
        {
            try
            {
                if (command == null)
                {
                    command = new SQLiteCommand(query, connector);
                    if (tran != null) command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null) command.Connection = connector;
                    command.CommandText = query;
                    command.Parameters.Clear();
                }
            }
            catch (SQLiteException e)
            {
                do_error_log(e, query);
            }
            catch (Exception e)
            {
                do_error_log(e, query);
            }
            return command;
        }
                                   
        /// <summary>
        /// ExecuteScalar runs the statement and its result is discarded, so this serves statements
        /// whose output is not needed. Existing parameters stay on the command.
        /// </summary>
        public override void query_exec(string query)
        {
            try
            {
                if (command == null)
                {
                    command = new SQLiteCommand(query, connector);
                    if (tran != null) command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null) command.Connection = connector;
                    command.CommandText = query;
                }
                command.ExecuteScalar();   
            }
            catch (SQLiteException e)
            {
                do_error_log(e, query);
            }
            catch (Exception e)
            {
                do_error_log(e, query);
            }
        }

        public override  void Insert(string table_name, cls_SqlParametersCollection parameters)
        {
            try
            {
                if (command == null)
                {
                    command = new SQLiteCommand(connector);
                    if (tran != null) command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null) command.Connection = connector;
                    command.Parameters.Clear();
                }

                //parameters
                bool first = true;
                string str_clmns = "(";
                string str_vals = "(";
                foreach (cls_SqlParameter param in parameters)
                {
                    // Each parameter is named "@" plus the column name. A DBNull value is passed
                    // as DBNull.Value, and any other value is bound unchanged.
                    command.Parameters.Add("@" + param.ColumnName, param.DbType).Value =
                        Convert.IsDBNull(param.Value) ? DBNull.Value : param.Value;

                    // The first column is appended without a leading comma and every later one
                    // with a comma. An empty collection leaves both lists as "()".
                    if (first == true)
                    {
                        str_clmns = str_clmns + param.ColumnName;
                        str_vals = str_vals + "@" + param.ColumnName;
                        first = false;
                    }
                    else
                    {
                        str_clmns = str_clmns + "," + param.ColumnName;
                        str_vals = str_vals + ",@" + param.ColumnName;
                    }
                }
                str_clmns = str_clmns + ")";
                str_vals = str_vals + ")";

                // query
                string query = string.Format("INSERT INTO {0} {1} VALUES {2}", table_name, str_clmns, str_vals);
                // The table name is inserted into the text as given; only the values travel as
                // parameters.
                command.CommandText = query;
                command.ExecuteNonQuery();
            }
            catch (SQLiteException e)
            {
                do_error_log(e, table_name);
            }
            catch (Exception e)
            {
                do_error_log(e, table_name);
            }
        }
        
        /// <summary>
        /// Where-parameters are bound first, then the SET parameters. If a column appears in both
        /// collections, two parameters with the same name are added.
        /// </summary>
        public override void Update(string table_name, cls_SqlParametersCollection parameters, cls_SqlParametersCollection where_parameters = null, string where_string = "")
        {
            try
            {
                // create command
                if (command == null)
                {
                    command = new SQLiteCommand(connector);
                    if (tran != null) command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null) command.Connection = connector;
                    command.Parameters.Clear();
                }

                // where_parameters
                bool first = true;
                string str_where = where_string;
                if(where_parameters != null)
                foreach (cls_SqlParameter param in where_parameters)
                {
                    command.Parameters.Add("@" + param.ColumnName, param.DbType).Value =
                        Convert.IsDBNull(param.Value) ? DBNull.Value : param.Value;

                    // The condition is built from where_parameters only when where_string is
                    // empty. Otherwise they are bound but not appended, so where_string must
                    // contain its own "WHERE" and refer to them as @Column.
                    if (where_string == string.Empty)
                    {
                    if (first == true)
                    {
                        // One where-parameter Id gives " WHERE Id = @Id"; adding Type gives "
                        // WHERE Id = @Id AND Type = @Type".
                        str_where = str_where + " WHERE " + param.ColumnName + " = @" + param.ColumnName;
                        first = false;
                    }
                    else
                    {
                        str_where = str_where + " AND " + param.ColumnName + " = @" + param.ColumnName;
                    }
                    }
                }
                
                // parameters
                first = true;
                // A null parameters collection leaves the SET list empty.
                string str_clmns = "";
                if(parameters != null)
                foreach (cls_SqlParameter param in parameters)
                {
                    command.Parameters.Add("@" + param.ColumnName, param.DbType).Value =
                        Convert.IsDBNull(param.Value) ? DBNull.Value : param.Value;
                    
                    if (first == true)
                    {
                        // Name and Age become "Name = @Name, Age = @Age", producing for example
                        // "UPDATE t SET Name = @Name, Age = @Age  WHERE Id = @Id".
                        str_clmns = str_clmns + param.ColumnName + " = @" + param.ColumnName;
                        first = false;
                    }
                    else
                    {
                        str_clmns = str_clmns + ", " + param.ColumnName + " = @" + param.ColumnName;
                    }
                }
                
                // query
                string query = string.Format("UPDATE {0} SET {1} {2}", table_name, str_clmns, str_where);
                command.CommandText = query;
                command.ExecuteNonQuery();
            }
            catch (SQLiteException e)
            {
                do_error_log(e, table_name);
            }
            catch (Exception e)
            {
                do_error_log(e, table_name);
            }
        }

        /// <summary>
        /// With null where_parameters and an empty where_string, the statement is "DELETE FROM t "
        /// with no condition, which removes every row.
        /// </summary>
        public override void Delete(string table_name, cls_SqlParametersCollection where_parameters = null, string where_string = "")
        {
            try
            {
                // create command
                if (command == null)
                {
                    command = new SQLiteCommand(connector);
                    if (tran != null) command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null) command.Connection = connector;
                    command.Parameters.Clear();
                }

                // where_parameters
                bool first = true;
                string str_where = where_string;
                if (where_parameters != null)
                    foreach (cls_SqlParameter param in where_parameters)
                    {
                        command.Parameters.Add("@" + param.ColumnName, param.DbType).Value =
                            Convert.IsDBNull(param.Value) ? DBNull.Value : param.Value;
                        // As in Update, a non-empty where_string replaces the generated condition
                        // but the parameters are still bound.
                        if (where_string == string.Empty)
                        {
                            if (first == true)
                            {
                                str_where = str_where + " WHERE " + param.ColumnName + " = @" + param.ColumnName;
                                first = false;
                            }
                            else
                            {
                                str_where = str_where + " AND " + param.ColumnName + " = @" + param.ColumnName;
                            }
                        }
                    }

                // query
                string query = string.Format("DELETE FROM {0} {1}", table_name, str_where);
                command.CommandText = query;
                command.ExecuteNonQuery();
            }
            catch (SQLiteException e)
            {
                do_error_log(e, table_name);
            }
            catch (Exception e)
            {
                do_error_log(e, table_name);
            }

        }

        /// <summary>
        /// fields and order_string are placed into the text verbatim, so fields is for example "*"
        /// or "Id, Name", and order_string must include "ORDER BY" itself.
        /// </summary>
        public override DbDataReader Select_datareader(string table_name, string fields, cls_SqlParametersCollection where_parameters = null, string where_string = "", string order_string = "")
        {
            DbDataReader resp = null;
            try
            {
                // create command
                if (command == null)
                {
                    command = new SQLiteCommand(connector);
                    if (tran != null) command.Transaction = tran;
                }
                else
                {
                    if (command.Connection == null) command.Connection = connector;
                    command.Parameters.Clear();
                }

                // where_parameters
                bool first = true;
                string str_where = where_string;
                if (where_parameters != null)
                    foreach (cls_SqlParameter param in where_parameters)
                    {
                        command.Parameters.Add("@" + param.ColumnName, param.DbType).Value = Convert.IsDBNull(param.Value) ? DBNull.Value : param.Value;
                        
                        // The same rule as in Update and Delete: a given where_string suppresses
                        // the generated WHERE clause.
                        if (where_string == string.Empty)
                        {
                        if (first == true)
                        {
                            str_where = str_where + " WHERE " + param.ColumnName + " = @" + param.ColumnName;
                            first = false;
                        }
                        else
                        {
                            str_where = str_where + " AND " + param.ColumnName + " = @" + param.ColumnName;
                                
                        }
                        }
                    }

                // query
                string query = string.Format("SELECT {0} FROM {1} {2} {3}", fields, table_name, str_where, order_string);
                command.CommandText = query;
                // Returns null when the select fails. The reader belongs to the shared command and
                // should be finished before the next call reuses it.
                resp = command.ExecuteReader();
            }
            catch (SQLiteException e)
            {
                do_error_log(e, table_name);
            }
            catch (Exception e)
            {
                do_error_log(e, table_name);
            }
            return resp;
        }

        /// <summary>
        /// Returns null when the select fails and an empty table when no rows match. DataTable.Load
        /// reads the whole result.
        /// </summary>
        public override DataTable Select_datatable(string table_name, string fields, cls_SqlParametersCollection where_parameters = null, string where_string = "", string order_string = "")
        {
            DataTable resp = null;
            DbDataReader dr = Select_datareader(table_name, fields, where_parameters, where_string, order_string);
            if (dr != null)
            {
                resp = new DataTable();
                resp.Load(dr);
            }
            return resp;
        }

        /// <summary>
        /// Returns true only when the select succeeds and yields at least one row. Both a logged
        /// error and an empty result give false.
        /// </summary>
        public override bool Select_check(string table_name, string fields, cls_SqlParametersCollection where_parameters = null, string where_string = "", string order_string = "")
        {
            bool resp = false;
            DbDataReader dr = Select_datareader(table_name, fields, where_parameters, where_string, order_string);
            // HasRows answers without reading any rows; the reader is then closed.
            if (dr != null) { resp = dr.HasRows; dr.Close(); }
            return resp;
        }

       
        /// <summary>
        /// An open transaction is disposed without going through EndTransaction's commit.
        /// Afterwards the connection is disposed, so this instance cannot reconnect.
        /// </summary>
        public override void close()
        {
            if (tran != null) tran.Dispose();
            if (command != null) command.Dispose();
            connector.Close();
            connector.Dispose();
        }

    }

    /// <summary>
    /// ColumnName serves both as the column in the generated SQL and as the suffix of the "@"
    /// parameter name, so it must be valid in both places.
    /// </summary>
    public class cls_SqlParameter
    {
        private string _columnName;
        private object _value;
        private DbType _dbType;

        public cls_SqlParameter()
        {
        }

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        public DbType DbType
        {
            get { return _dbType; }
            set { _dbType = value; }
        }
    }

    /// <summary>
    /// Stores parameters in the untyped CollectionBase list. cls_SQLite enumerates it, casting each
    /// item to cls_SqlParameter.
    /// </summary>
    public class cls_SqlParametersCollection : System.Collections.CollectionBase
    {
        public virtual void Add(cls_SqlParameter iparam)
        {
            List.Add(iparam);
        }

        /// <summary>
        /// Convenience overload that builds the parameter from its three parts before adding it.
        /// </summary>
        public virtual void Add(string columnName, object value, DbType dbType)
        {
            cls_SqlParameter iparam = new cls_SqlParameter();
            iparam.ColumnName = columnName;
            iparam.Value = value;
            iparam.DbType = dbType;

            List.Add(iparam);
        }

        /// <summary>
        /// A read-only indexer that casts the stored item back. An index outside the list throws,
        /// as CollectionBase does.
        /// </summary>
        public virtual cls_SqlParameter this[int Index]
        {
            get
            {
                return (cls_SqlParameter)List[Index];
            }
        }


    }
}
