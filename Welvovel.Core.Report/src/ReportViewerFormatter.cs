/*
 * Builds report definition (RDLC) XML as a string, either from a simple template or from content
 * added in code. Parse reads a REPORT root in two passes. The first pass collects named styles and
 * page settings; the second turns TEXT and TABLE children, in document order, into rows of one
 * internal table. AppendText and AppendData add rows the same way. Process writes the sections
 * when any exist, or otherwise a body holding that table, followed by the page settings, data
 * sources and data sets. Rows and page settings persist across Parse calls on one instance, while
 * styles are local to each call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Welvovel.Core.Report
{
    /// <summary>
    /// Класс формателя для отчета
    /// </summary>
    public class ReportViewerFormatter
    {
        /// <summary>
        /// Описание секции
        /// </summary>
        private RdlcFormatter.ReportViewerSections _Sections = new RdlcFormatter.ReportViewerSections();

        /// <summary>
        /// Описание набора данных
        /// </summary>
        private RdlcFormatter.ReportViewerDataSets _DataSets = new RdlcFormatter.ReportViewerDataSets();

        /// <summary>
        /// Описание набора данных
        /// </summary>
        public RdlcFormatter.ReportViewerDataSets DataSets
        {
            get { return _DataSets; }
            // Replacing the data sets here, or through Parse, changes where TABLE SOURCE names are
            // looked up on the next Parse.
            set { _DataSets = value; }
        }

        /// <summary>
        /// Описание секции 
        /// </summary>
        public RdlcFormatter.ReportViewerSections Sections
        {
            get { return _Sections; }
            set { _Sections = value; }
        }

        /// <summary>
        /// Описание источников данных
        /// </summary>
        private RdlcFormatter.ReportViewerDataSources _DataSources = new RdlcFormatter.ReportViewerDataSources();

        /// <summary>
        /// Описание источников данных
        /// </summary>
        public RdlcFormatter.ReportViewerDataSources DataSources
        {
            get { return _DataSources; }
            set { _DataSources = value; }
        }

        /// <summary>
        /// Таблица для размещения данных
        /// </summary>
        private RdlcFormatter.ReportViewerTable _Table = new RdlcFormatter.ReportViewerTable();

        /// <summary>
        /// Параметры отчета
        /// </summary>
        private RdlcFormatter.ReportViewerProperty _Property = new RdlcFormatter.ReportViewerProperty();

        /// <summary>
        /// Конструктор объкта
        /// </summary>
        public ReportViewerFormatter()
        {
            // Every formatter starts with one hidden column 24 wide; a PAGEWIDTH setting later
            // sets all columns to the page width.
            _Table.Columns.Add(new RdlcFormatter.ReportViewerColumn() { Size = (double)24, Show = false });
        }

        /// <summary>
        /// Описание параметров страницы
        /// </summary>
        private RdlcFormatter.ReportViewerPage _Page = new RdlcFormatter.ReportViewerPage();

        /// <summary>
        /// Конструтор и разбор шаблона
        /// </summary>
        /// <param name="Template">Шаблон отчета</param>
        public ReportViewerFormatter(string Template)
            : this()
        {
            // Template errors do not escape the constructor; they end up as an error text row in
            // the report.
            Parse(Template, null);
        }

        /// <summary>
        /// Конструтор и разбор шаблона
        /// </summary>
        /// <param name="Template">Шаблон отчета</param>
        /// <param name="ds">Моделька данных</param>
        public ReportViewerFormatter(string Template, RdlcFormatter.ReportViewerDataSets ds)
            : this()
        {
            Parse(Template, ds);
        }

        /// <summary>
        /// Поиск атрибута
        /// </summary>
        /// <param name="el">Элемент</param>
        /// <param name="Name">Имя</param>
        public static XAttribute FindAttribute(XElement el, string Name)
        {
            XAttribute attribute = null;
            // Names are compared trimmed and upper-cased. The loop does not stop at a match, so
            // when several attributes match the last one wins, and null means none matched.
            foreach (XAttribute atrb in el.Attributes())
                if (atrb.Name.ToString().Trim().ToUpper() == Name.Trim().ToUpper()) attribute = atrb;
            return attribute;
        }

        /// <summary>
        /// Добавление текстового элемента в отчет
        /// </summary>
        /// <param name="Text">Текст</param>
        public void AppendText(string Text)
        {
            RdlcFormatter.ReportViewerCell cell = new RdlcFormatter.ReportViewerCell(new RdlcFormatter.ReportViewerData(Text));
            // Each call adds one row holding one cell, so text appears in the order of the calls.
            _Table.Rows.AddRow(new RdlcFormatter.ReportViewerRow { Cells = { cell } });
        }

        /// <summary>
        /// Добавление текстового элемента в отчет с указанием стиля
        /// </summary>
        /// <param name="Text">Текст</param>
        /// <param name="style">Стиль</param>
        public void AppendText(string Text, RdlcFormatter.ReportViewerStyle style)
        {
            RdlcFormatter.ReportViewerCell cell = new RdlcFormatter.ReportViewerCell(new RdlcFormatter.ReportViewerData(Text, style));
            _Table.Rows.AddRow(new RdlcFormatter.ReportViewerRow { Cells = { cell } });
        }

        /// <summary>
        /// Добавление данных в отчет
        /// </summary>
        /// <param name="Data">Данные</param>
        public void AppendData(object Data)
        {
            // Parse passes both ReportViewerData and ReportViewerTable objects here, and each
            // becomes a single-cell row.
            _Table.Rows.AddRow(new RdlcFormatter.ReportViewerRow { Cells = { new RdlcFormatter.ReportViewerCell(Data) } });
        }

        /// <summary>
        /// Упрощенный метод разбора xml 
        /// </summary>
        /// <param name="Template">Шаблон отчета</param>
        public void Parse(string Template)
        {
            Parse(Template, null);
        }
        /// <summary>
        /// Разбор шаблона rdlc 
        /// </summary>
        /// <param name="Template">Шаблон (xml в строковом варианте)</param>
        public void Parse(string Template, RdlcFormatter.ReportViewerDataSets ds)
        {
            try
            {
                // A non-null ds replaces the data sets for this call and later ones; null keeps
                // the current ones.
                if (ds != null) _DataSets = ds;
                // Malformed XML throws here, and the catch below turns it into an error row, so
                // nothing from this template is added.
                XDocument doc = XDocument.Parse(Template);
                foreach (XElement el in doc.Elements())
                {
                    // Only a root element named REPORT, in any letter case, is processed; a root
                    // with any other name adds no rows.
                    if (el.Name.ToString().Trim().ToUpper() == "REPORT")
                    {
                        // Styles are collected anew for each Parse call, so styles from an earlier
                        // template are not visible here.
                        RdlcFormatter.ReportViewerStyles styles = new RdlcFormatter.ReportViewerStyles();
                        foreach (XElement el_ in el.Elements())
                        {
                            if (el_.Name.ToString().Trim().ToUpper() == "STYLES")
                            {
                                foreach (XElement el_2 in el_.Elements())
                                {
                                    if (el_2.Name.ToString().Trim().ToUpper() == "STYLE")
                                    {
                                        string styleName = "";
                                        foreach (XAttribute atr in el_2.Attributes())
                                        {
                                            // Style names are trimmed and upper-cased, as are the
                                            // keys looked up later, so Name="head" matches style="
                                            // HEAD ". Without a NAME attribute the name stays
                                            // empty.
                                            if (atr.Name.ToString().Trim().ToUpper() == "NAME")
                                                styleName = atr.Value.ToString().Trim().ToUpper();
                                        }
                                        RdlcFormatter.ReportViewerStyle style = new RdlcFormatter.ReportViewerStyle(styleName);
                                        foreach (XAttribute atr in el_2.Attributes())
                                        {
                                            // Every other attribute becomes a style attribute with
                                            // an upper-cased key. A second STYLE with the same
                                            // name replaces the first.
                                            if (atr.Name.ToString().Trim().ToUpper() != "NAME")
                                                style.AddAttribute(new KeyValuePair<string, string>(atr.Name.ToString().Trim().ToUpper(), atr.Value.ToString()));
                                        }
                                        styles.AddStyle(style);
                                    }
                                }
                            }
                            // Page settings are read in the same first pass as styles, so their
                            // position among the REPORT children does not matter, and a later
                            // PAGESETTINGS overrides values set by an earlier one.
                            if (el_.Name.ToString().Trim().ToUpper() == "PAGESETTINGS")
                            {
                                el_.Attributes().ToList().ForEach(x =>
                                    {
                                        // Unlike the other names, these attribute names are not
                                        // trimmed, and unknown names are ignored. A value that
                                        // does not parse as a number throws, which ends the whole
                                        // parse.
                                        switch (x.Name.ToString().ToUpper())
                                        {
                                            // A comma is replaced by a dot before an invariant
                                            // culture parse, so "29.7" and "29,7" both parse
                                            // the same on any machine.
                                            case "PAGEHEIGHT": _Page.Height = double.Parse(x.Value.Replace(",", "."), CultureInfo.InvariantCulture); break;
                                            case "PAGEWIDTH": _Page.Width = double.Parse(x.Value.Replace(",", "."), CultureInfo.InvariantCulture);
                                                // Every column, including the hidden one added by
                                                // the constructor, takes the page width; for
                                                // example, PageWidth="21" sets each column's Size to
                                                // 21.
                                                _Table.Columns.ForEach(xx => xx.Size = _Page.Width);
                                                                         break;
                                            case "LEFTMARGIN": _Page.LeftMargin = double.Parse(x.Value.Replace(",", "."), CultureInfo.InvariantCulture); break;
                                            case "RIGHTMARGIN": _Page.RightMargin = double.Parse(x.Value.Replace(",", "."), CultureInfo.InvariantCulture); break;
                                            case "TOPMARGIN": _Page.TopMargin = double.Parse(x.Value.Replace(",", "."), CultureInfo.InvariantCulture); break;
                                            case "BOTTOMMARGIN": _Page.BottomMargin = double.Parse(x.Value.Replace(",", "."), CultureInfo.InvariantCulture); break;
                                            case "COLUMNSPACING": _Page.ColumnSpacing = double.Parse(x.Value.Replace(",", "."), CultureInfo.InvariantCulture); break;
                                        }
                                    });
                            }
                        }
                        // In this second pass content is added in document order after all of this
                        // template's styles are known, so a TEXT element may use a style declared
                        // after it.
                        foreach (XElement el_ in el.Elements())
                        {
                            // STYLES children were handled in the first pass and are skipped here.
                            if (el_.Name.ToString().Trim().ToUpper() == "STYLES")
                            {
                            }
                            else
                                if (el_.Name.ToString().Trim().ToUpper() == "TEXT")
                                {
                                    string styleKey = string.Empty;
                                    XAttribute attribute = FindAttribute(el_, "style");
                                    // Without a style attribute the key stays empty, and that
                                    // empty key matches a STYLE declared without NAME, if there is
                                    // one.
                                    if (attribute != null) styleKey = attribute.Value.ToString().Trim().ToUpper();
                                    // An unknown style key is not an error; the text gets a new
                                    // style with a generated name and no attributes.
                                    RdlcFormatter.ReportViewerStyle style = styles.Find(styleKey) ?? new RdlcFormatter.ReportViewerStyle();
                                    // XElement.Value is the joined text of the element and all its
                                    // descendants.
                                    RdlcFormatter.ReportViewerData data = new RdlcFormatter.ReportViewerData(el_.Value.ToString(), style);
                                    AppendData(data);
                                }
                            if (el_.Name.ToString().Trim().ToUpper() == "TABLE")
                            {
                                // SOURCE is matched against the keys of the data set tables after
                                // trimming and upper-casing.
                                XAttribute attribute = FindAttribute(el_, "SOURCE");
                                RdlcFormatter.ReportViewerTable table = new RdlcFormatter.ReportViewerTable(el_, styles);
                                if (attribute != null)
                                {
                                    // A missing source throws. The catch turns it into an error
                                    // row, so TEXT and TABLE rows added before it stay in the
                                    // report while later elements are dropped.
                                    if (_DataSets.Tables.ContainsKey(attribute.Value.ToString().Trim().ToUpper()))
                                        table.Data = _DataSets.Tables[attribute.Value.ToString().Trim().ToUpper()].Table;
                                    else
                                        throw new Exception(string.Format("В шаблоне указан источник данных [{0}], которого нет в списке источников!", attribute.Value.ToString()));

                                }
                                // A TABLE without a SOURCE attribute is still added, without any
                                // data being assigned to it.
                                AppendData(table);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Every failure inside the try is reported as a text row instead of being
                // rethrown, so Parse does not throw for bad templates. The message uses \n for its
                // line break.
                AppendText(string.Format("Ошибка разбора шаблона отчета! \nОшибка :{0}", ex.Message));
            }
        }
        /// <summary>
        /// Подготовка формы вывода
        /// </summary>
        private void Prepare()
        {
        }
        /// <summary>
        /// Упрощенный метод вывода с разборм шаблона отчета
        /// </summary>
        /// <param name="Template">Шаблон отчета</param>
        public string Process(string Template)
        {
            // Errors from Parse come out as a text row in the returned XML, and rows from earlier
            // Parse or Append calls stay in front of the new ones.
            Parse(Template, null);
            return Process();
        }
        /// <summary>
        /// Метод вывода данных
        /// </summary>
        public string Process()
        {
            Prepare();
            string Xml = @"<?xml version=""1.0"" encoding=""utf-8""?>";
            // With sections, the 2010 report definition namespace and the rd and cl prefixes are
            // declared; otherwise the 2008 namespace is used with rd only.
            if (_Sections.Sections.Count > 0)
                Xml += @"<Report xmlns:rd=""http://schemas.microsoft.com/SQLServer/reporting/reportdesigner"" xmlns:cl=""http://schemas.microsoft.com/sqlserver/reporting/2010/01/componentdefinition"" xmlns=""http://schemas.microsoft.com/sqlserver/reporting/2010/01/reportdefinition"">";
            else
                Xml += "<Report xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition\" xmlns:rd=\"http://schemas.microsoft.com/SQLServer/reporting/reportdesigner\">\n";
            Xml += "<AutoRefresh>0</AutoRefresh>\n";
            if (_Sections.Sections.Count > 0)
            {
                // Sections take the place of the Body built from the table, so rows added by Parse
                // or Append are not written in this case.
                Xml += _Sections.ToString();
            }
            else
            {
                Xml += "<Body>";
                Xml += "<ReportItems>\n";
                // All rows of the table, in the order they were added, form the body's report
                // items, and the body height is fixed at 2in.
                Xml += _Table.ToString();
                Xml += "</ReportItems>\n";
                Xml += "<Height>2in</Height>\n";
                Xml += "</Body>\n";
            }
            // When the page settings render to nothing, an A4 portrait page with 0.5cm margins is
            // written instead. Otherwise the body width is written from the page width, so it ends
            // up equal to the page width including the margins.
            string w = _Page.ToString();
            if (w != null && w.Trim().Length > 0)
                Xml += "<Width>" + _Page.Width.ToString().Replace(",", ".") + "cm</Width>\n" + w;
            else
            {
                Xml += "<Width>21cm</Width>";
                Xml += "<Page>";
                Xml += "<PageHeight>29.7cm</PageHeight>";
                Xml += "<PageWidth>21cm</PageWidth>";
                Xml += "<LeftMargin>0.5cm</LeftMargin>";
                Xml += "<RightMargin>0.5cm</RightMargin>";
                Xml += "<TopMargin>0.5cm</TopMargin>";
                Xml += "<BottomMargin>0.5cm</BottomMargin>";
                Xml += "<ColumnSpacing>0.13cm</ColumnSpacing>";
                Xml += "<Style />";
                Xml += "</Page>\n";
            }
            // Data sources and data sets follow the page block, each rendered from whatever object
            // its property holds at the time of this call.
            Xml += _DataSources.ToString() + "\n";
            Xml += _DataSets.ToString() + "\n";
            Xml += "<DataElementStyle>Element</DataElementStyle>";
            Xml += "<rd:ReportUnitType>Cm</rd:ReportUnitType>";
            // A new GUID is written on every call, so two Process calls on the same content never
            // return identical strings.
            Xml += "<rd:ReportID>" + Guid.NewGuid().ToString() + "</rd:ReportID>\n";
            Xml += "</Report>\n";
            return Xml;
        }
    }
}
