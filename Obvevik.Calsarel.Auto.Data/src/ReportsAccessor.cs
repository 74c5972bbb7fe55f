/*
 * Reads report definitions through SQLDataClass.LoadReports, turns each row into a ReportsEntity,
 * and sends a chosen report to Word or Excel generation according to its kind. Both generators
 * take a template from a Reports folder under the current directory and replace bracketed
 * placeholders such as "[Name]". The values come first from a caller-supplied dictionary and then
 * from the first row of the first table that ExecuteFreeReport returns. The result is saved under
 * a Reports folder in the temp directory and opened with the shell. PrintTTN is a static entry
 * point that selects reports by a row's KindId, lets the user pick one when several match, and
 * then goes through ProcessReport by id. Word and Excel generation show their errors in message
 * boxes instead of throwing them to the caller.
 */
using System;
using Exception = System.Exception;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Obvevik.Calsarel.Auto.Data;
using Welvovel.Core;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.Report;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

namespace Obvevik.Calsarel.Auto.Data
{
    public class ReportsAccessor
    {
        #region Описание полей
        /// <summary>
        /// Each query builds a new SQLDataClass from this field, so a change to it takes effect on
        /// the next call.
        /// </summary>
        public string ConnectionString = "";
        public ReportKind Kind = ReportKind.Default;
        /// <summary>
        /// ProcessReport parses the stored kind's text into this enum, so names and positions must
        /// match the database values: with Default=0, XML=1, RDL=2, WORD=3 and EXCEL=4, a stored 3
        /// parses to WORD.
        /// </summary>
        public enum ReportKind
        {
            Default,
            XML, RDL, WORD, EXCEL
        }
        #endregion

        #region Конструкторы
        public ReportsAccessor(string connectionString)
        {
            ConnectionString = connectionString;
        }
        /// <summary>
        /// Chains to the single-argument constructor for the connection string, then sets the kind.
        /// </summary>
        public ReportsAccessor(string connectionString, ReportKind Kind) : this(connectionString)
        {
            this.Kind = Kind;
        }
        #endregion

        #region Получить список отчетов
        /// <summary>
        /// Returns an empty list, never null, when the load yields no dataset or no rows; each
        /// sprReports row becomes one loaded ReportsEntity.
        /// </summary>
        public List<ReportsEntity> GetReportsList()
        {
            List<ReportsEntity> RetValue = new List<ReportsEntity>();
            ReportAccessorDataset _reports = new SQLDataClass(ConnectionString).LoadReports(
                    new TInt(1)
                );

            if ((_reports != null) && (_reports.sprReports.Rows.Count > 0))
                _reports.sprReports.Rows.OfType<ReportAccessorDataset.sprReportsRow>()
                    .ToList().ForEach(x =>
                    {
                        ReportsEntity _entity = new ReportsEntity();
                        _entity.Load(x);
                        RetValue.Add(_entity);
                    });
            return RetValue;
        }
        #endregion

        #region Запуск обработки отчета
        public void ProcessReport(TRowId ReportEntityId, object ObjectId = null, Dictionary<string, string> defaultValues = null)
        {
            // Reloads the whole report list on every call and matches by SqlValue; when no id
            // matches, nothing happens and nothing is reported.
            ReportsEntity _entity = GetReportsList().Find(x => x.Id.SqlValue == ReportEntityId.SqlValue);
            if (_entity != null)
                ProcessReport(_entity, ObjectId, defaultValues);
        }

        public void ProcessReport(ReportsEntity entity, object ObjectId = null, Dictionary<string, string> defaultValues = null)
        {
            // Enum.Parse throws on a name that is not in the enum; XML, RDL and Default reach a
            // branch that does nothing, and an unnamed number matches no case.
            switch (Enum.Parse(typeof(ReportKind), entity.Kind.Value.ToString()))
            {
                case ReportKind.XML:
                    {
                        // неизвестная обработка
                        break;
                    }
                case ReportKind.RDL:
                    {
                        // отчеты SQL сервера
                        break;
                    }
                case ReportKind.WORD:
                    {
                        ProcessReportWord(entity, ObjectId, defaultValues);
                        break;
                    }
                case ReportKind.EXCEL:
                    {
                        ProcessReportExcel(entity, ObjectId, defaultValues);
                        break;
                    }
            }
        }

        /// <summary>
        /// Stops with a message when Word is not detected. Otherwise it builds the output path,
        /// fills placeholders inside Word and saves, then opens the saved file after Word has quit.
        /// </summary>
        private void ProcessReportWord(ReportsEntity entity, object ObjectId = null, Dictionary<string, string> defaultValues = null)
        {
            if (!ReportMSOffice.IsPresentWord)
            {
                MessageBox.Show("WORD не обнаружен. Установите MSOFFICE WORD!", entity.Name?.Value ?? "Отчет");
                return;
            }

            try
            {
                // Typed as object because the Word interop calls below take these paths as object
                // parameters.
                object _templatepath = Path.Combine(Directory.GetCurrentDirectory(),
                    "Reports",
                    entity.TemplatePath.Value
                );
                // The output keeps the template's file name, so a later run from the same template
                // replaces the earlier file. An output file that is still open makes the delete
                // throw, and the outer catch shows the error.
                object _reportpath = Path.Combine(Path.GetTempPath(),
                     "Reports",
                     Path.GetFileName(_templatepath.ToString())
                );
                string _directory = Path.GetDirectoryName(_reportpath.ToString());
                if (!Directory.Exists(_directory))
                    Directory.CreateDirectory(_directory);
                if (File.Exists(_reportpath.ToString()))
                    File.Delete(_reportpath.ToString());

                // Word starts only once the output path is ready, so everything after this runs
                // under the finally that quits it.
                Microsoft.Office.Interop.Word.Application _app = new Microsoft.Office.Interop.Word.Application();
                try
                {
                    // Creates a new document based on the template, so the template file itself is
                    // not written.
                    Document _doc = _app.Documents.Add(ref _templatepath);

                    // Dictionary values are substituted before the query columns. A key that is
                    // also a column name therefore wins, because its placeholder is already gone:
                    // with key "Number" = "12", every "[Number]" becomes "12".
                    if (defaultValues != null)
                        defaultValues.ToList().ForEach(_value =>
                        {
                            ReplaceWordValue(_app,
                                string.Format("[{0}]", _value.Key),
                                _value.Value);
                        });

                    // для отчета "Печать документа" загружаем данные из результата запросов
                    DataSet _dataset = new SQLDataClass(ConnectionString).ExecuteFreeReport(entity, ObjectId);
                    // Обработка данных
                    _dataset.Tables[0].Columns.OfType<DataColumn>().ToList().ForEach(x =>
                    {
                        // Placeholders are matched by ColumnName here, whereas the Excel path uses
                        // Caption.
                        ReplaceWordValue(_app,
                            string.Format("[{0}]", x.ColumnName),
                            _dataset.Tables[0].Rows[0][x].ToString()
                        );
                    });

                    // Saves to the temp path before closing, so the finally's Quit finds nothing
                    // unsaved after a successful run.
                    _doc.SaveAs2(_reportpath);
                    _doc.Close();
                }
                finally
                {
                    // Word quits on a failure too, dropping a document left unsaved.
                    _app.Quit(SaveChanges: false);
                }
                // Runs after Word has quit, so the default handler for the file type opens the
                // finished copy.
                System.Diagnostics.Process.Start(_reportpath.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Ошибка : {0}", ex.Message), entity.Name?.Value ?? "Отчет");
            }
        }

        /// <summary>
        /// Подстановка значений в отчет WORD
        /// </summary>
        /// <param name="app"></param>
        /// <param name="Source"></param>
        /// <param name="Target"></param>
        private void ReplaceWordValue(Microsoft.Office.Interop.Word.Application app, string Source = null, string Target = null)
        {
            // Missing.Value fills every Find.Execute argument except Replace, which leaves Word's
            // defaults in place.
            object _missing = global::System.Reflection.Missing.Value;
            //заменяет все совпадения
            Microsoft.Office.Interop.Word.Find _find = app.Selection.Find;
            _find.ClearFormatting();
            // A null Source or Target becomes an empty string.
            _find.Text = Source != null ? Source : "";
            _find.Replacement.ClearFormatting();
            _find.Replacement.Text = Target != null ? Target : "";
            object _replaceAll = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
            // Finds through app.Selection in the active document, and wdReplaceAll replaces every
            // match rather than only the first.
            _find.Execute(
                ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing,
                ref _missing, ref _missing, ref _missing, ref _missing, ref _replaceAll, ref _missing,
                ref _missing, ref _missing, ref _missing
            );
        }

        /// <summary>
        /// Works like the Word path, except that the template is copied to a uniquely named file
        /// that is then edited in place.
        /// </summary>
        private void ProcessReportExcel(ReportsEntity entity, object ObjectId = null, Dictionary<string, string> defaultValues = null)
        {
            if (!ReportMSOffice.IsPresentExcel)
            {
                MessageBox.Show("EXCEL не обнаружен. Установите MSOFFICE EXCEL!", entity.Name?.Value ?? "Отчет");
                return;
            }

            try
            {
                string _templatepath = Path.Combine(Directory.GetCurrentDirectory(),
                    "Reports",
                    entity.TemplatePath.Value
                );

                string _extension = Path.GetExtension(_templatepath);

                // GetRandomFileName gives each run a new file while keeping the template's
                // extension, which Excel needs to recognise the format.
                string _reportpath = Path.Combine(Path.GetTempPath(),
                     "Reports",
                     Path.GetRandomFileName() + _extension
                );
                string _directory = Path.GetDirectoryName(_reportpath);
                if (!Directory.Exists(_directory))
                    Directory.CreateDirectory(_directory);
                if (File.Exists(_reportpath))
                    File.Delete(_reportpath);
                // Excel starts only once the output path is ready, so everything after this runs
                // under the finally that quits it.
                Microsoft.Office.Interop.Excel.Application _xlApp = new Microsoft.Office.Interop.Excel.Application();
                try
                {
                    // The workbook is opened from the copy, so the template on disk is never
                    // changed; the overwrite flag covers a name clash.
                    File.Copy(_templatepath, _reportpath, true);

                    Workbook _wb = _xlApp.Workbooks.Open(_reportpath,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing
                    );

                    List<Worksheet> _sheets = new List<Worksheet>();
                    // A positive SheetNumber picks the worksheet whose 1-based Index equals it.
                    // Otherwise every worksheet in the workbook is processed.
                    if (entity.SheetNumber.IsValue && entity.SheetNumber.Value > 0)
                        _sheets.Add(_wb.Sheets.OfType<Worksheet>().ToList().Find(x => x.Index == entity.SheetNumber.Value));
                    else
                        _sheets.AddRange(_wb.Sheets.OfType<Worksheet>());
                    // The list can only be empty when the workbook has no worksheets. The return
                    // then skips saving and opening, but the finally still quits Excel.
                    if (_sheets.Count == 0 )
                    {
                        MessageBox.Show("Не найден лист для работы!", entity.Name?.Value ?? "Отчет");
                        return;
                    }

                    DataSet _dataset = new SQLDataClass(ConnectionString).ExecuteFreeReport(entity, ObjectId);

                    // With no rows, the throw goes to the outer catch, which shows the message;
                    // the finally quits Excel first, discarding the changes.
                    if (_dataset != null && _dataset.Tables.Count > 0 && _dataset.Tables[0].Rows.Count > 0)
                    {
                        _sheets.ForEach(_list =>
                        {
                            if (defaultValues != null)
                                defaultValues.ToList().ForEach(_value =>
                                {
                                    // Replaces the placeholder in every cell of the sheet, with a
                                    // null value becoming an empty string; dictionary values are
                                    // applied before column values.
                                    _list.Cells.Replace(
                                        string.Format("[{0}]", _value.Key),
                                        _value.Value != null ? _value.Value.ToString() : "",
                                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                                });

                            // Caption equals ColumnName unless the query or dataset set a
                            // different caption.
                            _dataset.Tables[0].Columns.OfType<DataColumn>().ToList().ForEach(_column =>
                            {
                                _list.Cells.Replace(
                                    string.Format("[{0}]", _column.Caption),
                                    _dataset.Tables[0].Rows[0][_column] != null ? _dataset.Tables[0].Rows[0][_column].ToString() : "",
                                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                            });
                        });
                    } else
                        throw new Exception("Не смог получить данные по операции. Проверьте справочники");

                    // Saves back to the copied file in the temp folder that Process.Start opens
                    // afterwards.
                    _wb.Save();
                    _wb.Close();
                }
                finally
                {
                    // Excel quits on a failure or an early return too; without alerts it drops a
                    // workbook left unsaved instead of asking about it.
                    _xlApp.DisplayAlerts = false;
                    _xlApp.Quit();
                }
                System.Diagnostics.Process.Start(_reportpath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Ошибка : {0}", ex.Message), entity.Name?.Value ?? "Отчет");
            }
        }
        #endregion

        #region Функция реализует печать ТТН
        /// <summary>
        /// Chooses the print form for one selected row, then runs it with that row's Id as the
        /// object id.
        /// </summary>
        public static void PrintTTN(DataRow row, string ConnectionString, Dictionary<string, string> defaultDictionary = null)
        {
            if (row == null || (row != null && row["Id"] == null) || row["KindId"] == null)
            {
                MessageBox.Show("Не выбрана запись!");
                return;
            }

            ReportsEntity _report = new ReportsEntity();

            // A KindId of "1" selects reports coded BASETABLE_INPUT; any other value selects
            // BASETABLE_OUTPUT.
            string ReportCode = row["KindId"].ToString() == "1" ? "BASETABLE_INPUT" : "BASETABLE_OUTPUT";
            List<ReportsEntity> ReportAccess = new List<ReportsEntity>();

            // быстрая выборка нужных отчетов
            ReportAccessorDataset _dataset = new SQLDataClass(ConnectionString).LoadReports(
                new TInt(1));
            if (_dataset==null)
                return;
            ReportAccessorDataset.sprReportsDataTable _reports = _dataset.sprReports;
            if (_reports == null)
                return;
            
            // Codes are compared in upper case, so case differences in ItemKindCode do not matter.
            _reports.Rows.OfType<ReportAccessorDataset.sprReportsRow>().ToList()
                .FindAll(x => x.ItemKindCode.ToUpper() == ReportCode.ToUpper()).ForEach(report =>
                {
                    ReportsEntity _entity = new ReportsEntity();
                    _entity.Load(report);
                    ReportAccess.Add(_entity);
                });

            if (ReportAccess.Count > 1)
            {
                // Report names are joined with a trailing ";" to build the menu text for
                // SelectedMenu.
                string _menuString = "";
                ReportAccess.ForEach(x =>
                {
                    _menuString += x.Name + ";";
                });

                int _choice = 
                    new SelectedMenu("Выберите форму печати", _menuString, 10, new System.Drawing.Size(400, 200)).Show();
                // A result of -1 cancels. Any other result is treated as a 1-based position in the
                // list, so choice 2 picks ReportAccess[1].
                switch (_choice)
                {
                    case -1:
                        {
                            return;
                        }
                    default:
                        {
                            _report = ReportAccess[_choice - 1];
                            break;
                        }
                }
            }
            else
                if (ReportAccess.Count == 1)
                    _report.Load(ReportAccess[0]);
                else
                {
                    // Reached when no report carries the code that KindId selected.
                    MessageBox.Show("Нет активных отчетов для построения!");
                    return;
                }

            // Goes through the id overload, which reloads the list and finds the chosen report
            // again. The row's Id must parse as an int, and a missing dictionary is replaced by an
            // empty one.
            new ReportsAccessor(ConnectionString).ProcessReport(_report.Id,
                new TRowId(int.Parse(row["Id"].ToString())),
                defaultDictionary != null ? defaultDictionary : new Dictionary<string, string>());
        }
        #endregion
    }
}
