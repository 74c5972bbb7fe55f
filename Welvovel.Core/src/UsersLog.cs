using System;
using System.IO;

namespace Welvovel.Core
{
    /// <summary>
    /// запись в лог пользователей
    /// </summary>
    public static class UsersLog
    {
        /// <summary>
        /// Builds one file per calendar day in %TEMP%\Welvovel.Shell.Logs, creating the folder on
        /// first use. Example: log_2024.03.05.log.
        /// </summary>
        private static string LogFileName()
        {
            string TempPath = Path.Combine(Path.GetTempPath(), "Welvovel.Shell.Logs");
            if (!Directory.Exists(TempPath))
                Directory.CreateDirectory(TempPath);

            return Path.Combine(TempPath, string.Format("log_{0}.log", DateTime.Now.ToString("yyyy.MM.dd")));
        }

        /// <summary>
        /// запись строки в лог
        /// </summary>
        /// <param name="content"></param>
        public static void WriteLog(string content)
        {
            // Each entry gets a second-precision timestamp and a bare "\n" line ending, not
            // Environment.NewLine.
            content = string.Format("{0} {1}\n", DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"), content);
            // Opens, appends and closes the file on every call. Exceptions such as a locked file
            // reach the caller.
            File.AppendAllText(LogFileName(), content);
        }

        /// <summary>
        /// запись ошибки в лог
        /// </summary>
        /// <param name="ex"></param>
        public static void WriteLog(System.Exception ex)
        {
            // Only the first inner exception's message is logged, with empty brackets when there
            // is none; stack traces are not written.
            string exContent = string.Format("{0} [{1}]", ex.Message, ex.InnerException != null ? ex.InnerException.Message : "");
            WriteLog(exContent);
        }

        /// <summary>
        /// запись ошибки в лог
        /// </summary>
        /// <param name="ex"></param>
        public static void WriteLog(System.Data.SqlClient.SqlError ex)
        {
            string exContent = string.Format("Процедура :{0} Строка:{1}\nСообщение :{2}", ex.Procedure, ex.LineNumber, ex.Message);
            WriteLog(exContent);
        }

        /// <summary>
        /// запись ошибки в лог
        /// </summary>
        /// <param name="ex"></param>
        public static void WriteLog(System.Data.SqlClient.SqlException ex)
        {
            string exContent = string.Format("Процедура :{0} Строка:{1}\nСообщение :{2}", ex.Procedure, ex.LineNumber, ex.Message);
            WriteLog(exContent);

            // Every SqlError is logged after the summary line, so the first error usually appears
            // twice.
            foreach (System.Data.SqlClient.SqlError e in ex.Errors)
                WriteLog(e);

        }

        /// <summary>
        /// чтение лога
        /// </summary>
        /// <returns></returns>
        public static string ReadLog()
        {
            // Reads only today's file and throws FileNotFoundException if nothing has been logged
            // yet today.
            return File.ReadAllText(LogFileName());
        }

    }
}
