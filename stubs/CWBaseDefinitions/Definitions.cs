// Stand-in for CWBaseDefinitions, the enumerations and the device type info of the third-party
// DTM base library. Only the members the DTM uses are here.
using System;
using System.Collections.Generic;

namespace CWBaseDefinitions
{
    /// <summary>
    /// The data set a value is taken from or written to.
    /// </summary>
    public enum DATASET
    {
        /// <summary>The current (persistent) data set of the DTM.</summary>
        CURRENT = 0,
        /// <summary>A value that is only sent to the device and not stored.</summary>
        VOLATILE = 1,
    }

    /// <summary>
    /// Where the result of a read transaction goes.
    /// </summary>
    public enum TRANSACTION_TYPE
    {
        /// <summary>The read value is also taken into the data set the user interface shows.</summary>
        NOTIFY = 0,
        /// <summary>The read value only refreshes the device-side copy.</summary>
        OPERATIONAL = 1,
    }

    /// <summary>
    /// FDT state of a DTM.
    /// </summary>
    public enum FDT_STATE
    {
        NOTHING = 0,
        OFFLINE = 1,
        ONLINE = 2,
        MOUNT = 3,
        MODIFIED = 4,
        INVALID = 5,
    }

    /// <summary>Icon of a frame message box.</summary>
    public enum MSGBOXTYPE
    {
        MSGBOX_INFORMATION = 0,
        MSGBOX_WARNING = 1,
        MSGBOX_ERROR = 2,
    }

    /// <summary>Buttons of a frame message box.</summary>
    public enum MSGBOXBTNGROUP
    {
        MSGBOX_OK = 0,
        MSGBOX_YESNO = 1,
    }

    /// <summary>A button of a frame message box.</summary>
    public enum MSGBOXBTN
    {
        MSGBOX_OK = 0,
        MSGBOX_YES = 1,
        MSGBOX_NO = 2,
    }

    /// <summary>What an export holds.</summary>
    public enum EXPORT
    {
        /// <summary>All stored variables.</summary>
        ALL = 0,
    }

    public enum DTMACCESS
    {
        Singleton = 0,
    }

    public enum COMMTYPE
    {
        DEVICE = 0,
    }

    public enum LANGUAGE_ID
    {
        English = 0,
        German = 1,
    }

    /// <summary>
    /// Device type information as the base library reports it to a frame.
    /// </summary>
    public class DeviceTypeInfo
    {
        private string m_Description;
        private List<string> m_BusCategories = new List<string>();
        private List<LANGUAGE_ID> m_Languages = new List<LANGUAGE_ID>();
        private string m_Icon;

        public DeviceTypeInfo(string devName, string vendor, string manufacturerId, string deviceTypeId, string catalogId,
            DTMACCESS access, string dtmVersion, DateTime date)
        {
            m_Description = devName + ";" + vendor + ";" + manufacturerId + ";" + deviceTypeId + ";" + dtmVersion + ";" + date.ToString("yyyy-MM-dd");
        }

        public void AddBusCategory(string guid, string name, COMMTYPE type)
        {
            m_BusCategories.Add(guid);
        }

        public void AddLanguage(LANGUAGE_ID language)
        {
            m_Languages.Add(language);
        }

        public void SetIcon(string path)
        {
            m_Icon = path;
        }
    }
}
