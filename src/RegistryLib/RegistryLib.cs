/*
 * Reads and writes typed settings, either under HKEY_CURRENT_USER\Software or, when Source.Type is
 * XmlFile, as Value elements of a single XML file. Every value passes through ReadString or
 * WriteString as a string: booleans are stored as "1"/"0" and integers in invariant culture. The
 * typed readers turn an absent or unparsable string into the caller's default. In XML mode each
 * call reloads the file, each write saves it immediately, and keys and names match regardless of
 * case.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;

namespace RegistryLib
{
    public enum ConfigType { Registry, XmlFile }

    /// <summary>
    /// Where the settings go: the registry (HKCU\Software\&lt;key&gt;; Mono keeps it under
    /// ~/.mono/registry) or, in portable mode, the XML file Config.xml of the data folder.
    /// </summary>
    public static class Source
    {
        public static ConfigType Type { get; set; } = ConfigType.Registry;

        internal static string XmlFileName => AppLib.Path.DataBase() + "Config.xml";
    }

    public static class Key
    {
        /// <summary>True when the key holds settings (relative to HKCU\Software).</summary>
        public static bool Exists(string aKey)
        {
            // In XML mode a key exists when some value has exactly that key or a key below it; for
            // example, "App" matches "app\Config" but not "Application".
            if (Source.Type == ConfigType.XmlFile) return Value.Xml().Root.Elements("Value").Any(e => Same((string)e.Attribute("key"), aKey) || ((string)e.Attribute("key")).StartsWith(aKey + "\\", StringComparison.OrdinalIgnoreCase));
            // A registry key counts as existing as soon as it opens, even when it holds no values.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey("Software\\" + aKey)) return k != null;
        }

        internal static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Typed settings: a value that is absent or unreadable gives the default.</summary>
    public static class Value
    {
        public static bool Read(string aKey, string aName, bool aDefault)
        {
            string v = ReadString(aKey, aName);
            // Accepts both the "1"/"0" form that Write stores and the "True"/"False" form that
            // bool.TryParse understands.
            if (v == "1" || v == "0") return v == "1";
            return bool.TryParse(v, out bool b) ? b : aDefault;
        }

        /// <summary>
        /// An absent value comes back as null, TryParse fails, and the default is returned.
        /// </summary>
        public static int Read(string aKey, string aName, int aDefault) => int.TryParse(ReadString(aKey, aName), NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : aDefault;

        /// <summary>
        /// Only an absent value gives the default; a stored empty string is returned as it is.
        /// </summary>
        public static string Read(string aKey, string aName, string aDefault) => ReadString(aKey, aName) ?? aDefault;

        public static void Write(string aKey, string aName, bool aValue) => WriteString(aKey, aName, aValue ? "1" : "0");
        public static void Write(string aKey, string aName, int aValue) => WriteString(aKey, aName, aValue.ToString(CultureInfo.InvariantCulture));
        /// <summary>
        /// null is written as an empty string.
        /// </summary>
        public static void Write(string aKey, string aName, string aValue) => WriteString(aKey, aName, aValue ?? "");

        static string ReadString(string aKey, string aName)
        {
            // Returns the matching element's text, or null when there is none, because the
            // explicit XElement cast gives null for a null element.
            if (Source.Type == ConfigType.XmlFile) return (string)Find(Xml(), aKey, aName);
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey("Software\\" + aKey))
            {
                object v = k?.GetValue(aName);
                // Non-string registry values such as DWORD are converted with invariant culture,
                // so they still read through the typed readers.
                return v == null ? null : Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        static void WriteString(string aKey, string aName, string aValue)
        {
            if (Source.Type == ConfigType.XmlFile)
            {
                XDocument doc = Xml();
                XElement e = Find(doc, aKey, aName);
                // A new value is appended as a Value element with key and name attributes and the
                // text as content; an existing element is overwritten in place.
                if (e == null) doc.Root.Add(new XElement("Value", new XAttribute("key", aKey), new XAttribute("name", aName), aValue));
                else e.Value = aValue;
                // Creates the data folder first, so the first save into a new folder does not
                // fail.
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Source.XmlFileName));
                doc.Save(Source.XmlFileName);
                return;
            }
            // CreateSubKey opens the key, or creates it together with any missing parent keys.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey("Software\\" + aKey)) k.SetValue(aName, aValue);
        }

        /// <summary>
        /// A missing file reads as an empty Settings root; nothing is written to disk until a value
        /// is set.
        /// </summary>
        internal static XDocument Xml() => File.Exists(Source.XmlFileName) ? XDocument.Load(Source.XmlFileName) : new XDocument(new XElement("Settings"));

        /// <summary>
        /// Takes the first match only, comparing both key and name case-insensitively.
        /// </summary>
        static XElement Find(XDocument aDoc, string aKey, string aName) =>
            aDoc.Root.Elements("Value").FirstOrDefault(e => Key.Same((string)e.Attribute("key"), aKey) && Key.Same((string)e.Attribute("name"), aName));
    }
}
