using System.Globalization;
using System.Xml;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.DeviceDescription;
using SELBERO.PROTOCOL.IOLINK.Communication;
using SELBERO.PROTOCOL.IOLINK.DeviceDescription;

namespace SELBERO.PROTOCOL.IOLINK.BusinessObject
{
    /// <summary>
    /// Business object of an IO-Link device DTM.
    /// </summary>
    public abstract class IoLinkBaseBo : EDTMBusinessObject
    {
        /// <summary>
        /// See BaseBo: readOnConnect reads the online commands on connect, resetOnDisconnect resets
        /// the marked items on disconnect.
        /// </summary>
        protected IoLinkBaseBo(string datapath, bool readOnConnect, bool resetOnDisconnect)
            : base(datapath, readOnConnect, resetOnDisconnect)
        {
        }

        /// <summary>Adds the IO-Link vendor id (16 bit) and device id (24 bit) of a device type.</summary>
        protected override void AddDeviceTypeInformation(XmlElement element, DeviceDescriptor desc)
        {
            IoLinkDeviceDescriptor iolink = desc as IoLinkDeviceDescriptor;
            if (iolink != null)
            {
                element.SetAttribute("vendorId", ((iolink.IoLinkVendorId1 << 8) | iolink.IoLinkVendorId2).ToString(CultureInfo.InvariantCulture));
                element.SetAttribute("deviceId", ((iolink.IoLinkDeviceId1 << 16) | (iolink.IoLinkDeviceId2 << 8) | iolink.IoLinkDeviceId3).ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// A record or process data read that failed tells MsgReadCmdFail, a write MsgWriteCmdFail;
        /// others (cyclic reads, a teach-in with its own message) stay silent.
        /// </summary>
        protected override string GetFailMessage(BaseTransactionInfo transaction)
        {
            return transaction is IOLinkReadTransactionInfo ? "MsgReadCmdFail"
                : transaction is IOLinkWriteTransactionInfo ? "MsgWriteCmdFail" : null;
        }
    }
}
