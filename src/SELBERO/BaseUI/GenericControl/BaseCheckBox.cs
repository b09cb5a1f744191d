/*
 * Binds a check box to a 0/1 variable. Registration asks for Value, Variant and ReadOnly
 * notifications; a Value notification sets Checked from any non-zero value, and a user change of
 * Checked writes 1 or 0 back with validation. The m_Updating flag separates changes made by
 * notifications from changes made by the user.
 */
using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.General;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// A check box bound to a 0/1 variable; with LabelType ShortText its caption is the value text.
    /// </summary>
    public class BaseCheckBox : CheckBox, IBaseVariableManager, IBaseVariableManager2
    {
        private IDisplayManager m_Manager;
        private string m_VariableName = "";
        /// <summary>
        /// True while a notification sets Checked, so OnCheckedChanged does not write the value
        /// back.
        /// </summary>
        private bool m_Updating;

        public string VariableName
        {
            get { return m_VariableName; }
            set { m_VariableName = value ?? ""; }
        }

        public EnumBaseLabelType LabelType { get; set; }

        /// <summary>Background while checked; Empty keeps the background.</summary>
        public Color CheckedBackColor { get; set; }

        /// <summary>Background while not checked; Empty keeps the background.</summary>
        public Color UncheckedBackColor { get; set; }

        void IBaseVariableManager.InitializeControl(IDisplayManager manager)
        {
            m_Manager = manager;
            // Without a variable name nothing is registered and the box acts as a plain check box.
            if (m_VariableName != "")
            {
                manager.AddUIDataItem(enumDataset.Parameter, m_VariableName, UIDataItem_Update,
                    enumVarAttribute.Value, enumVarAttribute.Variant, enumVarAttribute.ReadOnly);
            }
        }

        void IBaseVariableManager2.OnConnectionStatusChange(bool connected)
        {
        }

        private void UIDataItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            // When OnUiThread returns false this call stops; the delegate given to it repeats the
            // update with the same arguments.
            if (!VariableControlHelper.OnUiThread(this, delegate { UIDataItem_Update(item, attribute); }))
            {
                return;
            }
            switch (attribute)
            {
                case enumVarAttribute.Value:
                    m_Updating = true;
                    // Any non-zero value checks the box, e.g. 2 shows as checked, while a user
                    // click writes only 0 or 1.
                    Checked = ToolFunctions.ToInt(item.Value) != 0;
                    m_Updating = false;
                    if (LabelType == EnumBaseLabelType.ShortText)
                    {
                        Text = item.ValueText;
                    }
                    break;
                case enumVarAttribute.Variant:
                    Visible = item.IsVisible;
                    break;
                case enumVarAttribute.ReadOnly:
                    Enabled = !item.IsReadOnly;
                    break;
            }
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            // Colours follow every change of Checked, whether from the user or from a
            // notification.
            Color color = Checked ? CheckedBackColor : UncheckedBackColor;
            if (color != Color.Empty)
            {
                BackColor = color;
            }
            if (!m_Updating && m_Manager != null && m_VariableName != "")
            {
                // A value the manager rejects leaves the box as the user set it.
                m_Manager.WriteVariable(enumDataset.Parameter, null, m_VariableName, Checked ? 1 : 0, true);
            }
        }
    }
}
