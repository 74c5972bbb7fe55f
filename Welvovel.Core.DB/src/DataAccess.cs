using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using Welvovel.Core.Shell;

namespace Welvovel.Core.DB
{
    /// <summary>
    /// Runs text commands and stored procedures over a single SqlConnection that is reopened for
    /// every call. Each command is logged before it runs, and a SqlException is logged and rethrown
    /// as a plain Exception that carries only the message.
    /// </summary>
    public class DataAccess : IDisposable
    {
        AppUserInfo userInfo;
        /// <summary>
        /// One connection is shared by all calls on this instance, so concurrent calls on the same
        /// instance would close each other's connection.
        /// </summary>
        SqlConnection Connection = new SqlConnection();
        private Hashtable ConnectionString = new Hashtable();
        private string ConnectionStringName = string.Empty;
        public DataAccess()
        {
            ConnectionStringName = "default";
            // Every constructor chains to this one, so the settings hash is always loaded and the
            // name starts as "default" before any override.
            ConnectionString = ApplicationsSettings.SqlConnectionsHash();
        }
        public DataAccess(string ConnectionName) : this()
        {
            ConnectionStringName = ConnectionName;
        }
        public DataAccess(AppUserInfo userInfo) : this()
        {
            this.userInfo = userInfo;
        }
        public DataAccess(string ConnectionName, AppUserInfo userInfo) : this()
        {
            ConnectionStringName = ConnectionName;
            this.userInfo = userInfo;
        }
        SqlCommand command = new SqlCommand();
        /// <summary>
        /// Closes any open connection, then rebuilds the connection string and opens it again.
        /// Returns false, without throwing, when the named connection string is missing or empty.
        /// </summary>
        private bool PrepareQueryConnection()
        {
            bool isOpen = false;

            if (Connection.State == ConnectionState.Open)
                Connection.Close();

            SqlConnectionStringBuilder scsb;
            // A missing key, an empty name or an empty value all count as "not found".
            if (ConnectionString.ContainsKey(ConnectionStringName) && ConnectionStringName != "" && (string)ConnectionString[ConnectionStringName] != "")
                scsb = new SqlConnectionStringBuilder((string)ConnectionString[ConnectionStringName]);
            else
            {
                UsersLog.WriteLog("Не найдена строка подключения!");
                return isOpen;
            }

            // Per-user credentials override whatever the stored string holds. With Windows auth
            // the stored UserID and Password are left untouched.
            if (userInfo != null)
            {
                scsb.IntegratedSecurity = userInfo.IsWindowsAuth;
                if (!scsb.IntegratedSecurity)
                {
                    scsb.UserID = userInfo.Login;
                    scsb.Password = userInfo.Password;
                }
            }

            Connection.ConnectionString = scsb.ConnectionString;

            try
            {
                Connection.Open();
                isOpen = true;
            }
            catch (SqlException ex)
            {
                UsersLog.WriteLog(ex);
                // Both catch blocks wrap the error with the same message and keep the original as
                // InnerException.
                throw new Exception("Ошибка подключения", ex);
            }
            catch (System.Exception ex)
            {
                UsersLog.WriteLog(ex);
                throw new Exception("Ошибка подключения", ex); 
            }

            return isOpen;
        }
        public long Exec(string DBCommandString)
        {
            long iRet = 0;
            
            if (!PrepareQueryConnection())
            {
                throw new System.Exception("Ошибка подключения");
            }
            // Executes the raw text with no parameters, so any values must already be inside the
            // string.
            SqlCommand DBCommand = new SqlCommand(DBCommandString, Connection);
            try
            {
                UsersLog.WriteLog(string.Format("SQL CMD : {0}", DBCommandString));
                DBCommand.Prepare();
                iRet = DBCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                UsersLog.WriteLog(ex);
                throw new Exception(ex.Message);
            }
            return iRet;
        }
        public long Exec(DbCommand command)
        {
            long iRet = 0;
            if (!PrepareQueryConnection())
            {
                throw new System.Exception("Ошибка подключения"); 
            }

            // Reading Command builds a fresh SqlCommand from the DbCommand. This local is kept so
            // that the command which ran is the one read back for output values.
            SqlCommand sqlCommand = command.Command;
            sqlCommand.Connection = Connection;

            try
            {
                UsersLog.WriteLog(string.Format("SQL CMD : {0}", command.Command.CommandText));
                sqlCommand.Prepare();
                iRet = sqlCommand.ExecuteNonQuery();
                // Output values are copied back only after ExecuteNonQuery succeeds, because a
                // failed run never reaches this line.
                command.CheckOutParameters(sqlCommand); 
            }
            catch (SqlException ex)
            {
                UsersLog.WriteLog(ex);
                throw new Exception(ex.Message);
            }
            return iRet;
        }

        public long Fill(string DBCommandString, DataSet ds, MissingSchemaAction action)
        {
            long iRet = 0;
            if (!PrepareQueryConnection())
            {
                throw new System.Exception("Ошибка подключения");
            }

            UsersLog.WriteLog(string.Format("SQL CMD : {0}", DBCommandString));
            SqlDataAdapter DBDA = new SqlDataAdapter(DBCommandString, Connection); 
            DBDA.MissingSchemaAction = action;
            try
            {
                iRet = DBDA.Fill(ds);
            }
            catch (SqlException ex)
            {
                UsersLog.WriteLog(ex);
                throw new Exception(ex.Message);
            }
            return iRet;
        }

        public long Fill(DbCommand command, DataSet ds, MissingSchemaAction action)
        {
            // "__tableName" is the DataTable name that receives the rows when the caller gives
            // none.
            return Fill(command, ds, "__tableName", action);
        }
        public long Fill(DbCommand command, DataSet ds, string _TableName)
        {
            return Fill(command, ds, _TableName, MissingSchemaAction.Add);
        }
        public long Fill(DbCommand command, DataSet ds, string tableName, MissingSchemaAction action)
        {
            long iRet = 0;

            if (!PrepareQueryConnection())
            {
                throw new System.Exception("Ошибка подключения");
            }

            // Command is rebuilt on every read, so this line and the adapter below each get a
            // different SqlCommand instance. The adapter's SelectCommand is given the connection
            // again at the next step.
            command.Command.Connection = Connection;
            UsersLog.WriteLog(string.Format("SQL CMD : {0}", command.Command.CommandText));
            SqlDataAdapter DBDA = new SqlDataAdapter(command.Command);

            if (DBDA.SelectCommand != null) DBDA.SelectCommand.Connection = Connection;
            if (DBDA.InsertCommand != null) DBDA.InsertCommand.Connection = Connection;
            if (DBDA.DeleteCommand != null) DBDA.DeleteCommand.Connection = Connection;

            DBDA.MissingSchemaAction = action; 
            try
            {
                iRet = DBDA.Fill(ds, tableName);
                // Output parameters are read from the adapter's SelectCommand, which is the
                // command that actually ran, and not from a new build.
                if (DBDA.SelectCommand != null) command.CheckOutParameters(DBDA.SelectCommand);
                if (DBDA.InsertCommand != null) command.CheckOutParameters(DBDA.InsertCommand);
                if (DBDA.DeleteCommand != null) command.CheckOutParameters(DBDA.DeleteCommand);
            }
            catch (SqlException ex)
            {
                UsersLog.WriteLog(ex);
                throw new Exception(ex.Message);
            }
            return iRet;
        }
        
        public void Dispose()
        {
            Connection.Dispose();
        }

        /// <summary>
        /// With isDefault true the user is ignored and the current credentials stay. Returns this
        /// so calls can be chained.
        /// </summary>
        public DataAccess SetUser(AppUserInfo user, bool isDefault = false)
        {
            if (!isDefault)
                userInfo = user;
            return this;
        }
    }
}
