/*
 * Produces the ReportSections part of an RDLC report. Items go into a section through WriteLine or
 * AddReportItem, and the section's ToString writes them in the body, followed by the body style,
 * the width and the page settings. ReportViewerSections concatenates the sections in list order.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Drawing;
using Microsoft.Reporting.WinForms;

namespace Welvovel.Core.Report.RdlcFormatter
{
	#region - Section -

	/// <summary>
	/// One report section: a body holding text and tables in insertion order, a width in centimetres
	/// and page settings.
	/// </summary>
	public class ReportViewerSection
	{


		#region _ReportItems (Field)
		/// <summary>
		/// Accepts objects of any type, but ToString writes only ReportViewerData and
		/// ReportViewerTable items; anything else is skipped.
		/// </summary>
		private List<object> _ReportItems = new List<object>();

		public List<object> Items
		{
			get
			{
				return this._ReportItems;
			}
		}
		#endregion

		#region _Page (Field)
		private ReportViewerPage _Page = new ReportViewerPage();

		public ReportViewerPage Page
		{
			get
			{
				return this._Page;
			}
			set
			{
				this._Page = value;
			}
		}
		#endregion


		#region _Width (Field)
		private double _Width = 20;

		public double Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				this._Width = value;
			}
		}
		#endregion


		public ReportViewerSection()
		{
		}

		public void WriteLine(string Text)
		{
			this.WriteLine(Text, ReportViewerStyle.DefaultStyle());
		}

		public void WriteLine(string Text, ReportViewerStyle Style)
		{
			// Order is the 1-based position at insertion, so the third item gets 3. The point is
			// built from Width at the time of the call, so changing Width later does not alter
			// lines already added.
			this._ReportItems.Add(new ReportViewerData(ReportViewerDataType.Text, ReportViewerDataKind.Flat, Text, Style) { Order = this._ReportItems.Count + 1, Point = new ReportViewerPoint(0, 0, _Width, 1) });
		}

		public void AddReportItem(object Item)
		{
			this._ReportItems.Add(Item);
		}

		private ReportViewerTable _BaseTable = new ReportViewerTable();

		public void ClearItems()
		{
			// A new list replaces the old one, so a list obtained earlier through Items keeps its
			// entries but no longer feeds ToString.
			this._ReportItems = new List<object>();
		}

		public string ToString()
		{
			string Section = "";
			Section += "<ReportSection>";
			Section += "<Body>";
			Section += "<ReportItems>";

			foreach (object Item in this._ReportItems)
			{
				if (Item is ReportViewerData) Section += (Item as ReportViewerData).ToString();
				if (Item is ReportViewerTable) Section += (Item as ReportViewerTable).ToString();
			}

			Section += "</ReportItems>";
			// The body always uses the default body style, whatever styles the items carry.
			Section += "<Style>" + ReportViewerStyle.DefaultBodyStyle().ToString() + "</Style>";
			Section += "</Body>";
			// Width is written in centimetres, the unit of the text lines, with a dot as the
			// separator, no matter what the culture is.
			Section += "<Width>" + this._Width.ToString().Replace(",", ".") + "cm</Width>";

			// Page settings are written after the body, inside the section.
			Section += this._Page.ToString();
			Section += "</ReportSection>\n";
			return Section;
		}
	}

	#endregion

	#region - Report Sections -

	public class ReportViewerSections
	{
		private List<ReportViewerSection> _Sections = new List<ReportViewerSection>();

		public ReportViewerSections() { }

		#region _Sections (Field)

		public List<ReportViewerSection> Sections
		{
			get
			{
				return this._Sections;
			}
		}
		#endregion


		public void AddSection(ReportViewerSection Section)
		{
			this._Sections.Add(Section);
		}

		public void Clear()
		{
			this._Sections.Clear();
		}

		public string ToString()
		{
			string Report = "";

			Report += "<ReportSections>";
			foreach (ReportViewerSection Section in this._Sections)
			{
				Report += Section.ToString();
			}

			Report += "</ReportSections>\n";
			return Report;
		}
	}

	#endregion
}
