using System;
using System.IO;
using System.Xml;
using CWBaseDefinitions;
using SELBERO.DTM.BusinessObject;

namespace SELBERO.DTM.DataItems
{
    /// <summary>
    /// Writes a variable to the device when a control sets this item to the variable's name.
    /// </summary>
    public class DataItemWriteValue : DataItem<string>
    {
        private BaseBo m_Bo;

        public DataItemWriteValue(Enum id, BaseBo bo)
            : base(id, "", false)
        {
            m_Bo = bo;
        }

        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            DataItemBase item = m_Bo.GetDataItem(Value);
            if (item != null)
            {
                m_Bo.DownloadValue(item.Id, DATASET.CURRENT);
            }
        }
    }

    /// <summary>
    /// Button: asks with a message and, on Yes, sets the data set back to its defaults.
    /// </summary>
    public class DataItemSetDefaultValues : DataItem<int>
    {
        private BaseBo m_Bo;
        private string m_MsgKey;

        public DataItemSetDefaultValues(Enum id, string msgKey, BaseBo bo)
            : base(id, 0, false)
        {
            m_Bo = bo;
            m_MsgKey = msgKey;
        }

        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            if (m_Bo.DTMModule.Dialog.FdtMessageBox(m_Bo.GetLangStringMsg(m_MsgKey), MSGBOXTYPE.MSGBOX_WARNING,
                MSGBOXBTNGROUP.MSGBOX_YESNO, MSGBOXBTN.MSGBOX_NO) == MSGBOXBTN.MSGBOX_YES)
            {
                m_Bo.SetDefaultValues();
            }
        }
    }

    /// <summary>
    /// Button: reads all device variables into the data set. Usable online only.
    /// </summary>
    public class DataItemUpload : DataItem<int>
    {
        private BaseBo m_Bo;

        public DataItemUpload(Enum id, BaseBo bo)
            : base(id, 0, false)
        {
            m_Bo = bo;
            ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
        }

        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            m_Bo.Upload();
        }
    }

    /// <summary>
    /// Button: writes all device variables of the data set to the device. Usable online only.
    /// </summary>
    public class DataItemDownload : DataItem<int>
    {
        private BaseBo m_Bo;

        public DataItemDownload(Enum id, BaseBo bo)
            : base(id, 0, false)
        {
            m_Bo = bo;
            ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
        }

        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            m_Bo.Download();
        }
    }

    /// <summary>
    /// Button: saves the data set to a file (the export of the DTM).
    /// </summary>
    public class DataItemExportData : DataItem<int>
    {
        internal const string CFILEFILTER = "DTM data (*.xml)|*.xml";

        private BaseBo m_Bo;
        private bool m_AskFileName;
        private string m_LastFile;

        /// <summary>
        /// With askFileName the user picks the file each time; otherwise only the first time, and
        /// later saves go to the same file.
        /// </summary>
        public DataItemExportData(Enum id, BaseBo bo, bool askFileName)
            : base(id, 0, false)
        {
            m_Bo = bo;
            m_AskFileName = askFileName;
        }

        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            string file = m_LastFile;
            if (m_AskFileName || file == null)
            {
                file = m_Bo.DTMModule.Dialog.FdtFileDialog(true, CFILEFILTER, m_Bo.DeviceTypeId + ".xml");
            }
            if (file != null)
            {
                File.WriteAllText(file, m_Bo.DTMModule.Export(EXPORT.ALL));
                m_LastFile = file;
            }
        }
    }

    /// <summary>
    /// Button: loads a saved data set; a file of another device type, or one that is not XML, is
    /// refused with a message.
    /// </summary>
    public class DataItemImportData : DataItem<int>
    {
        private BaseBo m_Bo;

        public DataItemImportData(Enum id, BaseBo bo)
            : base(id, 0, false)
        {
            m_Bo = bo;
        }

        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            string file = m_Bo.DTMModule.Dialog.FdtFileDialog(false, DataItemExportData.CFILEFILTER, null);
            if (file == null)
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            bool imported;
            try
            {
                doc.Load(file);
                imported = m_Bo.ImportVariables(doc);
            }
            catch (XmlException)
            {
                imported = false;
            }
            if (!imported)
            {
                m_Bo.DTMModule.Dialog.FdtMessageBox(m_Bo.GetLangStringMsg("MsgImportWrongDeviceType"), MSGBOXTYPE.MSGBOX_ERROR,
                    MSGBOXBTNGROUP.MSGBOX_OK, MSGBOXBTN.MSGBOX_OK);
            }
        }
    }
}
