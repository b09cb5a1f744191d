using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;
using SELBERO.PF.BaseUi.General;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// A label bound to a variable: it shows the variable's language text, value or unit as its
    /// LabelType says, and follows the variable's visibility and read-only state.
    /// </summary>
    public class BaseLabel : Label, IBaseVariableManager, IBaseVariableManager2
    {
        private string m_VariableName = "";
        private EnumBaseLabelType m_LabelType = EnumBaseLabelType.Caption;
        private bool m_UseValidity = true;
        private Color m_BackColor;

        #region properties

        /// <summary>The variable the label shows ("" for none).</summary>
        public string VariableName
        {
            get { return m_VariableName; }
            set { m_VariableName = value ?? ""; }
        }

        public enumDataset Dataset { get; set; }

        public enumWriteValueMode WriteValueMode { get; set; }

        /// <summary>What the label shows.</summary>
        public EnumBaseLabelType LabelType
        {
            get { return m_LabelType; }
            set { m_LabelType = value; }
        }

        /// <summary>What the label does while its variable is read-only (with UseHandling).</summary>
        public enumReadonlyHandlingMode ReadonlyHandlingMode { get; set; }

        /// <summary>True to follow the read-only state of the variable.</summary>
        public bool UseHandling { get; set; }

        /// <summary>True to hide the label while its variable is not visible.</summary>
        public bool UseValidity
        {
            get { return m_UseValidity; }
            set { m_UseValidity = value; }
        }

        /// <summary>Number format of a numeric value (e.g. "0.0"); "" shows it as it is.</summary>
        public string LabelFormat { get; set; }

        #endregion

        void IBaseVariableManager.InitializeControl(IDisplayManager manager)
        {
            m_BackColor = BackColor;
            if (m_LabelType == EnumBaseLabelType.NoBorder)
            {
                BorderStyle = BorderStyle.None;
            }
            if (m_VariableName != "")
            {
                manager.AddUIDataItem(Dataset, m_VariableName, UIDataItem_Update,
                    enumVarAttribute.Label, enumVarAttribute.Value, enumVarAttribute.Variant, enumVarAttribute.ReadOnly);
            }
        }

        void IBaseVariableManager2.OnConnectionStatusChange(bool connected)
        {
        }

        private bool ShowsValue
        {
            get { return m_LabelType >= EnumBaseLabelType.Value && m_LabelType <= EnumBaseLabelType.BGColorReadWrite; }
        }

        private bool ShowsUnit
        {
            get { return m_LabelType >= EnumBaseLabelType.Unit && m_LabelType <= EnumBaseLabelType.NoBorder; }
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
                    if (m_LabelType < EnumBaseLabelType.Value)
                    {
                        Text = item.Label;
                    }
                    break;
                case enumVarAttribute.Value:
                    if (ShowsValue)
                    {
                        Text = FormatValue(item, LabelFormat);
                    }
                    else if (ShowsUnit)
                    {
                        Text = item.Unit;
                    }
                    break;
                case enumVarAttribute.Variant:
                    Visible = !m_UseValidity || item.IsVisible;
                    break;
                case enumVarAttribute.ReadOnly:
                    bool readOnly = item.IsReadOnly;
                    if (UseHandling && ReadonlyHandlingMode == enumReadonlyHandlingMode.Disabled)
                    {
                        Enabled = !readOnly;
                    }
                    if (m_LabelType == EnumBaseLabelType.BGColorRead || (m_LabelType == EnumBaseLabelType.BGColorReadWrite && readOnly))
                    {
                        BackColor = UiConsts.CCOLOR_READONLY;
                    }
                    else if (m_LabelType == EnumBaseLabelType.BGColorReadWrite)
                    {
                        BackColor = m_BackColor;
                    }
                    break;
            }
        }

        /// <summary>The value text of an item; numbers are formatted with format when it is set.</summary>
        internal static string FormatValue(UIDataItem item, string format)
        {
            if (!string.IsNullOrEmpty(format) && (item.Value is float || item.Value is double || item.Value is int))
            {
                return Convert.ToDouble(item.Value, CultureInfo.InvariantCulture).ToString(format, CultureInfo.CurrentCulture);
            }
            return item.ValueText ?? "";
        }
    }
}
