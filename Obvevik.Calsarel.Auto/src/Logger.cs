/*
 * Appends one timestamped line per call to a log file in the system temp folder, named from a
 * template with date and time placeholders. Both WriteLine overloads end in the template overload,
 * which builds the file name and then tries the append a bounded number of times. When every
 * attempt fails, it returns without throwing.
 */
using System;

using System.IO;

using System.Threading;

namespace Obvevik.Calsarel.Auto
{
    public class Logger
    {
        /// <summary>
        /// Shared instance that uses the built-in template; other instances can be created with
        /// their own template.
        /// </summary>
        public static readonly Logger Instance = new Logger();

        private string DirectoryPath = Path.GetTempPath();
        private string DEFAULT_TEMPLATE = "Obvevik.Calsarel_{yyyy}{MM}{dd}.log";

        private int CountTry = 3;

        public Logger(string TEMPLATE = null)
        {
            // A null template keeps the built-in one; any other template is trimmed first.
            this.DEFAULT_TEMPLATE = TEMPLATE?.Trim() ?? this.DEFAULT_TEMPLATE;
        }

        public void WriteLine(string Message, int? CountTry = null)
        {
            WriteLine(this.DEFAULT_TEMPLATE, Message, CountTry);
        }

        /// <summary>
        /// A blank template falls back to this instance's template.
        /// </summary>
        public void WriteLine(string FileTemplate, string Message, int? CountTry = null)
        {
            DateTime DT = DateTime.Now;

            // Placeholders are case-sensitive and filled without zero padding: on 5 March 2024 the
            // default template becomes "Obvevik.Calsarel_202435.log", so some dates can share a
            // file name (1 Nov and 11 Jan both give "2024111").
            FileTemplate = (FileTemplate.Trim().Length > 0 ? FileTemplate.Trim() : DEFAULT_TEMPLATE)
                .Replace("{yyyy}", DT.Year.ToString())
                .Replace("{YYYY}", DT.Year.ToString())
                .Replace("{MM}", DT.Month.ToString())
                .Replace("{dd}", DT.Day.ToString())
                .Replace("{DD}", DT.Day.ToString())
                .Replace("{HH}", DT.Hour.ToString())
                .Replace("{mm}", DT.Minute.ToString())
                .Replace("{ss}", DT.Second.ToString())
                .Replace("{SS}", DT.Second.ToString())
                .Replace("{ms}", DT.Millisecond.ToString())
                .Replace("{MS}", DT.Millisecond.ToString());
            string FullPath = Path.Combine(this.DirectoryPath, FileTemplate);

            // Null means three attempts, and zero or a negative count is raised to one.
            int CountTryLocal = CountTry == null ? this.CountTry : CountTry.Value;
            if (CountTryLocal < 1) CountTryLocal = 1;

            for (int i = 0; i < CountTryLocal; i++)
            {
                try
                {
                    // The time is read once before the loop, so a retry writes the same stamp, for
                    // example "2024-03-05 09:07 Started".
                    File.AppendAllText(FullPath, string.Format("{0:0000}-{1:00}-{2:00} {3:00}:{4:00} {5}\n", DT.Year, DT.Month, DT.Day, DT.Hour, DT.Minute, Message));
                    return;
                }
                catch (IOException)
                {
                    // An IOException, such as the file being held by another writer, waits 50 ms
                    // before the next try; other exceptions retry at once.
                    Thread.Sleep(50);
                    continue;
                }
                catch (Exception) //Else another error in file (smth not correct handled)
                {
                    continue;
                }
            }
        }
    }
}
