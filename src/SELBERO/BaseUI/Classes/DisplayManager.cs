/*
 * Connects the controls of a window to the business object's data items. Controls register
 * callbacks per variable and attribute, and item Changed events and connection changes become
 * calls of those callbacks, each with a freshly built UIDataItem. Values the user enters arrive
 * through WriteVariable, which records the value an item had before its first edit in a shared
 * dictionary. ApplyChanges empties that dictionary and downloads the edited device variables that
 * differ from the device, while DiscardChanges empties it and restores the recorded values.
 * Registrations of disposed controls are pruned on each notification.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.DataItems;

namespace SELBERO.BaseUI.Classes
{
    /// <summary>
    /// Data access of a window to the data items of its DTM: notifies the registered controls of
    /// changes and takes the values the user enters. It remembers the values before the first
    /// edit of each item, so that the edits can be applied (written to the device) or discarded.
    /// </summary>
    public class DisplayManager : IDisplayManager
    {
        /// <summary>One registration of a control.</summary>
        private class Registration
        {
            /// <summary>
            /// Variable name that Notify matches by exact string comparison; one variable may have
            /// several registrations, one per control.
            /// </summary>
            public string Name;
            public General.Action<UIDataItem, enumVarAttribute> Callback;
            /// <summary>
            /// Attributes the control asked for; Notify calls the callback only for attributes
            /// found in this array.
            /// </summary>
            public enumVarAttribute[] Attributes;
        }

        private BaseBo m_Bo;
        private List<Registration> m_Registrations = new List<Registration>();
        /// <summary>
        /// Names whose data item already has OnItemChanged attached, so a second control on the
        /// same variable does not subscribe again and get every change twice; OnConnectionChanged
        /// uses it to pick the variables to notify.
        /// </summary>
        private HashSet<string> m_Hooked = new HashSet<string>();
        /// <summary>
        /// Maps each edited item to its value before the first edit; later edits keep that first
        /// entry, so DiscardChanges goes back to the original value.
        /// </summary>
        private Dictionary<DataItemBase, object> m_Unsaved = new Dictionary<DataItemBase, object>();

        /// <summary>Binds the manager to the business object of a DTM.</summary>
        public DisplayManager(BaseBo bo)
        {
            m_Bo = bo;
            m_Bo.ConnectionChanged += OnConnectionChanged;
        }

        /// <summary>The business object.</summary>
        public BaseBo Bo
        {
            get { return m_Bo; }
        }

        public bool Connected
        {
            get { return m_Bo.IsOnline; }
        }

        /// <summary>True when the user changed values that were neither applied nor discarded.</summary>
        public bool HasUnsavedChanges
        {
            get { lock (m_Unsaved) { return m_Unsaved.Count > 0; } }
        }

        #region notifications

        public void AddUIDataItem(enumDataset dataset, string variableName, General.Action<UIDataItem, enumVarAttribute> callback, params enumVarAttribute[] attributes)
        {
            // An empty name or a null callback is ignored without any error.
            if (string.IsNullOrEmpty(variableName) || callback == null)
            {
                return;
            }
            // Without attributes the control gets Value notifications only.
            if (attributes == null || attributes.Length == 0)
            {
                attributes = new enumVarAttribute[] { enumVarAttribute.Value };
            }
            Registration registration = new Registration() { Name = variableName, Callback = callback, Attributes = attributes };
            lock (m_Registrations)
            {
                m_Registrations.Add(registration);
            }
            DataItemBase item = m_Bo.GetDataItem(variableName);
            // HashSet.Add returns false for a name already hooked, so the handler is attached once
            // per variable; an unknown variable is never hooked, but its registration is still
            // kept.
            if (item != null && m_Hooked.Add(variableName))
            {
                item.Changed += OnItemChanged;
            }
            // Each requested attribute is delivered once at registration, so the control shows the
            // current state at once; for an unknown variable only Label is delivered, since it
            // needs no data item.
            foreach (enumVarAttribute attribute in attributes)
            {
                if (item != null || attribute == enumVarAttribute.Label)
                {
                    callback(CreateUIDataItem(variableName, attribute), attribute);
                }
            }
        }

        public UIDataItem GetUIDataItem(string variableName)
        {
            return m_Bo.GetDataItem(variableName) == null ? null : CreateUIDataItem(variableName, enumVarAttribute.Value);
        }

        private UIDataItem CreateUIDataItem(string variableName, enumVarAttribute attribute)
        {
            UIDataItem ui = new UIDataItem(variableName, m_Bo.GetLangString(variableName, variableName));
            DataItemBase item = m_Bo.GetDataItem(variableName);
            if (item != null)
            {
                // Items that do not come from the device have no device value of their own.
                ui.Value = (attribute == enumVarAttribute.DeviceValue && item.IsDeviceVariable) ? item.ObjectValueOnline : item.ObjectValue;
                ui.ValueText = m_Bo.GetValueText(item, ui.Value);
                ui.IsVisible = item.IsVisible;
                ui.Unit = item.Unit ?? "";
                ui.ReadOnlyHandling = item.ReadOnlyHandling;
                // Compares the data set value with the device value whatever the attribute;
                // object.Equals treats boxed values of the same type and value as equal.
                ui.DiffersFromDevice = !Equals(item.ObjectValue, item.ObjectValueOnline);
                ui.EnumTexts = m_Bo.GetEnumTexts(variableName);
            }
            return ui;
        }

        /// <summary>
        /// A value change notifies both Value and Current; any change kind not listed here is
        /// treated as a read-only change.
        /// </summary>
        private void OnItemChanged(DataItemBase item, enumDataItemChange change)
        {
            switch (change)
            {
                case enumDataItemChange.Value:
                    Notify(item.Name, enumVarAttribute.Value, enumVarAttribute.Current);
                    break;
                case enumDataItemChange.OnlineValue:
                    Notify(item.Name, enumVarAttribute.DeviceValue);
                    break;
                case enumDataItemChange.Visibility:
                    Notify(item.Name, enumVarAttribute.Variant);
                    break;
                default:
                    Notify(item.Name, enumVarAttribute.ReadOnly);
                    break;
            }
        }

        private void OnConnectionChanged(object sender, EventArgs e)
        {
            // Only hooked variables get the ReadOnly notification after a connection change.
            foreach (DataItemBase item in m_Bo.DataItems)
            {
                if (m_Hooked.Contains(item.Name))
                {
                    Notify(item.Name, enumVarAttribute.ReadOnly);
                }
            }
        }

        /// <summary>Calls the registrations of a variable for the given attributes; those of disposed controls are dropped.</summary>
        private void Notify(string name, params enumVarAttribute[] attributes)
        {
            List<Registration> registrations = new List<Registration>();
            lock (m_Registrations)
            {
                // Drops registrations whose callback belongs to a disposed control, so dead
                // controls are not called; callbacks whose target is not a Control are kept.
                m_Registrations.RemoveAll(r =>
                {
                    Control control = r.Callback.Target as Control;
                    return control != null && control.IsDisposed;
                });
                // Matching registrations are copied under the lock and called outside it, so the
                // lock is not held while callbacks run and the list may change during them.
                registrations.AddRange(m_Registrations.FindAll(r => r.Name == name));
            }
            foreach (Registration registration in registrations)
            {
                foreach (enumVarAttribute attribute in attributes)
                {
                    if (Array.IndexOf(registration.Attributes, attribute) >= 0)
                    {
                        // A new UIDataItem is built per registration and attribute; e.g. a Value
                        // change with two registrations asking for Value and Current gives four
                        // callbacks.
                        registration.Callback(CreateUIDataItem(name, attribute), attribute);
                    }
                }
            }
        }

        #endregion

        #region edits

        public bool WriteVariable(enumDataset dataset, string displayName, string variableName, object value, bool validate)
        {
            DataItemBase item = m_Bo.GetDataItem(variableName);
            // Returns false for unknown variables and, when validate is set, for values the
            // business object rejects; nothing is recorded then.
            if (item == null || (validate && !m_Bo.Validate(item, value)))
            {
                return false;
            }
            object before = item.ObjectValue;
            if (!item.SetValueFromUI(value))
            {
                return false;
            }
            // Only persistent or device variables are tracked, and only on a real change: writing
            // 5 over 5 records nothing, and editing 3 to 5 to 7 keeps 3.
            if ((item.Persistent || item.IsDeviceVariable) && !Equals(before, item.ObjectValue))
            {
                lock (m_Unsaved)
                {
                    if (!m_Unsaved.ContainsKey(item))
                    {
                        m_Unsaved[item] = before;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps the edits; with writeToDevice the edited device variables are written to the
        /// device while it is connected.
        /// </summary>
        public void ApplyChanges(bool writeToDevice)
        {
            List<DataItemBase> items;
            lock (m_Unsaved)
            {
                // Keys are copied and the dictionary cleared under the lock, so the edits count as
                // applied even without writeToDevice, and downloads run outside the lock.
                items = new List<DataItemBase>(m_Unsaved.Keys);
                m_Unsaved.Clear();
            }
            m_Bo.BeginAction();
            foreach (DataItemBase item in items)
            {
                // An item edited back to its device value is not downloaded.
                if (writeToDevice && item.IsDeviceVariable && !Equals(item.ObjectValue, item.ObjectValueOnline))
                {
                    m_Bo.DownloadValue(item.Id, CWBaseDefinitions.DATASET.CURRENT);
                }
            }
        }

        /// <summary>Sets the edited items back to their values before the first edit.</summary>
        public void DiscardChanges()
        {
            Dictionary<DataItemBase, object> unsaved;
            lock (m_Unsaved)
            {
                // Copied and cleared under the lock; the values are restored outside it.
                unsaved = new Dictionary<DataItemBase, object>(m_Unsaved);
                m_Unsaved.Clear();
            }
            foreach (KeyValuePair<DataItemBase, object> entry in unsaved)
            {
                entry.Key.TrySetValue(entry.Value, false);
            }
        }

        #endregion
    }
}
