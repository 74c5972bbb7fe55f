/*
 * Formats a value with a new DataFormatter built from the mask.
 */
namespace Welvovel.Core.Report
{
    public static class ReportHelper
    {
        public static string FormatByMask(string Mask, object value)
        {
            return new DataFormatter(Mask).Format(value);
        }
    }
}
