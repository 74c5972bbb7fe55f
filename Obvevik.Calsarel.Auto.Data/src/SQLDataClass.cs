/*
 * Carries the weighing program's database calls: the main record grid, the weighing record itself,
 * the reference lists, licence checks, per-machine COM port settings, camera images and report
 * data. A call builds its statement with the DbCommand helper, either as text with the filters
 * formatted in or as a stored procedure with typed parameters. It then takes the resulting
 * SqlCommand into the shared _command field and attaches the one connection the constructor
 * opened. Reads fill a typed dataset through SqlDataAdapter, and single-row fetches copy the first
 * row into an entity passed by ref; writes run ExecuteNonQuery and read any @Id output back into
 * the entity. After a logged write succeeds, that same command object goes to a fresh SQLLogger
 * built from the caller's unaltered connection string. An instance must be built with a connection
 * string before any call, and disposing it closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvovel.Core;
using Welvovel.Core.DB;
using Welvovel.Core.Report;
using Welvovel.Core.Data;
using System.Windows.Forms;
using Welvovel.Core.Forms.Controls;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Data access for the weighbridge database over a single long-lived SqlConnection.
    /// Reference-list methods follow one pattern: Load (view query), Fetch (one row by Id), then
    /// Insert, Update and Delete through stored procedures. Most of these writes are
    /// licence-checked first and logged afterwards.
    /// </summary>
    public class SQLDataClass:IDisposable
    {
        /// <summary>
        /// Every method attaches its command to this one connection and none opens its own.
        /// SqlDataAdapter.Fill leaves a connection it finds open still open, so the connection
        /// stays open between calls until Dispose.
        /// </summary>
        private SqlConnection sqlConnection;
        /// <summary>
        /// One command field is shared by every method, and each call overwrites it. An instance
        /// therefore serves one call at a time. SQLLogger.WriteLog receives this field straight
        /// after execution, so nothing may reassign it in between.
        /// </summary>
        private SqlCommand _command;

        public static string DBNAME = "AUTO";

        /// <summary>
        /// This is null with the parameterless constructor. Each logged write builds a new
        /// SQLLogger from this value, so it must be set whenever a write that logs is called.
        /// </summary>
        private String ConnectionString = null;

        /// <summary>
        /// Leaves both the connection and the connection string null. This is usable only if
        /// nothing that touches the database is called.
        /// </summary>
        public SQLDataClass():base() { }

        /// <summary>
        /// The caller's connection string is kept unchanged for SQLLogger, which builds its own
        /// connection from it. Only this instance's connection carries the ApplicationName added
        /// below.
        /// </summary>
        public SQLDataClass(String ConnectionString): this()
        {
            this.ConnectionString = ConnectionString;
            // The builder parses the string up front, so a malformed string throws here, after
            // ConnectionString is stored and before any connection exists.
            SqlConnectionStringBuilder strBuilder = new SqlConnectionStringBuilder(ConnectionString);
            // The program, machine and Windows user appear in the application name, so the server
            // can show which workstation owns each session.
            strBuilder.ApplicationName = String.Format("AVESI - Obvevik.Calsarel.Auto - [{0}][{1}]", Environment.MachineName, Environment.UserName);
            // The rebuilt string keeps every key of the original and adds Application Name, so the
            // session name on the server is the only difference from the string kept for the
            // logger.
            this.sqlConnection = new SqlConnection(strBuilder.ConnectionString);
            // The connection is opened here and stays open for the life of the object. With the
            // parameterless constructor it stays null, and every data method fails when it
            // executes.
            this.sqlConnection.Open();
        }

        /// <summary>
        /// Fills the caller's licence entity from the fields decoded by dbo.p_DecodeLicense. The
        /// batch declares seven local variables, passes each as OUTPUT to the procedure and selects
        /// them back as one row. The adapter therefore reads them as columns, and the command needs
        /// no output parameters of its own.
        /// </summary>
        public void LoadLicense(ref LicenseEntity Entity)
        {
            DataSet dSet = new DataSet();
            // DbCommand.Text sends the whole batch as one text command. The @ names inside it are
            // local variables of the batch, not command parameters, so nothing is bound here.
            DbCommand cmdDef = DbCommand.Text(@"
DECLARE @LicType varchar(32), @LicEndDate int, @LicMaxComputers int, @LicMaxUsers int, 
@LicServerUid varChar(240), @LicServerName VarChar(240), @LicProgName VarChar(240)
EXEC dbo.p_DecodeLicense @LicType=@LicType OUT, @LicEndDate=@LicEndDate OUT, @LicMaxComputers=@LicMaxComputers OUT,  
@LicMaxUsers=@LicMaxUsers OUT, @LicServerUid=@LicServerUid OUT, @LicServerName=@LicServerName OUT, @LicProgName=@LicProgName OUT
SELECT @LicType as LicType, @LicEndDate as LicEndDate, @LicMaxComputers as LicMaxComputers, @LicMaxUsers as LicMaxUsers,
@LicServerUid as LicServerUid, @LicServerName as LicServerName, @LicProgName as LicProgName");

            _command = cmdDef.Command;

            // A command from DbCommand runs only after this instance's open connection is
            // attached; every method below repeats these two steps.
            _command.Connection = this.sqlConnection;

            // The adapter takes _command as its SelectCommand, and Fill runs on the already open
            // connection without opening another.
            SqlDataAdapter da = new SqlDataAdapter(_command);
            // MissingSchemaAction.Add lets result columns that the dataset does not declare be
            // added, not dropped, so columns the procedure adds later still arrive.
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // A server error raised by the procedure surfaces from Fill as an exception, and
            // Entity is then left as it was.
            da.Fill(dSet);

            // The SELECT of local variables always yields exactly one row, even when the procedure
            // leaves every output NULL. Rows[0] is therefore always present when a table came
            // back.
            if (dSet != null && dSet.Tables.Count > 0) Entity.Load(dSet.Tables[0].Rows[0]);
        }

        /// <summary>
        /// The result is true after the procedure completes. A licence failure reaches the caller
        /// as an exception, not as false, so the "if (!CheckLicense()) return;" guards elsewhere
        /// stop a write only by letting that exception pass through.
        /// </summary>
        public bool CheckLicense()
        {
            // No path returns this initial false: completion sets true, and a caught failure
            // rethrows.
            bool retValue = false;

            // The procedure takes no parameters and nothing it returns is read; success means only
            // that it ran without raising an error.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.p_CheckLicense");

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            try
            {
                // Only exceptions of type Welvovel.Core.Exception, or of a type derived from it,
                // are caught below. Any other exception leaves this method without the message
                // box.
                _command.ExecuteNonQuery();
                retValue = true;
            }
            catch (Welvovel.Core.Exception exc)
            {
                // The message box appears on the calling thread before the exception is rethrown.
                // It therefore needs a UI context even when called from background work.
                MessageBox.Show(String.Format("Проверка лицензии\n{0}", exc.Message), "Лицензия");
                // The exception rethrown here carries only the message text. The original
                // exception and its stack are not passed on.
                throw new Welvovel.Core.Exception(exc.Message);
            }
  
            return retValue;
        }

        /// <summary>
        /// Stores new licence text from Entity.LicStr through dbo.p_SetLicense. No CheckLicense
        /// call comes first, so a licence can be stored while the current one fails the check, and
        /// no log entry is written.
        /// </summary>
        public void SetLicense(LicenseEntity Entity)
        {
            DataSet dSet = new DataSet();
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.p_SetLicense",
              new DbStoredProcedureParams("LicenseStr", Entity.LicStr));
            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;
            
             // Nothing is read back, so Entity keeps only what it held before the call.
             _command.ExecuteNonQuery();
        }

        public BaseDataset GetMainGridData(Data.BaseDatasetTerms Terms)
        {
            BaseDataset retValue = new BaseDataset();

            String SQQuery = "SELECT * FROM dbo.sv_BaseTable ";
            // "0=0" is always true. It lets every filter below be appended as " AND ..." without
            // tracking whether a condition already exists, and with no filters the query returns
            // the whole view.
            String WHERE = "0=0";

            // The day is an equality test against the SqlValue literal, so one day is returned,
            // not a range of days.
            if (Terms.DayDate.IsValue) WHERE += String.Format(" AND DayDate = {0}", Terms.DayDate.SqlValue);

            // Every condition joins with AND, so terms narrow together. With TypeId and Status
            // both set, the text becomes 0=0 AND TypeId = {type} AND Status = {status}, and only
            // rows matching both come back.
            if (Terms.TypeId.IsValue) WHERE += String.Format(" AND TypeId = {0}", Terms.TypeId.SqlValue);

            if (Terms.KindId.IsValue) WHERE += String.Format(" AND KindId = {0}", Terms.KindId.SqlValue);

            if (Terms.Status.IsValue) WHERE += String.Format(" AND Status = {0}", Terms.Status.SqlValue);

            if (Terms.SenderId.IsValue) WHERE += String.Format(" AND SenderId = {0}", Terms.SenderId.SqlValue);

            if (Terms.ReceiverId.IsValue) WHERE += String.Format(" AND ReceiverId = {0}", Terms.ReceiverId.SqlValue);

            // The wildcards are added in SQL around a bound parameter, so the match is a
            // substring. For example, "123" finds "AA1234BB".
            if (Terms.AutoNumber.IsValue) WHERE += " AND AutoNumber Like '%' + @AutoNumber + '%'";

            // Like AutoNumber this is a substring match, and the column's collation on the server
            // decides whether case matters.
            if (Terms.DriverName.IsValue) WHERE += " AND DriverName Like '%' + @DriverName + '%'";

            // Unlike the other text filters, no wildcards are added to TTN. A value without % or _
            // is an exact match, and the caller must supply any pattern.
            if (Terms.TTN.IsValue) WHERE += " AND TTN Like @TTN";

            // The order in which conditions are appended does not change the result, since they
            // are all joined by AND. Only the parameter list below has to agree with the text.
            if (Terms.FreightId.IsValue) WHERE += String.Format(" AND FreightId = {0}", Terms.FreightId.SqlValue);

         

            // The typed DbCommand wrapper is created only after the WHERE text is complete,
            // because the command text cannot be changed once the parameters are bound.
            DbCommand comDef = DbCommand.Text(String.Format("{0} WHERE {1}", SQQuery, WHERE));

            // From here _command holds the grid query until the next call replaces it.
            _command = comDef.Command;

            // Each parameter is added under the same condition that put its name into the WHERE
            // text. Adding one without the other makes the query fail with an undeclared variable.
            if (Terms.AutoNumber.IsValue) _command.Parameters.AddWithValue("@AutoNumber", (object)Terms.AutoNumber.Value ?? DBNull.Value);

            if (Terms.DriverName.IsValue) _command.Parameters.AddWithValue("@DriverName", (object)Terms.DriverName.Value ?? DBNull.Value);

            if (Terms.TTN.IsValue) _command.Parameters.AddWithValue("@TTN", (object)Terms.TTN.Value ?? DBNull.Value);

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            // Columns the view returns beyond those the typed BaseDataset declares are added to
            // its table rather than dropped.
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // The rows are filled into the table named after the typed BaseTable, so grids bound
            // to retValue.BaseTable see them.
            da.Fill(retValue, retValue.BaseTable.ToString());
            
            return retValue;            
        }

        #region DataItem

        /// <summary>
        /// When Reason is omitted, an empty TString is sent, so the procedure always receives the
        /// Reason parameter.
        /// </summary>
        public void DropBaseTableItem(Welvovel.Core.Data.TRowId Id, Welvovel.Core.Data.TString Reason = null)
        {

            // This is sent without a CheckLicense call, unlike the reference-list deletes, so a
            // record can be dropped while the licence fails.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDropBaseTable",
                new DbStoredProcedureParams("Id", Id),
                new DbStoredProcedureParams("Reason", (Reason == null ? new Welvovel.Core.Data.TString() : Reason)));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            // The log is written only after ExecuteNonQuery returns. A delete that throws is never
            // logged.
            SQLLogger logger = new SQLLogger(this.ConnectionString);
            // WriteLog is given the executed command itself, so the Id and Reason parameters go
            // along with the fixed description.
            logger.WriteLog("Удаление записи", _command);
        }

        /// <summary>
        /// Loads one weighing record by Entity.Id through dbo.pFetchBaseDataItem and copies its
        /// first row into the caller's entity. The filled typed dataset is returned as well, so a
        /// caller can hold both the entity and the table.
        /// </summary>
        public BaseDataDataset FetchBaseTableDataItem(ref BaseDataEntity Entity)
        {
            BaseDataDataset retValue = new BaseDataDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchBaseDataItem",
                new DbStoredProcedureParams("Id", Entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // DataTable.ToString returns the table name when no display expression is set, so the
            // rows go into the typed BaseData table rather than a new table named Table.
            da.Fill(retValue, retValue.BaseData.ToString());

            // Both the table count and the row count are checked, so an unknown Id leaves the
            // entity as it was, and the dataset is still returned.
            if (retValue.Tables.Count > 0 && retValue.BaseData.Rows.Count > 0) Entity.Load(retValue.BaseData.Rows[0]);

            return retValue;
        }

        /// <summary>
        /// Sends only Id and KindId to dbo.pUpdateBaseTable. This is the same procedure
        /// UpdateDataFreight calls with the full column set.
        /// </summary>
        public void ChangeTypeBaseTableItem(Welvovel.Core.Data.TRowId Id, TInt newKind)
        {
            // This is sent without a licence check. Only Id and KindId are passed, so
            // dbo.pUpdateBaseTable must give defaults to its other parameters for this call to
            // run.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateBaseTable",
               new DbStoredProcedureParams("Id", Id),
               new DbStoredProcedureParams("KindId", newKind));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            // The kind change is logged only after it has succeeded; a failing update throws
            // before this point and is not logged.
            logger.WriteLog("Смена типа записи", _command);
        }
        #endregion DataItem

        #region sprClients
        /// <summary>
        /// Returns the clients from dbo.sv_sprClients, optionally narrowed by Status and by a Flag
        /// bit mask. Status is read without a null check, so it must be passed, even if empty; flag
        /// may be null.
        /// </summary>
        public ClientDataset LoadClients(TInt Status, TFlag flag = null)
        {
            ClientDataset retValue = new ClientDataset();

            String SQLQuery = "SELECT * FROM dbo.sv_sprClients";
            // Status is a filter only when it has a value; otherwise every status is returned.
            String WHERE = Status.IsValue ? String.Format(" WHERE Status = {0}", Status.Value) : "";
            // Ordering is applied only with a flag filter. Without one, rows come back in whatever
            // order the view yields.
            String ORDERBY = ((flag != null) && (flag.IsValue)) ? String.Format(" ORDER BY Ordering ASC ") : "";

            if (flag != null && flag.IsValue)
            {
                // Status may already have opened the WHERE clause, so the flag condition joins
                // with AND; otherwise it opens WHERE itself.
                WHERE += (WHERE.Trim().Length == 0 ? " WHERE " : " AND ");
                // This is a bitwise test that matches rows sharing at least one bit with the flag.
                // For example, flag 6 matches Flag 2, 4, 6 or 7 but not 1 or 8.
                WHERE += String.Format("Flag&{0} > 0", flag.Value);
            }

            // With Status 1 and flag 6, the text becomes "SELECT * FROM dbo.sv_sprClients WHERE
            // Status = 1 AND Flag&6 > 0 ORDER BY Ordering ASC ".
            DbCommand cmdDef = DbCommand.Text(String.Format("{0}{1}{2}", SQLQuery, WHERE, ORDERBY));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // Because the query selects every column, MissingSchemaAction.Add also brings in view
            // columns that the typed Client table does not declare.
            da.Fill(retValue, retValue.Client.ToString());

            return retValue;
        }


        /// <summary>
        /// Loads one client by entity.Id into the caller's entity; the dataset used for the fill is
        /// not returned.
        /// </summary>
        public void FetchClient(ref ClientsEntity entity)
        {
            ClientDataset retValue = new ClientDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchClient",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Client.ToString());
            
            // An unknown Id leaves the entity untouched, without raising an error.
            if (retValue.Client.Rows.Count > 0) entity.Load(retValue.Client.Rows[0]);
        }     


        /// <summary>
        /// Creates a client from the entity's fields and writes the new Id into entity.Id.
        /// </summary>
        public void InsertClient(ref ClientsEntity entity)
        {
            // The licence is checked before the insert, so an expired licence blocks reference
            // changes even though reads go on working.
            if (!CheckLicense()) return;

            // Id is the output parameter, and the ten other fields, from Code to BankInfo, are
            // plain inputs.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertClient",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Code", entity.Code),
                new DbStoredProcedureParams("ShortName", entity.ShortName),
                new DbStoredProcedureParams("FullName", entity.FullName),
                new DbStoredProcedureParams("Flag", entity.Flag),
                new DbStoredProcedureParams("Ordering", entity.Ordering),
                new DbStoredProcedureParams("Address", entity.Address),
                new DbStoredProcedureParams("StateCode", entity.StateCode),
                new DbStoredProcedureParams("StateCodeExt", entity.StateCodeExt),
                new DbStoredProcedureParams("PhoneNumber", entity.PhoneNumber),
                new DbStoredProcedureParams("BankInfo", entity.BankInfo));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            // A server error throws here, so neither the Id read-back nor the log entry happens,
            // and entity.Id keeps its old value.
            _command.ExecuteNonQuery();

            // Output parameters are filled only once the procedure has run, so the new Id must be
            // read after ExecuteNonQuery. The entity passed by ref then carries it back to the
            // caller.
            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового предприятия", _command);
        }

        /// <summary>
        /// Sends the same ten fields as InsertClient, keyed by Id as a plain input. Status is not
        /// among them; of the client writes, only DeleteClient passes it.
        /// </summary>
        public void UpdateClient(ClientsEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateClient",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Code", entity.Code),
                new DbStoredProcedureParams("ShortName", entity.ShortName),
                new DbStoredProcedureParams("FullName", entity.FullName),
                new DbStoredProcedureParams("Flag", entity.Flag),
                new DbStoredProcedureParams("Ordering", entity.Ordering),
                new DbStoredProcedureParams("Address", entity.Address),
                new DbStoredProcedureParams("StateCode", entity.StateCode),
                new DbStoredProcedureParams("StateCodeExt", entity.StateCodeExt),
                new DbStoredProcedureParams("PhoneNumber", entity.PhoneNumber),
                new DbStoredProcedureParams("BankInfo", entity.BankInfo));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение предприятия", _command);
        }

        public void DeleteClient(ClientsEntity entity)
        {
            if (!CheckLicense()) return;

            // Delete passes the entity's Status along with the Id. What the procedure does with
            // that value decides the row's state.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteClient",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            // As with every logged write here, the entry is written only after the procedure
            // returns without error.
            logger.WriteLog("Справочник:Удаление предприятия", _command);

        }

        #endregion sprClients

        #region sprFreights
        /// <summary>
        /// Unlike LoadClients, the column list is explicit, so a column added to the view reaches
        /// the dataset only once it is named here. Status must be non-null.
        /// </summary>
        public FreightDataset LoadFreights(TInt Status)
        {
            FreightDataset retValue = new FreightDataset();

            String SQLQuery = "SELECT Id, Name, Status, CreatorId, Created, ChangerId, Changed, Code, Density, Pressure, Tank, MinTemperature, MaxTemperature, Amount FROM dbo.sv_sprFreights";
            // Status.Value is written into the text. With Status 1 the query ends " WHERE Status =
            // 1", and an empty Status returns every freight.
            String WHERE = Status.IsValue ? String.Format(" WHERE Status = {0}", Status.Value) : "";

            DbCommand cmdDef = DbCommand.Text(String.Format("{0}{1}", SQLQuery, WHERE));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Freight.ToString());

            return retValue;
        }


        /// <summary>
        /// Loads one freight by entity.Id; an Id with no row leaves the entity as it was.
        /// </summary>
        public void FetchFreight(ref FreightsEntity entity)
        {
            FreightDataset retValue = new FreightDataset();

            // The explicit Input direction has the same effect as the two-argument form used by
            // the other Fetch methods.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchFreight",
                new DbStoredProcedureParams("Id", DbParameterDirection.Input, entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Freight.ToString());
            
            if (retValue.Freight.Rows.Count > 0) entity.Load(retValue.Freight.Rows[0]);
        }     


        /// <summary>
        /// Creates a freight from eight fields, Name through Amount, and returns its new Id through
        /// entity.Id.
        /// </summary>
        public void InsertFreight(ref FreightsEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertFreight",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Name", entity.Name),
                new DbStoredProcedureParams("Code", entity.Code),
                new DbStoredProcedureParams("Density", entity.Density),
                new DbStoredProcedureParams("Pressure", entity.Pressure),
                new DbStoredProcedureParams("Tank", entity.Tank),
                new DbStoredProcedureParams("MinTemperature", entity.MinTemperature),
                new DbStoredProcedureParams("MaxTemperature", entity.MaxTemperature),
                new DbStoredProcedureParams("Amount", entity.Amount));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            // Since entity is passed by ref and Id is a member of it, the caller sees the new Id
            // once this returns.
            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового груза", _command);
        }

        /// <summary>
        /// Sends the same eight fields as InsertFreight, keyed by Id.
        /// </summary>
        public void UpdateFreight(FreightsEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateFreight",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Name",entity.Name),
                new DbStoredProcedureParams("Code", entity.Code),
                new DbStoredProcedureParams("Density", entity.Density),
                new DbStoredProcedureParams("Pressure", entity.Pressure),
                new DbStoredProcedureParams("Tank", entity.Tank),
                new DbStoredProcedureParams("MinTemperature",entity.MinTemperature),
                new DbStoredProcedureParams("MaxTemperature", entity.MaxTemperature),
                new DbStoredProcedureParams("Amount", entity.Amount));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение груза", _command);
        }
        public void DeleteFreight(FreightsEntity entity)
        {
            if (!CheckLicense()) return;

            // The procedure receives whatever Status the entity holds at call time, together with
            // its Id.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteFreight",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление груза", _command);

        }

        #endregion sprFreights

        #region sprAuto
        /// <summary>
        /// Tara and DriversList are columns of the view itself, so the vehicle list carries them
        /// without a query per row. Status must be non-null.
        /// </summary>
        public AutoDataset LoadAuto(TInt Status)
        {
            AutoDataset retValue = new AutoDataset();

            String SQLQuery = "SELECT Id, AutoNumber, AutoInfo, Status, CreatorId, Created, ChangerId, Changed, Description, DriversList, Tara FROM dbo.sv_sprAuto";
            String WHERE = Status.IsValue ? String.Format(" WHERE Status = {0}", Status.Value) : "";

            DbCommand cmdDef = DbCommand.Text(String.Format("{0}{1}", SQLQuery, WHERE));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Auto.ToString());

            return retValue;
        }


        /// <summary>
        /// Loads one vehicle by entity.Id, passing Id with the same explicit Input direction as
        /// FetchFreight; an unknown Id leaves the entity unchanged.
        /// </summary>
        public void FetchAuto(ref AutoEntity entity)
        {
            AutoDataset retValue = new AutoDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchAuto",
                new DbStoredProcedureParams("Id", DbParameterDirection.Input, entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Auto.ToString());

            if (retValue.Auto.Rows.Count > 0) entity.Load(retValue.Auto.Rows[0]);
        }     


        /// <summary>
        /// Only AutoNumber and AutoInfo are sent; the tare is written separately through
        /// SetAutoTara.
        /// </summary>
        public void InsertAuto(ref AutoEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertAuto",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("AutoNumber", entity.AutoNumber),
                new DbStoredProcedureParams("AutoInfo", entity.AutoInfo));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового автомобиля", _command);
        }

        /// <summary>
        /// Sends AutoNumber and AutoInfo for an existing Id; Tara is not part of this call.
        /// </summary>
        public void UpdateAuto(AutoEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateAuto",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("AutoNumber",entity.AutoNumber),
                new DbStoredProcedureParams("AutoInfo", entity.AutoInfo));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение автомобиля", _command);
        }
        /// <summary>
        /// Id and the entity's Status go to dbo.pDeleteAuto, and the deletion is logged only after
        /// the procedure succeeds.
        /// </summary>
        public void DeleteAuto(AutoEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteAuto",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:удаление автомобиля", _command);

        }

        #endregion sprAuto

        #region sprAutoTara

        /// <summary>
        /// Reads the current tare through dbo.pFetchCurrentAutoTara by entity.AutoId, so the lookup
        /// is by vehicle, not by the tare row's own Id.
        /// </summary>
        public void FetchAutoTara(ref AutoTaraEntity entity)
        {
            AutoTaraDataset retValue = new AutoTaraDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchCurrentAutoTara",
                new DbStoredProcedureParams("AutoId", entity.AutoId));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.AutoTara.ToString());

            // With no tare on record for the vehicle, the entity keeps everything it held before,
            // including any earlier Tara value.
            if (retValue.AutoTara.Rows.Count > 0) entity.Load(retValue.AutoTara.Rows[0]);
        }


        /// <summary>
        /// The licence check comes first, so a tare cannot be set without a valid licence.
        /// </summary>
        public void SetAutoTara(AutoTaraEntity entity)
        {
            if (!CheckLicense()) return;

            // The AutoId parameter takes entity.Id, while FetchAutoTara sends entity.AutoId.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pSetCurrentAutoTara",
                new DbStoredProcedureParams("AutoId", entity.Id),
                new DbStoredProcedureParams("Tara", entity.Tara));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            // The log entry is written only after the new tare is stored.
            logger.WriteLog("Справочник.Тара:Установка нового веса для Авто", _command);
        }

        #endregion sprAutoTara

        #region sprDriverLinks
        /// <summary>
        /// AutoId, Status and DriveStatus are each optional. Whichever has a value adds one
        /// condition, and the first condition present opens WHERE while later ones join with AND.
        /// </summary>
        public DriverLinksDataset LoadDriverLinks(TRowId AutoId, TInt Status = null, TInt DriveStatus = null)
        {
            DriverLinksDataset retValue = new DriverLinksDataset();

            String SQLQuery = "SELECT Id, AutoId, DriverId, Status, CreatorId, Created, ChangerId, Changed, AutoNumber, AutoInfo, AutoStatus, DriverName, DriverStatus, DriverPassportDrive FROM dbo.sv_sprDriverLinks";
            // AutoId is read without a null check, so it must be passed even when empty. An empty
            // AutoId lists links for every vehicle.
            String WHERE = ((AutoId.IsValue)) ? String.Format(" WHERE AutoId = {0}", AutoId.Value) : "";

            if (Status != null && Status.IsValue)
            {
                // The trimmed-length test decides whether an earlier filter already wrote " WHERE
                // ".
                if (WHERE.Trim().Length > 0) WHERE += " AND ";
                else WHERE += " WHERE ";

                // Status and DriveStatus are written into the text through SqlValue, while AutoId
                // is written through Value.
                WHERE += String.Format("Status = {0}", Status.SqlValue);
            }

            if (DriveStatus != null && DriveStatus.IsValue)
            {
                if (WHERE.Trim().Length > 0) WHERE += " AND ";
                else WHERE += " WHERE ";

                WHERE += String.Format("DriverStatus = {0}", DriveStatus.SqlValue);
            }

            // With AutoId empty and only DriveStatus set, the trimmed WHERE is still empty when
            // DriveStatus is reached, so that condition opens the clause itself as " WHERE
            // DriverStatus = ...".
            DbCommand cmdDef = DbCommand.Text(String.Format("{0}{1}", SQLQuery, WHERE));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.DriverLinks.ToString());

            return retValue;
        }

        /// <summary>
        /// Links a driver to a vehicle by their two ids. No Id comes back, so a caller that needs
        /// the new link must read it again with LoadDriverLinks.
        /// </summary>
        public void AddDriverLink(DriverLinkEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertDriverLink",
                new DbStoredProcedureParams("AutoId", entity.AutoId),
                new DbStoredProcedureParams("DriverId", entity.DriverId));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Новая Связь Авто и водителя", _command);

        }

        /// <summary>
        /// The link is addressed by its own Id, not by the vehicle and driver pair used to create
        /// it.
        /// </summary>
        public void DeleteDriverLink(DriverLinkEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteDriverLink",
                new DbStoredProcedureParams("Id",entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление связи Авто и водителя", _command);

        }

        #endregion sprDriverLinks

        #region sprDrivers
        /// <summary>
        /// Status is optional here, and both null and an empty value return every driver.
        /// </summary>
        public DriversDataset LoadDrivers(TInt Status = null)
        {
            DriversDataset retValue = new DriversDataset();

            String SQLQuery = "SELECT Id, Name, Passport, PassportDrive, Status, CreatorId, Created, ChangerId, Changed, AutoList FROM dbo.sv_sprDrivers";
            if (Status != null && Status.IsValue) SQLQuery += String.Format(" WHERE Status = {0}", Status.Value);

            // Only the SqlCommand of the DbCommand wrapper is kept; the wrapper itself is dropped.
            _command = DbCommand.Text(SQLQuery).Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Drivers.ToString());

            return retValue;
        }


        public void FetchDriver(ref DriverEntity entity)
        {
            // Unlike most Fetch methods, this read is licence-checked, so it throws when the
            // licence fails.
            if (!CheckLicense()) return;

            DriversDataset retValue = new DriversDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchDriver",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Drivers.ToString());

            // An unknown Id leaves the entity as it was. A licence failure never reaches this
            // point, because CheckLicense throws before the fetch.
            if (retValue.Drivers.Rows.Count > 0) entity.Load(retValue.Drivers.Rows[0]);
        }
        
        /// <summary>
        /// Name, Passport and PassportDrive are sent, and the new Id comes back through entity.Id.
        /// </summary>
        public void InsertDriver(ref DriverEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertDriver",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Name", entity.Name),
                new DbStoredProcedureParams("Passport", entity.Passport),
                new DbStoredProcedureParams("PassportDrive", entity.PassportDrive));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового водителя", _command);
        }

        /// <summary>
        /// Sends the same three fields as InsertDriver, keyed by Id.
        /// </summary>
        public void UpdateDriver(DriverEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateDriver",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Name", entity.Name),
                new DbStoredProcedureParams("Passport", entity.Passport),
                new DbStoredProcedureParams("PassportDrive", entity.PassportDrive));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение водителя", _command);
        }

        public void DeleteDriver(DriverEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteDriver",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление водителя", _command);

        }

        #endregion sprDrivers

        #region sprRoadCompany
        /// <summary>
        /// Status is optional, as in LoadDrivers, and listing carriers runs no licence check.
        /// </summary>
        public RoadCompanyDataset LoadRoadCompany(TInt Status = null)
        {
            RoadCompanyDataset retValue = new RoadCompanyDataset();

            String SQLQuery = "SELECT Id, Name, FullName, Status, CreatorId, Created, ChangerId, Changed FROM dbo.sv_sprRoadCompany";
            if (Status != null && Status.IsValue) SQLQuery += String.Format(" WHERE Status = {0}", Status.Value);

            _command = DbCommand.Text(SQLQuery).Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.RoadCompany.ToString());

            return retValue;
        }


        public void FetchRoadCompany(ref RoadCompanyEntity entity)
        {
            // As in FetchDriver, this read runs CheckLicense first, so a failing licence shows the
            // message box and throws before any fetch.
            if (!CheckLicense()) return;

            RoadCompanyDataset retValue = new RoadCompanyDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchRoadCompany",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.RoadCompany.ToString());

            if (retValue.RoadCompany.Rows.Count > 0) entity.Load(retValue.RoadCompany.Rows[0]);
        }

        /// <summary>
        /// Name and FullName are the only fields sent, and the new Id is read back after execution.
        /// </summary>
        public void InsertRoadCompany(ref RoadCompanyEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertRoadCompany",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Name", entity.Name),
                new DbStoredProcedureParams("FullName", entity.FullName));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового перевозчика", _command);
        }

        public void UpdateRoadCompany(RoadCompanyEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateRoadCompany",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Name", entity.Name),
                new DbStoredProcedureParams("FullName", entity.FullName));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение перевозчика", _command);
        }

        public void DeleteRoadCompany(RoadCompanyEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteRoadCompany",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление перевозчика", _command);

        }

        #endregion sprRoadCompany

        #region sprPowerAgreements

        #region CRUD

        /// <summary>
        /// Lists power agreements, optionally narrowed to one Status and to those in force today.
        /// The two filters combine: Status 1 with CheckActual gives " WHERE Status = 1 AND {today}
        /// BETWEEN DateFrom AND DateInto", with today's literal taken from TDate.SqlValue.
        /// </summary>
        public PowerAgreementsDataset LoadPowerGreements(TInt Status = null, Boolean CheckActual = false)
        {
            PowerAgreementsDataset retValue = new PowerAgreementsDataset();

            String SQLQuery = "SELECT Id, Number, DateFrom, DateInto, Info, Status, CreatorId, Created, ChangerId, Changed, Description FROM dbo.sv_sprPowerAgreements";
            String WHERE = "";

            if (Status != null && Status.IsValue) WHERE += String.Format(" WHERE Status = {0}", Status.Value);

            // "Actual" means in force today. BETWEEN is inclusive, so an agreement is still listed
            // on its DateInto day.
            if(CheckActual)
            {
                WHERE += (WHERE.Trim().Length == 0 ? " WHERE " : " AND ");
                // The current local date is taken from this workstation's clock, not the server's.
                WHERE += String.Format("{0} BETWEEN DateFrom AND DateInto", new TDate(DateTime.Now).SqlValue);
            }

            // The format puts a space between the view name and the filter text; with no filters,
            // only that trailing space follows the view.
            _command = DbCommand.Text(String.Format("{0} {1}", SQLQuery, WHERE)).Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.PowerAgreements.ToString());

            return retValue;
        }

        public void FetchPowerAgreement(ref PowerAgreementEntity entity)
        {
            // This read is licence-checked, like FetchDriver and FetchRoadCompany.
            if (!CheckLicense()) return;

            PowerAgreementsDataset retValue = new PowerAgreementsDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchPowerAgreement",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.PowerAgreements.ToString());

            if (retValue.PowerAgreements.Rows.Count > 0) entity.Load(retValue.PowerAgreements.Rows[0]);
        }

        /// <summary>
        /// If DateFrom is later than DateInto, the BETWEEN test in LoadPowerGreements never
        /// matches, so such an agreement never counts as actual.
        /// </summary>
        public void InsertPowerAgreement(ref PowerAgreementEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertPowerAgreement",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Number", entity.Number),
                new DbStoredProcedureParams("DateFrom", entity.DateFrom),
                new DbStoredProcedureParams("DateInto", entity.DateInto),
                new DbStoredProcedureParams("Info", entity.Info));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка новой доверенности", _command);
        }

        /// <summary>
        /// Sends the same four fields as the insert, keyed by Id.
        /// </summary>
        public void UpdatePowerAgreement(PowerAgreementEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdatePowerAgreement",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Number", entity.Number),
                new DbStoredProcedureParams("DateFrom", entity.DateFrom),
                new DbStoredProcedureParams("DateInto", entity.DateInto),
                new DbStoredProcedureParams("Info", entity.Info));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение доверенности", _command);
        }

        public void DeletePowerAgreement(PowerAgreementEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeletePowerAgreement",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление доверенности", _command);

        }

        #endregion

        #endregion sprPowerAgreements

        #region sprUsers
        /// <summary>
        /// The Password column is not selected, so the user list never carries it. Status must be
        /// non-null.
        /// </summary>
        public UsersDataset LoadUsers(TInt Status)
        {
            UsersDataset retValue = new UsersDataset();

            String SQLQuery = "SELECT Id, Login, UID, UserName, Status, CreatorId, Created, ChangerId, Changed, IsAdmin FROM dbo.sv_sprUsers";
            String WHERE = Status.IsValue ? String.Format(" WHERE Status = {0}", Status.Value) : "";

            DbCommand cmdDef = DbCommand.Text(String.Format("{0}{1}", SQLQuery, WHERE));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Users.ToString());

            return retValue;
        }


        /// <summary>
        /// Reads a user by Id with no licence check; FetchUserByLogin relies on it for its second
        /// step.
        /// </summary>
        public void FetchUser(ref UsersEntity entity)
        {
            UsersDataset retValue = new UsersDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchUser",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Users.ToString());

            if (retValue.Users.Rows.Count > 0) entity.Load(retValue.Users.Rows[0]);
        }     

        /// <summary>
        /// The lookup takes two steps: resolve the Login to an Id, then load the full row through
        /// FetchUser.
        /// </summary>
        public void FetchUserByLogin(ref UsersEntity entity)
        {
            DataSet retValue = new DataSet();

            // The login is bound as @Login rather than formatted into the text, unlike the Status
            // filters of the Load methods.
            DbCommand cmdDef = DbCommand.Text(
                "SELECT Id FROM dbo.sv_sprUsers WHERE Login = @Login");

            _command = cmdDef.Command;

            // A null login is sent as DBNull. "Login = NULL" matches no row, so the entity is left
            // unchanged.
            _command.Parameters.AddWithValue("@Login", (object)entity.Login.Value ?? DBNull.Value);

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // Fill with no table name puts the result in a table named Table, which becomes
            // Tables[0].
            da.Fill(retValue);

            // The unnamed Fill creates Tables[0] even for an empty result, so only the row count
            // needs testing.
            if (retValue.Tables[0].Rows.Count > 0)
            {
                // The Id is set before FetchUser runs, because FetchUser looks the user up by
                // entity.Id.
                entity.Id.SqlValueObj = retValue.Tables[0].Rows[0]["Id"];
                // FetchUser runs a second query on the same connection and replaces _command with
                // its own command.
                FetchUser(ref entity);
            }

        }     

        /// <summary>
        /// Of the user writes, only this one sends Login, together with Password, UserName and
        /// IsAdmin.
        /// </summary>
        public void InsertUser(ref UsersEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertUser",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Login", entity.Login),
                new DbStoredProcedureParams("Password", entity.Password),
                new DbStoredProcedureParams("UserName", entity.UserName),
                new DbStoredProcedureParams("IsAdmin", entity.IsAdmin));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового пользователя", _command);
        }

        /// <summary>
        /// Login and Password are not sent here. Passwords change only through SetUserPassword.
        /// </summary>
        public void UpdateUser(UsersEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateUser",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("UserName", entity.UserName),
                new DbStoredProcedureParams("IsAdmin", entity.IsAdmin));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение пользователя", _command);
        }
        public void DeleteUser(UsersEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteUser",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление пользователя", _command);
        }

        /// <summary>
        /// Only Id and Password are sent; name, login and admin flag are not part of this call.
        /// </summary>
        public void SetUserPassword(UsersEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pSetUserPassword",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Password", entity.Password));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение пароля", _command);
        }

        #endregion sprUsers

        #region sprComPorts
        /// <summary>
        /// Has dbo.pRegisterComPorts return the port rows of one machine and turns each row into a
        /// ComPortsEntity.
        /// </summary>
        public List<ComPortsEntity> RegisterComPorts(String MachineName = null)
        {
            // Without an explicit name, the ports are registered under the local machine, so each
            // workstation gets its own pair.
            MachineName = MachineName ?? Environment.MachineName;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pRegisterComPorts",
                new DbStoredProcedureParams("MachineName", new TString(MachineName)));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            // No MissingSchemaAction is set here, so the adapter's default, Add, applies.
            SqlDataAdapter da = new SqlDataAdapter(_command);

            List<ComPortsEntity> retValue = new List<ComPortsEntity>();

            ComPortsDataset fullSet = new ComPortsDataset();
            // The typed ComPorts table receives the rows, so each can be read as a ComPortsRow
            // below.
            da.Fill(fullSet, fullSet.ComPorts.ToString());

            // Each typed row becomes a separate entity, and the order follows the rows the
            // procedure returns.
            fullSet.ComPorts.Rows.OfType<ComPortsDataset.ComPortsRow>().ToList()
                .ForEach(x => 
                {
                    ComPortsEntity tempEntity = new ComPortsEntity();
                    tempEntity.Load(x);

                    retValue.Add(tempEntity);
                });

            // This method only ever returns exactly two ports. Any other row count from the
            // procedure, including zero, throws here, after the list has already been built.
            if (retValue.Count != 2) throw new Welvovel.Core.Exception(String.Format("Некорректное кол-во портов : {0}", retValue.Count));

            return retValue;
        }

        /// <summary>
        /// Reads one port's settings by Entity.Id; an Id with no row leaves the entity unchanged.
        /// </summary>
        public void LoadPlatformData(ref ComPortsEntity Entity)
        {
            ComPortsDataset retValue = new ComPortsDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchComPort",
                new DbStoredProcedureParams("Id", Entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            // As in RegisterComPorts, the adapter's default schema action applies.
            da.Fill(retValue, retValue.ComPorts.ToString());

            if(retValue.ComPorts.Rows.Count > 0) Entity.Load(retValue.ComPorts.Rows[0]);
        }

        /// <summary>
        /// Port settings are saved without a licence check, so the scale can be configured while
        /// the licence is invalid.
        /// </summary>
        public void SetPlatformData(ComPortsEntity Entity)
        {
            ComPortsDataset retValue = new ComPortsDataset();

            // Eight settings go with the Id, and each parameter name must match one of
            // dbo.pUpdateComPort, BaundRate included.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateComPort",
                new DbStoredProcedureParams("Id", Entity.Id),
                new DbStoredProcedureParams("ComPort", Entity.ComPort),
                new DbStoredProcedureParams("BaundRate", Entity.BaundRate),
                new DbStoredProcedureParams("DataBits", Entity.DataBits),
                new DbStoredProcedureParams("StopBits", Entity.StopBits),
                new DbStoredProcedureParams("Deviation", Entity.Deviation),
                new DbStoredProcedureParams("Status", Entity.Status),
                new DbStoredProcedureParams("Capacity", Entity.Capacity),
                new DbStoredProcedureParams("HandShake", Entity.HandShake));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            // A settings change is logged, unlike camera writes.
            logger.WriteLog("Платформа:Изменение настроек", _command);
        }

        #endregion sprComPorts

        /// <summary>
        /// Every filter is sent on each call, so empty terms reach the procedure as its parameters
        /// and not as missing arguments.
        /// </summary>
        public ReportDataListDataset GetReportDataList(ReportTerms Terms)
        {
            ReportDataListDataset retValue = new ReportDataListDataset();

            // Terms must not be null. How an empty term narrows the report is decided inside the
            // procedure.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pReportDataList",
                                    new DbStoredProcedureParams("DateFrom", Terms.DateFrom),
                                    new DbStoredProcedureParams("DateInto", Terms.DateInto),
                                    new DbStoredProcedureParams("Type", Terms.Type),
                                    new DbStoredProcedureParams("Kind", Terms.Kind ),
                                    new DbStoredProcedureParams("Status",Terms.Status),
                                    new DbStoredProcedureParams("ClientId", Terms.ClientId),
                                    new DbStoredProcedureParams("ClientName", Terms.ClientName),
                                    new DbStoredProcedureParams("AutoId", Terms.AutoId),
                                    new DbStoredProcedureParams("AutoNumber", Terms.AutoNumber),
                                    new DbStoredProcedureParams("FreightId", Terms.FreightId),
                                    new DbStoredProcedureParams("FreightName", Terms.FreightName),
                                    new DbStoredProcedureParams("PowerAgreementNumber", Terms.PowerAgreementNumber),
                                    new DbStoredProcedureParams("LoadingId", Terms.LoadingId),
                                    new DbStoredProcedureParams("LoaderId", Terms.LoaderId),
                                    new DbStoredProcedureParams("UnLoadingId", Terms.UnLoadingId),
                                    new DbStoredProcedureParams("TimeFrom", Terms.TimeFrom),
                                    new DbStoredProcedureParams("TimeInto", Terms.TimeInto),
                                    new DbStoredProcedureParams("UserId", Terms.UserId),
                                    new DbStoredProcedureParams("RoadCompanyId", Terms.RoadCompanyId)
                                    );

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            // The typed ReportSource table receives the rows; no MissingSchemaAction is set, and
            // the adapter default also adds undeclared columns.
            da.Fill(retValue, retValue.ReportSource.ToString());

            return retValue;
        }

        /// <summary>
        /// Only Terms.DateInto is used, passed as DayDate, and the other report terms are ignored
        /// here.
        /// </summary>
        public DataSet GetReportDataNotOutAuto(ReportTerms Terms)
        {
            DataSet retValue = new DataSet();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pReportDataNotOutAuto",
                                    new DbStoredProcedureParams("DayDate", Terms.DateInto)
                                    );

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // Fill with no table name creates tables named Table, Table1 and so on, one per result
            // set.
            da.Fill(retValue);

            return retValue;
        }

        /// <summary>
        /// Runs dbo.pReportByPass for one record Id and returns every result set untyped.
        /// </summary>
        public DataSet GetReportByPass(TRowId Id)
        {
            DataSet retValue = new DataSet();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pReportByPass",
                                    new DbStoredProcedureParams("Id", Id)
                                    );

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue);

            return retValue;
        }

        /// <summary>
        /// The date range and Mode go to dbo.pReportExportCO unchanged, and each result set comes
        /// back as an untyped table.
        /// </summary>
        public DataSet GetReportExportCO(TDate DateFrom, TDate DateInto, TFlag Mode)
        {
            DataSet retValue = new DataSet();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pReportExportCO",
                                    new DbStoredProcedureParams("DateFrom", DateFrom),
                                    new DbStoredProcedureParams("DateInto", DateInto),
                                    new DbStoredProcedureParams("Mode", Mode)
                                    );

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue);

            return retValue;
        }
        /// <summary>
        /// Inserts a weighing record and returns its Id through entity.Id. Brutto, Netto and Tara
        /// are sent next to Brutto_Doc, Netto_Doc and Tara_Doc, and none of them is computed here,
        /// so the caller supplies every weight.
        /// </summary>
        public void InsertDataFreight(ref BaseDataEntity entity)
        {
            if (!CheckLicense()) return;

            // Id is InputOutput here rather than Output, so the value the entity already holds is
            // sent in as well as read back.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertBaseTable",
                new DbStoredProcedureParams("Id", DbParameterDirection.InputOutput, entity.Id),
                new DbStoredProcedureParams("TypeId", entity.TypeId),
                new DbStoredProcedureParams("KindId", entity.KindId),
                new DbStoredProcedureParams("DayDate", entity.DayDate),
                new DbStoredProcedureParams("TTN", entity.TTN),
                new DbStoredProcedureParams("RoadCompanyId", entity.RoadCompanyId),
                new DbStoredProcedureParams("AutoId", entity.AutoId),
                new DbStoredProcedureParams("DriverId", entity.DriverId),

                new DbStoredProcedureParams("FreightId", entity.FreightId),
                new DbStoredProcedureParams("FreightTemperature", entity.FreightTemperature),
                new DbStoredProcedureParams("FreightPriceAmount", entity.FreightPriceAmount),     
                new DbStoredProcedureParams("CustomerId", entity.CustomerId),
                new DbStoredProcedureParams("SenderId", entity.SenderId),
                new DbStoredProcedureParams("ReceiverId", entity.ReceiverId),
                
                new DbStoredProcedureParams("Brutto", entity.Brutto),
                new DbStoredProcedureParams("Netto", entity.Netto),
                new DbStoredProcedureParams("Tara", entity.Tara),

                new DbStoredProcedureParams("Brutto_Doc", entity.Brutto_Doc),
                new DbStoredProcedureParams("Netto_Doc", entity.Netto_Doc),
                new DbStoredProcedureParams("Tara_Doc", entity.Tara_Doc),
                
                new DbStoredProcedureParams("ContainerValue", entity.ContainerValue),
                new DbStoredProcedureParams("LoadingId", entity.LoadingId),
                new DbStoredProcedureParams("LoaderId", entity.LoaderId),
                new DbStoredProcedureParams("UnloadingId", entity.UnloadingId),
                new DbStoredProcedureParams("Forward", entity.Forward),
                new DbStoredProcedureParams("PowerAgreementId", entity.PowerAgreementId),
                new DbStoredProcedureParams("MachineName", entity.MachineName.IsValue?entity.MachineName:new TString(Environment.MachineName)));

            // MachineName falls back to this workstation's name when the entity has none, so a
            // record is stamped with the machine that saved it unless the caller sets another.
            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            // The Id read back replaces whatever value the entity sent in.
            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Операция:Вставка новой записи", _command);
        }

        /// <summary>
        /// Rewrites an existing record by Id. Unlike the insert, DayDate is not sent, while
        /// BruttoCreated and TaraCreated are.
        /// </summary>
        public void UpdateDataFreight(BaseDataEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateBaseTable",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("TypeId", entity.TypeId),
                new DbStoredProcedureParams("KindId", entity.KindId),
                new DbStoredProcedureParams("TTN", entity.TTN),
                new DbStoredProcedureParams("RoadCompanyId", entity.RoadCompanyId),
                new DbStoredProcedureParams("AutoId", entity.AutoId),
                new DbStoredProcedureParams("DriverId", entity.DriverId),

                new DbStoredProcedureParams("FreightId", entity.FreightId),
                new DbStoredProcedureParams("FreightTemperature", entity.FreightTemperature),
                new DbStoredProcedureParams("FreightPriceAmount", entity.FreightPriceAmount),     
                new DbStoredProcedureParams("CustomerId", entity.CustomerId),
                new DbStoredProcedureParams("SenderId", entity.SenderId),
                new DbStoredProcedureParams("ReceiverId", entity.ReceiverId),
                
                new DbStoredProcedureParams("Brutto", entity.Brutto),
                new DbStoredProcedureParams("Netto", entity.Netto),
                new DbStoredProcedureParams("Tara", entity.Tara),

                new DbStoredProcedureParams("Brutto_Doc", entity.Brutto_Doc),
                new DbStoredProcedureParams("Netto_Doc", entity.Netto_Doc),
                new DbStoredProcedureParams("Tara_Doc", entity.Tara_Doc),
                
                new DbStoredProcedureParams("ContainerValue", entity.ContainerValue),
                new DbStoredProcedureParams("BruttoCreated", entity.BruttoCreated),
                new DbStoredProcedureParams("TaraCreated", entity.TaraCreated),
                new DbStoredProcedureParams("LoadingId", entity.LoadingId),
                new DbStoredProcedureParams("LoaderId", entity.LoaderId),
                new DbStoredProcedureParams("UnloadingId", entity.UnloadingId),
                new DbStoredProcedureParams("Forward", entity.Forward),
                new DbStoredProcedureParams("PowerAgreementId", entity.PowerAgreementId),
                new DbStoredProcedureParams("MachineName", entity.MachineName.IsValue?entity.MachineName:new TString(Environment.MachineName)));

            // The same MachineName fallback as in the insert applies here.
            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Операция:Изменение записи", _command);
        }

        /// <summary>
        /// This sends the measurement fields to the same dbo.pUpdateBaseTable, with none of the
        /// weighing fields. It is neither licence-gated after the call nor logged.
        /// </summary>
        public void UpdateGNSDataFreight(BaseDataEntity entity)
        {
            if (!CheckLicense()) return;

            // Seven measurement fields plus Id go to dbo.pUpdateBaseTable. The weighing fields
            // that UpdateDataFreight sends are not passed, so the procedure's defaults apply to
            // them.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateBaseTable",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Tank", entity.Tank),
                new DbStoredProcedureParams("Count", entity.Count),
                new DbStoredProcedureParams("Temperature", entity.Temperature),
                new DbStoredProcedureParams("Pressure", entity.Pressure),
                new DbStoredProcedureParams("Density", entity.Density),
                new DbStoredProcedureParams("CntrOutgouing", entity.CntrOutgouing),
                new DbStoredProcedureParams("CntrIncoming", entity.CntrIncoming));


            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();
        }

        public DataSet FetchFullDataBaseTable(BaseDataEntity entity)
        {
            DataSet retValue = new DataSet();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchBaseDataItem",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // Unlike FetchBaseTableDataItem, this returns an untyped set whose first table is
            // named "BASE", and it loads no entity.
            da.Fill(retValue, "BASE");

            return retValue;
        }

        /// <summary>
        /// Asks dbo.pGetNextNewTTN for the next TTN code and returns it as a TString.
        /// </summary>
        public TString GetNextTTNCode()
        {
            TString retValue = new TString();

            // retValue is bound as the TTN output parameter, so it is the object that receives the
            // new code.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pGetNextNewTTN",
                new DbStoredProcedureParams("TTN", DbParameterDirection.Output, retValue));

            _command = cmdDef.Command;

            // SqlClient needs an explicit Size for a variable-length string output parameter. If
            // it is left at 0, ExecuteNonQuery fails before the procedure runs. 32 is the longest
            // TTN code that can come back; anything longer is truncated.
            _command.Parameters[0].Size = 32;
    
            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            // The new code is only available after execution. This step carries the output
            // parameter back into the DbCommand parameters, and retValue is returned right after
            // it.
            cmdDef.CheckOutParameters(_command);

            return retValue;
        }

        /// <summary>
        /// Runs dbo.pReportTTNInfo for one record Id and returns its result sets untyped.
        /// </summary>
        public DataSet PrintTTNInfo(TRowId Id )
        {
            DataSet retValue = new DataSet();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pReportTTNInfo",
                new DbStoredProcedureParams("Id", Id));

            // The command is passed straight to the adapter. The shared _command field is not
            // touched, so a later log call does not see this query.
            SqlDataAdapter da = new SqlDataAdapter(cmdDef.Command);
            // SelectCommand is the command handed to the adapter, so setting its connection
            // attaches the stored-procedure command.
            da.SelectCommand.Connection = this.sqlConnection;
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // Further result sets are named BaseData1, BaseData2 and so on, after the first
            // BaseData table.
            da.Fill(retValue, "BaseData");

            return retValue;
        }

        public XmlExportGNS FetchDataForGNS(TInt Mode, TFullString Ids)
        {
            XmlExportGNS retValue = new XmlExportGNS();

            // Mode and the Ids string go to dbo.pFetchDataForGNS, and the procedure defines the
            // format of the id list inside Ids.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchDataForGNS",
                new DbStoredProcedureParams("Mode", Mode),
                new DbStoredProcedureParams("IdList", Ids));

            SqlDataAdapter da = new SqlDataAdapter(cmdDef.Command);
            // As in PrintTTNInfo, the connection is set on the adapter's own SelectCommand.
            da.SelectCommand.Connection = this.sqlConnection;
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // The rows are filled into the table named by the FUEL table of the typed set, so the
            // export reads them from retValue.FUEL.
            da.Fill(retValue, retValue.FUEL.TableName);

            return retValue;
        }

        #region Места погрузки
        /// <summary>
        /// Lists loading places from dbo.sv_sprLoading. Status must be non-null, and an empty one
        /// returns every place.
        /// </summary>
        public LoadingDataset LoadLoading(TInt Status)
        {
            LoadingDataset retValue = new LoadingDataset();

            String SQLQuery = "SELECT Id, Name, Status, CreatorId, Created, ChangerId, Changed FROM dbo.sv_sprLoading";
            String WHERE = Status.IsValue ? String.Format(" WHERE Status = {0}", Status.Value) : "";

            DbCommand cmdDef = DbCommand.Text(String.Format("{0}{1}", SQLQuery, WHERE));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Loading.ToString());

            return retValue;
        }

        public void FetchLoading(ref LoadingEntity entity)
        {
            LoadingDataset retValue = new LoadingDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchLoading",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // TableName is already a string, and ToString on it yields the same name the other
            // Fetch methods get from ToString on the table.
            da.Fill(retValue, retValue.Loading.TableName.ToString());

            if (retValue.Loading.Rows.Count > 0) entity.Load(retValue.Loading.Rows[0]);
        }

        /// <summary>
        /// Only Name is sent, and the new Id comes back through entity.Id.
        /// </summary>
        public void InsertLoading(ref LoadingEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertLoading",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Name", entity.Name));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового места погрузки", _command);
        }

        /// <summary>
        /// Sends a new Name for an existing loading place, keyed by Id.
        /// </summary>
        public void UpdateLoading(LoadingEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateLoading",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Name", entity.Name));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение места погрузки", _command);
        }

        public void DeleteLoading(LoadingEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteLoading",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление места погрузки", _command);

        }
        #endregion Места погрузки

        #region Погрузчики

        /// <summary>
        /// Lists loaders with the same columns and Status rule as LoadLoading.
        /// </summary>
        public LoaderDataset LoadLoader(TInt Status)
        {
            LoaderDataset retValue = new LoaderDataset();

            String SQLQuery = "SELECT Id, Name, Status, CreatorId, Created, ChangerId, Changed FROM dbo.sv_sprLoader";
            String WHERE = Status.IsValue ? String.Format(" WHERE Status = {0}", Status.Value) : "";

            DbCommand cmdDef = DbCommand.Text(String.Format("{0}{1}", SQLQuery, WHERE));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Loader.ToString());

            return retValue;
        }

        /// <summary>
        /// An Id with no row leaves the entity as it was.
        /// </summary>
        public void FetchLoader(ref LoaderEntity entity)
        {
            LoaderDataset retValue = new LoaderDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchLoader",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Loader.ToString());

            if (retValue.Loader.Rows.Count > 0) entity.Load(retValue.Loader.Rows[0]);
        }

        /// <summary>
        /// Has the same shape as InsertLoading: Name goes in and the new Id comes out.
        /// </summary>
        public void InsertLoader(ref LoaderEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertLoader",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Name", entity.Name));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового погрузчика", _command);
        }

        public void UpdateLoader(LoaderEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateLoader",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Name", entity.Name));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение погрузчика", _command);
        }

        public void DeleteLoader(LoaderEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteLoader",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление погрузчика", _command);

        }
        #endregion Погрузчики

        #region Места разгрузки

        /// <summary>
        /// Same columns and Status rule as LoadLoading, read from dbo.sv_sprUnLoading.
        /// </summary>
        public UnLoadingDataset LoadUnLoading(TInt Status)
        {
            UnLoadingDataset retValue = new UnLoadingDataset();

            String SQLQuery = "SELECT Id, Name, Status, CreatorId, Created, ChangerId, Changed FROM dbo.sv_sprUnLoading";
            String WHERE = Status.IsValue ? String.Format(" WHERE Status = {0}", Status.Value) : "";

            DbCommand cmdDef = DbCommand.Text(String.Format("{0}{1}", SQLQuery, WHERE));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Unloading.ToString());

            return retValue;
        }

        public void FetchUnLoading(ref UnLoadingEntity entity)
        {
            UnLoadingDataset retValue = new UnLoadingDataset();

            // Id carries an explicit Input direction, as in FetchFreight and FetchAuto.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchUnLoading",
                new DbStoredProcedureParams("Id", DbParameterDirection.Input, entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Unloading.ToString());

            if (retValue.Unloading.Rows.Count > 0) entity.Load(retValue.Unloading.Rows[0]);
        }

        /// <summary>
        /// Name goes in and the new Id comes out, as for loading places.
        /// </summary>
        public void InsertUnLoading(ref UnLoadingEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertUnLoading",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Name", entity.Name));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового места разгрузки", _command);
        }

        public void UpdateUnLoading(UnLoadingEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateUnLoading",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Name", entity.Name));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение места разгрузки", _command);
        }

        public void DeleteUnLoading(UnLoadingEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteUnLoading",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление места разгрузки", _command);

        }
        #endregion Места разгрузки

        #region ProgParams
        /// <summary>
        /// Status may be null here. The DataProcName in each row names the procedure that
        /// ExecuteFreeReport later runs for that report.
        /// </summary>
        public ReportAccessorDataset LoadReports(TInt Status)
        {
            ReportAccessorDataset retValue = new ReportAccessorDataset();

            String SQLQuery = "SELECT Id, Name, ItemKind, Kind, TemplatePath, SheetNumber, DataProcName, Status, CreatorId, Created, ChangerId, Changed, ItemKindCode, ItemKindInfo FROM dbo.sv_Reports";
            String wHERE = "";

            if (Status != null && Status.IsValue) wHERE += String.Format(" WHERE Status = {0}", Status.Value);


            _command = DbCommand.Text(String.Format("{0} {1}", SQLQuery, wHERE)).Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.sprReports.ToString());

            return retValue;
        }

        /// <summary>
        /// Runs the procedure named by a report row and returns all its result sets untyped.
        /// ObjectId must be null or a TBaseParameter, because any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public DataSet ExecuteFreeReport(ReportsEntity entity, Object ObjectId = null)
        {
            DataSet retValue = new DataSet();
            
            // The procedure name comes from the report row's DataProcName, so any procedure stored
            // there is run with a single @Id. A null ObjectId casts to null.
            DbCommand cmdDef = DbCommand.StoredProcedure(entity.DataProcName.Value, new DbStoredProcedureParams("Id", (TBaseParameter)ObjectId));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // Fill creates one untyped table for each result set of that procedure.
            da.Fill(retValue);

            return retValue;
        }

        public void FetchReportAccessorItem(ref ReportsEntity entity)
        {
            // This read is licence-checked, like FetchDriver.
            if (!CheckLicense()) return;

            PowerAgreementsDataset retValue = new PowerAgreementsDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchReportItem",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // The rows of dbo.pFetchReportItem go into the PowerAgreements table of a
            // PowerAgreementsDataset. MissingSchemaAction.Add lets the report's own columns be
            // added to that table, and entity.Load reads its first row.
            da.Fill(retValue, retValue.PowerAgreements.ToString());

            if (retValue.PowerAgreements.Rows.Count > 0) entity.Load(retValue.PowerAgreements.Rows[0]);
        }

        /// <summary>
        /// Six report fields go in, and the new Id comes back through entity.Id.
        /// </summary>
        public void InsertReportAccessorItem(ref ReportsEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertReportItem",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("Name", entity.Name),
                new DbStoredProcedureParams("ItemKind", entity.ItemKind),
                new DbStoredProcedureParams("Kind", entity.Kind),
                new DbStoredProcedureParams("TemplatePath", entity.TemplatePath),
                new DbStoredProcedureParams("SheetNumber", entity.SheetNumber),
                new DbStoredProcedureParams("DataProcName", entity.DataProcName));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;


            SQLLogger logger = new SQLLogger(this.ConnectionString);
            // All three report writes log the same text, so only the command's procedure and
            // parameters tell them apart.
            logger.WriteLog("Справочник:Печатные формы", _command);
        }

        /// <summary>
        /// Sends the same six fields as the insert, keyed by Id.
        /// </summary>
        public void UpdateReportAccessorItem(ReportsEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateReportItem",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Name", entity.Name),
                new DbStoredProcedureParams("ItemKind", entity.ItemKind),
                new DbStoredProcedureParams("Kind", entity.Kind),
                new DbStoredProcedureParams("TemplatePath", entity.TemplatePath),
                new DbStoredProcedureParams("SheetNumber", entity.SheetNumber),
                new DbStoredProcedureParams("DataProcName", entity.DataProcName));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Печатные формы", _command);
        }

        public void DeleteReportAccessorItem(ReportsEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteReportItem",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("Status", entity.Status));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Печатные формы", _command);
        }
        #endregion ProgParams

        #region GlobalParams
        /// <summary>
        /// Returns every global parameter, since the view is queried with no filter.
        /// </summary>
        public GlobalParamsDataset LoadGlobalParams()
        {
            GlobalParamsDataset retValue = new GlobalParamsDataset();

            String SQLQuery = "SELECT Id, ParamCode, ParamName, Mask, Flag, Code, Amount, Info FROM dbo.sv_GlobalParams";

            DbCommand cmdDef = DbCommand.Text(SQLQuery);

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.GlobalParams.ToString());

            return retValue ?? new GlobalParamsDataset();
        }

        /// <summary>
        /// An Id with no row leaves the entity as it was.
        /// </summary>
        public void FetchGlobalParam(ref GlobalParamEntity entity)
        {
            GlobalParamsDataset retValue = new GlobalParamsDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchGlobalParam",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.GlobalParams.TableName.ToString());

            if (retValue.GlobalParams.Rows.Count > 0) entity.Load(retValue.GlobalParams.Rows[0]);
        }

        /// <summary>
        /// An unknown code returns an empty entity, not null, so callers must check whether it was
        /// loaded.
        /// </summary>
        public GlobalParamEntity GlobalParamByName(String Name)
        {
            GlobalParamEntity retValue = new GlobalParamEntity();

            GlobalParamsDataset dSet = new GlobalParamsDataset();

            // The same procedure as FetchGlobalParam is used, but it is looked up by ParamCode
            // instead of Id.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchGlobalParam",
                new DbStoredProcedureParams("ParamCode", new Welvovel.Core.Data.TName(Name)));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // The row is loaded into a new entity, so nothing the caller holds is changed.
            da.Fill(dSet, dSet.GlobalParams.TableName.ToString());

            if (dSet.GlobalParams.Rows.Count > 0) retValue.Load(dSet.GlobalParams.Rows[0]);

            return retValue;
        }

        /// <summary>
        /// ParamCode is sent only on insert, because UpdateGlobalParam leaves it out, so a code can
        /// be set only through this call.
        /// </summary>
        public void InsertGlobalParam(ref GlobalParamEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertGlobalParam",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("ParamCode", entity.ParamCode),
                new DbStoredProcedureParams("ParamName", entity.ParamName),
                new DbStoredProcedureParams("Mask", entity.Mask),
                new DbStoredProcedureParams("Flag", entity.Flag),
                new DbStoredProcedureParams("Code", entity.Code),
                new DbStoredProcedureParams("Amount", entity.Amount),
                new DbStoredProcedureParams("Info", entity.Info));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка нового глобального параметра", _command);
        }

        /// <summary>
        /// Sends every field but ParamCode, keyed by Id.
        /// </summary>
        public void UpdateGlobalParam(GlobalParamEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateGlobalParam",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("ParamName", entity.ParamName),
                new DbStoredProcedureParams("Mask", entity.Mask),
                new DbStoredProcedureParams("Flag", entity.Flag),
                new DbStoredProcedureParams("Code", entity.Code),
                new DbStoredProcedureParams("Amount", entity.Amount),
                new DbStoredProcedureParams("Info", entity.Info));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение глобального параметра", _command);
        }

        /// <summary>
        /// Only the Id is sent; unlike most reference deletes, no Status goes with it.
        /// </summary>
        public void DeleteGlobalParam(GlobalParamEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteGlobalParam",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление Гобального параметра", _command);

        }

        #endregion GlobalParams

        #region FreightPrice
        /// <summary>
        /// The four terms go to dbo.pLoadFreightPrices as parameters, so the filtering happens
        /// inside the procedure rather than in SQL text built here. terms must not be null.
        /// </summary>
        public FreightPriceDataset LoadFreightPrice(FreightPriceTerms terms)
        {
            FreightPriceDataset retValue = new FreightPriceDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pLoadFreightPrices",
                                    new DbStoredProcedureParams("DayDate", terms.DayDate),
                                    new DbStoredProcedureParams("FreightId", terms.FreightId),
                                    new DbStoredProcedureParams("ClientId", terms.ClientId),
                                    new DbStoredProcedureParams("Status", terms.Status)
                                    );

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.FreightPrice.TableName.ToString());

            return retValue ?? new FreightPriceDataset();
        }

        public void FetchFreightPrice(ref FreightPriceEntity entity)
        {
            FreightPriceDataset retValue = new FreightPriceDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchFreightPrice",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.FreightPrice.TableName.ToString());

            if (retValue.FreightPrice.Rows.Count > 0) entity.Load(retValue.FreightPrice.Rows[0]);
        }

        /// <summary>
        /// DayDate, FreightId and ClientId are the same three keys that FindFreightPriceAmount
        /// later searches by, and Price is the amount stored for them.
        /// </summary>
        public void InsertFreightPrice(ref FreightPriceEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertFreightPrice",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, entity.Id),
                new DbStoredProcedureParams("DayDate", entity.DayDate),
                new DbStoredProcedureParams("FreightId", entity.FreightId),
                new DbStoredProcedureParams("ClientId", entity.ClientId),
                new DbStoredProcedureParams("Price", entity.Price));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Вставка новой цены на товар предприятия", _command);
        }

        /// <summary>
        /// Sends the same four fields as the insert, keyed by Id.
        /// </summary>
        public void UpdateFreightPrice(FreightPriceEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pUpdateFreightPrice",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("DayDate", entity.DayDate),
                new DbStoredProcedureParams("FreightId", entity.FreightId),
                new DbStoredProcedureParams("ClientId", entity.ClientId),
                new DbStoredProcedureParams("Price", entity.Price));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Изменение новой цены на товар предприятия", _command);
        }

        /// <summary>
        /// Only Id is sent, with no Status.
        /// </summary>
        public void DeleteFreightPrice(FreightPriceEntity entity)
        {
            if (!CheckLicense()) return;

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteFreightPrice",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            SQLLogger logger = new SQLLogger(this.ConnectionString);
            logger.WriteLog("Справочник:Удаление новой цены на товар предприятия", _command);
        }

        /// <summary>
        /// The price row is found by freight, client and day rather than by Id. With no match, the
        /// entity keeps what it had.
        /// </summary>
        public void FindFreightPriceAmount(ref FreightPriceEntity entity)
        {
            FreightPriceDataset retValue = new FreightPriceDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFindFreightPriceAmount",
                                        new DbStoredProcedureParams("FreightId", entity.FreightId),
                                        new DbStoredProcedureParams("ClientId",entity.ClientId),
                                        new DbStoredProcedureParams("DayDate", entity.DayDate)
                                        );

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.FreightPrice.TableName.ToString());

            // If the procedure returns several rows, the first one is taken.
            if (retValue.FreightPrice.Rows.Count > 0) entity.Load(retValue.FreightPrice.Rows[0]);
        }
        #endregion FreightPrice

        #region Cameras

        /// <summary>
        /// Lists cameras. Status must be non-null, and an empty one returns every camera.
        /// </summary>
        public CameraDataset LoadCameraList(TInt Status)
        {
            CameraDataset retValue = new CameraDataset();

            String SQLQuery = "SELECT Id, UID, Name, ScreenShotUri, Status, Description FROM dbo.sv_Cameras";
            String WHERE = Status.IsValue ? String.Format(" WHERE Status = {0}", Status.Value) : "";

            _command = DbCommand.Text(String.Format("{0} {1}", SQLQuery, WHERE)).Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Camera.ToString());


            return retValue;
        }

        public void SetupCamera(CameraEntity entity)
        {
            if (!CheckLicense()) return;

            // Id is InputOutput, so one procedure both creates and updates. The Id returned is
            // stored back on the entity either way.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pSetupCamera",
                new DbStoredProcedureParams("Id", DbParameterDirection.InputOutput, entity.Id),
                new DbStoredProcedureParams("UID", entity.UID),
                new DbStoredProcedureParams("Name", entity.Name),
                new DbStoredProcedureParams("ScreenShotUri", entity.ScreenShotUri),
                new DbStoredProcedureParams("Status", entity.Status),
                new DbStoredProcedureParams("Description", entity.Description));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();

            // The entity here is not passed by ref. The Id is still written back because the
            // change lands on the caller's own object.
            entity.Id.SqlValueObj = _command.Parameters["@Id"].Value;

        }

        /// <summary>
        /// Camera setup and removal are licence-checked but not logged.
        /// </summary>
        public void DeleteCamera(CameraEntity entity)
        {
            if (!CheckLicense()) return;

            // Both Id and UID are sent to dbo.pDeleteCamera.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteCamera",
                new DbStoredProcedureParams("Id", entity.Id),
                new DbStoredProcedureParams("UID", entity.UID));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();
        }

        /// <summary>
        /// An Id with no row leaves the entity unchanged.
        /// </summary>
        public void FetchCamera(ref CameraEntity entity)
        {
            CameraDataset retValue = new CameraDataset();

            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pFetchCamera",
                new DbStoredProcedureParams("Id", entity.Id));

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            da.Fill(retValue, retValue.Camera.TableName.ToString());

            if (retValue.Camera.Rows.Count > 0) entity.Load(retValue.Camera.Rows[0]);
        }

        /// <summary>
        /// Returns the image rows for one owner, optionally for one kind. The rows in the list
        /// still belong to the filled table, so each keeps its Id and ImageData columns.
        /// </summary>
        public List<DataRow> LoadCamerasValue(TRowId Id, TInt Kind)
        {
            DataSet retValue = new DataSet();

            // OwnerId is always part of the query, and Kind only narrows it when it has a value.
            String SQLQuery = String.Format("SELECT Id, ImageData FROM dbo.sv_CamerasValue WHERE OwnerId = {0} ", Id.SqlValue);
            // For Kind 2 the text ends "WHERE OwnerId = ...  AND Kind = 2", with two spaces
            // because the owner condition already ends with one.
            String WHERE = Kind.IsValue ? String.Format(" AND Kind = {0}", Kind.Value) : "";

            _command = DbCommand.Text(String.Format("{0}{1}", SQLQuery, WHERE)).Command;

            _command.Connection = this.sqlConnection;

            SqlDataAdapter da = new SqlDataAdapter(_command);
            da.MissingSchemaAction = MissingSchemaAction.Add;
            // With a fixed table name, Fill always creates the table, so Tables[0] exists even
            // when no image rows come back.
            da.Fill(retValue, "_TABLENAME_");

            // OfType<DataRow> turns the untyped row collection into a list, and an empty result
            // gives an empty list.
            return retValue.Tables[0].Rows.OfType<DataRow>().ToList();
        }

        public void DeleteCamerasValue(TRowId Id, TInt Kind)
        {
            // The image values for one owner, or one owner and kind, are removed without a licence
            // check or a log entry.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pDeleteCamerasValue",
                        new DbStoredProcedureParams("OwnerId", Id),
                        new DbStoredProcedureParams("Kind", Kind)
                        );

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();
        }

        /// <summary>
        /// The image is sent as text in ImageData, in the same form LoadCamerasValue reads it back.
        /// </summary>
        public void InsertCamerasValue(TRowId Id, TInt Kind, TString Value)
        {
            // This is sent with no licence check and no log entry, and Value goes to ImageData as
            // given.
            DbCommand cmdDef = DbCommand.StoredProcedure(@"dbo.pInsertCamerasValue",
                        new DbStoredProcedureParams("OwnerId", Id),
                        new DbStoredProcedureParams("Kind", Kind),
                        new DbStoredProcedureParams("ImageData", Value)
                        );

            _command = cmdDef.Command;

            _command.Connection = this.sqlConnection;

            _command.ExecuteNonQuery();
        }
        #endregion

        /// <summary>
        /// Disposing the connection closes it, and a data method called after this fails, since the
        /// connection is never reopened. With the parameterless constructor there is nothing to
        /// dispose.
        /// </summary>
        public void Dispose()
        {
            if (this.sqlConnection != null) this.sqlConnection.Dispose();

        }
    }
}
