using System.Collections.Generic;
using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.Cmds;
using SELBERO.PROTOCOL.IOLINK.Communication;

namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
    /// <summary>
    /// A command on one ISDU record (index) of an IO-Link device, or on its process data.
    /// Derived commands build the record from the data items (GetCmdData) and parse a read record
    /// into them (SetCmdData). Subindex 0 addresses the whole record, subindex k the field of slot k-1.
    /// </summary>
    public abstract class IoLinkBaseCmd : BaseCmd
    {
        private ushort m_Index;
        private bool m_ProcessData;
        private enumIOLinkDirection m_Direction;

        /// <summary>A command on ISDU record iolinkindex whose fields hold firstVar and moreVars.</summary>
        protected IoLinkBaseCmd(BaseBo bo, ushort iolinkindex, int firstVar, params int[] moreVars)
            : base(bo, Join(firstVar, moreVars))
        {
            m_Index = iolinkindex;
        }

        /// <summary>A command on the process data of the given direction.</summary>
        protected IoLinkBaseCmd(BaseBo bo, enumIOLinkDirection direction, int var)
            : base(bo, new int[] { var })
        {
            m_ProcessData = true;
            m_Direction = direction;
        }

        private static int[] Join(int firstVar, int[] moreVars)
        {
            List<int> vars = new List<int>();
            vars.Add(firstVar);
            vars.AddRange(moreVars);
            return vars.ToArray();
        }

        /// <summary>The ISDU index.</summary>
        public ushort Index
        {
            get { return m_Index; }
        }

        /// <summary>True for a process data command.</summary>
        public bool IsProcessData
        {
            get { return m_ProcessData; }
        }

        /// <summary>The direction of a process data command.</summary>
        public enumIOLinkDirection Direction
        {
            get { return m_Direction; }
        }

        /// <summary>Builds the record (or the field of a subindex) to write; null when there is nothing to write.</summary>
        protected virtual byte[] GetCmdData(byte iolinksubindex)
        {
            return null;
        }

        /// <summary>Parses a read record into the data items; true when it could be read.</summary>
        protected virtual bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            return false;
        }

        /// <summary>Builds the data to write for a subindex from the data set.</summary>
        internal byte[] BuildCmdData(byte iolinksubindex)
        {
            lock (this)
            {
                SetAccess(true, false);
                return GetCmdData(iolinksubindex);
            }
        }

        /// <summary>Parses a read record; NOTIFY also takes the values into the data set.</summary>
        internal bool ParseCmdData(byte[] response, TRANSACTION_TYPE type)
        {
            lock (this)
            {
                SetAccess(false, type == TRANSACTION_TYPE.NOTIFY);
                return SetCmdData(0, response);
            }
        }

        public override BaseTransactionInfo GetReadTransaction(object communicationReference, TRANSACTION_TYPE type)
        {
            return new IOLinkReadTransactionInfo(communicationReference, this, type);
        }

        public override BaseTransactionInfo GetWriteTransaction(object communicationReference)
        {
            return new IOLinkWriteTransactionInfo(communicationReference, this, 0);
        }

        internal override BaseTransactionInfo GetWriteTransaction(object communicationReference, int varId)
        {
            return new IOLinkWriteTransactionInfo(communicationReference, this, GetWriteSubindex(varId));
        }
    }
}
