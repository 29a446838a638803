// Stand-in for Android.Content.Intent: an action, a target and extras.
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Content
{
    public partial class Intent : Java.Lang.Object
    {
        private readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent(string action)
        {
            Action = action;
        }

        /// <summary>
        /// The package context is ignored here; only the target type is kept.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public string Action { get; set; }

        internal Type ComponentType { get; set; }

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, double value) => Put(name, value);

        public Intent PutExtra(string name, bool value) => Put(name, value);

        public Intent PutExtra(string name, IParcelable value) => Put(name, value);

        public string GetStringExtra(string name) => Get<string>(name, null);

        public int GetIntExtra(string name, int defaultValue) => Get(name, defaultValue);

        public double GetDoubleExtra(string name, double defaultValue) => Get(name, defaultValue);

        public bool GetBooleanExtra(string name, bool defaultValue) => Get(name, defaultValue);

        public IParcelable GetParcelableExtra(string name) => Get<IParcelable>(name, null);

        private Intent Put(string name, object value)
        {
            extras[name] = value;
            return this;
        }

        private T Get<T>(string name, T defaultValue)
        {
            return extras.TryGetValue(name, out object value) && value is T typed ? typed : defaultValue;
        }
    }
}
