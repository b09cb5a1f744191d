using System.Drawing;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.BaseUi.UI.Display
{
    /// <summary>
    /// The about page: the device the DTM is for, the DTM version and its build date, each with
    /// its caption.
    /// </summary>
    public class ctrlDisplayAbout : ctrlBaseDisplayControl
    {
        private BaseLabel m_CaptionDevice = new BaseLabel();
        private BaseLabel m_Device = new BaseLabel();
        private BaseLabel m_CaptionVersion = new BaseLabel();
        private BaseLabel m_Version = new BaseLabel();
        private BaseLabel m_CaptionBuildDate = new BaseLabel();
        private BaseLabel m_BuildDate = new BaseLabel();

        public ctrlDisplayAbout()
            : base("")
        {
            BaseLabel[] rows = { m_CaptionDevice, m_Device, m_CaptionVersion, m_Version, m_CaptionBuildDate, m_BuildDate };
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i].Font = new Font("Arial", 9.75F, i % 2 == 0 ? FontStyle.Bold : FontStyle.Regular);
                rows[i].SetBounds(i % 2 == 0 ? 20 : 180, 30 + (i / 2) * 30, i % 2 == 0 ? 150 : 250, 22);
                if (i % 2 == 1)
                {
                    rows[i].LabelType = EnumBaseLabelType.Value;
                }
                Controls.Add(rows[i]);
            }
        }

        /// <summary>The variable holding the device name.</summary>
        public string VariableDevice
        {
            get { return m_Device.VariableName; }
            set { m_Device.VariableName = value; }
        }

        /// <summary>The variable whose text is the caption of the device name.</summary>
        public string VariableLabelDevice
        {
            get { return m_CaptionDevice.VariableName; }
            set { m_CaptionDevice.VariableName = value; }
        }

        /// <summary>The variable holding the DTM version; its text is the caption.</summary>
        public string VariableVersion
        {
            get { return m_Version.VariableName; }
            set
            {
                m_Version.VariableName = value;
                m_CaptionVersion.VariableName = value;
            }
        }

        /// <summary>The variable holding the build date; its text is the caption.</summary>
        public string VariableBuildDate
        {
            get { return m_BuildDate.VariableName; }
            set
            {
                m_BuildDate.VariableName = value;
                m_CaptionBuildDate.VariableName = value;
            }
        }
    }
}
