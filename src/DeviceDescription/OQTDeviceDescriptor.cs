#region Using Directives
using System;
using System.Xml;
using System.Runtime.InteropServices;

using SELBERO.DTM.DeviceDescription;
using SELBERO.DTM.General;
using SELBERO.DTM.DataItems;
using SELBERO.PROTOCOL.IOLINK.DeviceDescription;
using SELBERO.PROTOCOL.IOLINK.Communication;
using SELBERO.DTM.BusinessObject;

using SELBERO.PF.R200Prt.Cmds;
#endregion


 namespace SELBERO.PF.R200Prt.DeviceDescription
{
    /// <summary>
    ///  Implements a special devicedescriptor for ioltd.
    /// </summary>
    [ComVisible(false)]
    public class OQTDeviceDescriptor : IoLinkDeviceDescriptor
    {
        /// <summary>
        /// Every attribute below is optional; a missing attribute keeps the field's default, for
        /// example a resolution factor of 10 and ranges of 0.
        /// </summary>
        private enumOutputKind m_OutputType;
        private enumInputKind m_InputType;
        private int m_ResolutionFactor = 10;
        private int m_RangeMax = 0;
        private int m_RangeMin = 0;
        private string m_DeviceType = "OMT";  //OMT or OQT
        private float m_SPOffsetMin = 0;
        private float m_SPOffsetMax = 0;

        /// <summary>
        /// Constructor for OQTDeviceDescriptor.
        /// </summary>
        /// <param name="deviceelement">The xml element of device config file.</param>
        /// <param name="datapath">The data path of the device description.</param>
        /// <param name="id">Unique ID of the device.</param>
        public OQTDeviceDescriptor(XmlElement deviceelement, string datapath, string id)
            : base(deviceelement, datapath, id)
        {
            if (deviceelement.HasAttribute("OutputType"))
            {
                // The comparison is case insensitive through ToUpper, and any value other than
                // "ANALOG" selects Switch.
                if (deviceelement.GetAttribute("OutputType").ToUpper() == "ANALOG")
                    m_OutputType = enumOutputKind.Analog;
                else
                    m_OutputType = enumOutputKind.Switch;
            }

            if (deviceelement.HasAttribute("InputType"))
            {
                // Any value other than "PIN5" in any casing selects Standard.
                if (deviceelement.GetAttribute("InputType").ToUpper() == "PIN5")
                    m_InputType = enumInputKind.Pin5;
                else
                    m_InputType = enumInputKind.Standard;
            }

            if (deviceelement.HasAttribute("ResFactor"))
                m_ResolutionFactor = ToolFunctions.ToInt(deviceelement.GetAttribute("ResFactor"));

            if (deviceelement.HasAttribute("RangeMin"))
                m_RangeMin = ToolFunctions.ToInt(deviceelement.GetAttribute("RangeMin"));

            if (deviceelement.HasAttribute("RangeMax"))
                m_RangeMax = ToolFunctions.ToInt(deviceelement.GetAttribute("RangeMax"));

            // The type is normalised so that only "OQT" and "OMT" can ever be stored; an unknown
            // or empty attribute becomes "OMT", which the switch mode item relies on.
            if (deviceelement.HasAttribute("Type"))
            {
                m_DeviceType = deviceelement.GetAttribute("Type").ToUpper();
                if (m_DeviceType != "OQT")
                    m_DeviceType = "OMT";
            }

            if (deviceelement.HasAttribute("SPOffsetMin"))
                m_SPOffsetMin = ToolFunctions.ToFloat(deviceelement.GetAttribute("SPOffsetMin"));
            if (deviceelement.HasAttribute("SPOffsetMax"))
                m_SPOffsetMax = ToolFunctions.ToFloat(deviceelement.GetAttribute("SPOffsetMax"));

            // These are set through the private auto property setters, so they default to 0 when
            // the attribute is absent.
            if (deviceelement.HasAttribute("MeasurementOffsetMin"))
                MeasurementOffsetMin = ToolFunctions.ToFloat(deviceelement.GetAttribute("MeasurementOffsetMin"));

            if (deviceelement.HasAttribute("MeasurementOffsetMax"))
                MeasurementOffsetMax = ToolFunctions.ToFloat(deviceelement.GetAttribute("MeasurementOffsetMax"));
        }

        /// <summary>
        /// Returns true without releasing anything and without calling the base Dispose.
        /// </summary>
        protected override bool Dispose(bool disposing)
        {
            return true;
        }

        /// <summary>
        /// Get outputtype of this hw.
        /// </summary>
        public enumOutputKind OutputType
        {
            get
            {
                return m_OutputType;
            }
        }

        /// <summary>
        /// Get inputtype of this hw.
        /// </summary>
        public enumInputKind InputType
        {
            get
            {
                return m_InputType;
            }
        }

        /// <summary>
        /// Get ResolutionFactor of this hw.
        /// </summary>
        public int ResolutionFactor
        {
            get
            {
                return m_ResolutionFactor;
            }
        }

        /// <summary>
        /// Get RangeMax of this hw.
        /// </summary>
        public int RangeMax
        {
            get
            {
                return m_RangeMax;
            }
        }

        /// <summary>
        /// Get RangeMin of this hw.
        /// </summary>
        public int RangeMin
        {
            get
            {
                return m_RangeMin;
            }
        }

        /// <summary>
        /// Get devicetype of this hw.
        /// </summary>
        public string DeviceType
        {
            get
            {
                return m_DeviceType;
            }
        }

        /// <summary>
        /// Get SPOffsetMin of this hw.
        /// </summary>
        public float SPOffsetMin
        {
            get
            {
                return m_SPOffsetMin;
            }
        }

        /// <summary>
        /// Get SPOffsetMax of this hw.
        /// </summary>
        public float SPOffsetMax
        {
            get
            {
                return m_SPOffsetMax;
            }
        }

        /// <summary>
        /// Get MeasurementOffsetMin of this hw.
        /// </summary>
        public float MeasurementOffsetMin { get; private set; }

        /// <summary>
        /// Get MeasurementOffsetMax of this hw.
        /// </summary>
        public float MeasurementOffsetMax { get; private set; }

    }
}
