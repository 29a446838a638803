// Stand-in for Syncfusion.Data: the grid's view over its ItemsSource and row properties read and written by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Reflection;

namespace Syncfusion.Data
{
    public class CollectionViewAdv
    {
        private readonly IEnumerable source;
        private readonly List<object> records = new List<object>();

        public CollectionViewAdv(IEnumerable source)
        {
            this.source = source;
            Load();
        }

        public ReadOnlyCollection<object> Records
        {
            get { return records.AsReadOnly(); }
        }

        public event EventHandler Refreshed;

        public event EventHandler<RecordChangedEventArgs> RecordChanged;

        public void Refresh()
        {
            Load();
            Refreshed?.Invoke(this, EventArgs.Empty);
        }

        internal void OnRecordChanged(object record, string propertyName)
        {
            RecordChanged?.Invoke(this, new RecordChangedEventArgs(record, propertyName));
        }

        /// <summary>
        /// Records is refilled from the source only here and on Refresh, so items later added to or
        /// removed from an observable source stay unseen until Refresh, unlike Syncfusion's view,
        /// which follows the source's collection-change events.
        /// </summary>
        private void Load()
        {
            records.Clear();
            if (source != null)
            {
                foreach (object item in source)
                {
                    records.Add(item);
                }
            }
        }
    }

    public class RecordChangedEventArgs : EventArgs
    {
        public RecordChangedEventArgs(object record, string propertyName)
        {
            Record = record;
            PropertyName = propertyName;
        }

        public object Record { get; private set; }

        public string PropertyName { get; private set; }
    }

    public class ItemPropertiesProvider
    {
        private readonly CollectionViewAdv view;

        public ItemPropertiesProvider(CollectionViewAdv view)
        {
            this.view = view;
        }

        public object GetValue(object record, string propertyName)
        {
            PropertyInfo property = Find(record, propertyName);
            return property == null || !property.CanRead ? null : property.GetValue(record);
        }

        public bool SetValue(object record, object value, string propertyName)
        {
            PropertyInfo property = Find(record, propertyName);
            if (property == null || !property.CanWrite)
            {
                return false;
            }
            property.SetValue(record, ConvertTo(value, property.PropertyType));
            view?.OnRecordChanged(record, propertyName);
            return true;
        }

        private static PropertyInfo Find(object record, string propertyName)
        {
            if (record == null || string.IsNullOrEmpty(propertyName))
            {
                return null;
            }
            return record.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
        }

        private static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return Enum.ToObject(target, value);
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }
    }
}

namespace Syncfusion.Data.Extensions
{
    public static class DataExtensions
    {
        public static ItemPropertiesProvider GetItemProperties(this CollectionViewAdv view)
        {
            return new ItemPropertiesProvider(view);
        }
    }
}
