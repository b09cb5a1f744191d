// Stand-in for XPComponent.CustomSDK1Manager, the frame SDK's manager component that a DTM
// registers as "SDKManager". It only carries the device description information of its DTM.
using CWGenericBase;

namespace XPComponent.CustomSDK1Manager
{
    /// <summary>
    /// SDK manager of one DTM.
    /// </summary>
    public class XPCustomManager
    {
        private DDInformation m_DDInformation = new DDInformation();

        /// <summary>Device description information of the DTM.</summary>
        public DDInformation DDInformation
        {
            get { return m_DDInformation; }
        }

        /// <summary>Binds the manager to its DTM.</summary>
        public void Initialize(CWBaseDTM dtm)
        {
            m_DDInformation.DataPath = dtm.DtmDataPath;
        }
    }

    /// <summary>
    /// Where the device description data of a DTM lies.
    /// </summary>
    public class DDInformation
    {
        /// <summary>The data folder.</summary>
        public string DataPath { get; internal set; }
    }
}
