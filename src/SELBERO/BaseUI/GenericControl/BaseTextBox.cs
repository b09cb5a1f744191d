using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.DataItems;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// A text box bound to a variable: it shows the value and writes what the user enters (on
    /// Enter or when the box loses the focus). An entry the variable refuses is replaced by the
    /// variable's value again.
    /// </summary>
    public class BaseTextBox : TextBox, IBaseVariableManager, IBaseVariableManager2
    {
        private IDisplayManager m_Manager;
        private string m_VariableName = "";
        private bool m_DesignReadOnly;
        private Color m_BackColor;
        private UIDataItem m_Item;

        #region properties

        public string VariableName
        {
            get { return m_VariableName; }
            set { m_VariableName = value ?? ""; }
        }

        /// <summary>Set to validate entries against the variable's limits before they are taken.</summary>
        public string ValidationVariableName { get; set; }

        /// <summary>The characters the user may type; null or "" for any.</summary>
        public string ValidCharacters { get; set; }

        /// <summary>Number format of the value (e.g. "0.0").</summary>
        public string LabelFormat { get; set; }

        public string HelpContextId { get; set; }

        /// <summary>What the box does while its variable is read-only.</summary>
        public enumReadonlyHandlingMode ReadonlyHandlingMode { get; set; }

        /// <summary>Background while the box is read-only; Empty keeps the background.</summary>
        public Color ReadOnlyBackColor { get; set; }

        public enumDataset Dataset { get; set; }

        /// <summary>True when MaxLength counts the bytes of the UTF-8 text.</summary>
        public bool UseUTF8ByteMaxLength { get; set; }

        #endregion

        void IBaseVariableManager.InitializeControl(IDisplayManager manager)
        {
            m_Manager = manager;
            m_DesignReadOnly = ReadOnly;
            m_BackColor = BackColor;
            if (m_DesignReadOnly && ReadOnlyBackColor != Color.Empty)
            {
                BackColor = ReadOnlyBackColor;
            }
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
                    m_Item = item;
                    if (!(Focused && Modified))
                    {
                        ShowValue();
                    }
                    break;
                case enumVarAttribute.Variant:
                    Visible = item.IsVisible;
                    break;
                case enumVarAttribute.ReadOnly:
                    bool readOnly = m_DesignReadOnly || item.IsReadOnly;
                    ReadOnly = readOnly;
                    Enabled = item.ReadOnlyHandling != enumReadOnlyHandling.Forbidden
                        && !(readOnly && !m_DesignReadOnly && ReadonlyHandlingMode == enumReadonlyHandlingMode.Disabled);
                    BackColor = (readOnly && ReadOnlyBackColor != Color.Empty) ? ReadOnlyBackColor : m_BackColor;
                    break;
            }
        }

        private void ShowValue()
        {
            if (m_Item != null)
            {
                Text = BaseLabel.FormatValue(m_Item, LabelFormat);
                Modified = false;
            }
        }

        /// <summary>Shows a value without writing it (e.g. while a set point is dragged).</summary>
        public void SetValue(float value)
        {
            Text = string.IsNullOrEmpty(LabelFormat) ? value.ToString(CultureInfo.CurrentCulture) : value.ToString(LabelFormat, CultureInfo.CurrentCulture);
        }

        /// <summary>Writes the text of the box to the variable; false when it is refused.</summary>
        public bool WriteValue()
        {
            if (m_Manager == null || m_VariableName == "")
            {
                return false;
            }
            bool written = m_Manager.WriteVariable(Dataset, null, m_VariableName, Text, !string.IsNullOrEmpty(ValidationVariableName));
            if (!written)
            {
                ShowValue();
            }
            Modified = false;
            return written;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                WriteValue();
                e.Handled = true;
            }
            else if (!char.IsControl(e.KeyChar) && !string.IsNullOrEmpty(ValidCharacters) && ValidCharacters.IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            if (UseUTF8ByteMaxLength && MaxLength > 0)
            {
                string text = Text;
                while (Encoding.UTF8.GetByteCount(text) > MaxLength)
                {
                    text = text.Substring(0, text.Length - 1);
                }
                if (text != Text)
                {
                    Text = text;
                    SelectionStart = text.Length;
                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnValidated(System.EventArgs e)
        {
            if (Modified)
            {
                WriteValue();
            }
            base.OnValidated(e);
        }
    }
}
