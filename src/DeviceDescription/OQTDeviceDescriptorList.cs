#region Using Directives
using System.Xml;

using SELBERO.DTM.DeviceDescription;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.DTM.General;

using SELBERO.PROTOCOL.IOLINK.DeviceDescription;
using System.Runtime.InteropServices;
#endregion


 namespace SELBERO.PF.R200Prt.DeviceDescription
{
    /// <summary>
    /// Implements a special devicedescriptorlist for ioltd.
    /// </summary>
    [ComVisible(false)]
    internal class OQTDeviceDescriptorList : IoLinkDeviceDescriptorList
    {
        /// <summary>
        /// Constructor for OQTDeviceDescriptorList.
        /// </summary>
        /// <param name="devicelistdir">xml file path</param>
        public OQTDeviceDescriptorList(string devicelistdir)
            : base(devicelistdir, null, true)
        {
        }

        /// <summary>
        /// Method for a new DeviceDescriptor.
        /// </summary>
        /// <param name="element">The xml element of the DeviceDescriptor.</param>
        /// <param name="devicelistdir">The device description directory.</param>
        /// <param name="id">The unique id of the device.</param>
        /// <returns>Returns a new OQTDeviceDescriptor.</returns>
        protected override DeviceDescriptor NewDeviceDescriptor(XmlElement element, string devicelistdir, string id)
        {
            // This override is what makes the base list build OQTDeviceDescriptor objects, so the
            // extra XML attributes are parsed for every device entry.
            return new OQTDeviceDescriptor(element, devicelistdir, id);
        }
    }
}
