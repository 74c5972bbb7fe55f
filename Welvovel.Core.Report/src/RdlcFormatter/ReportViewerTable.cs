/*
 * Models one report table and writes it as an RDLC Tablix element. A table is filled either by
 * code or by Parse, which reads an XML description holding columns, header rows, rows and footer
 * rows, with style names resolved against a ReportViewerStyles list. Columns may nest: only leaf
 * columns produce TablixColumn widths, while the whole tree feeds the column hierarchy. When a
 * DataTable is attached, each of its rows is written once per row template, and the row hierarchy
 * gets one member for each row actually written.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Data;
using System.Drawing;
using Microsoft.Reporting.WinForms;


namespace Welvovel.Core.Report.RdlcFormatter
{
	public class ReportViewerTable
	{

		#region - Fields and Properties -

		/// <summary>
		/// The default name is TABLE followed by a GUID without hyphens, 37 characters in all, so
		/// tables in one report get distinct names.
		/// </summary>
		private string _Name = "TABLE" + Guid.NewGuid().ToString().Replace("-", "");

		#region Name (PublicProperty)

		public void SetNewDefaultName()
		{
			this._Name = "TABLE" + Guid.NewGuid().ToString().Replace("-", "");
		}


		public string Name
		{
			get
			{
				return _Name;
			}
		}
		#endregion


		/// <summary>
		/// Sum of the leaf widths, refreshed each time TableWidth is read.
		/// </summary>
		private double _TableWidth = 0;



		#region _Styles (Field)

		private ReportViewerStyles _Styles = new ReportViewerStyles();

		#endregion

		#region Styles (PublicProperty)

		public ReportViewerStyles Styles
		{
			get
			{
				return _Styles;
			}
		}
		#endregion


		#region _Columns (Field)

		private List<ReportViewerColumn> _Columns = new List<ReportViewerColumn>();

		#endregion

		#region Columns (PublicProperty)

		public List<ReportViewerColumn> Columns
		{
			get
			{
				return this._Columns;
			}
		}
		#endregion


		/// <summary>
		/// Written as the Tablix DataSetName; the default matches the DEFAULT data set that
		/// ReportViewerDataSets starts with.
		/// </summary>
		private string _DataSourceName = "DEFAULT";

		#region _Table (Field)

		private DataTable _Data;

		#endregion

		#region Table (PublicProperty)

		public DataTable Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				this._Data = value;
			}
		}
		#endregion

		#region ColumnsCount (PublicProperty)

		/// <summary>
		/// Counts leaf columns only: a plain column A plus a column B with children B1 and B2 gives
		/// 3.
		/// </summary>
		public int ColumnsCount
		{
			get
			{
				return GetColumnsCount(this._Columns);
			}
		}
		#endregion

		#region TableWidth (PublicProperty)

		public double TableWidth
		{
			get
			{
				// Reading the width rebuilds the leaf width list from scratch, so later column
				// changes are picked up; with leaf sizes 2 and 3.5 it returns 5.5. ToString relies
				// on this to fill _ColumnsProperty before writing TablixColumns.
				this._ColumnsProperty = new List<__ColumnProperty>();
				this._TableWidth = 0;
				this._GetColumnsProperty(this._Columns, ref this._ColumnsProperty);

				foreach (__ColumnProperty c in _ColumnsProperty)
					this._TableWidth += c.Size;
				return this._TableWidth;
			}
		}
		#endregion

		#region _HeaderRows (Field)
		private ReportViewerRows _HeaderRows = new ReportViewerRows();

		public ReportViewerRows HeaderRows
		{
			get
			{
				return this._HeaderRows;
			}
			set
			{
				this._HeaderRows = value;
			}
		}
		#endregion

		#region _Rows (Field)
		private ReportViewerRows _Rows = new ReportViewerRows();

		public ReportViewerRows Rows
		{
			get
			{
				return this._Rows;
			}
			set
			{
				this._Rows = value;
			}
		}
		#endregion

		#region _FooterRows (Field)
		private ReportViewerRows _FooterRows = new ReportViewerRows();

		public ReportViewerRows FooterRows
		{
			get
			{
				return this._FooterRows;
			}
			set
			{
				this._FooterRows = value;
			}
		}
		#endregion

		#region _TableStyle (Field)

		private ReportViewerStyle _TableStyle;

		#endregion

		#region TableStyle (PublicProperty)

		public ReportViewerStyle TableStyle
		{
			get
			{
				return this._TableStyle;
			}
			set
			{
				this._TableStyle = value;
			}
		}
		#endregion

		#region _ShowHeader (Field)
		private bool _ShowHeader = true;

		public bool ShowHeader
		{
			get
			{
				return _ShowHeader;
			}
			set
			{
				_ShowHeader = value;
			}
		}
		#endregion

		#endregion

		public ReportViewerTable()
		{
		}

		public ReportViewerTable(bool ShowHeader)
			: this()
		{
			this._ShowHeader = ShowHeader;
		}

		public ReportViewerTable(System.Xml.Linq.XElement TableElement, ReportViewerStyles _stylesList)
			: this(TableElement, _stylesList, null, null)
		{
		}

		public ReportViewerTable(System.Xml.Linq.XElement TableElement, ReportViewerStyles _stylesList, DataTable _Source, string DataSetName)
			: this()
		{
			// The name given here can still be replaced by a SOURCE attribute on the element,
			// because Parse runs afterwards.
			if (DataSetName != null)
			{
				this._DataSourceName = DataSetName;
			}

			if (_Source != null)
			{
				this._Data = _Source;
			}

			this.Parse(TableElement, _stylesList);
			// The style list is stored after parsing; Parse resolves styles from its argument
			// directly.
			this._Styles = _stylesList;
		}

		private int GetColumnsCount(List<ReportViewerColumn> _Cols)
		{
			int length = 0;

			foreach (ReportViewerColumn c in _Cols)
			{
				if (c.SubReportColumns != null && c.SubReportColumns.Count > 0)
				{
					length += this.GetColumnsCount(c.SubReportColumns);
				}
				else length++;
			}
			return length;
		}

		private class __ColumnProperty
		{
			public double Size = 0;
		}

		private List<__ColumnProperty> _ColumnsProperty = new List<__ColumnProperty>();

		/// <summary>
		/// Walks the column tree depth-first, left to right, adding one entry per leaf, so the list
		/// follows the left-to-right order of the leaf columns.
		/// </summary>
		private void _GetColumnsProperty(List<ReportViewerColumn> _Cols, ref List<__ColumnProperty> _ColumnsProperty)
		{
			foreach (ReportViewerColumn c in _Cols)
				if (c.SubReportColumns != null && c.SubReportColumns.Count > 0)
					this._GetColumnsProperty(c.SubReportColumns, ref _ColumnsProperty);
				else
					_ColumnsProperty.Add(new __ColumnProperty { Size = c.Size });
		}

		public ReportViewerTable Clone()
		{
			// The copy keeps the same Name and shares this table's column list, row collections,
			// DataTable and styles, so changes made to those shared objects show in both tables.
			ReportViewerTable Table = new ReportViewerTable
			{
				_Columns = this._Columns,
				_ColumnsProperty = this._ColumnsProperty,
				_Data = this._Data,
				_DataSourceName = this._DataSourceName,
				_FooterRows = this._FooterRows,
				_HeaderRows = this._HeaderRows,
				_Rows = this._Rows,
				_Name = this._Name,
				_ShowHeader = this._ShowHeader,
				_Styles = this._Styles,
				_TableStyle = this._TableStyle,
				_TableWidth = this._TableWidth
			};
			return Table;
		}

		#region \\ - PARSE - \\

		public void Parse(XElement TableElement, ReportViewerStyles _stylesList)
		{
			XAttribute DataSource = FindAttribute(TableElement, "SOURCE");
			if (DataSource != null) this._DataSourceName = DataSource.Value.ToUpper();

			XAttribute e_Style = FindAttribute(TableElement, "STYLE");
			// Style names are trimmed and upper-cased before lookup; cell styles below get the
			// same treatment.
			if (e_Style != null) this._TableStyle = _stylesList.Find(e_Style.Value.ToString().Trim().ToUpper());

			// Element names are compared trimmed and upper-cased, so columns, Columns and COLUMNS
			// all match, and unknown elements are ignored. Repeated calls append to the existing
			// columns and rows.
			foreach (XElement Element in TableElement.Elements())
			{
				if (Element.Name.ToString().Trim().ToUpper() == "COLUMNS")
				{
					foreach (XElement _Col in Element.Elements())
					{
						ReportViewerColumn Column = new ReportViewerColumn(_Col, _stylesList);
						_Columns.Add(Column);
					}
				}

				if (Element.Name.ToString().Trim().ToUpper() == "HEADERROWS")
				{
					foreach (XElement _Rows in Element.Elements())
					{
						ReportViewerRow Row = new ReportViewerRow();
						foreach (XElement XObject in _Rows.Elements())
						{
							if (XObject.Name.ToString().Trim().ToUpper() != "CELL") continue;

							string val = string.Empty;
							string st = string.Empty;
							// Span defaults to 1; a SPAN value that is not an integer makes
							// int.Parse throw FormatException.
							string sp = "1";
							XAttribute CellAttribute = null;

							CellAttribute = FindAttribute(XObject, "STYLE");
							if (CellAttribute != null) st = CellAttribute.Value.ToString().Trim().ToUpper();

							CellAttribute = FindAttribute(XObject, "SPAN");
							if (CellAttribute != null) sp = CellAttribute.Value.ToString().Trim().ToUpper();

							if (XObject.Value != null)
							{
								foreach (XElement e_text in XObject.Elements())
								{
									if (e_text.Name.ToString().Trim().ToUpper() != "TEXT") continue;

									XAttribute e_textStyle = null;
									e_textStyle = FindAttribute(e_text, "STYLE");
									// A STYLE attribute on the TEXT element overrides the cell's
									// STYLE.
									if (e_textStyle != null) st = e_textStyle.Value.ToString().Trim().ToUpper();

									XmlDocument x = new XmlDocument();
									XmlElement xel = x.ReadNode(e_text.CreateReader()) as XmlElement;
									// InnerXml keeps any markup inside TEXT as text:
									// <Text>a<b>x</b></Text> yields "a<b>x</b>". If a cell has
									// several TEXT elements, the last one wins, and a cell without
									// any gets an empty string.
									val = xel.InnerXml;
								}
							}
							// With no style given, the lookup is made with an empty name.
							ReportViewerCell c = new ReportViewerCell(new ReportViewerData(val ?? string.Empty, _stylesList.Find(st)), int.Parse(sp));
							Row.AddCell(c);
						}
						this._HeaderRows.AddRow(Row);
					}
				}

				// Body rows are parsed in the same way as header rows, but in ToString they become
				// the templates repeated for each data row.
				if (Element.Name.ToString().Trim().ToUpper() == "ROWS")
				{
					foreach (XElement _Rows in Element.Elements())
					{
						ReportViewerRow Row = new ReportViewerRow();
						foreach (XElement XObject in _Rows.Elements())
						{
							if (XObject.Name.ToString().Trim().ToUpper() != "CELL") continue;

							string val = string.Empty;
							string st = string.Empty;
							string sp = "1";
							XAttribute CellAttribute = null;

							CellAttribute = FindAttribute(XObject, "STYLE");
							if (CellAttribute != null) st = CellAttribute.Value.ToString().Trim().ToUpper();

							CellAttribute = FindAttribute(XObject, "SPAN");
							if (CellAttribute != null) sp = CellAttribute.Value.ToString().Trim().ToUpper();

							if (XObject.Value != null)
							{
								foreach (XElement e_text in XObject.Elements())
								{
									if (e_text.Name.ToString().Trim().ToUpper() != "TEXT") continue;

									XAttribute e_textStyle = null;
									e_textStyle = FindAttribute(e_text, "STYLE");
									if (e_textStyle != null) st = e_textStyle.Value.ToString().Trim().ToUpper();

									XmlDocument x = new XmlDocument();
									XmlElement xel = x.ReadNode(e_text.CreateReader()) as XmlElement;
									val = xel.InnerXml;
								}
							}
							ReportViewerCell c = new ReportViewerCell(new ReportViewerData(val ?? string.Empty, _stylesList.Find(st)), int.Parse(sp));
							Row.AddCell(c);
						}
						this._Rows.AddRow(Row);
					}
				}

				// Footer rows are parsed in the same way and written once, after the body.
				if (Element.Name.ToString().Trim().ToUpper() == "FOOTERROWS")
				{
					foreach (XElement _Rows in Element.Elements())
					{
						ReportViewerRow Row = new ReportViewerRow();
						foreach (XElement XObject in _Rows.Elements())
						{
							if (XObject.Name.ToString().Trim().ToUpper() != "CELL") continue;

							string val = string.Empty;
							string st = string.Empty;
							string sp = "1";
							XAttribute CellAttribute = null;

							CellAttribute = FindAttribute(XObject, "STYLE");
							if (CellAttribute != null) st = CellAttribute.Value.ToString().Trim().ToUpper();

							CellAttribute = FindAttribute(XObject, "SPAN");
							if (CellAttribute != null) sp = CellAttribute.Value.ToString().Trim().ToUpper();

							if (XObject.Value != null)
							{
								foreach (XElement e_text in XObject.Elements())
								{
									if (e_text.Name.ToString().Trim().ToUpper() != "TEXT") continue;

									XAttribute e_textStyle = null;
									e_textStyle = FindAttribute(e_text, "STYLE");
									if (e_textStyle != null) st = e_textStyle.Value.ToString().Trim().ToUpper();

									XmlDocument x = new XmlDocument();
									XmlElement xel = x.ReadNode(e_text.CreateReader()) as XmlElement;
									val = xel.InnerXml;
								}
							}
							ReportViewerCell c = new ReportViewerCell(new ReportViewerData(val ?? string.Empty, _stylesList.Find(st)), int.Parse(sp));
							Row.AddCell(c);
						}
						this._FooterRows.AddRow(Row);
					}
				}
			}
		}

		public static XAttribute FindAttribute(XElement el, string Name)
		{
			XAttribute a = null;
			foreach (XAttribute xa in el.Attributes())
				if (xa.Name.ToString().Trim().ToUpper() == Name.Trim().ToUpper()) a = xa;
			return a;
		}
		#endregion

		public string ToString()
		{
			string Table = "";

			// Read first for its side effect: it refreshes _ColumnsProperty, which the column loop
			// below uses.
			double Width = this.TableWidth;

			// Counts every row written, whether header, body or footer, to size the row hierarchy.
			int XIndex = 0;

			Table += "<Tablix Name=\"" + this._Name + "\">";

			#region レ Column and Row part. .
			Table += "<TablixBody>\n";

			#region Column part.
			Table += "<TablixColumns>\n\t";

			foreach (__ColumnProperty c in this._ColumnsProperty)
				Table += "\t<TablixColumn><Width>" + (c.Size.ToString().Replace(",", ".")) + "cm</Width></TablixColumn>\n";

			Table += "</TablixColumns>\n";
			#endregion


			#region Row part.

			Table += "<TablixRows>\n";

			foreach (ReportViewerRow r in this._HeaderRows.Rows)
			{
				Table += r.ToString();
				XIndex++;
			}

			if (this._Data != null)
			{
				// Each data row is paired with every row template, so 3 data rows and 2 templates
				// write 6 rows. The template is given the data row, and SetNewDefaultName is
				// called before each write; after the loop the template still holds the last data
				// row.
				foreach (DataRow dr in this._Data.Rows)
					foreach (ReportViewerRow RowHandler in this._Rows.Rows)
					{
						RowHandler.Row = dr;
						RowHandler.SetNewDefaultName();
						Table += RowHandler.ToString();
						XIndex++;
					}
			}
			else
			{
				// Without data, each template is written once.
				foreach (ReportViewerRow RowHandler in this._Rows.Rows)
				{
					Table += RowHandler.ToString();
					XIndex++;
				}
			}

			foreach (ReportViewerRow r in this._FooterRows.Rows)
			{
				if (this._Data != null)
				{
					r.Table = this._Data;
					// Footer rows get the table and a blank row from NewRow, which is not added to
					// the table.
					r.Row = this._Data.NewRow();
				}

				Table += r.ToString();
				XIndex++;
			}

			Table += "</TablixRows>\n";

			#endregion

			Table += "</TablixBody>\n";


			#endregion

			#region レ Report Hierarchies part. .
			Table += "<TablixColumnHierarchy>\n";
			Table += "<TablixMembers>\n";

			// A temporary root holds the top-level columns, and SetLevel is applied to it with its
			// Getlevel value; the root itself is never written, only its children.
			ReportViewerColumn RootColumn = new ReportViewerColumn();

			RootColumn.SubReportColumns.AddRange(this._Columns);

			RootColumn.SetLevel(RootColumn.Getlevel);

			foreach (ReportViewerColumn c in RootColumn.SubReportColumns)
			{
				// Top-level columns that have children get level 1, and each top-level column's
				// Show follows ShowHeader.
				c.Level = (c.SubReportColumns.Count > 0) ? 1 : c.Level;
				c.Show = this._ShowHeader;
				Table += c.ToString();
			}

			Table += "</TablixMembers>\n";
			Table += "</TablixColumnHierarchy>\n";
			Table += "<TablixRowHierarchy>\n";
			Table += "<TablixMembers>\n";
			// One empty member is written per row, so the count matches TablixRows: 1 header, 6
			// body and 1 footer row give 8 members.
			for (int r = 1; r <= XIndex; r++)
				Table += ("<TablixMember />");
			Table += "</TablixMembers>\n";
			Table += "</TablixRowHierarchy>\n";
			#endregion

			Table += "<DataSetName>" + this._DataSourceName + "</DataSetName>";
			Table += "<Width>" + Width.ToString().Replace(",", ".") + "cm</Width>";
			Table += "<ZIndex>1</ZIndex>";
			#region Tybles style. .
			// Without a table style, an empty Style element is written.
			if (this._TableStyle != null)
			{
				Table += "<Style>";
				Table += this._TableStyle.ToString();
				Table += "</Style>";
			}
			else Table += "<Style />";
			#endregion

			Table = Table ?? "";

			Table += "</Tablix>\n";
			return Table;
		}

	}
}
