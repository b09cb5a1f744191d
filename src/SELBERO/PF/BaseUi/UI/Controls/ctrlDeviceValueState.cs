using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.BaseUi.UI.Controls
{
    /// <summary>
    /// State marker beside a device variable: grey while offline, green while the device holds the
    /// DTM's value, orange while the DTM's value still has to be written. With AutoWrite a click
    /// on an orange marker writes the value: it sets WriteVariableName to the variable's name.
    /// The tooltip shows the device value.
    /// </summary>
    public class ctrlDeviceValueState : BaseVariableControl
    {
        private ToolTip m_ToolTip = new ToolTip();
        private bool m_Differs;
        private bool m_Visible = true;

        public ctrlDeviceValueState()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>The variable that writes a variable to the device when set to its name.</summary>
        public string WriteVariableName { get; set; }

        /// <summary>True when a click writes the value to the device.</summary>
        public bool AutoWrite { get; set; }

        public EnumBaseLabelType LabelType { get; set; }

        public enumLabelUsage LabelUsage { get; set; }

        public bool ShowStatus { get; set; }

        public bool UseUnit { get; set; }

        public int ValueWidth { get; set; }

        /// <summary>True when a click would write the value now.</summary>
        private bool CanWrite
        {
            get { return AutoWrite && Connected && m_Differs && !string.IsNullOrEmpty(WriteVariableName); }
        }

        protected override void OnInitialised()
        {
            base.OnInitialised();
            if (VariableName != "")
            {
                DisplayManager.AddUIDataItem(Dataset, VariableName, UIDataItem_Update,
                    enumVarAttribute.Value, enumVarAttribute.DeviceValue, enumVarAttribute.Variant);
            }
        }

        protected override void OnConnectionStatusChange(bool connected)
        {
            base.OnConnectionStatusChange(connected);
            Invalidate();
        }

        private void UIDataItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (!VariableControlHelper.OnUiThread(this, delegate { UIDataItem_Update(item, attribute); }))
            {
                return;
            }
            if (attribute == enumVarAttribute.Variant)
            {
                m_Visible = item.IsVisible;
                Visible = !UseValidity || m_Visible;
                return;
            }
            m_Differs = item.DiffersFromDevice;
            if (attribute == enumVarAttribute.DeviceValue)
            {
                m_ToolTip.SetToolTip(this, item.ValueText + (UseUnit ? " " + item.Unit : ""));
            }
            Invalidate();
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (CanWrite)
            {
                DisplayManager.WriteVariable(Dataset, null, WriteVariableName, VariableName, false);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = !Connected ? Color.Silver : (m_Differs ? Color.Orange : Color.LimeGreen);
            int size = System.Math.Min(Width, Height) - 8;
            using (Brush brush = new SolidBrush(color))
            {
                e.Graphics.FillEllipse(brush, (Width - size) / 2, (Height - size) / 2, size, size);
            }
            Cursor = CanWrite ? Cursors.Hand : Cursors.Default;
        }
    }
}
