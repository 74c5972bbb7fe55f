/*
 * Fills a Word RTF template with one row of transport-document data and opens the result.
 * ProcessCreateTTN loads the row through SQLDataClass and picks a template by KindId. It then
 * starts Word and swaps each [Name] placeholder, first for caller defaults and then for column
 * values, through ReplaceWordValue. Finally it saves under a unique temp name, quits Word and
 * hands the file to the shell. The static IsPresent properties let callers check the registry for
 * Word or Excel first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Welvovel.Core.Data;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;

namespace Obvevik.Calsarel.Auto.Data
{
    public class ReportMSOffice
    {
        /// <summary>
        /// Builds a new instance on every access, so callers share no state; its connection string
        /// stays empty.
        /// </summary>
        public static ReportMSOffice Instance => new ReportMSOffice();

        public static ReportMSOffice InstanceWConnect(string ConnectionString) => new ReportMSOffice { ConnectionString = ConnectionString };

        private string ConnectionString = string.Empty;

        public string TemplateFileName_Loading = "TTN_Temlate_Pogruzka.rtf";
        public string TemplateFileName_UnLoading = "TTN_Temlate_Razgruzka.rtf";

        public ReportMSOffice()
        {

        }

        public ReportMSOffice(string ConnectionString)
        {
            this.ConnectionString = ConnectionString;
        }

        public void ProcessCreateTTN(TRowId Id, Dictionary<string, string> defaultValues = null)
        {
            var ds = new SQLDataClass(ConnectionString).PrintTTNInfo(Id) ?? new DataSet();

            // An empty result means there is nothing to print, so the method returns before Word
            // is ever started.
            if (ds.Tables.Count == 0 || (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 0)) return;

            // KindId "0" selects the loading template; any other value, including a DBNull that
            // prints as an empty string, selects the unloading one. The template is looked up in
            // the current working directory.
            object template_name = Directory.GetCurrentDirectory() + string.Format("\\{0}", ds.Tables[0].Rows[0]["KindId"]?.ToString() == "0" ? TemplateFileName_Loading : TemplateFileName_UnLoading);
            // A dash-free GUID keeps each output name unique, so repeated runs do not overwrite
            // earlier files.
            object target_name = string.Format("{0}\\TTN_{1}.doc", System.IO.Path.GetTempPath(), Guid.NewGuid().ToString().Replace("-", ""));

            Microsoft.Office.Interop.Word.Application _app = new Microsoft.Office.Interop.Word.Application();

            try
            {
                var documents = _app.Documents;
                var document = documents.Add(Template: ref template_name);
                // Defaults run first, so when a key matches a column name the default fills that
                // placeholder and the column value then finds nothing left to replace.
                if (defaultValues != null) defaultValues.ToList().ForEach(delegate (KeyValuePair<string, string> _value)
                {
                    ReplaceWordValue(app: _app, Source: string.Format("[{0}]", _value.Key), Target: _value.Value);
                });
                ds.Tables[0].Columns.OfType<DataColumn>().ToList().ForEach(x =>
                {
                    ReplaceWordValue(app: _app, Source: string.Format("[{0}]", x.ColumnName), Target: ds.Tables[0].Rows[0][x].ToString());
                });

                document.SaveAs2(FileName: target_name);
                document.Close();
            }
            finally
            {
                // Word quits before the file is opened, so the saved document is no longer held by
                // this instance. It quits on a failure too, dropping a document left unsaved.
                _app.Quit(SaveChanges: false);
            }
            try
            {
                Process.Start((string)target_name);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Ошибка : {0}", ex.Message), "Отчет");
            }
        }

        private void ReplaceWordValue(Microsoft.Office.Interop.Word.Application app, string Source = null, string Target = null)
        {
            object missing = Missing.Value;
            // Works through app.Selection, so the search runs in the document that is active in
            // this Word instance, here the one just added.
            var f = app.Selection.Find;
            object shouldReplaceOnAll = WdReplace.wdReplaceAll;

            f.ClearFormatting();
            f.Text = Source ?? "";

            f.Replacement.ClearFormatting();
            f.Replacement.Text = Target ?? "";

            // Only the eleventh argument, Replace, is given; wdReplaceAll replaces every
            // occurrence of Source, and the rest take Word's defaults through Missing.Value.
            f.Execute(ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref shouldReplaceOnAll, ref missing, ref missing, ref missing, ref missing);
        }

        public static bool IsPresentWord
        {
            get
            {
                // Only tests that the Word.Application key exists under HKEY_CLASSES_ROOT; Word
                // itself is not started.
                using (RegistryKey wordRegKey = Registry.ClassesRoot.OpenSubKey("Word.Application"))
                {
                    return wordRegKey != null;
                }
            }

        }

        public static bool IsPresentExcel
        {
            get
            {
                using (RegistryKey excelRegKey = Registry.ClassesRoot.OpenSubKey("Excel.Application"))
                {
                    return excelRegKey != null;
                }
            }
        }
    }
}
