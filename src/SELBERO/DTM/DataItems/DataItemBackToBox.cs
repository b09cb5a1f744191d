/*
 * Implements a button item that, after a Yes in a warning box, writes a one-byte back-to-box
 * command to the device's system command index through the DTM's communication module.
 */
using System;
using SELBERO.DTM.BusinessObject;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PROTOCOL.IOLINK.Communication;

namespace SELBERO.DTM.DataItems
{
    /// <summary>
    /// Button: after the user confirms, sets the device back to its delivery state (system command
    /// back-to-box on index 2).
    /// </summary>
    internal class DataItemBackToBox : DataItem<int>
    {
        BaseBo m_Bo;

        public DataItemBackToBox(Enum enumitem, BaseBo bo)
            : base(enumitem, 0, false)
        {
            m_Bo = bo;
            // Offline read-only handling is switched off, so the button is not greyed out while
            // offline.
            ReadOnlyOffline = enumReadOnlyHandling.Disabled;
        }

        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            string strMsg = m_Bo.GetLangStringMsg("MsgBackToBox");
            // No is the preselected button, so only an explicit Yes sends the command.
            if (m_Bo.DTMModule.Dialog.FdtMessageBox(strMsg, CWBaseDefinitions.MSGBOXTYPE.MSGBOX_WARNING, CWBaseDefinitions.MSGBOXBTNGROUP.MSGBOX_YESNO, CWBaseDefinitions.MSGBOXBTN.MSGBOX_NO) == CWBaseDefinitions.MSGBOXBTN.MSGBOX_YES)
            {
                // The command is a single byte written at subindex 0 of the system command index.
                byte[] bData = { DtmConsts.CCMD_BACKTOBOX };
                m_Bo.DTMModule.CommModule.TransactionRequest(IOLinkWriteTransactionInfo.MakeWriteTransaction(
                    m_Bo.DTMModule.CommModule.CommunicationReference, DtmConsts.CINDEX_SYSTEMCOMMAND, 0, bData), m_Bo);
            }
        }
    }
}
