using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// A button bound to a button variable: its caption is the variable's language text, a click
    /// sets the variable (the data item then does its work), and it is disabled while the
    /// variable is read-only.
    /// </summary>
    public class BaseButton : Button, IBaseVariableManager, IBaseVariableManager2
    {
        private IDisplayManager m_Manager;
        private string m_VariableName = "";

        public string VariableName
        {
            get { return m_VariableName; }
            set { m_VariableName = value ?? ""; }
        }

        /// <summary>
        /// None and Symbol keep the designer text; the others (FullName unless the page sets one)
        /// show the language text.
        /// </summary>
        public enumLabelUsage LabelUsage { get; set; } = enumLabelUsage.FullName;

        /// <summary>Background while the variable is read-only.</summary>
        public Color ReadOnlyColor { get; set; }

        /// <summary>Background while it can be pressed.</summary>
        public Color ValueColor { get; set; }

        void IBaseVariableManager.InitializeControl(IDisplayManager manager)
        {
            m_Manager = manager;
            if (m_VariableName != "")
            {
                manager.AddUIDataItem(enumDataset.Parameter, m_VariableName, UIDataItem_Update,
                    enumVarAttribute.Label, enumVarAttribute.Variant, enumVarAttribute.ReadOnly);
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
                case enumVarAttribute.Label:
                    if (LabelUsage != enumLabelUsage.None && LabelUsage != enumLabelUsage.Symbol)
                    {
                        Text = item.Label;
                    }
                    break;
                case enumVarAttribute.Variant:
                    Visible = item.IsVisible;
                    break;
                case enumVarAttribute.ReadOnly:
                    bool readOnly = item.IsReadOnly;
                    Enabled = !readOnly;
                    Color color = readOnly ? ReadOnlyColor : ValueColor;
                    if (color != Color.Empty)
                    {
                        BackColor = color;
                    }
                    break;
            }
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (m_Manager != null && m_VariableName != "")
            {
                m_Manager.WriteVariable(enumDataset.Parameter, null, m_VariableName, 1, false);
            }
        }
    }
}
