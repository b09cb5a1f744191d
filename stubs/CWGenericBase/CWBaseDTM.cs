// Stand-in for CWBaseDTM of CWGenericBase, the third-party DTM base library: the DTM object a
// frame creates. It implements the FDT interfaces the stand-in frame calls, keeps the FDT state
// and forwards the work to the business object and the communication module of the DTM.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using CWBaseDefinitions;
using Jigfdt.Fdt100;
using Microsoft.Win32;

namespace CWGenericBase
{
    /// <summary>
    /// Base class of a DTM.
    /// </summary>
    public abstract class CWBaseDTM : IDtm, IDtm2, IDtmInformation, IDtmInformation2, IDtmParameter, IDtmDocumentation
    {
        private Tracer m_Tracer;
        private CWDelegates m_Delegates = new CWDelegates();
        private CWActiveX m_ActiveX = new CWActiveX();
        private CWComponents m_Components = new CWComponents();
        private CWDialog m_Dialog;
        private string m_SystemGuiLabel;

        protected CWBaseDTM()
        {
            m_Tracer = new Tracer(GetType().Name);
            m_Dialog = new CWDialog(this);
        }

        #region properties

        public Tracer Tracer
        {
            get { return m_Tracer; }
        }

        /// <summary>The business object of the DTM.</summary>
        public CWBaseBo BOModule { get; private set; }

        /// <summary>The communication module of the DTM.</summary>
        public CWBaseComm CommModule { get; private set; }

        public CWDelegates Delegates
        {
            get { return m_Delegates; }
        }

        public CWActiveX ActiveX
        {
            get { return m_ActiveX; }
        }

        /// <summary>Dialogs shown through the frame.</summary>
        public CWDialog Dialog
        {
            get { return m_Dialog; }
        }

        public CWComponents Components
        {
            get { return m_Components; }
        }

        /// <summary>The system tag the frame gave the DTM.</summary>
        public string SystemTag { get; private set; }

        /// <summary>The current FDT state.</summary>
        public FDT_STATE State { get; private set; }

        /// <summary>The frame services, or null before Environment2.</summary>
        public IFdtContainer Container { get; private set; }

        /// <summary>
        /// The data folder of the DTM: the folder Data beside the assembly of the derived class
        /// (where it was loaded from, also when the host runs a shadow copy).
        /// </summary>
        public string DtmDataPath
        {
            get { return Path.Combine(Path.GetDirectoryName(new Uri(GetType().Assembly.CodeBase).LocalPath), "Data"); }
        }

        #endregion

        /// <summary>
        /// Joins the DTM, its communication module and its business object.
        /// </summary>
        protected bool InitializeComponents(CWBaseComm comm, CWBaseBo bo)
        {
            if (comm == null || bo == null)
            {
                return false;
            }
            CommModule = comm;
            BOModule = bo;
            comm.DTMModule = this;
            comm.BOModule = bo;
            bo.Attach(this);
            return true;
        }

        #region FDT interfaces

        public bool Environment2(string systemTag, IFdtContainer container, string frameInfo)
        {
            SystemTag = systemTag;
            Container = container;
            return true;
        }

        public bool SetSystemGuiLabel(string systemGuiLabel)
        {
            m_SystemGuiLabel = systemGuiLabel;
            return true;
        }

        public string GetDeviceIdentificationInformation(string request, string protocolId)
        {
            return BOModule.GetInformation();
        }

        public string GetInformation(string request)
        {
            return BOModule.GetInformation();
        }

        public bool InitNew(string deviceType)
        {
            if (!BOModule.InitNew(deviceType))
            {
                return false;
            }
            SetState(FDT_STATE.OFFLINE);
            return true;
        }

        public string GetFunctions(string operationState)
        {
            return BOModule.GetFunctions();
        }

        public bool SetCommunication(IFdtCommunication communication)
        {
            CommModule.Channel = communication;
            return true;
        }

        public bool OnlineRequest()
        {
            if (State == FDT_STATE.ONLINE)
            {
                return true;
            }
            if (State != FDT_STATE.OFFLINE || !CommModule.Connect())
            {
                return false;
            }
            SetState(FDT_STATE.ONLINE);
            return true;
        }

        public bool OfflineRequest()
        {
            if (State != FDT_STATE.ONLINE)
            {
                return false;
            }
            CommModule.Disconnect();
            SetState(FDT_STATE.OFFLINE);
            return true;
        }

        public string GetParameters(string parameterPath)
        {
            return Export(EXPORT.ALL);
        }

        public string GetDocumentation(string functionCall)
        {
            return BOModule.GetDocumentation();
        }

        #endregion

        /// <summary>
        /// Exports the data set: a DtmDeviceType element carrying the device type id, followed by
        /// what the business object writes.
        /// </summary>
        public string Export(EXPORT exportMode)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("DtmParameters");
            doc.AppendChild(root);
            XmlElement deviceType = doc.CreateElement("DtmDeviceType");
            deviceType.SetAttribute("id", BOModule.DeviceTypeId);
            root.AppendChild(deviceType);
            if (!BOModule.ExportVariables(doc, root, exportMode))
            {
                return null;
            }
            return doc.OuterXml;
        }

        private void SetState(FDT_STATE newState)
        {
            FDT_STATE oldState = State;
            State = newState;
            BOModule.OnStateChanged(oldState, newState);
            m_Delegates.RaiseStateChanged(oldState, newState);
        }

        #region registration

        /// <summary>
        /// Writes the COM entries of the class (class id and ProgId) as regasm hands them over;
        /// they go below HKEY_CURRENT_USER\Software\Classes.
        /// </summary>
        public static void RegisterAll(string key, string classId)
        {
            Type type = FindClass(classId);
            string progId = ((ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute))).Value;
            using (RegistryKey clsid = Registry.CurrentUser.CreateSubKey(ClassesPath(key)))
            {
                clsid.SetValue("", type.FullName);
                using (RegistryKey prog = clsid.CreateSubKey("ProgID"))
                {
                    prog.SetValue("", progId);
                }
            }
            using (RegistryKey prog = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + progId + @"\CLSID"))
            {
                prog.SetValue("", "{" + classId + "}");
            }
        }

        /// <summary>
        /// Removes the entries RegisterAll wrote.
        /// </summary>
        public static void UnregisterAll(string key, string classId)
        {
            Type type = FindClass(classId);
            string progId = ((ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute))).Value;
            Registry.CurrentUser.DeleteSubKeyTree(ClassesPath(key), false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\" + progId, false);
        }

        private static string ClassesPath(string key)
        {
            // regasm passes e.g. HKEY_CLASSES_ROOT\CLSID\{...}; the hive is left out.
            return @"Software\Classes\" + key.Substring(key.IndexOf('\\') + 1);
        }

        private static Type FindClass(string classId)
        {
            Guid guid = new Guid(classId);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type type in assembly.GetExportedTypes())
                {
                    if (type.IsDefined(typeof(GuidAttribute), false) && type.GUID == guid)
                    {
                        return type;
                    }
                }
            }
            throw new ArgumentException("No class with id " + classId);
        }

        #endregion
    }

    /// <summary>
    /// Dialogs of a DTM. They are shown by the frame; without a frame the default answer is taken.
    /// </summary>
    public class CWDialog
    {
        private CWBaseDTM m_Dtm;

        internal CWDialog(CWBaseDTM dtm)
        {
            m_Dtm = dtm;
        }

        /// <summary>Shows a message box through the frame and returns the button pressed.</summary>
        public MSGBOXBTN FdtMessageBox(string text, MSGBOXTYPE type, MSGBOXBTNGROUP buttons, MSGBOXBTN defaultButton)
        {
            if (m_Dtm.Container == null)
            {
                return defaultButton;
            }
            return m_Dtm.Container.UserMessageBox(text, type, buttons, defaultButton);
        }

        /// <summary>Asks for a file through the frame; null when cancelled or without a frame.</summary>
        public string FdtFileDialog(bool save, string filter, string fileName)
        {
            if (m_Dtm.Container == null)
            {
                return null;
            }
            return m_Dtm.Container.UserFileDialog(save, filter, fileName);
        }
    }
}
