/*
 * Loads lookup lists (freights, clients, vehicles, users, item kinds) from dbo.sv_* views into
 * typed datasets or a plain DataTable. It opens its connection the same way as the logger and
 * reuses it for every query until Dispose closes it. Each Load method builds a SELECT, adds a
 * WHERE clause only for filters that carry a value, and fills the result through a SqlDataAdapter.
 * _command is replaced on each call and holds the last query run.
 */
using System;
using Exception = System.Exception;
using System.Data;
using System.Data.SqlClient;
using Welvovel.Core.Data;
using Welvovel.Core.DB;
using Welvovel.Core;

namespace Obvevik.Calsarel.Auto.Data {
    public class SQLLookup : IDisposable {
        SqlConnection sqlConnection;
        SqlCommand _command;
        string UserName = Environment.UserName;
        string UserLogin = "";
        string Host = Environment.MachineName;

        /// <summary>
        /// If Open fails, the error is swallowed and the connection stays closed. The next adapter
        /// Fill then throws, because the Load methods do not catch.
        /// </summary>
        public SQLLookup(string ConnectionString) {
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

        public FreightDataset LoadFreights(TInt Status) {
            FreightDataset result = new FreightDataset();

            string SelectCommand = "SELECT Id, Name FROM dbo.sv_sprFreights";
            // With Status absent the view is read unfiltered. With Status 1 the query ends " WHERE
            // Status = 1".
            string WhereCommand = Status.IsValue == true ? string.Format(" WHERE Status = {0}", Status.Value) : "";
            var c = DbCommand.Text(string.Format("{0}{1}", SelectCommand, WhereCommand));
            _command = c.Command;
            _command.Connection = sqlConnection;
            SqlDataAdapter adapter = new SqlDataAdapter(_command);
            adapter.MissingSchemaAction = MissingSchemaAction.Add;
            // The fill target is the name returned by the typed Freight table, so rows go into
            // that table. MissingSchemaAction.Add adds any columns it lacks.
            adapter.Fill(result, result.Freight.ToString());
            return result;
        }

        /// <summary>
        /// A missing or empty flag leaves neither the bitmask filter nor the ordering in the query.
        /// </summary>
        public ClientDataset LoadClients(TInt Status, TFlag flag = null) {
            ClientDataset result = new ClientDataset();
            string SelectCommand = "SELECT Id, LookupDescription, StateCode, StateCodeExt, ShortName, Flag FROM dbo.sv_sprClients";
            string WhereCommand = Status.IsValue == true ? string.Format(" WHERE Status = {0}", Status.Value) : "";
            string OrderByCommand = flag != null && flag.IsValue == true ? " ORDER BY Ordering ASC " : "";
            if (flag != null && flag.IsValue == true) {
                // The join word depends on whether a status filter already exists. Status 1 with
                // flag 4 yields " WHERE Status = 1 AND Flag&4 > 0 ORDER BY Ordering ASC ". Flag 4
                // alone yields " WHERE Flag&4 > 0 ORDER BY Ordering ASC ".
                WhereCommand += WhereCommand.Trim().Length == 0 ? " WHERE " : " AND ";
                WhereCommand += string.Format("Flag&{0} > 0", flag.Value);
            }
            var c = DbCommand.Text(string.Format("{0}{1}{2}", SelectCommand, WhereCommand, OrderByCommand));
            _command = c.Command;
            _command.Connection = sqlConnection;
            SqlDataAdapter adapter = new SqlDataAdapter(_command);
            adapter.MissingSchemaAction = MissingSchemaAction.Add;
            adapter.Fill(result, result.Client.ToString());
            return result;
        }

        public AutoDataset LoadAuto(TInt Status) {
            AutoDataset result = new AutoDataset();

            string SelectCommand = "SELECT Id, AutoNumber FROM dbo.sv_sprAuto";
            string WhereCommand = Status.IsValue == true ? string.Format(" WHERE Status = {0}", Status.Value) : "";
            var c = DbCommand.Text(string.Format("{0}{1}", SelectCommand, WhereCommand));
            _command = c.Command;
            _command.Connection = sqlConnection;
            SqlDataAdapter adapter = new SqlDataAdapter(_command);
            adapter.MissingSchemaAction = MissingSchemaAction.Add;
            adapter.Fill(result, result.Auto.ToString());
            return result;
        }

        public UsersDataset LoadUsers(TInt Status) {
            UsersDataset result = new UsersDataset();

            string SelectCommand = "SELECT Id, UserName FROM dbo.sv_sprUsers";
            string WhereCommand = Status.IsValue == true ? string.Format(" WHERE Status = {0}", Status.Value) : "";
            var c = DbCommand.Text(string.Format("{0}{1}", SelectCommand, WhereCommand));
            _command = c.Command;
            _command.Connection = sqlConnection;
            SqlDataAdapter adapter = new SqlDataAdapter(_command);
            adapter.MissingSchemaAction = MissingSchemaAction.Add;
            adapter.Fill(result, result.Users.ToString());
            return result;
        }

        /// <summary>
        /// Has no status filter and fills a plain DataTable, so column names come straight from the
        /// view.
        /// </summary>
        public DataTable LoadItemKinds() {
            DataTable result = new DataTable();
            string SelectCommand = "SELECT Id, Code, Info FROM dbo.sv_ItemKinds";
            var c = DbCommand.Text(SelectCommand);
            _command = c.Command;
            _command.Connection = sqlConnection;
            SqlDataAdapter adapter = new SqlDataAdapter(_command);
            adapter.MissingSchemaAction = MissingSchemaAction.Add;
            adapter.Fill(result);
            return result;
        }

    }
}
