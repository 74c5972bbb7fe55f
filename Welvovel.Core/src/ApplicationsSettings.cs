using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Welvovel.Core
{
    /// <summary>
    /// The settings XML of the workstation (AppSettings.xml in the current directory, like
    /// Applications.xml): connections, authentication switches and the module catalogue.
    /// </summary>
    public static class ApplicationsSettings
    {
        public const string FileName = "AppSettings.xml";

        /// <summary>The root of the settings file; an empty sequence when the file is missing.</summary>
        public static IEnumerable<XElement> AppSettings()
        {
            string path = Path.Combine(Directory.GetCurrentDirectory(), FileName);
            if (!File.Exists(path))
                return Enumerable.Empty<XElement>();
            return new[] { XDocument.Load(path).Root };
        }

        /// <summary>Connection name → connection string, from every sqlserver element.</summary>
        public static Hashtable SqlConnectionsHash()
        {
            Hashtable result = new Hashtable();
            foreach (XElement sql in AppSettings().Descendants("sqlserver"))
                result[(string)sql.Attribute("name")] = (string)sql.Attribute("connectionstring");
            return result;
        }
    }
}
