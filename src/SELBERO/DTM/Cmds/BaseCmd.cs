using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.DataItems;

namespace SELBERO.DTM.Cmds
{
    /// <summary>
    /// A command that reads and writes a record of the device holding several variables. Slot k
    /// of VarList holds the number of the variable of field k; -1 marks an unused field.
    /// </summary>
    public abstract class BaseCmd
    {
        private BaseBo m_Bo;
        private int[] m_VarList;
        private bool m_ForWrite;
        private bool m_ToDataset;

        protected BaseCmd(BaseBo bo, int[] varList)
        {
            m_Bo = bo;
            m_VarList = varList;
        }

        /// <summary>The business object of the variables.</summary>
        protected BaseBo Bo
        {
            get { return m_Bo; }
        }

        /// <summary>Slot to variable number.</summary>
        protected int[] VarList
        {
            get { return m_VarList; }
        }

        /// <summary>
        /// The data item of a slot, or null for an unused slot or a variable without item. While a
        /// record is built it shows the data set; while a reply is parsed it takes the device values.
        /// </summary>
        protected CWGenericDataType GetObject(int slot)
        {
            if (slot < 0 || slot >= m_VarList.Length)
            {
                return null;
            }
            DataItemBase item = m_Bo.GetDataItem(m_VarList[slot]);
            return item == null ? null : item.GetGenericData(m_ForWrite, m_ToDataset);
        }

        /// <summary>The slot of a variable, or -1.</summary>
        internal int GetSlot(int varId)
        {
            return varId < 0 ? -1 : System.Array.IndexOf(m_VarList, varId);
        }

        /// <summary>
        /// Sets how GetObject works for the following build (forWrite) or parse; a parse with
        /// toDataset also sets the data set.
        /// </summary>
        protected void SetAccess(bool forWrite, bool toDataset)
        {
            m_ForWrite = forWrite;
            m_ToDataset = toDataset;
        }

        /// <summary>
        /// The subindex to write one variable with: slot + 1 when the record holds several
        /// variables and no other one differs from the device, else 0 (the whole record).
        /// </summary>
        internal byte GetWriteSubindex(int varId)
        {
            int slot = GetSlot(varId);
            int used = 0;
            bool othersChanged = false;
            for (int i = 0; i < m_VarList.Length; i++)
            {
                DataItemBase item = m_Bo.GetDataItem(m_VarList[i]);
                if (item != null)
                {
                    used++;
                    othersChanged |= i != slot && !Equals(item.ObjectValue, item.ObjectValueOnline);
                }
            }
            return (byte)((used > 1 && !othersChanged) ? slot + 1 : 0);
        }

        /// <summary>A transaction reading the record; NOTIFY also takes the values into the data set.</summary>
        public abstract BaseTransactionInfo GetReadTransaction(object communicationReference, TRANSACTION_TYPE type);

        /// <summary>A transaction writing the whole record from the data set.</summary>
        public abstract BaseTransactionInfo GetWriteTransaction(object communicationReference);

        /// <summary>A transaction writing one variable from the data set.</summary>
        internal abstract BaseTransactionInfo GetWriteTransaction(object communicationReference, int varId);
    }
}
