using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace SELBERO.DTM.DeviceDescription
{
    /// <summary>
    /// The device types of a DTM, read from a device list file: one Device element with an Id
    /// attribute per device type.
    /// </summary>
    public abstract class DeviceDescriptorList
    {
        private List<DeviceDescriptor> m_Descriptors = new List<DeviceDescriptor>();

        /// <summary>
        /// Reads fileName (DeviceList.xml when null) in devicelistdir. With ignoreInvalid a device
        /// element that cannot be read is left out; otherwise its error is thrown.
        /// </summary>
        protected DeviceDescriptorList(string devicelistdir, string fileName, bool ignoreInvalid)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(devicelistdir, fileName ?? "DeviceList.xml"));
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("Device"))
            {
                try
                {
                    m_Descriptors.Add(NewDeviceDescriptor(element, devicelistdir, element.GetAttribute("Id")));
                }
                catch (System.Exception)
                {
                    if (!ignoreInvalid)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>The device types in the order of the file.</summary>
        public IList<DeviceDescriptor> Descriptors
        {
            get { return m_Descriptors.AsReadOnly(); }
        }

        /// <summary>The device type with the given id (the first one for null), or null.</summary>
        public DeviceDescriptor Find(string id)
        {
            foreach (DeviceDescriptor desc in m_Descriptors)
            {
                if (id == null || desc.Id == id)
                {
                    return desc;
                }
            }
            return null;
        }

        /// <summary>Creates the descriptor of one device element.</summary>
        protected virtual DeviceDescriptor NewDeviceDescriptor(XmlElement element, string devicelistdir, string id)
        {
            return new DeviceDescriptor(element, devicelistdir, id);
        }
    }
}
