using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.Communication;

namespace SELBERO.PROTOCOL.IOLINK.Communication
{
    /// <summary>
    /// Communication module of an IO-Link device DTM. On connect it validates the device with the
    /// validator the DTM supplies; a refused device, or one that does not answer, is reported to the
    /// user and stays unconnected.
    /// </summary>
    public abstract class IoLinkDeviceComm : CWBaseComm
    {
        /// <summary>The XML converter of the open connection.</summary>
        public CWBaseXMLConverter XMLConverter { get; private set; }

        /// <summary>Supplies the XML converter and the connect validator of the DTM.</summary>
        protected abstract void GetCommunicationHelpers(out CWBaseXMLConverter xmlconverter, out ConnectValidator connectvalidator);

        protected override bool OnConnect()
        {
            CWBaseXMLConverter xmlconverter;
            ConnectValidator connectvalidator;
            GetCommunicationHelpers(out xmlconverter, out connectvalidator);
            XMLConverter = xmlconverter;
            if (connectvalidator != null && !connectvalidator.Validate(this))
            {
                DTMModule.Dialog.FdtMessageBox(((BaseBo)BOModule).GetLangStringMsg(connectvalidator.NoAnswer ? "MsgReadCmdFail" : "MsgConnectRefused"),
                    MSGBOXTYPE.MSGBOX_ERROR, MSGBOXBTNGROUP.MSGBOX_OK, MSGBOXBTN.MSGBOX_OK);
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Converts between the DTM and the IO-Link communication XML of the frame.
    /// </summary>
    public class IOLinkXMLConverter : CWBaseXMLConverter
    {
        public IOLinkXMLConverter(string systemTag)
            : base(systemTag)
        {
        }
    }
}
