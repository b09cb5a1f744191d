using System;
using System.Collections.Generic;
using System.Xml;
using eDTM;
using SELBERO.DTM.DeviceDescription;

namespace SELBERO.DTM.BusinessObject
{
    /// <summary>
    /// Business object that describes its DTM to the frame: name, vendor, versions, bus
    /// categories and device types.
    /// </summary>
    public abstract class EDTMBusinessObject : BaseBo
    {
        protected EDTMBusinessObject(string datapath, bool readOnConnect, bool resetOnDisconnect)
            : base(datapath, readOnConnect, resetOnDisconnect)
        {
        }

        #region DTM description

        protected abstract string DtmDescription { get; }

        protected abstract string DtmName { get; }

        protected abstract string DtmVendorName { get; }

        protected abstract string DtmMainVersion { get; }

        protected abstract string DtmVersion { get; }

        protected abstract DateTime DtmVersionDate { get; }

        protected abstract IList<DeviceBusCategory> DtmBusCategoryList { get; }

        #endregion

        /// <summary>
        /// The DTM information as XML: a DtmInformation element with the description, one
        /// BusCategory element per bus category and one DeviceType element per device type.
        /// </summary>
        public override string GetInformation()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("DtmInformation");
            doc.AppendChild(root);
            root.SetAttribute("name", DtmName);
            root.SetAttribute("vendor", DtmVendorName);
            root.SetAttribute("mainVersion", DtmMainVersion);
            root.SetAttribute("version", DtmVersion);
            root.SetAttribute("date", DtmVersionDate.ToString("yyyy-MM-dd"));
            root.SetAttribute("description", DtmDescription);
            foreach (DeviceBusCategory category in DtmBusCategoryList)
            {
                XmlElement element = doc.CreateElement("BusCategory");
                element.SetAttribute("id", category.Guid);
                element.SetAttribute("name", category.Name);
                element.SetAttribute("type", category.Type.ToString());
                root.AppendChild(element);
            }
            foreach (DeviceDescriptor desc in GetDeviceDescriptorList().Descriptors)
            {
                XmlElement element = doc.CreateElement("DeviceType");
                element.SetAttribute("id", desc.Id);
                element.SetAttribute("name", desc.DeviceName);
                AddDeviceTypeInformation(element, desc);
                root.AppendChild(element);
            }
            return doc.OuterXml;
        }

        /// <summary>Adds the protocol specific identification of a device type to its element.</summary>
        protected virtual void AddDeviceTypeInformation(XmlElement element, DeviceDescriptor desc)
        {
        }
    }
}
