/*
 * Builds RDL markup for data sources, data sets and their fields by string concatenation. Each
 * collection class is a List whose ToReport wraps its members' ToReport output in one element, or
 * returns an empty string when it holds nothing, so empty collections leave no trace in the
 * report. A DataSet names its data source, carries an optional query and nests a DataSetFields
 * list. A DataSource carries a generated ID and, when given a connection string, connection
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welvovel.Core.Report.RDL
{
	public class DataSets : List<DataSet>, IItem, IComponentItem
	{
		public string ToReport()
		{
			string value = "";
			if (Count > 0)
			{
				value += "<DataSets>";
				value += String.Join("", this.Select(x => x.ToReport()));
				value += "</DataSets>";
			}
			return value;
		}

		public object Parse(string DataItem)
		{
			return new DataSets();
		}
	}

	public class DataSet : IItem, IComponentItem
	{
		public string Name { get; private set; }
		public string DataSource { get; private set; }
		public string Query { get; private set; }
		public DataSetFields Fields { get; private set; }

		public DataSet(string Name, string DataSource, string Query = null, DataSetFields Fields = null)
		{
			this.Name = Name;
			this.DataSource = DataSource;
			this.Query = Query;
			// Fields is always a fresh list and the passed list's items are copied in, so later
			// changes to the caller's list do not reach this data set.
			this.Fields = new DataSetFields();
			if (Fields != null) this.Fields.AddRange(Fields);
		}

		public string ToReport()
		{
			string value = "";
			value += String.Format("<DataSet Name=\"{0}\">", Name);
			value += "<Query>";
			value += String.Format("<DataSourceName>{0}</DataSourceName>", DataSource);
			// The query text is XML-escaped, so characters such as < or & in SQL do not break the
			// markup; a null query yields an empty CommandText element.
			if (Query != null) value += String.Format("<CommandText>{0}</CommandText>", System.Security.SecurityElement.Escape(Query));
			else value += "<CommandText />";
			value += "</Query>";
			if (Fields != null) value += Fields.ToReport();
			value += "</DataSet>";
			return value;
		}

		public object Parse(string DataItem)
		{
			return new DataSet("Name","DataSource");
		}
	}

	public class DataSetFields : List<DataSetField>, IItem
	{
		public string ToReport()
		{
			string value = "";
			if (Count > 0)
			{
				value += "<Fields>";
				value += String.Join("", this.Select(x => x.ToReport()));
				value += "</Fields>";
			}
			return value;
		}
	}

	public class DataSetField : IItem
	{
		public string Name { get; private set; }
		public string DataField { get; private set; }
		public string Value { get; private set; }

		public DataSetField(string Name, string DataField = null, string Value = null)
		{
			this.Name = Name;
			this.DataField = DataField;
			this.Value = Value;
		}

		public string ToReport()
		{
			string value = "";
			value += String.Format("<Field Name=\"{0}\">", Name);
			if (DataField != null)	
				{
					value += String.Format("<DataField>{0}</DataField>", DataField);
					value += "<rd:UserDefined>true</rd:UserDefined>";
				}
			// The value is written with a leading =, which RDL reads as an expression: Value
			// "Fields!A.Value * 2" becomes <Value>=Fields!A.Value * 2</Value>.
			if (Value != null) value += String.Format("<Value>={0}</Value>", Value);
			value += "</Field>";
			return value ?? "";
		}
	}

	public class DataSources : List<DataSource>, IItem, IComponentItem
	{
		public string ToReport()
		{
			string value = "";
			if (Count > 0)
			{
				value += "<DataSources>";
				value += String.Join("", this.Select(x => x.ToReport()));
				value += "</DataSources>";
			}
			return value;
		}

		public object Parse(string DataItem)
		{
			return new DataSources();
		}
	}

	public class DataSource : IItem, IComponentItem
	{
		public string Name { get; private set; }
		public string DataSourceID { get; private set; }
		public string ConnectionString { get; private set; }

		public DataSource(string Name = null, string ConnectionString = null)
		{
			// Without a name, one is made from a GUID in N format (32 hex digits, no hyphens), so
			// unnamed sources still get distinct names.
			this.Name = Name ?? String.Format("DataSource_{0}", Guid.NewGuid().ToString("N"));
			// The ID is fixed when the instance is built, so repeated ToReport calls emit the same
			// ID.
			DataSourceID = Guid.NewGuid().ToString();
			this.ConnectionString = ConnectionString;
		}

		public string ToReport()
		{
			string value = "";
			value += String.Format("<DataSource Name=\"{0}\">", Name);
			value += String.Format("<rd:DataSourceID>{0}</rd:DataSourceID>", DataSourceID);
			// Connection properties appear only when a connection string is given, and the
			// provider is then always written as SQL.
			if (ConnectionString != null)
			{
				value += "<ConnectionProperties>";
				value += "<DataProvider>" + "SQL" + "</DataProvider>";
				value += "<ConnectString>" + ConnectionString + "</ConnectString>";
				value += "</ConnectionProperties>";
			}
			value += "</DataSource>";
			return value;
		}

		public object Parse(string DataItem)
		{
			return new DataSource("Name");
		}
	}

}
