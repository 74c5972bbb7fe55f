/*
 * Holds the data sets and data sources of a report and writes them out as RDLC XML text. A
 * ReportViewerDataSet pairs a name with a DataTable, whose columns become its field list, and
 * optionally with a source name and command text for the query. ReportViewerDataSets keys data
 * sets by normalized name, while ReportViewerDataSources keeps sources in a list. Each collection
 * starts with a default entry: the DEFAULT data set points at the DEFAULT_SOURCE source. Their
 * ToString methods concatenate members in order inside the wrapper element.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Data;
using Microsoft.Reporting.WinForms;


namespace Welvovel.Core.Report.RdlcFormatter
{
	#region - Report DataSet - 

	public class ReportViewerDataSet
	{

		private string _Name = string.Empty;

		#region Name (PublicProperty)

		public string Name
		{
			get
			{
				return _Name;
			}
		}
		#endregion


		/// <summary>
		/// Starts as an empty table with no columns, so a data set built only from a name writes no
		/// Fields element.
		/// </summary>
		private DataTable _Table = new DataTable();

		#region Table (PublicProperty)

		public DataTable Table
		{
			get
			{
				return this._Table;
			}
		}
		#endregion


		private string _SourceName = string.Empty;

		#region SourceName (PublicProperty)

		public string SourceName
		{
			get
			{
				return this._SourceName;
			}
			set
			{
				this._SourceName = value;
			}
		}
		#endregion


		private string _CommandText = string.Empty;


		public string CommandText
		{
			get
			{
				return this._CommandText;
			}
			set
			{
				this._CommandText = value;
			}
		}


		public ReportViewerDataSet(string Name)
		{
			this._Name = Name;
		}

		public ReportViewerDataSet(string Name, DataTable Table)
			: this(Name)
		{
			this._Table = Table;
		}

		public ReportViewerDataSet(string Name, Dictionary<string, string> Entity)
			: this(Name)
		{
			Parse(Entity);
		}

		public ReportViewerDataSet(string Name, string SourceName)
			: this(Name)
		{
			this._SourceName = SourceName;
		}

		public ReportViewerDataSet(string Name, string SourceName, string CommandText)
			: this(Name, SourceName)
		{
			this._CommandText = CommandText;
		}

		public ReportViewerDataSet(string Name, DataTable Table, string SourceName)
			: this(Name, Table)
		{
			this._SourceName = SourceName;
		}

		public ReportViewerDataSet(string Name, DataTable Table, string SourceName, string CommandText)
			: this(Name, Table, SourceName)
		{
			this._CommandText = CommandText;
		}

		public ReportViewerDataSet(string Name, Dictionary<string, string> Entity, string SourceName)
			: this(Name, Entity)
		{
			this._SourceName = SourceName;
		}

		public ReportViewerDataSet(string Name, Dictionary<string, string> Entity, string SourceName, string CommandText)
			: this(Name, Entity, SourceName)
		{
			this._CommandText = CommandText;
		}

		/// <summary>
		/// Replaces the table with a single-row table of string columns, one per key, named after
		/// the data set: {"A":"1","B":"2"} gives columns A and B and one row holding "1" and "2".
		/// </summary>
		public void Parse(Dictionary<string, string> Entity)
		{

			_Table = new DataTable(this._Name);
			string[] EntityValuesArray = new string[Entity.Count];

			int count = 0;
			foreach (KeyValuePair<string, string> Pair in Entity)
			{
				// Values go into the array in the same order as the columns are added, so each
				// value lands under its own key's column.
				EntityValuesArray[count] = Pair.Value;
				count++;
				this._Table.Columns.Add(new DataColumn(Pair.Key, typeof(string)));
			}
			this._Table.Rows.Add(EntityValuesArray);
		}

		public string ToString()
		{

			string DataSet = "";
			DataSet += "	<DataSet Name=\"" + this._Name + "\">";
			DataSet += "<rd:DataSetInfo><rd:DataSetName>" + this._Name + "</rd:DataSetName></rd:DataSetInfo>";
			if (this._Table.Columns.Count > 0)
			{
				DataSet += "<Fields>";
				foreach (DataColumn dc in this._Table.Columns)
				{
					// Each column becomes a field of the same name; TypeName is the column's .NET
					// type, e.g. System.String for columns made by Parse.
					DataSet += "<Field Name=\"" + dc.ColumnName + "\"><DataField>" + dc.ColumnName + "</DataField><rd:TypeName>" + dc.DataType.ToString() + "</rd:TypeName></Field>";
				}
				DataSet += "</Fields>";
			}

			// The Query element appears only when the source name or the command text is non-blank
			// after trimming.
			if (this._SourceName.Trim() != "" || this._CommandText.Trim() != "")
			{
				DataSet += "<Query>";
				DataSet += "<DataSourceName>" + this._SourceName + "</DataSourceName>";
				DataSet += "<CommandText>" + this._CommandText + "</CommandText>";
				DataSet += "</Query>";
			}

			DataSet += "</DataSet>\n";
			return DataSet;
		}
	}
	#endregion

	#region - Report DataSets - 

	public class ReportViewerDataSets
	{
		private Dictionary<string, ReportViewerDataSet> _Tables = new Dictionary<string, ReportViewerDataSet>();

		#region Tables (PublicProperty)

		public Dictionary<string, ReportViewerDataSet> Tables
		{
			get
			{
				return this._Tables;
			}
		}
		#endregion


		public ReportViewerDataSets()
		{
			// Every collection starts with the DEFAULT data set, which names DEFAULT_SOURCE, the
			// source that ReportViewerDataSources adds by default.
			this.AddDataSet(new ReportViewerDataSet("DEFAULT", "DEFAULT_SOURCE"));
		}

		public void AddDataSet(ReportViewerDataSet DataSet)
		{
			// Keys are trimmed and upper-cased, so " Orders " and "ORDERS" collide; Dictionary.Add
			// throws ArgumentException on a duplicate, including a second DEFAULT unless Clear is
			// called first.
			this._Tables.Add(DataSet.Name.Trim().ToUpper(), DataSet);
		}

		public void Clear()
		{
			// Clear also drops the default data set.
			this._Tables.Clear();
		}

		public string ToString()
		{
			string DataSets = "";
			DataSets += "<DataSets>\n";
			foreach (KeyValuePair<string, ReportViewerDataSet> Pair in this._Tables)
			{
				DataSets += Pair.Value.ToString();
			}
			DataSets += "</DataSets>\n";
			return DataSets;
		}

	}
	#endregion

	#region - Report DataSource - 
	public class ReportViewerDataSource
	{
		private string _Name = string.Empty;

		#region Name (PublicProperty)

		public string Name
		{
			get
			{
				return this._Name;
			}
		}
		#endregion

		private string _DataProvider = "System.Data.DataSet";

		/// <summary>
		/// The connection object is only a holder for the string written to ConnectString; nothing
		/// here opens it.
		/// </summary>
		private System.Data.SqlClient.SqlConnection _Connection = new System.Data.SqlClient.SqlConnection();

		#region ConnectionString (PublicProperty)

		public string ConnectionString
		{
			get
			{
				return this._Connection.ConnectionString;
			}
			set
			{
				this._Connection.ConnectionString = value;
			}
		}
		#endregion

		public ReportViewerDataSource(string Name)
		{
			this._Name = Name;
		}

		public ReportViewerDataSource(string Name, System.Data.SqlClient.SqlConnection Connection)
			: this(Name)
		{
			// The given connection replaces the one created at field initialization, so
			// ConnectionString reads and writes go to the caller's object.
			this._Connection = Connection;
		}

		public ReportViewerDataSource(string Name, string Connection)
			: this(Name)
		{
			this._Connection.ConnectionString = Connection;
		}

		public string ToString()
		{
			string DataSource = "";

			DataSource += "	<DataSource Name=\"" + this._Name + "\">";
			DataSource += "<ConnectionProperties>";
			DataSource += "<DataProvider>" + _DataProvider + "</DataProvider>";
			DataSource += "<ConnectString>" + this._Connection.ConnectionString + "</ConnectString>";
			DataSource += "</ConnectionProperties>";
			// A new GUID is generated on each call, so the DataSourceID differs every time the
			// source is written.
			DataSource += "<rd:DataSourceID>" + Guid.NewGuid().ToString() + "</rd:DataSourceID>";
			DataSource += "</DataSource>\n";

			return DataSource;
		}
	}

	public class ReportViewerDataSources
	{
		private List<ReportViewerDataSource> _Sources = new List<ReportViewerDataSource>();

		public ReportViewerDataSources()
		{
			// Starts with a source named DEFAULT_SOURCE that has no connection string; Clear
			// removes it too.
			AddSource(DefaultDataSource());
		}

		public void AddSource(ReportViewerDataSource source)
		{
			this._Sources.Add(source);
		}

		public void Clear()
		{
			this._Sources.Clear();
		}

		public ReportViewerDataSource DefaultDataSource()
		{
			return new ReportViewerDataSource("DEFAULT_SOURCE");
		}

		public string ToString()
		{
			string DataSources = "";
			DataSources += "<DataSources>\n";
			foreach (ReportViewerDataSource Source in this._Sources) DataSources += Source.ToString();
			DataSources += "</DataSources>\n";
			return DataSources;
		}
	}

	#endregion
}
