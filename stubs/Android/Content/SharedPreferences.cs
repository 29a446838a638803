// Stand-in for Android.Content.ISharedPreferences: typed values kept in an XML file in the app's data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;

namespace Android.Content
{
    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        long GetLong(string key, long defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutLong(string key, long value);
        bool Commit();
    }

    internal class SharedPreferences : ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        readonly string path;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        SharedPreferences(string path)
        {
            this.path = path;
            if (!File.Exists(path))
                return;
            // Only long elements are parsed as numbers; any other element, such as an int or
            // boolean entry Android would write, is read back as the string of its text.
            foreach (XElement e in XDocument.Load(path).Root.Elements())
            {
                string value = (string)e.Attribute("value");
                values[(string)e.Attribute("name")] = e.Name.LocalName == "long" ? long.Parse(value, CultureInfo.InvariantCulture) : (object)e.Value;
            }
        }

        internal static SharedPreferences Named(string name)
        {
            string path = Path.Combine(Application.DataDir, "shared_prefs", name + ".xml");
            lock (open)
            {
                SharedPreferences prefs;
                if (!open.TryGetValue(path, out prefs))
                    open[path] = prefs = new SharedPreferences(path);
                return prefs;
            }
        }

        T Get<T>(string key, T defValue)
        {
            lock (values)
            {
                object value;
                if (!values.TryGetValue(key, out value))
                    return defValue;
                if (!(value is T))
                    throw new InvalidCastException(value.GetType().Name + " cannot be cast to " + typeof(T).Name);
                return (T)value;
            }
        }

        public string GetString(string key, string defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        void Save(Dictionary<string, object> changes)
        {
            lock (values)
            {
                foreach (var change in changes)
                    values[change.Key] = change.Value;
                XElement map = new XElement("map", values.Select(p => p.Value is string
                    ? new XElement("string", new XAttribute("name", p.Key), p.Value)
                    : new XElement("long", new XAttribute("name", p.Key), new XAttribute("value", p.Value))));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                new XDocument(map).Save(path);
            }
        }

        sealed class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            internal Editor(SharedPreferences prefs)
            {
                this.prefs = prefs;
            }

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);

            /// <summary>
            /// The file is written at once and true is always returned; an I/O error is thrown to
            /// the caller here, where Android's Commit would return false.
            /// </summary>
            public bool Commit()
            {
                prefs.Save(changes);
                return true;
            }
        }
    }
}
