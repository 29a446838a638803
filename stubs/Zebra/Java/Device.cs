// Java-side com.zebra.sdk.device.Device and a class implementing it that keeps a printer's settings.
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;
using Android.Runtime.Vm;

namespace Zebra.Vm
{
    [JavaClass("com/zebra/sdk/device/Device")]
    public interface JDevice
    {
        JMap getAllSettingValues();
        JMap getAllSettings();
        JSet getAvailableSettings();
        string getSettingRange(string setting);
        string getSettingType(string setting);
        string getSettingValue(string setting);
        JMap getSettingsValues(JList settings);
        bool isSettingReadOnly(string setting);
        bool isSettingValid(string setting, string value);
        bool isSettingWriteOnly(string setting);
        JMap processSettingsViaMap(JMap settings);
        void setSetting(string setting, string value);
        void setSettings(JMap settings);
    }

    /// <summary>
    /// Settings here live only in this in-memory dictionary, which addSetting fills and setSetting
    /// changes, unlike the printer SDK, whose settings calls read and write the values on the
    /// printer over its connection.
    /// </summary>
    [JavaClass("com/zebra/sdk/device/internal/SettingsDevice")]
    public class JSettingsDevice : JDevice
    {
        readonly Dictionary<string, JSetting> settings = new Dictionary<string, JSetting>();

        public void addSetting(string setting, string type, string range, string value, bool readOnly, bool writeOnly)
        {
            settings[setting] = new JSetting(type, range, value, readOnly, writeOnly);
        }

        public JMap getAllSettingValues()
        {
            JHashMap values = new JHashMap();
            foreach (KeyValuePair<string, JSetting> s in settings)
                if (!s.Value.isWriteOnly())
                    values.Entries[s.Key] = s.Value.Stored;
            return values;
        }

        public JMap getAllSettings()
        {
            JHashMap all = new JHashMap();
            foreach (KeyValuePair<string, JSetting> s in settings)
                all.Entries[s.Key] = s.Value;
            return all;
        }

        public JSet getAvailableSettings()
        {
            JHashSet names = new JHashSet();
            foreach (string name in settings.Keys)
                names.Items.Add(name);
            return names;
        }

        public string getSettingRange(string setting)
        {
            return Find(setting).getRange();
        }

        public string getSettingType(string setting)
        {
            return Find(setting).getType();
        }

        public string getSettingValue(string setting)
        {
            JSetting s = Find(setting);
            if (s.isWriteOnly())
                throw new JSettingsException("Setting " + setting + " is write only");
            return s.Stored;
        }

        public JMap getSettingsValues(JList names)
        {
            JHashMap values = new JHashMap();
            foreach (object name in names.Items)
                values.Entries[name] = getSettingValue((string)name);
            return values;
        }

        public bool isSettingReadOnly(string setting)
        {
            return Find(setting).isReadOnly();
        }

        public bool isSettingValid(string setting, string value)
        {
            return Find(setting).Accepts(value);
        }

        public bool isSettingWriteOnly(string setting)
        {
            return Find(setting).isWriteOnly();
        }

        public JMap processSettingsViaMap(JMap changes)
        {
            JHashMap results = new JHashMap();
            foreach (KeyValuePair<object, object> change in changes.Entries)
            {
                string name = (string)change.Key;
                if (!string.IsNullOrEmpty((string)change.Value))
                    setSetting(name, (string)change.Value);
                if (!Find(name).isWriteOnly())
                    results.Entries[name] = Find(name).Stored;
            }
            return results;
        }

        public void setSetting(string setting, string value)
        {
            Writable(setting, value).Stored = value;
        }

        public void setSettings(JMap changes)
        {
            foreach (KeyValuePair<object, object> change in changes.Entries)
                Writable((string)change.Key, (string)change.Value);
            foreach (KeyValuePair<object, object> change in changes.Entries)
                settings[(string)change.Key].Stored = (string)change.Value;
        }

        JSetting Find(string setting)
        {
            if (setting == null || !settings.TryGetValue(setting, out JSetting s))
                throw new JSettingsException("Invalid setting: " + setting);
            return s;
        }

        JSetting Writable(string setting, string value)
        {
            JSetting s = Find(setting);
            if (s.isReadOnly())
                throw new JSettingsException("Setting " + setting + " is read only");
            if (!s.Accepts(value))
                throw new JSettingsException(string.Format(CultureInfo.InvariantCulture, "Value '{0}' is not valid for {1} (range {2})", value, setting, s.getRange()));
            return s;
        }
    }
}
