using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;

namespace Welvovel.Core.DB
{
    /// <summary>
    /// Describes a text query or stored procedure plus its parameters, and builds a new SqlCommand
    /// from them on each access to Command.
    /// </summary>
    public class DbCommand : IDisposable
    {
        DbCommandType _commandType;
        private string _queryText = string.Empty;
        SqlCommand _sqlCommand;
        DbStoredProcedureParams[] _params;
        public void Dispose()
        {
            // _sqlCommand is only set after Command has been read, so there is nothing to
            // dispose before that.
            if (_sqlCommand != null) _sqlCommand.Dispose();
        }

        public DbStoredProcedureParams[] Parameters
        {
            get { return _params; }
        }

        /// <summary>
        /// Names are compared without the "@" prefix. If a name appears twice, the last match wins.
        /// Returns null when nothing matches.
        /// </summary>
        public DbStoredProcedureParams GetParameterByName(string Name)
        {
            DbStoredProcedureParams ret = null;
            foreach (DbStoredProcedureParams _param in _params)
            {
                if (_param.ParameterName == Name)
                {
                    ret = _param;
                }
            }
            return ret;
        }

        /// <summary>
        /// Copies values back into OUT and INOUT parameters by looking up "@"+name on the executed
        /// command. A null Value leaves the previous value in place.
        /// </summary>
        public void CheckOutParameters(SqlCommand _sqlCmd)
        {
            if ((_sqlCmd == null) || (_params == null)) return;

            foreach (DbStoredProcedureParams _param in _params)
            {
                if ((_param.Direction == DbParameterDirection.OUT)||(_param.Direction == DbParameterDirection.INOUT))
                {
                    if (_sqlCmd.Parameters[string.Format("@{0}", _param.ParameterName)] != null)
                        if (_sqlCmd.Parameters[string.Format("@{0}", _param.ParameterName)].Value != null)
                            _param.ParameterValue.SqlValueObj = _sqlCmd.Parameters[string.Format("@{0}", _param.ParameterName)].Value;
                }
            }
        }

        public string Query
        {
            get { return _queryText; }
        }

        public DbCommandType CommandType
        {
            get { return _commandType; }
        }

        public DbCommand(DbCommandType CommandType)
        {
            _commandType = CommandType;
        }

        /// <summary>
        /// Each read builds a new SqlCommand and replaces _sqlCommand, so SqlParameters reflects
        /// the most recent build.
        /// </summary>
        public SqlCommand Command
        {
            get
            {
                return MakeDBCommand(); 
            }
        }

        SqlCommand MakeDBCommand()
        {
            _sqlCommand = new SqlCommand();
            if (_commandType == DbCommandType.Text)
            {
                _sqlCommand.CommandText = _queryText;
                _sqlCommand.CommandType = System.Data.CommandType.Text; 

                _sqlCommand.Parameters.Clear();
                if (_params != null)
                {
                    foreach (DbStoredProcedureParams param in _params)
                    {
                        SqlParameter parameter = new SqlParameter();
                        parameter.ParameterName = string.Format("@{0}", param.ParameterName);
                        parameter.DbType = param.SqlType;
                        // For text commands a missing value is sent as DBNull, and every parameter
                        // is sent as Input whatever its declared direction.
                        object value = param.ParameterValue.IsValue ? param.ParameterValue.SqlValue : null;
                        parameter.Value = value ?? DBNull.Value;
                        // Size is set only for string types with a positive size, so a size of 0
                        // lets SqlClient infer it from the value.
                        if (((parameter.DbType == DbType.String) || (parameter.DbType == DbType.AnsiString) ||
                             (parameter.DbType == DbType.StringFixedLength) || (parameter.DbType == DbType.AnsiStringFixedLength))
                            && param.ParameterValue.Size > 0)
                            parameter.Size = param.ParameterValue.Size;
                        // Text commands bind parameters as Input only. This is why
                        // CheckOutParameters finds nothing to copy back for them.
                        parameter.Direction = ParameterDirection.Input;

                        _sqlCommand.Parameters.Add(parameter);
                    }
                }
            }
            if (_commandType == DbCommandType.StoredProcedure)
            {
                _sqlCommand.CommandText = _queryText;
                _sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

                _sqlCommand.Parameters.Clear();
                if (_params != null)
                {
                    foreach (DbStoredProcedureParams param in _params)
                    {
                        SqlParameter parameter = new SqlParameter();
                        parameter.ParameterName = string.Format("@{0}", param.ParameterName);
                        // A missing value is sent as DBNull: a null Value would leave the parameter out.
                        parameter.Value = param.ParameterValue.IsValue ? param.ParameterValue.SqlValue : DBNull.Value;
                        parameter.DbType = param.SqlType;
                        if ((parameter.DbType == DbType.String) || (parameter.DbType == DbType.AnsiString))
                        {
                            // A stored-procedure string with no positive size gets int.MaxValue,
                            // which is treated as max length. For example, Size 0 becomes
                            // 2147483647 and Size 50 stays 50.
                            if (param.ParameterValue.Size <= 0) parameter.Size = int.MaxValue;
                            else parameter.Size = param.ParameterValue.Size;
                        }
                        // Fixed-length strings take the size exactly as given, even when it is 0
                        // or below.
                        if (parameter.DbType == DbType.StringFixedLength) parameter.Size = param.ParameterValue.Size; 

                        switch (param.Direction)
                        {
                            case DbParameterDirection.IN:
                                parameter.Direction = ParameterDirection.Input;
                                break;
                            case DbParameterDirection.OUT:
                                parameter.Direction = ParameterDirection.Output;
                                break;
                            case DbParameterDirection.INOUT:
                                parameter.Direction = ParameterDirection.InputOutput;
                                break;
                            default:
                                parameter.Direction = ParameterDirection.Input;
                                break;
                        }

                        _sqlCommand.Parameters.Add(parameter);
                    }
                }
            }

            return _sqlCommand;
        }

        public SqlParameterCollection SqlParameters
        {
            get { return _sqlCommand.Parameters; }
        }

        public static DbCommand StoredProcedure(string ProcName, params DbStoredProcedureParams[] StoredProcedureParams)
        {
            DbCommand retval = new DbCommand(DbCommandType.StoredProcedure);
            retval._queryText = ProcName;
            retval._params = StoredProcedureParams;

            return retval;
        }

        /// <summary>
        /// Each template string is parsed against the same arguments. Parameters from successful
        /// parses are appended in order, while entries marked null by [INL] and failed parses are
        /// skipped.
        /// </summary>
        public static DbCommand StoredProcedure(string ProcName, string[] TextCommand, params object[] _params)
        {
            DbCommand retval = new DbCommand(DbCommandType.StoredProcedure);
            retval._queryText = ProcName;
            foreach (string text in TextCommand)
            {
                QueryParser query = new QueryParser(text, _params);
                if (!query.Error)
                {
                    var list = new List<DbStoredProcedureParams>(retval._params ?? new DbStoredProcedureParams[0]);
                    list.AddRange(query.retParams_byEntity.Values.Where(p => p != null).ToArray());
                    retval._params = list.ToArray();
                }
            }

            return retval;
        }

        public static DbCommand Text(string Text)
        {
            DbCommand retval = new DbCommand(DbCommandType.Text);
            retval._queryText = Text;

            return retval;
        }
        public static DbCommand Text(string Text, params object[] _params)
        {
            QueryParser parser = new QueryParser(Text, _params); 

            if (parser.Error) return null;

            DbCommand retval = new DbCommand(DbCommandType.Text);
            List<DbStoredProcedureParams> boundParams = new List<DbStoredProcedureParams>();
            retval._queryText = parser.ToString(boundParams);
            if (boundParams.Count > 0) retval._params = boundParams.ToArray();

            return retval;
        }
        public string GetParamsToString()
        {
            string retVal = string.Empty;
            bool isFirst = true;
            if (_params == null) return retVal;

            foreach (DbStoredProcedureParams param in _params)
            {
                if (param != null)
                {
                    if (param.ParameterValue != null)
                    {
                        retVal += string.Format("{0} @{1}", isFirst ? "" : ", ", param.ParameterName);
                        switch (param.ParameterValue.DbType)
                        {
                            case DbType.String:
                            case DbType.AnsiString:
                            case DbType.AnsiStringFixedLength:
                            case DbType.StringFixedLength:
                                retVal += string.Format("= '{0}'", param.ParameterValue.IsValue ? param.ParameterValue.Value : "NULL");
                                break;
                            default:
                                retVal += string.Format("= {0}", param.ParameterValue.IsValue ? param.ParameterValue.Value.ToString() : "NULL");
                                break;
                        }
                        retVal += string.Format(" {0}", param.Direction.ToString().Replace("IN", ""));
                    }
                }
                // isFirst is cleared even for skipped null entries, so the first printed item can
                // carry a leading comma.
                isFirst = false;
            }

            return retVal;
        }
    }
    /// <summary>
    /// Splits a template on '}' and maps each "{...}" placeholder either to an entity field
    /// ({i.Field@name[DIR]}) or to a TBaseParameter argument ({i}). Any exception leaves Error set
    /// to true.
    /// </summary>
    class QueryParser
    {
        public bool Error = true;
        public string ErrorMessage = string.Empty;
        public string _OriginalText = string.Empty;
        public Dictionary<string, TBaseParameter> retParams_byParams = new Dictionary<string, TBaseParameter>();
        public Dictionary<string, DbStoredProcedureParams> retParams_byEntity = new Dictionary<string, DbStoredProcedureParams>();
        public QueryParser(string QueryText, params object[] _params)
        {
            _OriginalText = QueryText;

            try
            {
                foreach (string fld in QueryText.Split('}'))
                {
                    // Split removes the '}' characters, so one is appended again to keep the
                    // placeholder text whole. The key runs from '{' up to that brace.
                    string query = fld + "}";

                    if (query.Contains("{") && query.Contains("}") && query.IndexOf('{') < query.IndexOf('}'))
                    {
                        string parameterPart = query.Substring(query.IndexOf('{'));
                        for (int i = 0; i < _params.Length; i++)
                        {
                            if (_params[i] as Welvovel.Core.Data.Entity != null)
                            {
                                foreach (string fldValue in (_params[i] as Welvovel.Core.Data.Entity).Fields)
                                {
                                    // Everything after the first '@' up to '}' is the parameter
                                    // name. A placeholder with no '@' throws here, which makes the
                                    // whole parse fail.
                                    string fldName = parameterPart.Split('@')[1];
                                    fldName = fldName.Split('}')[0];
                                    string Type = "";
                                    // The [INL] tag is checked first. A tag is removed only when
                                    // its casing matches exactly, because the check uppercases the
                                    // name but Replace is case-sensitive.
                                    if (fldName.ToUpper().Contains("[INL]")) Type = "[INL]";
                                    else if (fldName.ToUpper().Contains("[OUT]")) Type = "[OUT]";
                                    else if (fldName.ToUpper().Contains("[INOUT]")) Type = "[INOUT]";
                                    else Type = "[IN]";

                                    fldName = fldName.Replace(Type, "");
                                    if (parameterPart.Contains("{" + string.Format("{0}.{1}", i, fldValue)))
                                    {
                                        DbParameterDirection direction = DbParameterDirection.IN;
                                        switch (Type.ToUpper())
                                        {
                                            case "[OUT]":
                                                direction = DbParameterDirection.OUT;
                                                break;
                                            case "[INOUT]":
                                                direction = DbParameterDirection.INOUT;
                                                break;
                                            default:
                                                direction = DbParameterDirection.IN;
                                                break; 
                                        }
                                        // [INL] with no value stores a null entry, which callers
                                        // drop so the parameter is simply left out. Any other case
                                        // binds the field with the parsed direction.
                                        if((Type.ToUpper() == "[INL]")&&!(_params[i] as Welvovel.Core.Data.Entity)[fldValue].IsValue)
                                            retParams_byEntity[parameterPart] = null;
                                        else
                                            retParams_byEntity[parameterPart] = new DbStoredProcedureParams(fldName, direction, (_params[i] as Welvovel.Core.Data.Entity)[fldValue]);

                                    }
                                }
                            }
                            else if (_params[i] as TBaseParameter != null)
                            {
                                // A plain Contains match means "{1" also matches "{10", so the
                                // last matching argument index overwrites the earlier entry.
                                if (parameterPart.ToUpper().Contains("{" + string.Format("{0}", i)))
                                {
                                    if ( (parameterPart.ToUpper().Contains("[INL]"))&&(!(_params[i] as TBaseParameter).IsValue) )
                                        retParams_byParams[parameterPart] = null;
                                    else
                                        retParams_byParams[parameterPart] = (_params[i] as TBaseParameter);
                                }
                            }
                        }
                    }
                }

                Error = false;
            }
            catch (System.Exception ex)
            {
                Error = true; 
                ErrorMessage = ex.Message; 
            }
        }

        public string ToString(List<DbStoredProcedureParams> parameters)
        {
            string retVal = _OriginalText;

            foreach (var pair in retParams_byParams)
            {
                // An [INL] argument without a value blanks the whole query text, not just the
                // placeholder, and later replacements then act on the empty string.
                if (pair.Value == null) retVal = "";
                else
                {
                    // Names come from the list's current count, so passing a list that already
                    // holds items continues the numbering instead of restarting it at 0.
                    string name = string.Format("__qp{0}", parameters.Count);
                    parameters.Add(new DbStoredProcedureParams(name, pair.Value));
                    retVal = retVal.Replace(pair.Key, "@" + name);
                }
            }

            return retVal;
        }

        private static string EscapeLiteral(object value)
        {
            // Doubling single quotes keeps a value inside its surrounding '...' literal. A null
            // becomes an empty string.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Inlines the values as SQL literals instead of binding them. Strings are quoted and
        /// escaped, other types use ToString, and a missing value becomes the text NULL, quoted as
        /// 'NULL' for string types.
        /// </summary>
        public string ToString()
        {
            string retVal = _OriginalText;

            foreach (var pair in retParams_byParams)
            {
                if (pair.Value == null) retVal = "";
                else
                {
                    switch (pair.Value.DbType)
                    {
                        case DbType.String:
                        case DbType.AnsiString:
                        case DbType.AnsiStringFixedLength:
                        case DbType.StringFixedLength:
                            retVal = retVal.Replace(pair.Key, string.Format("'{0}'", pair.Value.IsValue ? EscapeLiteral(pair.Value.SqlValue) : "NULL")); 
                            break;
                        default:
                            retVal = retVal.Replace(pair.Key, string.Format("{0}", pair.Value.IsValue ? pair.Value.SqlValue : "NULL"));
                            break;
                    }
                }
            }

            return retVal;
        }
    }
    public enum DbCommandType
    {
        Text = 0,
        StoredProcedure = 1,
    }
    public class DbStoredProcedureParams
    {
        public string ParameterName = string.Empty;
        public DbParameterDirection Direction = DbParameterDirection.IN;
        public TBaseParameter ParameterValue = null;
        public DbType SqlType = DbType.String; 

        public DbStoredProcedureParams(string ParameterName, TBaseParameter ParameterValue)
            : this(ParameterName, DbParameterDirection.IN, ParameterValue)
        {
        }

        public DbStoredProcedureParams(string ParameterName, DbParameterDirection Direction, TBaseParameter ParameterValue)
        {
            this.ParameterName = ParameterName;
            this.Direction = Direction;
            this.ParameterValue = ParameterValue;
            // SqlType is taken from the value at construction, so ParameterValue must not be null
            // here.
            this.SqlType = ParameterValue.DbType;
        }

        public DbStoredProcedureParams()
        {
        }
    }
    public enum DbParameterDirection
    {
        IN = 0,
        OUT = 1,
        INOUT = 2,
        Input = IN,
        Output = OUT,
        InputOutput = INOUT
    }
}
