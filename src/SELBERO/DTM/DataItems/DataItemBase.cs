using System;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;

namespace SELBERO.DTM.DataItems
{
    /// <summary>
    /// Type-independent part of a data item: one variable of the DTM, identified by a member of
    /// the DTM's variable enumeration (id = its number, name = its name).
    /// </summary>
    public abstract class DataItemBase
    {
        #region members

        private int m_Id;
        private string m_Name;
        private bool m_Persistent;
        private bool m_IsVisible = true;
        private enumReadOnlyHandling m_ReadOnlyOnline = enumReadOnlyHandling.ReadWrite;
        private enumReadOnlyHandling m_ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
        private int[] m_ValidEnums;

        #endregion

        protected DataItemBase(Enum variable, bool persistent)
        {
            m_Id = Convert.ToInt32(variable);
            m_Name = variable.ToString();
            m_Persistent = persistent;
        }

        #region properties

        /// <summary>Number of the variable.</summary>
        public int Id
        {
            get { return m_Id; }
        }

        /// <summary>Name of the variable; the key of its language text and of the controls.</summary>
        public string Name
        {
            get { return m_Name; }
        }

        /// <summary>True when the value is stored with the data set.</summary>
        public bool Persistent
        {
            get { return m_Persistent; }
        }

        /// <summary>True when the item takes part in upload and download.</summary>
        public bool IsDeviceVariable { get; set; }

        /// <summary>True when the value goes back to its default when the device disconnects.</summary>
        public bool ResetOnlineValueOnDisconnect { get; set; }

        /// <summary>Unit shown beside the value.</summary>
        public string Unit { get; set; }

        /// <summary>Marks an item whose value the frame asks for.</summary>
        public enumExtensionVariable ExtensionVariable { get; set; }

        /// <summary>The business object the item belongs to.</summary>
        public BaseBo Bo { get; internal set; }

        /// <summary>True when the item is shown.</summary>
        public bool IsVisible
        {
            get { return m_IsVisible; }
            set
            {
                if (m_IsVisible != value)
                {
                    m_IsVisible = value;
                    Notify(enumDataItemChange.Visibility);
                }
            }
        }

        /// <summary>Read-only handling while the device is connected.</summary>
        public enumReadOnlyHandling ReadOnlyOnline
        {
            get { return m_ReadOnlyOnline; }
            set
            {
                if (m_ReadOnlyOnline != value)
                {
                    m_ReadOnlyOnline = value;
                    Notify(enumDataItemChange.ReadOnly);
                }
            }
        }

        /// <summary>Read-only handling while the device is not connected.</summary>
        public enumReadOnlyHandling ReadOnlyOffline
        {
            get { return m_ReadOnlyOffline; }
            set
            {
                if (m_ReadOnlyOffline != value)
                {
                    m_ReadOnlyOffline = value;
                    Notify(enumDataItemChange.ReadOnly);
                }
            }
        }

        /// <summary>The read-only handling that applies now.</summary>
        public enumReadOnlyHandling ReadOnlyHandling
        {
            get { return (Bo != null && Bo.IsOnline) ? m_ReadOnlyOnline : m_ReadOnlyOffline; }
        }

        /// <summary>The values an enumerated item may take; null when any value is valid.</summary>
        public int[] ValidEnums
        {
            get { return m_ValidEnums; }
        }

        /// <summary>The value of the data set.</summary>
        public abstract object ObjectValue { get; }

        /// <summary>The value last read from the device.</summary>
        public abstract object ObjectValueOnline { get; }

        /// <summary>The type of the value.</summary>
        public abstract Type ValueType { get; }

        #endregion

        /// <summary>Raised when the value, the device value, the visibility or the read-only handling changed.</summary>
        public event DataItemChangedHandler Changed;

        /// <summary>
        /// Restricts an enumerated item to the given values.
        /// </summary>
        public void SetValidEnums(int[] values)
        {
            m_ValidEnums = values;
        }

        #region overridables

        /// <summary>Called after the value of the data set changed.</summary>
        public virtual void OnItemChanged(bool frompersistentdata)
        {
        }

        /// <summary>Called after a new value was read from the device.</summary>
        public virtual void OnOnlineItemChanged()
        {
        }

        /// <summary>Called after the user set the value (or pressed the button the item stands for).</summary>
        public virtual void OnUIItemChanged()
        {
        }

        #endregion

        #region framework

        /// <summary>Converts and sets the value of the data set; false when it cannot be converted.</summary>
        internal abstract bool TrySetValue(object value, bool frompersistentdata);

        /// <summary>Takes a value read from the device; the data set follows it when toDataset is set or the item is no device variable.</summary>
        internal abstract void SetOnlineValue(object value, bool toDataset);

        /// <summary>Sets the value (and, if online is set, the device value) back to the default.</summary>
        internal abstract void ResetToDefault(bool online);

        /// <summary>The default value.</summary>
        internal abstract object ObjectDefaultValue { get; }

        /// <summary>
        /// Sets the value as the user entered it and tells the item; false when it cannot be converted.
        /// </summary>
        internal bool SetValueFromUI(object value)
        {
            if (!TrySetValue(value, false))
            {
                return false;
            }
            Bo.BeginAction();
            OnUIItemChanged();
            return true;
        }

        /// <summary>
        /// A typed view of the item for a command: writes go to the device value (and the data set
        /// when toDataset is set), reads see the data set when forWrite is set, else the device value.
        /// </summary>
        internal CWGenericDataType GetGenericData(bool forWrite, bool toDataset)
        {
            return new DataItemGenericData(this, forWrite, toDataset);
        }

        protected void Notify(enumDataItemChange change)
        {
            DataItemChangedHandler handler = Changed;
            if (handler != null)
            {
                handler(this, change);
            }
        }

        #endregion
    }

    /// <summary>
    /// The view of one data item a command reads and writes.
    /// </summary>
    internal class DataItemGenericData : CWGenericDataType
    {
        private DataItemBase m_Item;
        private bool m_ForWrite;
        private bool m_ToDataset;

        public DataItemGenericData(DataItemBase item, bool forWrite, bool toDataset)
        {
            m_Item = item;
            m_ForWrite = forWrite;
            m_ToDataset = toDataset;
        }

        public override object Value
        {
            get { return m_ForWrite ? m_Item.ObjectValue : m_Item.ObjectValueOnline; }
            set { m_Item.SetOnlineValue(value, m_ToDataset); }
        }
    }
}
