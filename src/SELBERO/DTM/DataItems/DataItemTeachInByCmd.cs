/*
 * Implements a teach button that runs the whole teach sequence as one transaction. Pressing it
 * looks up the read command of the target variable and wraps that read in a TeachTransaction. On
 * execution, the transaction writes the TI select (only when a channel was given), then the teach
 * system command, then runs the read. A failure at any step shows an error box.
 */
using System;
using CWBaseDefinitions;
using CWGenericBase;
using Jigfdt.Fdt100;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.Cmds;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PROTOCOL.IOLINK.Communication;

namespace SELBERO.DTM.DataItems
{
    /// <summary>
    /// Teach button: selects the switching channel (TI select, when a channel is given), sends the
    /// teach system command to the device and reads the taught target value back into the data set.
    /// </summary>
    internal class DataItemTeachInByCmd : DataItem<int>
    {
        private BaseBo m_Bo;
        private Enum m_Target;
        private byte m_Cmd;
        private enumSCCChannel m_Channel;

        public DataItemTeachInByCmd(Enum button, Enum target, BaseBo bo, byte cmd, enumSCCChannel channel = enumSCCChannel.None)
            : base(button, 0, false)
        {
            m_Bo = bo;
            m_Target = target;
            m_Cmd = cmd;
            m_Channel = channel;
        }

        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            // The read command is found by the target variable's number. When there is none, the
            // press sends nothing.
            BaseCmd read = m_Bo.FindCmd(Convert.ToInt32(m_Target));
            if (read != null)
            {
                // The read is built with transaction type NOTIFY and runs only as the last step of
                // TeachTransaction.
                m_Bo.RequestTransaction(new TeachTransaction(this, read.GetReadTransaction(m_Bo.CommunicationReference, TRANSACTION_TYPE.NOTIFY)));
            }
        }

        /// <summary>
        /// The teach sequence as one transaction; a failure is told to the user.
        /// </summary>
        private class TeachTransaction : BaseTransactionInfo
        {
            private DataItemTeachInByCmd m_Item;
            private BaseTransactionInfo m_Read;

            public TeachTransaction(DataItemTeachInByCmd item, BaseTransactionInfo read)
                : base(read.CommunicationReference)
            {
                m_Item = item;
                m_Read = read;
            }

            public override bool Execute(IFdtCommunication channel)
            {
                // The && chain stops at the first failing step. If the TI select write fails, the
                // system command is not sent and nothing is read back. With channel None, the
                // select step counts as passed without any write.
                bool success = (m_Item.m_Channel == enumSCCChannel.None
                        || IOLinkWriteTransactionInfo.MakeWriteTransaction(CommunicationReference, DtmConsts.CINDEX_TISELECT, 0, new byte[] { (byte)m_Item.m_Channel }).Execute(channel))
                    && IOLinkWriteTransactionInfo.MakeWriteTransaction(CommunicationReference, DtmConsts.CINDEX_SYSTEMCOMMAND, 0, new byte[] { m_Item.m_Cmd }).Execute(channel)
                    && m_Read.Execute(channel);
                // The error box covers every failed step, with no hint of which step failed.
                if (!success)
                {
                    BaseBo bo = m_Item.m_Bo;
                    bo.DTMModule.Dialog.FdtMessageBox(bo.GetLangStringMsg(VAR.MsgReadTeachInFailed.ToString()), MSGBOXTYPE.MSGBOX_ERROR,
                        MSGBOXBTNGROUP.MSGBOX_OK, MSGBOXBTN.MSGBOX_OK);
                }
                // The combined result is passed back to whoever runs the transaction.
                return success;
            }
        }
    }
}
