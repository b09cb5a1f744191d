/*
 * Holds fixed values for the device type: colours, accepted characters for number parsing, type
 * names, parameter indices, command codes and registry settings. Its one method, GetDTMInfo,
 * builds the DeviceTypeInfo that describes this DTM. It fills the vendor and device identification
 * from an IO-Link descriptor when one is given and leaves those fields empty otherwise. It then
 * adds the bus category, two languages and, when the descriptor has one, the icon.
 */
using System;
using System.Drawing;
using CWBaseDefinitions;
using SELBERO.DTM.DeviceDescription;
using SELBERO.DTM.General;
using System.Runtime.InteropServices;
using SELBERO.PROTOCOL.IOLINK.DeviceDescription;

namespace SELBERO.PF.R200Prt.Dtm
{
    [ComVisible(false)]
	internal class DtmConsts
	{
		#region Constants

        /// <summary>
        /// Background colour; the RGB values 255, 255, 255 make it white.
        /// </summary>
        public static readonly Color CCOLOR_DEFBACKCOLOR = Color.FromArgb(255, 255, 255);

        public static readonly Color CCOLOR_PFCOLOR = Color.FromArgb(070, 167, 150);

        // for parsing doubles
        public static readonly string CVALIDDECCHARS = "01234567890.,";
        /// <summary>
        /// Like CVALIDDECCHARS but without '.' and ',', so it admits digits only.
        /// </summary>
        public static readonly string CVALIDINTCHARS = "01234567890";

        /// <summary>
        /// Device type names; CDEV_MODULE further down holds the same text as CTYPE_OQT.
        /// </summary>
        public const string CTYPE_OMT = "OMT";

        public const string CTYPE_OQT = "OQT";

        /// <summary>
        /// Parameter indices for addressing device data; the standard and system-command indices
        /// come first, and the named parameters follow.
        /// </summary>
        public const ushort CINDEX_STANDARD = 0;

        public const ushort CINDEX_SYSTEMCOMMAND = 2;

        /// <summary>
        /// Single-byte command codes, each value distinct; by their names they group into switch
        /// teach, analog teach, factory reset, back-to-box and offset teach.
        /// </summary>
        public const byte CCMD_TEACHSP1 = 0x41;

        public const byte CCMD_TEACHSP2 = 0x42;

        public const byte CCMD_ANALOGTEACHSP1 = 0xAB;

        public const byte CCMD_ANALOGTEACHSP2 = 0xAC;

        public const byte CCMD_RETOREFACTORYSETTINGS = 0x82;

        public const byte CCMD_BACKTOBOX = 0x83;

        public const byte CCMD_TEACHMEASUREMENTOFFSET = 0xAA;

        /// <summary>
        /// Indices and command codes overlap in value: 0x41 is both CCMD_TEACHSP1 and
        /// CINDEX_SWITCHCONFIGURATIONEXTENDED2. Only the type, ushort for an index and byte for a
        /// command, keeps them apart.
        /// </summary>
        public const ushort CINDEX_DEVICEACCESSLOCKS = 0x0C;

        //VendorName
        public const ushort CINDEX_VENDOR = 0x10;

        //ProductName
        public const ushort CINDEX_PRODUCTNAME = 0x12;

        //ProductID
        public const ushort CINDEX_PRODUCTID = 0x13;

        //ProductText
        public const ushort CINDEX_PRODUCTTEXT = 0x14;

        //SerialNumber
        public const ushort CINDEX_SERIALNUMBER = 0x15;

        //HardwareVersion
        public const ushort CINDEX_HARDWAREVERSION = 0x16;

        //FirmwareVersion
        public const ushort CINDEX_FIRMWAREVERSION = 0x17;

        //ApplicationSpecificTag
        public const ushort CINDEX_APPLICATIONSPECIFICTAG = 0x18;

        //FunctionTag
        public const ushort CINDEX_FUNCTIONTAG = 0x19;
        //LocationTag
        public const ushort CINDEX_LOCATIONTAG = 0x1A;

        //DeviceStatus
        public const ushort CINDEX_DEVICESTATUS = 0x24;

        //TiSelect
        public const ushort CINDEX_TISELECT = 0x3A;

        //TiResult
        public const ushort CINDEX_TIRESULT = 0x3B;

        //SwitchParameter1
        public const ushort CINDEX_SWITCHPARAMETER1 = 0x3C;
        //SwitchParameter2
        public const ushort CINDEX_SWITCHPARAMETER2 = 0x3E;

        //SwitchConfiguration1
        public const ushort CINDEX_SWITCHCONFIGURATION1 = 0x3D;
        //SwitchConfiguration2
        public const ushort CINDEX_SWITCHCONFIGURATION2 = 0x3F;

        //SwitchConfigurationExtended1
        public const ushort CINDEX_SWITCHCONFIGURATIONEXTENDED1 = 0x40;
        //SwitchConfigurationExtended2
        public const ushort CINDEX_SWITCHCONFIGURATIONEXTENDED2 = 0x41;

        //SwitchOffset1
        public const ushort CINDEX_SWITCHOFFSET1 = 0x42;
        //SwitchOffset2
        public const ushort CINDEX_SWITCHOFFSET2 = 0x43;

        //AnalogParameter
        public const ushort CINDEX_ANALOGPARAMETER = 0x48;

        //AnalogConfiguration
        public const ushort CINDEX_ANALOGCONFIGURATION = 0x49;

        //FilterConfiguration
        public const ushort CINDEX_FILTERCONFIGURATION = 0x61;

        //MeasurementOffset
        public const ushort CINDEX_MEASURMENTOFFSET = 0x62;

        //SmartHold
        public const ushort CINDEX_SMARTHOLD = 0x63;

        //ProcessDataConfiguration
        public const ushort CINDEX_PROCESSDATACONFIGURATION = 0x68;

        //IOTypeIQ
        public const ushort CINDEX_IOTYPEIQ = 0x71;

        //InputFunction
        public const ushort CINDEX_INPUTFUNCTION = 0x72;

        //OutputFunctionIQ
        public const ushort CINDEX_OUTPUTFUNCTIONIQ = 0x75;

        //InputFunctionIQ
        public const ushort CINDEX_INPUTFUNCTIONIQ = 0x76;

        //Events
        public const ushort CINDEX_EVENTS = 0x78;

        //DeviceControl
        public const ushort CINDEX_DEVICECONTROL = 0x7D;

        //UserInterfaceControl
        public const ushort CINDEX_USERINTERFACECONTROL = 0x7E;

        //LocatorIndication
        public const ushort CINDEX_LOCATORINDICATION = 0x7F;

        //UserTag
        public const ushort CINDEX_USERTAG = 0xC0;

        //OperationHours
        public const ushort CINDEX_OPERATIONHOURS = 0xE0;

        //TemperatureIndicator
        public const ushort CINDEX_TEMPERATUREINDICATOR = 0xE1;

        //DeviceCharacteristics
        public const ushort CINDEX_DEVICECHARACTERISTICS = 0xE8;

        //ProcessData
        public const ushort CINDEX_PROCESSDATA = 0xED;

        //DeviceStateFlags
        public const ushort CINDEX_DEVICESTATEFLAGS = 0xEE;

        //FeatureFlags
        public const ushort CINDEX_FEATUREFLAGS = 0xEF;

        #endregion

        #region Fields

            public const string CDEV_MODULE       = "OQT"; 
            /// <summary>
            /// Registry key path under SOFTWARE; the doubled backslashes are C# escapes, so the key
            /// has single separators.
            /// </summary>
            public const string CREGBASE = "SOFTWARE\\DORDEVEL+QUADALIO\\DTMS\\LorreNo";
            public const int CDEF_RASTERWIDTH = 1000;

        #endregion

		#region constructor destructor

			/// <summary>
			/// Every member is static or const, so an instance carries no state.
			/// </summary>
			public DtmConsts()
			{
			}

		#endregion


		#region  Methods

        /// <summary>
        /// Builds the device type record from the name and the descriptor. A null descriptor, or
        /// one that is not an IoLinkDeviceDescriptor, makes the 'as' cast yield null and takes the
        /// second branch, which has no identification.
        /// </summary>
        internal static DeviceTypeInfo GetDTMInfo(string devname, DeviceDescriptor devdesc, string datapath)
        {
            DeviceTypeInfo devinfo;
            IoLinkDeviceDescriptor iolinkdesc = devdesc as IoLinkDeviceDescriptor;
            if (iolinkdesc != null)
            {
                // The vendor ID joins two bytes into one word. The device ID joins three bytes,
                // with a 0 argument as the fourth, into a double word. Both are passed as text
                // from ToString.
                devinfo = new DeviceTypeInfo(devname, 
                    "Dordevel+Quadalio",
                    ToolFunctions.MakeWord(iolinkdesc.IoLinkVendorId1, iolinkdesc.IoLinkVendorId2).ToString(), 
                    ToolFunctions.MakeDWord(ToolFunctions.MakeWord(0, iolinkdesc.IoLinkDeviceId1),
                        ToolFunctions.MakeWord(iolinkdesc.IoLinkDeviceId2, iolinkdesc.IoLinkDeviceId3)).ToString(), 
                    "",
                    DTMACCESS.Singleton, 
                    DtmVersionConsts.CDEV_DTMVERSION, 
                    DtmVersionConsts.CDEV_DATE);
            }
            else
            {
                // The three empty strings stand where the first branch passes the vendor ID, the
                // device ID and its own empty argument.
                devinfo = new DeviceTypeInfo(devname, 
                    "Dordevel+Quadalio", 
                    "",
                    "",
                    "",
                    DTMACCESS.Singleton, 
                    DtmVersionConsts.CDEV_DTMVERSION, 
                    DtmVersionConsts.CDEV_DATE);
            }
            // Every record gets this bus category, whichever branch ran: the fixed GUID, the
            // IO-LINK name and a device-level communication type.
            devinfo.AddBusCategory("2C4CD8B8-D509-4ECB-94A7-019F12569C8B",
                "IO-LINK", COMMTYPE.DEVICE);
            devinfo.AddLanguage(LANGUAGE_ID.English);
            devinfo.AddLanguage(LANGUAGE_ID.German);
            // devdesc is checked again because a null descriptor reaches this point through the
            // else branch.
            if (devdesc != null && devdesc.DeviceIcon != "")
            {
                devinfo.SetIcon(devdesc.DeviceIcon);
            }
            return devinfo;

        }

        #endregion
	}
}
