// Java-side com.zebra.sdk.settings.Setting (a printer setting's value, type, range and access) and SettingsException.
using System;
using System.Globalization;
using Android.Runtime;
using Android.Runtime.Vm;

namespace Zebra.Vm
{
    [JavaClass("com/zebra/sdk/settings/Setting")]
    public class JSetting
    {
        readonly string type;
        readonly string range;
        readonly bool readOnly;
        readonly bool writeOnly;

        public JSetting(string type, string range, string value, bool readOnly, bool writeOnly)
        {
            this.type = type;
            this.range = range;
            this.readOnly = readOnly;
            this.writeOnly = writeOnly;
            Stored = value;
        }

        internal string Stored { get; set; }

        public string getValue()
        {
            return writeOnly ? "" : Stored;
        }

        public string getType()
        {
            return type;
        }

        public string getRange()
        {
            return range;
        }

        public bool isReadOnly()
        {
            return readOnly;
        }

        public bool isWriteOnly()
        {
            return writeOnly;
        }

        internal bool Accepts(string value)
        {
            if (value == null)
                return false;
            if (string.IsNullOrEmpty(range))
                return true;
            switch (type)
            {
                case "integer":
                case "double":
                    return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double number)
                        && (type == "double" || number == Math.Floor(number)) && Within(number);
                case "string":
                    return Within(value.Length);
                default:
                    return Array.IndexOf(range.Split(','), value) >= 0;
            }
        }

        bool Within(double number)
        {
            int dash = range.IndexOf('-', 1);
            return number >= double.Parse(range.Substring(0, dash), CultureInfo.InvariantCulture)
                && number <= double.Parse(range.Substring(dash + 1), CultureInfo.InvariantCulture);
        }
    }

    [JavaClass("com/zebra/sdk/settings/SettingsException")]
    public class JSettingsException : JException
    {
        public JSettingsException(string message) : base(message)
        {
        }
    }
}
