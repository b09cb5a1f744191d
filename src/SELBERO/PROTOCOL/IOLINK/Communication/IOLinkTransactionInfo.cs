using CWBaseDefinitions;
using CWGenericBase;
using Jigfdt.Fdt100;
using SELBERO.PROTOCOL.IOLINK.Cmds;

namespace SELBERO.PROTOCOL.IOLINK.Communication
{
    /// <summary>
    /// Reads the record (or process data) of a command and parses it into the data items.
    /// </summary>
    public class IOLinkReadTransactionInfo : BaseTransactionInfo
    {
        private IoLinkBaseCmd m_Cmd;
        private TRANSACTION_TYPE m_Type;

        public IOLinkReadTransactionInfo(object communicationReference, IoLinkBaseCmd cmd, TRANSACTION_TYPE type)
            : base(communicationReference)
        {
            m_Cmd = cmd;
            m_Type = type;
        }

        public override bool Execute(IFdtCommunication channel)
        {
            byte[] response = m_Cmd.IsProcessData
                ? channel.ReadProcessData(CommunicationReference, m_Cmd.Direction == enumIOLinkDirection.Input)
                : channel.ReadParameter(CommunicationReference, m_Cmd.Index, 0);
            return response != null && m_Cmd.ParseCmdData(response, m_Type);
        }

        public override string ToString()
        {
            return "read " + (m_Cmd.IsProcessData ? "process data " + m_Cmd.Direction : "index " + m_Cmd.Index);
        }
    }

    /// <summary>
    /// Writes an ISDU record or subindex, or the process data output. The data of a command is
    /// built from the data set when the transaction is made, so that reads queued before it
    /// cannot change what it writes.
    /// </summary>
    public class IOLinkWriteTransactionInfo : BaseTransactionInfo
    {
        private bool m_ProcessData;
        private ushort m_Index;
        private byte m_Subindex;
        private byte[] m_Data;

        /// <summary>Writes subindex of the record of cmd.</summary>
        public IOLinkWriteTransactionInfo(object communicationReference, IoLinkBaseCmd cmd, byte subindex)
            : base(communicationReference)
        {
            m_ProcessData = cmd.IsProcessData;
            m_Index = cmd.Index;
            m_Subindex = subindex;
            m_Data = cmd.BuildCmdData(subindex);
        }

        private IOLinkWriteTransactionInfo(object communicationReference, bool processData, ushort index, byte subindex, byte[] data)
            : base(communicationReference)
        {
            m_ProcessData = processData;
            m_Index = index;
            m_Subindex = subindex;
            m_Data = data;
        }

        /// <summary>Writes data to an ISDU index and subindex, e.g. a system command to index 2.</summary>
        public static IOLinkWriteTransactionInfo MakeWriteTransaction(object communicationReference, ushort index, byte subindex, byte[] data)
        {
            return new IOLinkWriteTransactionInfo(communicationReference, false, index, subindex, data);
        }

        /// <summary>Sets the process data output of the device.</summary>
        public static IOLinkWriteTransactionInfo MakeProcessDataWriteTransaction(object communicationReference, byte[] data)
        {
            return new IOLinkWriteTransactionInfo(communicationReference, true, 0, 0, data);
        }

        public override bool Execute(IFdtCommunication channel)
        {
            if (m_Data == null)
            {
                return false;
            }
            return m_ProcessData
                ? channel.WriteProcessData(CommunicationReference, m_Data)
                : channel.WriteParameter(CommunicationReference, m_Index, m_Subindex, m_Data);
        }

        public override string ToString()
        {
            return "write " + (m_ProcessData ? "process data" : "index " + m_Index + " subindex " + m_Subindex);
        }
    }
}
