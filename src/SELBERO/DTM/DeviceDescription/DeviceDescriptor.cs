using System;
using System.IO;
using System.Xml;

namespace SELBERO.DTM.DeviceDescription
{
    /// <summary>
    /// One device type of the device list: its id, name, picture and icon.
    /// </summary>
    public class DeviceDescriptor : IDisposable
    {
        private string m_Id;
        private string m_DeviceName;
        private string m_DevicePicture;
        private string m_DeviceIcon;

        /// <summary>
        /// Reads the Name, Picture and Icon attributes of a device element; the file names are
        /// taken relative to datapath.
        /// </summary>
        public DeviceDescriptor(XmlElement element, string datapath, string id)
        {
            m_Id = id;
            m_DeviceName = element.GetAttribute("Name");
            m_DevicePicture = GetPath(element.GetAttribute("Picture"), datapath);
            m_DeviceIcon = GetPath(element.GetAttribute("Icon"), datapath);
        }

        private static string GetPath(string file, string datapath)
        {
            return file == "" ? "" : Path.Combine(datapath, file);
        }

        /// <summary>The id of the device type.</summary>
        public string Id
        {
            get { return m_Id; }
        }

        public string DeviceName
        {
            get { return m_DeviceName; }
        }

        /// <summary>Path of the picture of the device, or "".</summary>
        public string DevicePicture
        {
            get { return m_DevicePicture; }
        }

        /// <summary>Path of the icon of the device, or "".</summary>
        public string DeviceIcon
        {
            get { return m_DeviceIcon; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Releases the descriptor; true when done.</summary>
        protected virtual bool Dispose(bool disposing)
        {
            return true;
        }
    }
}
