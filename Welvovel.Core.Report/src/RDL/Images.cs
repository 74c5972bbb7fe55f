/*
 * Describes images embedded in an RDL report. Each Image produces two pieces: ToReport emits the
 * report item that shows the picture, and ToReportEmbeddedImage emits the data block, which Images
 * gathers into the EmbeddedImages element. The two pieces are tied together by ImageName, which
 * both of them write. CreateImage fills in the MIME type and base64 data from a file before
 * building the Image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Welvovel.Core.Report.RDL
{
	public class Images : List<Image>, IItem, IComponentItem
	{
		public string ToReport()
		{
			string value = "";
			if (Count > 0)
			{
				value += "<EmbeddedImages>";
				value += String.Join("", this.Select(x => x.ToReportEmbeddedImage()));
				value += "</EmbeddedImages>";
			}
			return value;
		}

		public object Parse(string DataItem)
		{
			return new Images();
		}
	}

	public class Image : IItem, IComponentItem
	{
		public string Name { get; private set; }
		public string ImageName { get; private set; }

		public string SourcePath { get; private set; }
		public string ImageType { get; private set; }
		public string ImageData { get; private set; }
		public Style Style { get; private set; }
		public string Sizing { get; private set; }
		public string ToolTip { get; private set; }
		public Position Position = null;

		public Image(string imagename = null, Style style = null, Position position = null, string tooltip = null,
				string sourcepath = null, string sizing = null, string imagetype = null, string imagedata = null)
		{
			Name = String.Format("Image_{0}", Guid.NewGuid().ToString("N"));
			// ImageName falls back to the generated Name, so the report item and its embedded
			// block still match when no name is given.
			ImageName = imagename ?? Name;
			SourcePath = sourcepath;
			Style = style;
			Position = position;
			ToolTip = tooltip;
			Sizing = sizing;
			// A null MIME type becomes image/jpeg.
			ImageType = imagetype ?? ("image/jpeg");
			ImageData = imagedata;
		}

		public string ToReport()
		{
			string value = "";
			value += String.Format("<Image Name=\"{0}\">", Name);
			value += "<Source>Embedded</Source>";
			value += String.Format("<Value>{0}</Value>", ImageName);
			// Sizing defaults to FitProportional when unset.
			value += String.Format("<Sizing>{0}</Sizing>", Sizing ?? "FitProportional");
			value += ToolTip == null ? "" : String.Format("<ToolTip>{0}</ToolTip>", ToolTip);
			value += Style == null ? "" : Style.ToReport();
			value += Position == null ? "" : Position.ToReport();
			value += "</Image>";
			return value ?? "";
		}

		public string ToReportEmbeddedImage()
		{
			string value = "";
			value += String.Format("<EmbeddedImage Name=\"{0}\">", ImageName);
			value += String.Format("<MIMEType>{0}</MIMEType>", ImageType);
			value += String.Format("<ImageData>{0}</ImageData>", ImageData);
			value += "</EmbeddedImage>";
			return value ?? "";
		}

		public static Image CreateImage(string imagename = null, Style style = null, Position position = null, string tooltip = null,
				string sourcepath = null, string sizing = null) 
		{
			string imagetype = null;
			string imagedata = null;
			// A null or missing path leaves type and data null, so the constructor picks
			// image/jpeg and ImageData is written empty.
			if (sourcepath != null && File.Exists(sourcepath))
			{
				// The extension is matched without its dot and in lower case: "logo.PNG" gives
				// "png" and image/png, while an unlisted one such as gif falls back to image/jpeg.
				switch (Path.GetExtension(sourcepath).TrimStart('.').ToLowerInvariant())
				{
					case("jpg"):
					case("jpeg"):
						imagetype = "image/jpeg";
						break;
					case("png"):
						imagetype = "image/png";
						break;
					case("ico"):
						imagetype = "image/ico";
						break;
					case("bmp"):
						imagetype = "image/bmp";
						break;
					default:
						imagetype = "image/jpeg";
						break;
				}
				imagedata = Convert.ToBase64String(File.ReadAllBytes(sourcepath));
			}
			return new Image(imagename, style, position, tooltip, sizing: sizing, imagetype: imagetype, imagedata: imagedata);
		}

		public object Parse(string DataItem)
		{
			return new Image();
		}
	}
}
