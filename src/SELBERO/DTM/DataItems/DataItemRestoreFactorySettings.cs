/*
 * Turns a change of this int data item in the UI into a confirmed factory-settings restore on the
 * device. It first shows a Yes/No warning whose default is No. Only on Yes does it send one
 * command byte through the business object's communication module.
 */
using System;
using SELBERO.DTM.BusinessObject;
using SELBERO.PF.R200Prt;
using SELBERO.PROTOCOL.IOLINK.Communication;

namespace SELBERO.DTM.DataItems
{
	internal class DataItemRestoreFactorySettings : DataItem<int>
	{
		BaseBo m_Bo;

		public DataItemRestoreFactorySettings(Enum enumitem, BaseBo bo)
			: base(enumitem, 0, false)
		{
			m_Bo = bo;
			ReadOnlyOffline = enumReadOnlyHandling.Disabled;
		}

		public override void OnUIItemChanged()
		{
			base.OnUIItemChanged();
			string strMsg = m_Bo.GetLangStringMsg("MsgRestoreFactorySettings");
			// The default button is No, so only an explicit Yes sends anything; any other result
			// leaves the device untouched.
			if (m_Bo.DTMModule.Dialog.FdtMessageBox(strMsg, CWBaseDefinitions.MSGBOXTYPE.MSGBOX_WARNING, CWBaseDefinitions.MSGBOXBTNGROUP.MSGBOX_YESNO, CWBaseDefinitions.MSGBOXBTN.MSGBOX_NO) == CWBaseDefinitions.MSGBOXBTN.MSGBOX_YES)
			{
				// The payload is a single byte holding the restore command code, written at
				// subindex 0 of the system-command index; the cast requires the module's
				// CommModule to be a DtmComm.
				byte[] bData = { SELBERO.PF.R200Prt.Dtm.DtmConsts.CCMD_RETOREFACTORYSETTINGS };
				((SELBERO.PF.R200Prt.Dtm.DtmComm)m_Bo.DTMModule.CommModule).TransactionRequest(IOLinkWriteTransactionInfo.MakeWriteTransaction(
					m_Bo.DTMModule.CommModule.CommunicationReference, SELBERO.PF.R200Prt.Dtm.DtmConsts.CINDEX_SYSTEMCOMMAND, 0, bData), m_Bo);
			}
		}
	}
}
