/*
 * Keeps two values of type T for one data item: the data set value and the value last read from
 * the device. Values arriving as objects are converted by TryConvert, then stored through SetValue
 * or SetOnlineValue. Each of these compares the new value with the old one under m_Lock and stores
 * it. Only an actual change raises the change callback and the Changed notification, after the
 * lock is released.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SELBERO.DTM.DataItems
{
    /// <summary>
    /// A data item holding a value of type T in the data set and the value last read from the
    /// device.
    /// </summary>
    public class DataItem<T> : DataItemBase
    {
        /// <summary>
        /// Guards the compare-and-store of m_Value and m_ValueOnline; callbacks and notifications
        /// run outside it.
        /// </summary>
        private object m_Lock = new object();
        private T m_Value;
        private T m_ValueOnline;
        private T m_DefaultValue;

        /// <summary>
        /// Creates the item for variable with its default value; persistent items are stored
        /// with the data set.
        /// </summary>
        public DataItem(Enum variable, T defaultValue, bool persistent)
            : base(variable, persistent)
        {
            m_Value = defaultValue;
            m_ValueOnline = defaultValue;
            m_DefaultValue = defaultValue;
        }

        #region properties

        /// <summary>The value of the data set.</summary>
        public T Value
        {
            get { return m_Value; }
            set { SetValue(value, false); }
        }

        /// <summary>The value last read from the device.</summary>
        public T ValueOnline
        {
            get { return m_ValueOnline; }
        }

        public override object ObjectValue
        {
            get { return m_Value; }
        }

        public override object ObjectValueOnline
        {
            get { return m_ValueOnline; }
        }

        public override Type ValueType
        {
            get { return typeof(T); }
        }

        internal override object ObjectDefaultValue
        {
            get { return m_DefaultValue; }
        }

        #endregion

        /// <summary>
        /// Sets the default value; a value still at the old default moves with it.
        /// </summary>
        public void SetDefaultValue(T value)
        {
            // The check is made before the default is replaced. With default 5 and value 5,
            // setting default 7 also makes the value 7. With value 6, the value stays 6.
            bool atDefault = EqualityComparer<T>.Default.Equals(m_Value, m_DefaultValue);
            m_DefaultValue = value;
            if (atDefault)
            {
                SetValue(value, false);
            }
        }

        #region framework

        internal override bool TrySetValue(object value, bool frompersistentdata)
        {
            T converted;
            // A value that cannot be converted leaves the item unchanged and is reported as false.
            if (!TryConvert(value, out converted))
            {
                return false;
            }
            SetValue(converted, frompersistentdata);
            return true;
        }

        internal override void SetOnlineValue(object value, bool toDataset)
        {
            T converted;
            if (!TryConvert(value, out converted))
            {
                return;
            }
            bool changed;
            lock (m_Lock)
            {
                // Computed under the lock so that a repeated device value raises no callback or
                // notification.
                changed = !EqualityComparer<T>.Default.Equals(m_ValueOnline, converted);
                m_ValueOnline = converted;
            }
            if (changed)
            {
                OnOnlineItemChanged();
                Notify(enumDataItemChange.OnlineValue);
            }
            // The data set follows the device value when the caller asks for it or when the item
            // takes no part in upload and download.
            if (toDataset || !IsDeviceVariable)
            {
                SetValue(converted, false);
            }
        }

        internal override void ResetToDefault(bool online)
        {
            if (online)
            {
                // Passes false because the data set value is reset by the next line anyway.
                SetOnlineValue(m_DefaultValue, false);
            }
            SetValue(m_DefaultValue, false);
        }

        private void SetValue(T value, bool frompersistentdata)
        {
            lock (m_Lock)
            {
                // An equal value returns early, so no callback or notification is raised.
                if (EqualityComparer<T>.Default.Equals(m_Value, value))
                {
                    return;
                }
                m_Value = value;
            }
            OnItemChanged(frompersistentdata);
            Notify(enumDataItemChange.Value);
        }

        /// <summary>
        /// Converts numbers and texts to T; texts are read with '.' or ',' as decimal separator.
        /// </summary>
        private static bool TryConvert(object value, out T converted)
        {
            converted = default(T);
            try
            {
                // A value already of type T is taken as is.
                if (value is T)
                {
                    converted = (T)value;
                }
                else if (typeof(T) == typeof(string))
                {
                    // For a string target, any value is formatted with the invariant culture.
                    converted = (T)(object)Convert.ToString(value, CultureInfo.InvariantCulture);
                }
                else
                {
                    string text = value as string;
                    if (text != null)
                    {
                        // Text becomes a double first, accepting ',' as the decimal point. For
                        // example, " 12,7" becomes 12.7, which ChangeType turns into 13 for an int
                        // target.
                        value = double.Parse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
                    }
                    converted = (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
