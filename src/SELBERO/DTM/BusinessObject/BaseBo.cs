using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.Cmds;
using SELBERO.DTM.DataItems;
using SELBERO.DTM.DeviceDescription;
using SELBERO.DTM.Functions;
using SELBERO.DTM.Printing;

namespace SELBERO.DTM.BusinessObject
{
    /// <summary>
    /// Business object of a DTM: the data set of one device type (data items), the commands that
    /// read and write them on the device, the cyclic readers, the functions and the print tree,
    /// the language texts and the input validation.
    /// </summary>
    public abstract class BaseBo : CWBaseBo
    {
        #region members

        /// <summary>A command and where it takes part.</summary>
        private class CmdEntry
        {
            public BaseCmd Cmd;
            public bool Upload;
            public bool Download;
            public bool OnlineRead;
        }

        private string m_DataPath;
        private bool m_ReadOnConnect;
        private bool m_ResetOnDisconnect;
        private Tracer m_Tracer;
        private DeviceDescriptor m_DeviceDescriptor;
        private bool m_Online;

        private List<DataItemBase> m_Items = new List<DataItemBase>();
        private Dictionary<int, DataItemBase> m_ItemsById = new Dictionary<int, DataItemBase>();
        private Dictionary<string, DataItemBase> m_ItemsByName = new Dictionary<string, DataItemBase>();
        private List<UIStandardFunction> m_Functions = new List<UIStandardFunction>();
        private List<CmdEntry> m_Cmds = new List<CmdEntry>();
        private List<CyclicCmdReader> m_Readers = new List<CyclicCmdReader>();
        private List<PrintRootMenu> m_PrintMenus = new List<PrintRootMenu>();

        private Dictionary<string, string> m_Texts = new Dictionary<string, string>();
        private Dictionary<string, SortedDictionary<int, string>> m_Enumerations = new Dictionary<string, SortedDictionary<int, string>>();
        private XmlDocument m_Validation = new XmlDocument();
        private int m_ValidateVarId = -1;
        private int m_LastFailVarId = -1;
        private Dictionary<BaseTransactionInfo, int> m_Requested = new Dictionary<BaseTransactionInfo, int>();
        private int m_Action;
        private int m_ReportedAction = -1;

        #endregion

        /// <summary>
        /// Creates the business object; its language texts (Language.xml) and input limits
        /// (Validation.xml) are read from datapath. With readOnConnect the commands registered for
        /// online reading are read when the device connects; with resetOnDisconnect the items
        /// marked ResetOnlineValueOnDisconnect go back to their defaults when it disconnects.
        /// </summary>
        protected BaseBo(string datapath, bool readOnConnect, bool resetOnDisconnect)
        {
            m_DataPath = datapath;
            m_ReadOnConnect = readOnConnect;
            m_ResetOnDisconnect = resetOnDisconnect;
            m_Tracer = new Tracer(GetType().Name);
            ReadLanguage(Path.Combine(datapath, "Language.xml"));
            string validation = Path.Combine(datapath, "Validation.xml");
            if (File.Exists(validation))
            {
                m_Validation.Load(validation);
            }
        }

        #region properties

        /// <summary>The data folder of the DTM.</summary>
        public string DataPath
        {
            get { return m_DataPath; }
        }

        public Tracer Tracer
        {
            get { return m_Tracer; }
        }

        /// <summary>The descriptor of the device type of the data set.</summary>
        public DeviceDescriptor DeviceDescriptor
        {
            get { return m_DeviceDescriptor; }
        }

        public override string DeviceTypeId
        {
            get { return m_DeviceDescriptor == null ? null : m_DeviceDescriptor.Id; }
        }

        /// <summary>True while the device is connected.</summary>
        public bool IsOnline
        {
            get { return m_Online; }
        }

        /// <summary>All data items in the order they were added.</summary>
        public IList<DataItemBase> DataItems
        {
            get { return m_Items.AsReadOnly(); }
        }

        #endregion

        #region to be provided by the DTM

        /// <summary>Supplies the device types of the DTM.</summary>
        protected abstract DeviceDescriptorList GetDeviceDescriptorList();

        /// <summary>Builds the data set for the chosen device type.</summary>
        protected abstract void OnInitializeDataset(DeviceDescriptor devdesc);

        #endregion

        #region data set

        public override bool InitNew(string deviceType)
        {
            DeviceDescriptor desc = GetDeviceDescriptorList().Find(deviceType);
            if (desc == null || m_DeviceDescriptor != null)
            {
                return false;
            }
            m_DeviceDescriptor = desc;
            OnInitializeDataset(desc);
            return true;
        }

        /// <summary>Registers a data item.</summary>
        public void AddDataItem(DataItemBase item)
        {
            item.Bo = this;
            m_Items.Add(item);
            m_ItemsById[item.Id] = item;
            m_ItemsByName[item.Name] = item;
        }

        /// <summary>The data item of a variable, or null.</summary>
        public DataItemBase GetDataItem(Enum id)
        {
            return GetDataItem(Convert.ToInt32(id));
        }

        /// <summary>The data item with the given number, or null.</summary>
        public DataItemBase GetDataItem(int id)
        {
            DataItemBase item;
            m_ItemsById.TryGetValue(id, out item);
            return item;
        }

        /// <summary>The data item with the given name, or null.</summary>
        public DataItemBase GetDataItem(string name)
        {
            DataItemBase item = null;
            if (name != null)
            {
                m_ItemsByName.TryGetValue(name, out item);
            }
            return item;
        }

        /// <summary>The typed data item of a variable, or null.</summary>
        public DataItem<T> GetDataItem<T>(Enum id)
        {
            return GetDataItem(id) as DataItem<T>;
        }

        /// <summary>Sets every stored item back to its default value.</summary>
        internal void SetDefaultValues()
        {
            foreach (DataItemBase item in m_Items)
            {
                if (item.Persistent)
                {
                    item.ResetToDefault(false);
                }
            }
        }

        #endregion

        #region functions, commands, readers, print

        /// <summary>Registers a function of the DTM.</summary>
        public void AddFunction(UIStandardFunction function)
        {
            m_Functions.Add(function);
        }

        /// <summary>Registers a command that is only read by its cyclic reader.</summary>
        public void AddCmd(BaseCmd cmd)
        {
            AddCmd(cmd, false, false, false);
        }

        /// <summary>
        /// Registers a command: upload reads it into the data set, download writes it from the data
        /// set, onlineRead reads it when the device connects.
        /// </summary>
        public void AddCmd(BaseCmd cmd, bool upload, bool download, bool onlineRead)
        {
            m_Cmds.Add(new CmdEntry() { Cmd = cmd, Upload = upload, Download = download, OnlineRead = onlineRead });
        }

        /// <summary>Registers a reader that reads its command periodically while online.</summary>
        public void AddCyclicDataReader(CyclicCmdReader reader)
        {
            m_Readers.Add(reader);
        }

        /// <summary>Registers a print tree.</summary>
        public void AddPrintMenu(PrintRootMenu menu)
        {
            m_PrintMenus.Add(menu);
        }

        public override string GetFunctions()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Functions");
            doc.AppendChild(root);
            foreach (UIStandardFunction function in m_Functions)
            {
                XmlElement element = doc.CreateElement("Function");
                element.SetAttribute("id", function.FunctionId.ToString(CultureInfo.InvariantCulture));
                element.SetAttribute("progId", function.ProgId);
                element.SetAttribute("type", function.Type.ToString());
                string name = function.PrintVariable == null ? function.ProgId : function.PrintVariable.ToString();
                element.SetAttribute("text", GetLangString(name, name));
                root.AppendChild(element);
            }
            return doc.OuterXml;
        }

        /// <summary>
        /// Renders the print tree of each function as text: captions, and each variable with its
        /// current value and unit.
        /// </summary>
        public override string GetDocumentation()
        {
            StringBuilder text = new StringBuilder();
            foreach (UIStandardFunction function in m_Functions)
            {
                foreach (PrintRootMenu menu in m_PrintMenus)
                {
                    if (function.PrintVariable != null && menu.Name == function.PrintVariable.ToString())
                    {
                        menu.Print(this, text, 0);
                    }
                }
            }
            return text.ToString();
        }

        /// <summary>The command that reads and writes a variable, or null.</summary>
        internal BaseCmd FindCmd(int varId)
        {
            foreach (CmdEntry entry in m_Cmds)
            {
                if (entry.Cmd.GetSlot(varId) >= 0)
                {
                    return entry.Cmd;
                }
            }
            return null;
        }

        #endregion

        #region device access

        /// <summary>
        /// Starts an action of the user: the transactions requested from now on belong to it, and
        /// only its first failure is told to the user.
        /// </summary>
        internal void BeginAction()
        {
            m_Action++;
        }

        /// <summary>Queues a transaction of the current action on the connection; false while offline.</summary>
        internal bool RequestTransaction(BaseTransactionInfo transaction)
        {
            lock (m_Requested)
            {
                m_Requested[transaction] = m_Action;
            }
            if (m_Online && DTMModule.CommModule.TransactionRequest(transaction, this))
            {
                return true;
            }
            lock (m_Requested)
            {
                m_Requested.Remove(transaction);
            }
            return false;
        }

        /// <summary>The reference of the open connection.</summary>
        internal string CommunicationReference
        {
            get { return DTMModule.CommModule.CommunicationReference; }
        }

        /// <summary>Reads every command registered for upload into the data set.</summary>
        internal bool Upload()
        {
            bool result = m_Online;
            foreach (CmdEntry entry in m_Cmds)
            {
                if (entry.Upload)
                {
                    result &= RequestTransaction(entry.Cmd.GetReadTransaction(CommunicationReference, TRANSACTION_TYPE.NOTIFY));
                }
            }
            return result;
        }

        /// <summary>Writes every command registered for download from the data set, then reads it back.</summary>
        internal bool Download()
        {
            bool result = m_Online;
            foreach (CmdEntry entry in m_Cmds)
            {
                if (entry.Download)
                {
                    result &= RequestTransaction(entry.Cmd.GetWriteTransaction(CommunicationReference));
                    result &= RequestTransaction(entry.Cmd.GetReadTransaction(CommunicationReference, TRANSACTION_TYPE.OPERATIONAL));
                }
            }
            return result;
        }

        /// <summary>
        /// Writes one variable to the device at once, then reads its command back. The dataset
        /// only tells where the value comes from; both write the item's value.
        /// </summary>
        public bool DownloadValue(int id, DATASET dataset)
        {
            BaseCmd cmd = FindCmd(id);
            if (cmd == null)
            {
                return false;
            }
            return RequestTransaction(cmd.GetWriteTransaction(CommunicationReference, id))
                && RequestTransaction(cmd.GetReadTransaction(CommunicationReference, TRANSACTION_TYPE.OPERATIONAL));
        }

        protected override void OnStateChanged(FDT_STATE oldState, FDT_STATE newState)
        {
            if (newState == FDT_STATE.ONLINE)
            {
                m_Online = true;
                BeginAction();
                if (m_ReadOnConnect)
                {
                    foreach (CmdEntry entry in m_Cmds)
                    {
                        if (entry.OnlineRead)
                        {
                            RequestTransaction(entry.Cmd.GetReadTransaction(CommunicationReference, TRANSACTION_TYPE.OPERATIONAL));
                        }
                    }
                }
                foreach (CyclicCmdReader reader in m_Readers)
                {
                    reader.Start();
                }
                NotifyReadOnlyChanged();
            }
            else if (oldState == FDT_STATE.ONLINE)
            {
                m_Online = false;
                foreach (CyclicCmdReader reader in m_Readers)
                {
                    reader.Stop();
                }
                foreach (DataItemBase item in m_Items)
                {
                    if (m_ResetOnDisconnect && item.ResetOnlineValueOnDisconnect)
                    {
                        item.ResetToDefault(true);
                    }
                }
                NotifyReadOnlyChanged();
            }
        }

        /// <summary>Raised when the connection state changed the read-only handling of the items.</summary>
        public event EventHandler ConnectionChanged;

        private void NotifyReadOnlyChanged()
        {
            EventHandler handler = ConnectionChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A failed transaction is traced; when it has a failure message it is told to the user,
        /// once for each action (a transaction queued outside RequestTransaction is its own action).
        /// </summary>
        protected override void OnTransactionDone(BaseTransactionInfo transaction, bool success)
        {
            int action;
            lock (m_Requested)
            {
                if (!m_Requested.TryGetValue(transaction, out action))
                {
                    action = -1;
                }
                m_Requested.Remove(transaction);
            }
            if (success)
            {
                return;
            }
            Tracer.Exception(TRACE_MODULE.BO_USER_GENERICSVR, new IOException("Transaction failed: " + transaction));
            string message = GetFailMessage(transaction);
            if (message != null && (action < 0 || action > m_ReportedAction))
            {
                m_ReportedAction = Math.Max(action, m_ReportedAction);
                DTMModule.Dialog.FdtMessageBox(GetLangStringMsg(message), MSGBOXTYPE.MSGBOX_ERROR, MSGBOXBTNGROUP.MSGBOX_OK, MSGBOXBTN.MSGBOX_OK);
            }
        }

        /// <summary>The key of the message telling that a transaction failed; null keeps it silent.</summary>
        protected virtual string GetFailMessage(BaseTransactionInfo transaction)
        {
            return null;
        }

        #endregion

        #region language

        private void ReadLanguage(string file)
        {
            if (!File.Exists(file))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement text in doc.DocumentElement.SelectNodes("Text"))
            {
                m_Texts[text.GetAttribute("Key")] = text.InnerText;
            }
            foreach (XmlElement enumeration in doc.DocumentElement.SelectNodes("Enumeration"))
            {
                SortedDictionary<int, string> items = new SortedDictionary<int, string>();
                foreach (XmlElement item in enumeration.SelectNodes("Item"))
                {
                    items[int.Parse(item.GetAttribute("Value"), CultureInfo.InvariantCulture)] = item.InnerText;
                }
                foreach (string variable in enumeration.GetAttribute("Variables").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    m_Enumerations[variable] = items;
                }
            }
        }

        /// <summary>The language text of key, or defaultText when there is none.</summary>
        public string GetLangString(string key, string defaultText)
        {
            string text;
            if (key != null && m_Texts.TryGetValue(key, out text))
            {
                return text;
            }
            return defaultText;
        }

        /// <summary>The text of a message; the key itself when there is none.</summary>
        public string GetLangStringMsg(string key)
        {
            return GetLangString(key, key);
        }

        /// <summary>
        /// The value texts of an enumerated variable, restricted to its valid values; null when the
        /// variable is not enumerated.
        /// </summary>
        public IDictionary<int, string> GetEnumTexts(string name)
        {
            SortedDictionary<int, string> texts;
            if (name == null || !m_Enumerations.TryGetValue(name, out texts))
            {
                return null;
            }
            DataItemBase item = GetDataItem(name);
            if (item == null || item.ValidEnums == null)
            {
                return texts;
            }
            SortedDictionary<int, string> valid = new SortedDictionary<int, string>();
            foreach (int value in item.ValidEnums)
            {
                string text;
                valid[value] = texts.TryGetValue(value, out text) ? text : value.ToString(CultureInfo.InvariantCulture);
            }
            return valid;
        }

        /// <summary>
        /// The text of a value of an item: its enumeration text ("-/-" for a value the enumeration
        /// does not hold, such as an unknown -1), else the value itself.
        /// </summary>
        public string GetValueText(DataItemBase item, object value)
        {
            IDictionary<int, string> texts = GetEnumTexts(item.Name);
            if (texts != null && value is int)
            {
                return texts.ContainsKey((int)value) ? texts[(int)value] : "-/-";
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        #endregion

        #region validation

        /// <summary>Names the items that receive the variable being validated and the last one that failed.</summary>
        public void SetValidationVariables(int validateVarId, int lastFailVarId)
        {
            m_ValidateVarId = validateVarId;
            m_LastFailVarId = lastFailVarId;
        }

        /// <summary>
        /// The values listed for a placeholder (such as $IODD_UPPERVALUE$) in the validation rule of
        /// a variable, for the device type of the data set; an empty list when there are none.
        /// </summary>
        public object GetValidationValue(string varName, string key)
        {
            List<object> values = new List<object>();
            XmlElement rule = GetRule(varName);
            if (rule != null)
            {
                foreach (XmlElement value in rule.SelectNodes("Value"))
                {
                    if (value.GetAttribute("Key") == key
                        && (!value.HasAttribute("Device") || value.GetAttribute("Device") == DeviceTypeId))
                    {
                        values.Add(value.InnerText);
                    }
                }
            }
            return values;
        }

        private XmlElement GetRule(string varName)
        {
            if (m_Validation.DocumentElement == null)
            {
                return null;
            }
            foreach (XmlElement rule in m_Validation.DocumentElement.SelectNodes("Rule"))
            {
                if (rule.GetAttribute("Variable") == varName)
                {
                    return rule;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks a value the user entered for an item against its rule (Min, Max, MaxLength) and
        /// its valid enumeration values. The item's name goes into the validation item; when the
        /// check fails it also goes into the last-failure item, else that one is cleared.
        /// </summary>
        public bool Validate(DataItemBase item, object value)
        {
            DataItemBase validate = GetDataItem(m_ValidateVarId);
            DataItemBase lastFail = GetDataItem(m_LastFailVarId);
            if (validate != null)
            {
                validate.TrySetValue(item.Name, false);
            }
            bool valid = IsValid(item, value);
            if (lastFail != null)
            {
                lastFail.TrySetValue(valid ? "" : item.Name, false);
            }
            return valid;
        }

        private bool IsValid(DataItemBase item, object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
            XmlElement rule = GetRule(item.Name);
            if (rule != null && rule.HasAttribute("MaxLength")
                && Encoding.UTF8.GetByteCount(text) > int.Parse(rule.GetAttribute("MaxLength"), CultureInfo.InvariantCulture))
            {
                return false;
            }
            if (item.ValueType == typeof(string))
            {
                return true;
            }
            double number;
            if (!double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return false;
            }
            if (item.ValidEnums != null && Array.IndexOf(item.ValidEnums, (int)number) < 0)
            {
                return false;
            }
            if (rule != null && rule.HasAttribute("Min") && number < GetLimit(rule.GetAttribute("Min")))
            {
                return false;
            }
            if (rule != null && rule.HasAttribute("Max") && number > GetLimit(rule.GetAttribute("Max")))
            {
                return false;
            }
            return true;
        }

        /// <summary>A limit of a rule: a number, or $Name$ for the value of that item.</summary>
        private double GetLimit(string limit)
        {
            if (limit.StartsWith("$") && limit.EndsWith("$"))
            {
                DataItemBase item = GetDataItem(limit.Trim('$'));
                return item == null ? double.NaN : Convert.ToDouble(item.ObjectValue, CultureInfo.InvariantCulture);
            }
            return double.Parse(limit, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        #endregion

        #region export and import

        /// <summary>
        /// Writes the stored variables of the data set below rootNode:
        /// &lt;Variable name="..." value="..."/&gt; in a Variables element.
        /// </summary>
        public override bool ExportVariables(XmlDocument xmldoc, XmlNode rootNode, EXPORT exportMode)
        {
            XmlElement variables = xmldoc.CreateElement("Variables");
            rootNode.AppendChild(variables);
            foreach (DataItemBase item in m_Items)
            {
                if (item.Persistent)
                {
                    XmlElement variable = xmldoc.CreateElement("Variable");
                    variable.SetAttribute("name", item.Name);
                    variable.SetAttribute("value", Convert.ToString(item.ObjectValue, CultureInfo.InvariantCulture));
                    variables.AppendChild(variable);
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the variables of an export into the data set. A document of another device type
        /// is refused (false) and changes nothing.
        /// </summary>
        internal bool ImportVariables(XmlDocument doc)
        {
            XmlElement deviceType = doc.DocumentElement == null ? null : doc.DocumentElement["DtmDeviceType"];
            if (deviceType == null || deviceType.GetAttribute("id") != DeviceTypeId)
            {
                return false;
            }
            foreach (XmlElement variable in doc.DocumentElement.SelectNodes("Variables/Variable"))
            {
                DataItemBase item = GetDataItem(variable.GetAttribute("name"));
                if (item != null && item.Persistent)
                {
                    item.TrySetValue(variable.GetAttribute("value"), true);
                }
            }
            return true;
        }

        #endregion
    }
}
