/*
 * Serializes to an empty string, adding nothing to a report.
 */
using System;

namespace Welvovel.Core.Report.RDL
{
	public class Action : IItem
	{
		public string ToReport()
		{
			string value = "";
			return value ?? "";
		}
	}
}
