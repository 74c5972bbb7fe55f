/*
 * Writes audit entries through the dbo.pWriteLog stored procedure and reads them back for the
 * current SQL login. The constructor opens one connection, tagging it with the machine and Windows
 * user in its application name, and every later call reuses that connection until Dispose closes
 * it. The string overload of WriteLog sends host, Windows user, login, task and description. The
 * SqlCommand overload turns a command into readable text and hands it to the string overload.
 * LoadEventsHistory selects from dbo.sv_LoggerData for the same login the logger was built with.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvovel.Core.Data;
using Welvovel.Core.DB;
using System.Linq;

namespace Obvevik.Calsarel.Auto.Data {
    public class SQLLogger : IDisposable {
        /// <summary>
        /// Opened once in the constructor. If opening fails, the error is swallowed and the
        /// connection stays closed: WriteLog then discards the resulting error, while
        /// LoadEventsHistory lets it propagate.
        /// </summary>
        SqlConnection sqlConnection;
        SqlCommand _command;
        string UserName = Environment.UserName;
        /// <summary>
        /// Read from the User ID of the connection string, so it is empty when none is given; it
        /// identifies both the entries written and the rows read back.
        /// </summary>
        string UserLogin = "";
        string Host = Environment.MachineName;

        public SQLLogger(string ConnectionString) {
            SqlConnectionStringBuilder conBuilder = new SqlConnectionStringBuilder(ConnectionString);
            UserLogin = conBuilder.UserID;
            conBuilder.ApplicationName = string.Format("AVESI - Logger - [{0}][{1}]", Environment.MachineName, Environment.UserName);
            sqlConnection = new SqlConnection(conBuilder.ConnectionString);
            try {
                sqlConnection.Open();
            } catch (SqlException) {

            } catch (Exception) {

            }
        }

        public void Dispose() {
            if (sqlConnection != null) sqlConnection.Close();
        }

        /// <summary>
        /// Any exception from building or running the procedure call is caught and dropped, so a
        /// failed log write never reaches the caller.
        /// </summary>
        public void WriteLog(string Task = "", string Description = "") {
            try {
                _command = DbCommand.StoredProcedure("dbo.pWriteLog",
                    new DbStoredProcedureParams("Host", new TName(Host)),   // Сочетание хоста и пользователя - текущее
                    new DbStoredProcedureParams("UserName", new TName(UserName)),   // Сочетание хоста и пользователя
                    new DbStoredProcedureParams("UserLogin", new TName(UserLogin)), // Идентификатор Пользователя для хранения
                    new DbStoredProcedureParams("Task", new TName(Task)),   // Унафицированная идентификация операции
                    new DbStoredProcedureParams("Description", new TString(Description))).Command; // Текстовое описание выполняемой операции
                _command.Connection = sqlConnection;
                _command.ExecuteNonQuery();
            } catch (SqlException) {

            } catch (Exception) {

            }
        }

        public void WriteLog(string Task, SqlCommand command) {
            string _SQL_ = "";
            if (command != null) {
                if (command.CommandType == CommandType.StoredProcedure) {
                    _SQL_ += string.Format("EXEC {0} ", command.CommandText);
                    command.Parameters.OfType<SqlParameter>().ToList().ForEach(x => {
                        if (x.DbType == System.Data.DbType.AnsiString || x.DbType == System.Data.DbType.AnsiStringFixedLength ||
                            x.DbType == System.Data.DbType.String || x.DbType == System.Data.DbType.StringFixedLength ||
                            x.DbType == System.Data.DbType.AnsiString)
                            _SQL_ += string.Format("{0} = '{1}', ", x.ParameterName, x.SqlValue == null ? "NULL" : x.SqlValue.ToString());
                        else
                            _SQL_ += string.Format("{0} = {1}, ", x.ParameterName, x.SqlValue == null ? "NULL" : x.SqlValue.ToString());
                    });
                } else if (command.CommandType == CommandType.Text) _SQL_ += command.CommandText;
            }
            // A null command, or one that is neither a stored procedure nor text, still produces
            // an entry, with an empty description.
            WriteLog(Task, _SQL_);
        }

        public DataSet LoadEventsHistory(TDate DateFrom, TDate DateInto) {
            DataSet result = new DataSet();

            // Style 104 of CONVERT formats the day as dd.mm.yyyy for display, while ordering below
            // uses the raw DayDate.
            string SelectCommand = "SELECT Id, CONVERT(VarChar(32), DATEADD(DAY, 0, DayDate), 104) as [Дата], Host, UserName, UserLogin, Task, Created, Description FROM dbo.sv_LoggerData";
            // The two dates are written into the SQL text through SqlValueObj, while the login
            // goes in as the @UserLogin parameter.
            string WhereCommand = string.Format("UserLogin=@UserLogin AND DayDate BETWEEN {0} AND {1}", DateFrom.SqlValueObj, DateInto.SqlValueObj);
            var c = DbCommand.Text(string.Format("{0} WHERE 0=0 AND {1} ORDER BY DayDate, Created", SelectCommand, WhereCommand));
            _command = c.Command;
            _command.Parameters.AddWithValue("@UserLogin", (object)UserLogin ?? DBNull.Value);
            _command.Connection = sqlConnection;
            SqlDataAdapter adapter = new SqlDataAdapter(_command);
            adapter.MissingSchemaAction = MissingSchemaAction.Add;
            adapter.Fill(result, "Table");
            return result;
        }


    }
}
