/*
 * Binds a drop-down to an enumerated variable. Each Value notification rebuilds the list from the
 * item's EnumTexts and selects the entry whose key equals the value. Variant and ReadOnly
 * notifications set visibility, the enabled state and the background. A user selection writes the
 * entry's integer key back with validation, and the m_Updating flag keeps selections made while
 * refilling from being written back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.General;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// A drop-down bound to an enumerated variable: it lists the variable's value texts (only
    /// its valid values), shows the current one and writes the one the user picks.
    /// </summary>
    public class BaseComboBox : ComboBox, IBaseVariableManager, IBaseVariableManager2
    {
        /// <summary>One entry of the list.</summary>
        private class EnumItem
        {
            /// <summary>
            /// The integer written to the variable when this entry is picked.
            /// </summary>
            public int Value;
            public string Text;

            /// <summary>
            /// The list shows ToString, so the formatted text is what the user sees.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        private IDisplayManager m_Manager;
        private string m_VariableName = "";
        /// <summary>
        /// Background captured in InitializeControl and restored whenever the variable is not
        /// read-only.
        /// </summary>
        private Color m_BackColor;
        private bool m_Updating;

        public string VariableName
        {
            get { return m_VariableName; }
            set { m_VariableName = value ?? ""; }
        }

        /// <summary>How the values are listed.</summary>
        public enumSDKShowEnumItems ShowEnumItems { get; set; }

        /// <summary>Background while the variable is read-only; Empty keeps the background.</summary>
        public Color ReadOnlyBackColor { get; set; }

        /// <summary>
        /// Data set role passed along with the registration and with every write.
        /// </summary>
        public enumDataset Dataset { get; set; }

        void IBaseVariableManager.InitializeControl(IDisplayManager manager)
        {
            m_Manager = manager;
            m_BackColor = BackColor;
            if (m_VariableName != "")
            {
                manager.AddUIDataItem(Dataset, m_VariableName, UIDataItem_Update,
                    enumVarAttribute.Value, enumVarAttribute.Variant, enumVarAttribute.ReadOnly);
            }
        }

        void IBaseVariableManager2.OnConnectionStatusChange(bool connected)
        {
        }

        private void UIDataItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (!VariableControlHelper.OnUiThread(this, delegate { UIDataItem_Update(item, attribute); }))
            {
                return;
            }
            switch (attribute)
            {
                case enumVarAttribute.Value:
                    Fill(item);
                    break;
                case enumVarAttribute.Variant:
                    Visible = item.IsVisible;
                    break;
                case enumVarAttribute.ReadOnly:
                    bool readOnly = item.IsReadOnly;
                    Enabled = !readOnly;
                    // Without a ReadOnlyBackColor the saved background stays, even while
                    // read-only.
                    BackColor = (readOnly && ReadOnlyBackColor != Color.Empty) ? ReadOnlyBackColor : m_BackColor;
                    break;
            }
        }

        /// <summary>Lists the values of the item and selects its value.</summary>
        private void Fill(UIDataItem item)
        {
            // Setting SelectedIndex below raises SelectedIndexChanged; the flag keeps that from
            // writing, and the finally block clears it even if filling fails.
            m_Updating = true;
            try
            {
                Items.Clear();
                // If no key equals the value, no entry is selected after the refill.
                int value = ToolFunctions.ToInt(item.Value);
                // Without enum texts the list stays empty.
                if (item.EnumTexts != null)
                {
                    foreach (KeyValuePair<int, string> entry in item.EnumTexts)
                    {
                        int index = Items.Add(new EnumItem() { Value = entry.Key, Text = FormatItem(entry.Key, entry.Value) });
                        if (entry.Key == value)
                        {
                            SelectedIndex = index;
                        }
                    }
                }
            }
            finally
            {
                m_Updating = false;
            }
        }

        private string FormatItem(int value, string text)
        {
            switch (ShowEnumItems)
            {
                case enumSDKShowEnumItems.FriendlyNameAndValue:
                    // E.g. key 2 with text Off gives "Off (2)" here, and "2: Off" for Value and
                    // ItemValue.
                    return text + " (" + value + ")";
                case enumSDKShowEnumItems.Value:
                case enumSDKShowEnumItems.ItemValue:
                    return value + ": " + text;
                default:
                    return text;
            }
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // SelectedItem is null when nothing is selected, so no write happens then.
            EnumItem selected = SelectedItem as EnumItem;
            if (!m_Updating && selected != null && m_Manager != null)
            {
                // Writes the key of the chosen entry with validation; a rejected value leaves the
                // selection as the user picked it.
                m_Manager.WriteVariable(Dataset, null, m_VariableName, selected.Value, true);
            }
        }
    }
}
