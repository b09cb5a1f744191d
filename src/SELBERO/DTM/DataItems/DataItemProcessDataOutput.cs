using System;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.General;
using SELBERO.PROTOCOL.IOLINK.Communication;

namespace SELBERO.DTM.DataItems
{
    /// <summary>
    /// The process data output of the device as hex text; a value the user sets is written to the
    /// device at once.
    /// </summary>
    internal class DataItemProcessDataOutput : DataItem<string>
    {
        BaseBo m_Bo;

        public DataItemProcessDataOutput(Enum enumitem, BaseBo bo)
            : base(enumitem, "", false)
        {
            m_Bo = bo;
        }

        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            m_Bo.RequestTransaction(IOLinkWriteTransactionInfo.MakeProcessDataWriteTransaction(
                m_Bo.CommunicationReference, ToolFunctions.ConvertStringToByteArray(Value)));
        }
    }
}
