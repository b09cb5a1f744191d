using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.BaseUi.UI.Controls
{
    /// <summary>
    /// The header strip of a window: the device name (value of VariableDeviceName) above the
    /// device family (value of VariableDeviceFamily, or its language text when it has no value).
    /// </summary>
    public class ctrlHeaderControl : UserControl, IBaseVariableManager, IBaseVariableManager2
    {
        private BaseLabel m_DeviceName = new BaseLabel();
        private BaseLabel m_DeviceFamily = new BaseLabel();

        public ctrlHeaderControl()
        {
            BackColor = Color.FromArgb(100, 120, 137);
            m_DeviceName.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            m_DeviceName.ForeColor = Color.White;
            m_DeviceName.LabelType = EnumBaseLabelType.Value;
            m_DeviceName.SetBounds(12, 14, 500, 28);
            m_DeviceFamily.Font = new Font("Arial", 9.75F);
            m_DeviceFamily.ForeColor = Color.White;
            m_DeviceFamily.SetBounds(12, 48, 500, 22);
            Controls.Add(m_DeviceName);
            Controls.Add(m_DeviceFamily);
        }

        public string VariableDeviceName
        {
            get { return m_DeviceName.VariableName; }
            set { m_DeviceName.VariableName = value; }
        }

        public string VariableDeviceFamily
        {
            get { return m_DeviceFamily.VariableName; }
            set { m_DeviceFamily.VariableName = value; }
        }

        void IBaseVariableManager.InitializeControl(IDisplayManager manager)
        {
            // A family variable with a data item shows its value, a label variable its text.
            m_DeviceFamily.LabelType = manager.GetUIDataItem(VariableDeviceFamily) != null ? EnumBaseLabelType.Value : EnumBaseLabelType.Caption;
            ((IBaseVariableManager)m_DeviceName).InitializeControl(manager);
            ((IBaseVariableManager)m_DeviceFamily).InitializeControl(manager);
        }

        void IBaseVariableManager2.OnConnectionStatusChange(bool connected)
        {
        }
    }
}
