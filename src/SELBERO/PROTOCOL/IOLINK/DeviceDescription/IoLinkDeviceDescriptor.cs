using System.Globalization;
using System.Xml;
using SELBERO.DTM.DeviceDescription;

namespace SELBERO.PROTOCOL.IOLINK.DeviceDescription
{
    /// <summary>
    /// A device type of an IO-Link DTM: the VendorId (16 bit) and DeviceId (24 bit) attributes of
    /// its element give the identification bytes, most significant first.
    /// </summary>
    public class IoLinkDeviceDescriptor : DeviceDescriptor
    {
        private byte[] m_VendorId;
        private byte[] m_DeviceId;

        /// <summary>Throws when VendorId or DeviceId is missing or no number.</summary>
        public IoLinkDeviceDescriptor(XmlElement element, string datapath, string id)
            : base(element, datapath, id)
        {
            uint vendorId = uint.Parse(element.GetAttribute("VendorId"), CultureInfo.InvariantCulture);
            uint deviceId = uint.Parse(element.GetAttribute("DeviceId"), CultureInfo.InvariantCulture);
            m_VendorId = new byte[] { (byte)(vendorId >> 8), (byte)vendorId };
            m_DeviceId = new byte[] { (byte)(deviceId >> 16), (byte)(deviceId >> 8), (byte)deviceId };
        }

        public byte IoLinkVendorId1
        {
            get { return m_VendorId[0]; }
        }

        public byte IoLinkVendorId2
        {
            get { return m_VendorId[1]; }
        }

        public byte IoLinkDeviceId1
        {
            get { return m_DeviceId[0]; }
        }

        public byte IoLinkDeviceId2
        {
            get { return m_DeviceId[1]; }
        }

        public byte IoLinkDeviceId3
        {
            get { return m_DeviceId[2]; }
        }
    }

    /// <summary>
    /// The device list of an IO-Link DTM.
    /// </summary>
    public class IoLinkDeviceDescriptorList : DeviceDescriptorList
    {
        /// <summary>See DeviceDescriptorList.</summary>
        public IoLinkDeviceDescriptorList(string devicelistdir, string fileName, bool ignoreInvalid)
            : base(devicelistdir, fileName, ignoreInvalid)
        {
        }

        protected override DeviceDescriptor NewDeviceDescriptor(XmlElement element, string devicelistdir, string id)
        {
            return new IoLinkDeviceDescriptor(element, devicelistdir, id);
        }
    }
}
