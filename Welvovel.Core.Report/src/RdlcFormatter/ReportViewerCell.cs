/*
 * Models one cell of a tablix body row and renders it as an RDLC TablixCell fragment. A cell holds
 * either a ReportViewerData textbox or a nested ReportViewerTable. Before a textbox is rendered,
 * ReplaceColumnData copies it and replaces placeholder elements in its value with fields of the
 * bound DataRow. Each field may be formatted by a mask, or replaced by a SUM, COUNT or IDENTITY
 * over the rows. ReportViewerRow sets Row and Table on every cell just before calling ToString, so
 * these two properties carry the data binding at render time.
 */
using System;
using System.Linq;
using Welvovel.Core.Report.RdlcFormatter;
using System.Xml.Linq;
using System.Data;

namespace Welvovel.Core.Report.RdlcFormatter
{
    public class ReportViewerCell
    {
        /// <summary>
        /// Generated names are CELL followed by the 32 hex digits of a new GUID with the hyphens
        /// removed, so each instance gets its own name.
        /// </summary>
        private String _Name = "CELL" + Guid.NewGuid().ToString().Replace("-", "");
        private object _Data = null;
        /// <summary>
        /// Number of columns the cell covers. ReportViewerRow writes Span - 1 empty cells after
        /// this one, so the row keeps one TablixCell per column.
        /// </summary>
        private int _Span = 1;
        /// <summary>
        /// The bound data row and an optional table. When Table is set, SUM, COUNT and IDENTITY use
        /// its rows instead of Row.Table.
        /// </summary>
        private DataRow _Row;
        private DataTable _Table;
        public String Name
        {
            get { return _Name; }
        }
        public object Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        public DataRow Row
        {
            get { return _Row; }
            set { _Row = value; }
        }
        public DataTable Table
        {
            get { return _Table; }
            set { _Table = value; }
        }
        public int Span
        {
            get { return _Span; }
        }
        /// <summary>
        /// Leaves Data null, so the cell renders as an empty TablixCell element; ReportViewerRow
        /// uses such cells to fill the columns covered by a span.
        /// </summary>
        public ReportViewerCell()
        { }

        public ReportViewerCell(object Data)
            : this(Data, 1)
        { }
        public ReportViewerCell(object Data, int Span)
            : this (Data, Span, null)
        { }
        public ReportViewerCell(object Data, int Span, DataRow Row)
            : this(Data, Span, Row, null)
        { }
        /// <summary>
        /// Data is kept by reference here; a ReportViewerData is only copied later, inside
        /// ReplaceColumnData.
        /// </summary>
        public ReportViewerCell(object Data, int Span, DataRow Row, DataTable Table)
        {
            _Span = Span;
            _Data = Data;
            _Row = Row;
            _Table = Table;
        }
        public void SetNewDefaultName()
        {
            _Name = "CELL" + Guid.NewGuid().ToString().Replace("-", "");
        }
        /// <summary>
        /// A null Data gives an empty element. Otherwise the content is written, followed by
        /// ColSpan when Span is above 1. Data of a type other than ReportViewerData or
        /// ReportViewerTable produces an empty CellContents element.
        /// </summary>
        public String ToString()
        {
            String _XMLString = "";

            if (_Data == null)
            {
                _XMLString += "<TablixCell />";
            } else 
            { 
                _XMLString += "<TablixCell>";

                _XMLString += "<CellContents>";
                
                if (_Data is ReportViewerData)
				{ 
					 // Renders the copy returned by ReplaceColumnData, so the stored template
					 // keeps its placeholders and can be rendered again for another row. The fresh
					 // name keeps two rendered textboxes from sharing one Name.
					 var _Obj  = ReplaceColumnData(_Data ,_Row, _Table) as ReportViewerData; 
					 _Obj.SetNewDefaultName();
                     _XMLString += (_Obj).ToString();
				}

				if (_Data is ReportViewerTable)
				{
					// The nested table is renamed in place; it is the instance held in Data, not a
					// copy.
					var _Obj = _Data as ReportViewerTable;
					_Obj.SetNewDefaultName();
					_XMLString += _Obj.ToString(); 
				}
                
                if (_Span > 1)
                {
                    _XMLString += ("<ColSpan>" + _Span.ToString()+ "</ColSpan>");
                }

                _XMLString += "</CellContents>";

                _XMLString += "</TablixCell>";
            }

            return _XMLString;
        }
        /// <summary>
        /// Same as the three-argument form with a null table, so aggregates fall back to Row.Table.
        /// </summary>
        public Object ReplaceColumnData(object Data, DataRow Row)
        {
            return ReplaceColumnData(Data, Row, null);
        }
        /// <summary>
        /// Returns a copy of a ReportViewerData or ReportViewerTable, and returns Data itself for
        /// any other type. For a ReportViewerData with a non-null Row, the value is wrapped in a
        /// VALUE root and parsed as XML. Each child element is a placeholder; its FIELD, MASK and
        /// ACTION attributes, matched by name without regard to case, decide the text that replaces
        /// it. Any exception in this block is caught, and the copy is returned with the
        /// replacements made up to that point.
        /// </summary>
        public Object ReplaceColumnData(object Data, DataRow Row, DataTable Table)
        {
            Object _MyData = Data;

            if (Data is ReportViewerData)
                _MyData = ((ReportViewerData)Data).Clone();

            if (Data is ReportViewerTable)
                _MyData = ((ReportViewerTable)Data).Clone();

            if (Data is ReportViewerData && Row != null)
            {
                try
                { 
               
                  // Example: the value Total: <F FIELD="Amount" MASK="0.00"/> parses to one text
                  // node and one element. The element is then replaced by
                  // String.Format("{0:0.00}", Amount), giving 3.50 for an Amount of 3.5 under a
                  // culture with a dot decimal separator.
                  String _Result = "<VALUE>"+  ((ReportViewerData)Data).Value +"</VALUE>";
                  XDocument _XDocument = XDocument.Parse(_Result, LoadOptions.PreserveWhitespace);
                  // When the value holds elements, the copy's value is rebuilt from the parsed
                  // nodes without formatting. This lets the later string Replace calls match each
                  // element's own serialized form exactly.
                  if (_XDocument.Root.HasElements)
                      ((ReportViewerData)_MyData).Value = String.Concat(_XDocument.Root.Nodes().Select(n => n.ToString(SaveOptions.DisableFormatting)));
                  // Only direct children of the VALUE root are treated as placeholders.
                  foreach (XElement _El in _XDocument.Root.Elements())
                  {
                      string _ElStr = _El.ToString(SaveOptions.DisableFormatting);
                      string _Field = "";
                      // NOT MASK marks the absence of a MASK attribute. _MaskProcessed stops the
                      // mask from being applied twice: once to the raw field here and again in the
                      // block after the actions.
                      string _Mask = "NOT MASK";
                      string _Value = "";
                      string _Action = "";
                      bool _MaskProcessed = false;

                      foreach (XAttribute _Att in _El.Attributes())
                      {
                          if (_Att.Name.ToString().ToUpper() == "FIELD")
                              _Field = _Att.Value.ToString().Trim();
                          if (_Att.Name.ToString().ToUpper() == "MASK")
                              _Mask = _Att.Value.ToString().Trim();
                          if (_Att.Name.ToString().ToUpper() == "ACTION")
                              _Action = _Att.Value.ToString().Trim().ToUpper();
                      }
                      if (_Field != "")
                      {
                          // A missing column or a DBNull value leaves _Value empty, though an
                          // ACTION below can still set it.
                          if (Row.Table.Columns.Contains(_Field) && Row[_Field] != DBNull.Value)
                          {
                              // With no mask, or with an aggregate action, the raw field text is
                              // taken here unformatted; aggregates are computed and then masked in
                              // the later blocks.
                              if (_Mask == "NOT MASK" || _Action == "SUM" || _Action == "COUNT" || _Action == "IDENTITY")
                                  _Value = Row[_Field] == null ? "" : Row[_Field].ToString();
                              else
                              { 
                                    if (_Mask.Length > 0 && _MaskProcessed == false)
                                    {
                                        _MaskProcessed = true;
                                        // Masks that start with O, B, C, <, #, N, D, T or - go to
                                        // DataFormatter. Any other mask is used as a .NET format
                                        // item, so 0.00 becomes {0:0.00}.
                                        if (!(_Mask[0] != 'O' && _Mask[0] != 'B' && _Mask[0] != 'C' && _Mask[0] != '<' && _Mask[0] != '#' && _Mask[0] != 'N' && _Mask[0] != 'D' && _Mask[0] != 'T') || _Mask[0] == '-')
                                        {
                                            DataFormatter _DF = new DataFormatter(_Mask);
                                            _Value = (Row[_Field] != null && Row[_Field] != "") ? _DF.Format(Row[_Field].ToString()) : "";
                                        }
                                        else
                                        {
                                            _Mask = "{0:" + _Mask + "}";
                                            _Value = (Row[_Field] != null && Row[_Field] != "") ? String.Format(_Mask, Row[_Field]) : "";
                                        }
                                    }
                              }
                          }
                          // An action runs after the field lookup and overwrites the result of
                          // that lookup.
                          if (_Action != "")
                          { 
                              switch (_Action)
                              { 
                                  // SUM parses every non-DBNull value of the field as a double in
                                  // the current culture. A value that does not parse throws, and
                                  // the catch below then ends all further replacement for this
                                  // textbox.
                                  case "SUM" :
                                     double  _Sum = 0;
                                     if (Table == null)
                                     {
                                         foreach (DataRow _DRow in Row.Table.Rows)
                                             if (_DRow[_Field] != DBNull.Value)
                                                 _Sum += Double.Parse(_DRow[_Field].ToString());
                                     }
                                     else 
                                     {
                                         foreach (DataRow _DRow in Table.Rows)
                                             if (_DRow[_Field] != DBNull.Value)
                                                 _Sum += Double.Parse(_DRow[_Field].ToString());
                                     }
                                     _Value = _Sum.ToString();
                                     break;
                                  // COUNT counts all rows, including those whose field is DBNull.
                                  case "COUNT" :   if (Table == null)
                                                        _Value = Row.Table.Rows.Count.ToString();
                                                  else
                                                        _Value = Table.Rows.Count.ToString();
                                     break;
                                  // IDENTITY gives the zero-based position of the bound row, or -1
                                  // when the row is not in the table searched.
                                  case "IDENTITY": if (Table == null)
                                                        _Value = Row.Table.Rows.IndexOf(Row).ToString();
                                                  else
                                                        _Value = Table.Rows.IndexOf(Row).ToString();  
                                      break;
                              }
                          }
                          // Applies the mask when it was not applied above: after an aggregate, or
                          // when the field was missing or DBNull. An empty _Value stays empty.
                          if (_Mask != "NOT MASK")
                          {
                              if (_Mask.Length > 0 && _MaskProcessed == false)
                              {
                                  _MaskProcessed = true;
                                  if (!(_Mask[0] != 'O' && _Mask[0] != 'B' && _Mask[0] != 'C' && _Mask[0] != '<' && _Mask[0] != '#' && _Mask[0] != 'N' && _Mask[0] != 'D' && _Mask[0] != 'T') || _Mask[0] == '-')
                                  {
                                      DataFormatter _DF = new DataFormatter(_Mask);
                                      _Value = (_Value != null && _Value != "") ? _DF.Format(_Value.ToString()) : "";
                                  }
                                  else
                                  {
                                      _Mask = "{0:" + _Mask + "}";
                                      _Value = (_Value != null && _Value != "") ? String.Format(_Mask, _Value) : "";
                                  }
                              }
                          }
                      }else _Value = "";

                      ((ReportViewerData)_MyData).Value = ((ReportViewerData)_MyData).Value.Replace(_ElStr, _Value);

                  }
                }
                catch { };
            }
            return _MyData;        
        }
    }
}
