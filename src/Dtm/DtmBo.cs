/*
 * Defines the business object of an IO-Link device DTM. It names the DTM and its single IO-LINK
 * bus category, and it loads device descriptors from the data path. OnInitializeDataset builds the
 * whole dataset from the chosen descriptor: it registers UI functions and data items, binds device
 * variables to IO-Link commands by index, and starts cyclic readers for process data and
 * diagnostics. It then widens the set-point range from validation limits and builds the print menu
 * tree. The descriptor's vendor and device id bytes are kept in fields, so ExportVariables can
 * later stamp them into the exported DtmDeviceType element before the base export runs.
 * Analog-output and pin-5-input variants change which items, commands and print nodes are created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using SELBERO.DTM;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.Cmds;
using SELBERO.DTM.Communication;
using SELBERO.DTM.DataItems;
using SELBERO.DTM.Functions;
using SELBERO.DTM.General;
using SELBERO.DTM.Printing;
using SELBERO.DTM.DeviceDescription;
using SELBERO.PF.R200Prt.DeviceDescription;
using SELBERO.PF.R200Prt.Dtm.DataItems;
using SELBERO.PF.R200Prt.Cmds;
using SELBERO.PROTOCOL.IOLINK.BusinessObject;
using SELBERO.PROTOCOL.IOLINK.Cmds;
using SELBERO.PROTOCOL.IOLINK.Communication;
using CWBaseDefinitions;
using CWGenericBase;
using eDTM;

namespace SELBERO.PF.R200Prt.Dtm
{
	#region Documentation
	//===================================================================================================================
	//
	// Namespace: SELBERO.PF.R200Prt.Dtm
	// File: DtmBo.cs
	//
	//-------------------------------------------------------------------------------------------------------------------
	//
	// Class for Business object of R200Prt Dtm.
	//
	//===================================================================================================================
	#endregion


	/// <summary>
	/// <see cref="SELBERO.DTM.BusinessObject.EDTMBusinessObject"/>
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DtmBo : IoLinkBaseBo
	{
		/// <summary>
		/// Bus categories returned by DtmBusCategoryList; the constructor fills it once with a
		/// single IO-LINK entry.
		/// </summary>
		private List<DeviceBusCategory> m_DtmBusCategoryList;
		/// <summary>
		/// Upper set-point limit. OnInitializeDataset seeds it from the descriptor's RangeMax and
		/// raises it to the largest IODD upper validation value of VarSetPoint11 when that value is
		/// larger. The result becomes the default of VarRangeMax.
		/// </summary>
		private int     m_RangeMax;
		/// <summary>
		/// Lower counterpart of m_RangeMax. It is seeded from RangeMin, lowered to the smallest
		/// IODD lower validation value, and then used as the default of VarRangeMin.
		/// </summary>
		private int     m_RangeMin;	
		
		/// <summary>
		/// Vendor id bytes copied from the descriptor. ExportVariables combines this pair with
		/// ToolFunctions.MakeWord into manufacturerId. Until OnInitializeDataset runs, the fields
		/// hold the byte default 0.
		/// </summary>
		private byte    m_IOLinkVendorId1;			
		private byte    m_IOLinkVendorId2;
		/// <summary>
		/// Three device id bytes from the descriptor. ExportVariables packs them, behind a leading
		/// zero byte, into deviceTypeId through MakeWord and MakeDWord.
		/// </summary>
		private byte    m_IOLinkDeviceId1;		
		private byte    m_IOLinkDeviceId2;		
		private byte    m_IOLinkDeviceId3;
		/// <summary>
		/// Output kind copied from the descriptor; the initialization code itself branches on
		/// desc.OutputType directly.
		/// </summary>
		private enumOutputKind m_OutputType;

		/// <summary>
		/// constructor of DtmBo object
		/// </summary>
		/// <param name="datapath">data path</param>
        public DtmBo(string datapath) 
            : base(datapath, true, true)
		{
			this.m_DtmBusCategoryList	    = new List<DeviceBusCategory>();
			// The list is built in the constructor, so DtmBusCategoryList returns this same
			// one-entry list for the object's lifetime. The entry ties the GUID string and the
			// "IO-LINK" name to enumCommunicationType.IoLink.
			this.m_DtmBusCategoryList.Add(new DeviceBusCategory("2C4CD8B8-D509-4ECB-94A7-019F12569C8B", "IO-LINK", enumCommunicationType.IoLink));
		}

		/// <summary>
		/// <see cref="SELBERO.DTM.BusinessObject.EDTMBusinessObject.DtmDescription"/>
		/// </summary>
		protected override string DtmDescription { get { return GetLangString(VAR.LabelDeviceDescription.ToString(), ""); } }

		/// <summary>
		/// <see cref="SELBERO.DTM.BusinessObject.EDTMBusinessObject.DtmName"/>
		/// </summary>
		protected override string DtmName { get { return "OQT"; } }

		/// <summary>
		/// <see cref="SELBERO.DTM.BusinessObject.EDTMBusinessObject.DtmVendorName"/>
		/// </summary>
		protected override string DtmVendorName { get { return "Dordevel+Quadalio"; } }

		/// <summary>
		/// <see cref="SELBERO.DTM.BusinessObject.EDTMBusinessObject.DtmVersion"/>
		/// </summary>
		protected override string DtmMainVersion { get { return DtmVersionConsts.CDEV_DTMVERSION; } }
		
		/// <summary>
		/// <see cref="SELBERO.DTM.BusinessObject.EDTMBusinessObject.DtmVersion"/>
		/// </summary>
		protected override string DtmVersion { get { return DtmVersionConsts.CDEV_VERSION; } }

		/// <summary>
		/// <see cref="SELBERO.DTM.BusinessObject.EDTMBusinessObject.DtmVersionDate"/>
		/// </summary>
		protected override DateTime DtmVersionDate { get { return DtmVersionConsts.CDEV_DATE; } }

		/// <summary>
		/// <see cref="SELBERO.DTM.BusinessObject.EDTMBusinessObject.DtmBusCategoryList"/>
		/// </summary>
		protected override IList<DeviceBusCategory> DtmBusCategoryList { get { return m_DtmBusCategoryList; } }

		/// <summary>
		/// Contructs the DeviceDescriptorsList
		/// </summary>
		/// <returns>directory of DeviceDescriptor</returns>
        protected override DeviceDescriptorList GetDeviceDescriptorList()
        {
            // Builds a fresh OQTDeviceDescriptorList rooted at DataPath on every call; nothing is
            // cached. OnInitializeDataset casts its descriptor argument to OQTDeviceDescriptor, so
            // the descriptors it is given must be of that type.
            return(new OQTDeviceDescriptorList(this.DataPath));
        }

		/// <summary>
		/// <see cref="SELBERO.DTM.BusinessObject.BaseBo.ExportVariables"/>
		/// </summary>
		/// <param name="xmldoc">xml document</param>
		/// <param name="rootNode">root node</param>
		/// <param name="exportMode">export mode</param>
		/// <returns>true if o.k.</returns>
		public override bool ExportVariables(XmlDocument xmldoc, XmlNode rootNode, EXPORT exportMode)
		{
			// Reused for both combined ids; each is written out with long.ToString(), that is, as
			// a decimal string.
			long lv_long;
			
			// Scans only the direct children of xmldoc.DocumentElement, not rootNode, for the
			// first DtmDeviceType element. It overwrites or adds that element's manufacturerId and
			// deviceTypeId attributes. When no such element exists, the document reaches the base
			// export unchanged.
			foreach (XmlNode xmlNode in xmldoc.DocumentElement.ChildNodes) {
				if (xmlNode.LocalName == "DtmDeviceType") {
					XmlElement element = xmlNode as XmlElement;
					// A node with the right local name that is not an XmlElement is skipped, and
					// the scan continues.
					if (element != null) {
						// update manufacturerId
						lv_long = ToolFunctions.MakeWord(this.m_IOLinkVendorId1, this.m_IOLinkVendorId2);
						// An existing attribute is overwritten in place and a missing one is
						// created, so repeated exports leave one attribute holding the current id.
						if (element.HasAttribute("manufacturerId")) {
							element.Attributes["manufacturerId"].Value = lv_long.ToString();
						} else {
							element.SetAttribute("manufacturerId", lv_long.ToString());
						}
                    
						// update deviceTypeId
						lv_long = ToolFunctions.MakeDWord(ToolFunctions.MakeWord(0, this.m_IOLinkDeviceId1), ToolFunctions.MakeWord(this.m_IOLinkDeviceId2, this.m_IOLinkDeviceId3));
						// deviceTypeId is built from a word of zero plus m_IOLinkDeviceId1 and a
						// word of the other two id bytes. Only three bytes of the combined value
						// therefore carry device data.
						if (element.HasAttribute("deviceTypeId")) {
							element.Attributes["deviceTypeId"].Value = lv_long.ToString();
						} else {
							element.SetAttribute("deviceTypeId", lv_long.ToString());
						}
                    
						// Stops at the first DtmDeviceType element; any later element with that
						// name keeps its attributes.
						break;
					}
				}
			}
			// The base export runs after patching, so it sees the updated attributes, and its
			// result is returned unchanged.
			return base.ExportVariables(xmldoc, rootNode, exportMode);
		}

		/// <summary>
		/// <see cref="SELBERO.DTM.BusinessObject.BaseBo.InitializeDataset"/>
		/// </summary>
		protected override void OnInitializeDataset(DeviceDescriptor devdesc)
        {
			// The whole initialization runs in one try block. An exception anywhere is traced by
			// the catch below and swallowed. Items, commands and menus registered before the
			// failure stay in place, and Tracer.TraceOut is skipped.
			try {
				Tracer.TraceIn();

				// The as cast yields null for any other descriptor type. The first member access
				// on desc then throws, which ends initialization through the catch block.
				OQTDeviceDescriptor desc = devdesc as OQTDeviceDescriptor;

				bool lv_showIOConfiguration = true;

				// The id bytes are cached for ExportVariables. The range limits are cached so they
				// can be widened near the end and then set as the defaults of VarRangeMin and
				// VarRangeMax.
				this.m_IOLinkVendorId1 = desc.IoLinkVendorId1;
				this.m_IOLinkVendorId2 = desc.IoLinkVendorId2;
				this.m_IOLinkDeviceId1 = desc.IoLinkDeviceId1;
				this.m_IOLinkDeviceId2 = desc.IoLinkDeviceId2;
				this.m_IOLinkDeviceId3 = desc.IoLinkDeviceId3;
				this.m_RangeMax = desc.RangeMax;
				this.m_RangeMin = desc.RangeMin;
				this.m_OutputType = desc.OutputType;

				// The configuration function's print variable is VAR.ControlParameter, the same id
				// that names the PrintRootMenu built at the end. A string data item with that id
				// is registered right after the function.
				UIStandardFunction controlFunc = new UIStandardFunction(DtmVersionConsts.CFUNCID_CONFIGURATION, "PFR200PrtDtm.ConfigurationControl", enumUIStandardType.MenuControlUserInterface);
				controlFunc.PrintVariable = VAR.ControlParameter;
				AddFunction(controlFunc);
				AddDataItem(new DataItem<string>(VAR.ControlParameter, "", false));
				// The about function uses the ProgID held in DtmVersionConsts and prints under
				// VAR.MenuAbout.
				UIStandardFunction aboutFunc = new UIStandardFunction(DtmVersionConsts.CFUNCID_ABOUT, DtmVersionConsts.CGUI_PROGID_ABOUT, enumUIStandardType.MenuControlUserInterface);
				aboutFunc.PrintVariable = VAR.MenuAbout;
				AddFunction(aboutFunc);

				AddDataItem(new DataItem<string>(VAR.VarDeviceName, devdesc.DeviceName, false));
				AddDataItem(new DataItem<string>(VAR.PictureDeviceLogo, devdesc.DevicePicture, false));
				// The sub-manufacturer logo path is DataPath joined with IOLINK.PNG.
				AddDataItem(new DataItem<string>(VAR.PictureSubManufacturerLogo, Path.Combine(DataPath, "IOLINK.PNG"), false));
				// These items first hold the descriptor's raw limits. After the IODD validation
				// values are scanned near the end, SetDefaultValue replaces their defaults with
				// the widened limits.
				AddDataItem(new DataItem<int>(VAR.VarRangeMax, this.m_RangeMax, false));
				AddDataItem(new DataItem<int>(VAR.VarRangeMin, this.m_RangeMin, false));

				// Offset limits and the resolution factor are copied straight from the descriptor.
				// The same ResolutionFactor is also passed to the bulk-data, set-point, offset,
				// measurement-offset and device-characteristics commands below.
				AddDataItem(new DataItem<float>(VAR.VarSPOffsetMax, desc.SPOffsetMax, false));
				AddDataItem(new DataItem<float>(VAR.VarSPOffsetMin, desc.SPOffsetMin, false));
				AddDataItem(new DataItem<float>(VAR.VarMeasurementOffsetMax, desc.MeasurementOffsetMax, false));
				AddDataItem(new DataItem<float>(VAR.VarMeasurementOffsetMin, desc.MeasurementOffsetMin, false));
				
				AddDataItem(new DataItem<int>(VAR.VarResolutionFactor, desc.ResolutionFactor, false));
				
				AddDataItem(new DataItem<string>(VAR.VarDeviceType, desc.DeviceType, false));				
				// Output and input kinds are stored as their enum names through ToString, not as
				// numbers.
				AddDataItem(new DataItem<string>(VAR.VarOutputKind, desc.OutputType.ToString(), false));
				AddDataItem(new DataItem<string>(VAR.VarInputKind, desc.InputType.ToString(), false));

				// The tag item is marked as the DeviceTag extension variable.
				AddDataItem(new DataItem<string>(VAR.VarTag, "", true)
				{
					ExtensionVariable = enumExtensionVariable.DeviceTag
				});

				// This item and the special button items below take this business object as an
				// argument; the plain DataItem<int> buttons hold only a value of 0.
				AddDataItem(new DataItemWriteValue(VAR.VarWriteValue, this));

				AddDataItem(new DataItem<int>(VAR.ButtonClose, 0, false));
				AddDataItem(new DataItem<int>(VAR.ButtonApply, 0, false));
				AddDataItem(new DataItem<int>(VAR.ButtonDiscard, 0, false));

				// The default-values item also receives the message key MsgResetDtmToDefaults.
				AddDataItem(new DataItemSetDefaultValues(VAR.ButtonDefault, "MsgResetDtmToDefaults", this));
				AddDataItem(new DataItem<int>(VAR.ButtonExtendedFunctions, 0, false));
				AddDataItem(new DataItemUpload(VAR.ButtonUpload, this));
				AddDataItem(new DataItemDownload(VAR.ButtonDownload, this));
				AddDataItem(new DataItemExportData(VAR.ButtonSaveData, this, true));
				AddDataItem(new DataItemImportData(VAR.ButtonLoadData, this));

				AddDataItem(new DataItem<string>(VAR.VarValidateVariable, "", false));
				AddDataItem(new DataItem<string>(VAR.VarLastValidationFailVariable, "", false));
				// Receives the integer ids of the two string items just added, and is called after
				// both of them are registered.
				SetValidationVariables((int)VAR.VarValidateVariable, (int)VAR.VarLastValidationFailVariable);
				AddDataItem(new DataItem<string>(VAR.MenuSensorInformation, "", false));

					// Identification strings start as "-/-" and are reset on disconnect.
					// IoLinkCmdString commands registered below fill them: product name, vendor,
					// product text for the family, product id for the part number, and the serial
					// number.
					AddDataItem(new DataItem<string>(VAR.VarDeviceManufacturer, "-/-", false)
					{
						ResetOnlineValueOnDisconnect = true,
						ReadOnlyOnline = enumReadOnlyHandling.ReadWrite,
						ReadOnlyOffline = enumReadOnlyHandling.ReadWrite,
					});
					AddDataItem(new DataItem<string>(VAR.VarDeviceFamily, "-/-", false)
					{
						ResetOnlineValueOnDisconnect = true,
						ReadOnlyOnline = enumReadOnlyHandling.ReadWrite,
						ReadOnlyOffline = enumReadOnlyHandling.ReadWrite,
					});
					AddDataItem(new DataItem<string>(VAR.VarDevicePartNumber, "-/-", false)
					{
						ResetOnlineValueOnDisconnect = true,
						ReadOnlyOnline = enumReadOnlyHandling.ReadWrite,
						ReadOnlyOffline = enumReadOnlyHandling.ReadWrite,
					});
					AddDataItem(new DataItem<string>(VAR.VarDeviceSerial, "-/-", false)
					{
						ResetOnlineValueOnDisconnect = true,
						ReadOnlyOnline = enumReadOnlyHandling.ReadWrite,
						ReadOnlyOffline = enumReadOnlyHandling.ReadWrite,
					});
					AddDataItem(new DataItem<string>(VAR.VarDeviceProductName, "-/-", false)
					{
						ResetOnlineValueOnDisconnect = true,
						ReadOnlyOnline = enumReadOnlyHandling.ReadWrite,
						ReadOnlyOffline = enumReadOnlyHandling.ReadWrite,
					});
					// Unlike the identification strings above, the three tags are device
					// variables. They are bound below to commands with the same flag pattern as
					// the parameters, (true, true, true).
					AddDataItem(new DataItem<string>(VAR.VarFunctionTag, "-/-", true)
					{
						IsDeviceVariable = true,
					});
					AddDataItem(new DataItem<string>(VAR.VarLocationTag, "-/-", true)
					{
						IsDeviceVariable = true,
					});
					AddDataItem(new DataItem<string>(VAR.VarApplicationTag, "-/-", true)
					{
						IsDeviceVariable = true,
					});
					// The bulk-data command created below receives both ids and fills
					// VarDistanceText and VarDistance from process data.
					AddDataItem(new DataItem<string>(VAR.VarDistanceText, "-/-", false)
					{
						ResetOnlineValueOnDisconnect = true,
						ReadOnlyOnline = enumReadOnlyHandling.ReadWrite,
						ReadOnlyOffline = enumReadOnlyHandling.ReadWrite,
					});
					AddDataItem(new DataItem<float>(VAR.VarDistance, 0f, false)
					{
						Unit = "mm"
					});

				// Analog-only block: teach buttons for two analog set points, the analog mode, two
				// set points defaulting to desc.RangeMin, the output type (default 7) and
				// substituted values. Other variants never register these ids. The matching
				// commands and print groups are guarded by the same test.
				if (desc.OutputType == enumOutputKind.Analog) {
					AddDataItem(new DataItem<string>(VAR.MenuParameterAnalogOutput, "", false));

						// Each teach item pairs a button with the set-point variable it targets
						// and with the command constant sent for it.
						AddDataItem(new DataItemTeachInByCmd(VAR.ButtonTeachSetPointAnalog1, VAR.VarSetPointAnalog1, this, DtmConsts.CCMD_ANALOGTEACHSP1));
						AddDataItem(new DataItemTeachInByCmd(VAR.ButtonTeachSetPointAnalog2, VAR.VarSetPointAnalog2, this, DtmConsts.CCMD_ANALOGTEACHSP2));
						AddDataItem(new DataItemAnalogMode(VAR.VarAnalogMode, this) { IsDeviceVariable = true });

						AddDataItem(new DataItem<float>(VAR.VarSetPointAnalog1, desc.RangeMin, true)
						{
							IsDeviceVariable = true,
							Unit = "mm"
						});
						AddDataItem(new DataItem<float>(VAR.VarSetPointAnalog2, desc.RangeMin, true)
						{
							IsDeviceVariable = true,
							Unit = "mm"
						});
						AddDataItem(new DataItem<int>(VAR.VarAnalogOutputType, 7, true) { IsDeviceVariable = true });
						AddDataItem(new DataItem<int>(VAR.VarSubstitutedValues, 0, true) { IsDeviceVariable = true });
				}

				AddDataItem(new DataItem<string>(VAR.MenuParameterSwitchingSignal1, "", false));

					// The signal 1 and signal 2 blocks are identical apart from their ids. Both
					// use CCMD_TEACHSP1 and CCMD_TEACHSP2 for their two set points and differ only
					// in the enumSCCChannel argument: SCC1 here, SCC2 in the second block.
					AddDataItem(new DataItemTeachInByCmd(VAR.ButtonTeachSetPoint11, VAR.VarSetPoint11, this, DtmConsts.CCMD_TEACHSP1, enumSCCChannel.SCC1));
					AddDataItem(new DataItemTeachInByCmd(VAR.ButtonTeachSetPoint21, VAR.VarSetPoint21, this, DtmConsts.CCMD_TEACHSP2, enumSCCChannel.SCC1));
					// The switch-mode item also receives the descriptor, as DataItemIQType does
					// further down.
					AddDataItem(new DataItemSwitchMode(VAR.VarSwitchMode1, this, desc) { IsDeviceVariable = true });

					// Set points default to the descriptor's RangeMin, not to the widened
					// m_RangeMin computed later.
					AddDataItem(new DataItem<float>(VAR.VarSetPoint11, desc.RangeMin, true)
					{
						IsDeviceVariable = true,
						Unit = "mm"
					});
					AddDataItem(new DataItem<float>(VAR.VarSetPoint21, desc.RangeMin, true)
					{
						IsDeviceVariable = true,
						Unit = "mm"
					});
					AddDataItem(new DataItem<int>(VAR.VarPolarity1, 0, true) { IsDeviceVariable = true });
					// The set-point offset defaults to 1 mm, while hysteresis and delay values in
					// the advanced block default to 0.
					AddDataItem(new DataItem<float>(VAR.VarSetPointOffset1, 1f, true)
					{
						IsDeviceVariable = true,
						Unit = "mm"
					});

				AddDataItem(new DataItem<string>(VAR.MenuParameterSwitchingSignal2, "", false));

					AddDataItem(new DataItemTeachInByCmd(VAR.ButtonTeachSetPoint12, VAR.VarSetPoint12, this, DtmConsts.CCMD_TEACHSP1, enumSCCChannel.SCC2));
					AddDataItem(new DataItemTeachInByCmd(VAR.ButtonTeachSetPoint22, VAR.VarSetPoint22, this, DtmConsts.CCMD_TEACHSP2, enumSCCChannel.SCC2));
					AddDataItem(new DataItemSwitchMode(VAR.VarSwitchMode2, this, desc) { IsDeviceVariable = true });

					AddDataItem(new DataItem<float>(VAR.VarSetPoint12, desc.RangeMin, true)
					{
						IsDeviceVariable = true,
						Unit = "mm"
					});
					AddDataItem(new DataItem<float>(VAR.VarSetPoint22, desc.RangeMin, true)
					{
						IsDeviceVariable = true,
						Unit = "mm"
					});
					AddDataItem(new DataItem<int>(VAR.VarPolarity2, 0, true) { IsDeviceVariable = true });
					AddDataItem(new DataItem<float>(VAR.VarSetPointOffset2, 1f, true)
					{
						IsDeviceVariable = true,
						Unit = "mm"
					});

				AddDataItem(new DataItem<string>(VAR.MenuParameterAdvancedConfiguration, "", false));

					// Local control is a direct variable that is read-only offline. Its command
					// below uses the flags (true, false, true), a pattern it shares with locator
					// indication and device control.
					AddDataItem(new DataItemDirectVariable(VAR.VarLocalControl, this)
					{
						ReadOnlyOffline = enumReadOnlyHandling.ReadOnly
					});
					AddDataItem(new DataItem<int>(VAR.VarHysteresis1, 0, true)
					{
						IsDeviceVariable = true,
						Unit = "mm"
					});
					AddDataItem(new DataItem<int>(VAR.VarDelayMode1, 0, true) { IsDeviceVariable = true });
					AddDataItem(new DataItem<int>(VAR.VarOnDelayTime1, 0, true)
					{
						IsDeviceVariable = true,
						Unit = "ms"
					});
					AddDataItem(new DataItem<int>(VAR.VarOffDelayTime1, 0, true)
					{
						IsDeviceVariable = true,
						Unit = "ms"
					});

					AddDataItem(new DataItem<int>(VAR.VarHysteresis2, 0, true)
					{
						IsDeviceVariable = true,
						Unit = "mm"
					});
					AddDataItem(new DataItem<int>(VAR.VarDelayMode2, 0, true) { IsDeviceVariable = true });
					AddDataItem(new DataItem<int>(VAR.VarOnDelayTime2, 0, true)
					{
						IsDeviceVariable = true,
						Unit = "ms"
					});
					AddDataItem(new DataItem<int>(VAR.VarOffDelayTime2, 0, true)
					{
						IsDeviceVariable = true,
						Unit = "ms"
					});
					
				AddDataItem(new DataItem<string>(VAR.MenuSensorConfiguration, "", false));
				AddDataItem(new DataItem<string>(VAR.MenuSensorEvaluation, "", false));

					AddDataItem(new DataItem<float>(VAR.VarMeasurementOffset, 0.0f, true)
					{
						IsDeviceVariable = true,
						Unit = "mm"
					});
					AddDataItem(new DataItemTeachInByCmd(VAR.ButtonTeachMeasurementOffset, VAR.VarMeasurementOffset, this, DtmConsts.CCMD_TEACHMEASUREMENTOFFSET));
					
					// Both filter-averaging items are always registered, but only one is visible:
					// VarSignalFilterAveraging when DeviceType is exactly "OMT",
					// VarSignalFilterAveragingOQT otherwise. The same string test later decides
					// which of them the FILTERCONFIGURATION command binds. Both appear in the
					// print menu.
					AddDataItem(new DataItem<int>(VAR.VarSignalFilterAveraging, 0, true)
					{
						IsDeviceVariable = true,
						IsVisible = desc.DeviceType == "OMT",
					});
					AddDataItem(new DataItem<int>(VAR.VarSignalFilterAveragingOQT, 0, true)
					{
						IsDeviceVariable = true,
						IsVisible = desc.DeviceType != "OMT" 
					});
					AddDataItem(new DataItem<int>(VAR.VarSmartHold, 0, true) { IsDeviceVariable = true });

				AddDataItem(new DataItem<string>(VAR.MenuSensorProcessData, "", false));

					// IO configuration is shown for analog output or pin-5 input. A non-analog
					// device with any other input kind hides the label, IQ type and output
					// function.
					lv_showIOConfiguration = ((desc.OutputType == enumOutputKind.Analog) || (desc.InputType == enumInputKind.Pin5));

					AddDataItem(new DataItem<float>(VAR.LabelIOConfiguration, 0.0f, true) { IsVisible = lv_showIOConfiguration });
					
					DataItemIQType qtypedi = new DataItemIQType(VAR.VarIQType, this, desc) { IsDeviceVariable = true, IsVisible = lv_showIOConfiguration, };
					// For pin-5 input, the IQ type accepts only PNP and NPNPIN5IN; other variants
					// keep the item's own set of valid values.
					if (desc.InputType == enumInputKind.Pin5) {
						qtypedi.SetValidEnums(new int[] { (int)enumIOLinkQType.PNP, (int)enumIOLinkQType.NPNPIN5IN });
					}
					AddDataItem(qtypedi);

					AddDataItem(new DataItem<int>(VAR.VarOutputFunction, 0, true) { IsDeviceVariable = true, IsVisible = lv_showIOConfiguration });
					// Input function is registered hidden for every variant; input type is visible
					// only for pin-5 input.
					AddDataItem(new DataItem<int>(VAR.VarInputFunction, 0, true) { IsDeviceVariable = true, IsVisible = false });
					AddDataItem(new DataItem<int>(VAR.VarInputType, 0, true) { IsDeviceVariable = true, IsVisible = (desc.InputType == enumInputKind.Pin5) });

					AddDataItem(new DataItem<int>(VAR.VarEmitterControl, 0, true) { IsDeviceVariable = true });
					AddDataItem(new DataItem<int>(VAR.VarEvaluationHoldControl, 0, true) { IsDeviceVariable = true });

				AddDataItem(new DataItem<string>(VAR.MenuSensorEvent, "", false));

					AddDataItem(new DataItem<int>(VAR.VarEventMearsurementInvalid, 0, true) { IsDeviceVariable = true });
					AddDataItem(new DataItem<int>(VAR.VarEventEmitterOff, 0, true) { IsDeviceVariable = true });

				AddDataItem(new DataItem<string>(VAR.MenuSensorParameterization, "", false));

					AddDataItem(new DataItem<int>(VAR.VarLocalParameterization, 0, true) { IsDeviceVariable = true });

				AddDataItem(new DataItem<string>(VAR.MenuDiagnosis, "", false));
				AddDataItem(new DataItem<string>(VAR.MenuDiagnosisDevice, "", false));

					AddDataItem(new DataItem<string>(VAR.VarOperationHours, "-/-", false)
					{
						Unit = "h",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarTemperatureIndication, -1, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarDeviceStatus, -1, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarEmitterDisabled, 0, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarLocalControlEnabled, 0, false)
					{
						ResetOnlineValueOnDisconnect = true
					});

				// Process data input is a plain string item, while output uses
				// DataItemProcessDataOutput with this object. Both are filled by
				// IoLinkCmdProcessData commands that are read cyclically below.
				AddDataItem(new DataItem<string>(VAR.VarProcessDataInput, "", false));
				AddDataItem(new DataItemProcessDataOutput(VAR.VarProcessDataOutput, this));
				AddDataItem(new DataItem<string>(VAR.MenuObserve, "", false));

				AddDataItem(new DataItem<string>(VAR.MenuObserveMeasurement, "", false));
					AddDataItem(new DataItem<int>(VAR.VarSignalQuality, -1, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarSignalQualitySmall, -1, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarSSC1, 0, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarSSC2, 0, false)
					{
						ResetOnlineValueOnDisconnect = true
					});

				AddDataItem(new DataItem<string>(VAR.MenuObserveTrend, "", false));
					// Trend settings are plain items; of this group, only VarTrendData is passed
					// to the bulk-data command.
					AddDataItem(new DataItem<int>(VAR.VarTrendCycleTime, 0, true));
					AddDataItem(new DataItem<int>(VAR.VarTrendFollowMode, 0, true));
					AddDataItem(new DataItem<string>(VAR.VarTrendData, "", false));
					AddDataItem(new DataItem<int>(VAR.VarTrendDISTANCE, 0, true));
					AddDataItem(new DataItem<int>(VAR.VarTrendQUALITY, 0, true));
					AddDataItem(new DataItem<int>(VAR.VarTrendSWSIGNAL1, 0, true));
					AddDataItem(new DataItem<int>(VAR.VarTrendSWSIGNAL2, 0, true));

				AddDataItem(new DataItem<string>(VAR.MenuService, "", false));

				AddDataItem(new DataItem<string>(VAR.MenuServiceService, "", false));

					// The restore-factory and back-to-box items receive this object. Locator
					// indication and device control are direct variables that are read-only
					// offline.
					AddDataItem(new DataItemRestoreFactorySettings(VAR.ButtonRestoreFactorySettings, this));
					AddDataItem(new DataItemBackToBox(VAR.ButtonBackToBox, this));
					AddDataItem(new DataItemDirectVariable(VAR.VarLocatorIndication, this)
					{
						ReadOnlyOffline = enumReadOnlyHandling.ReadOnly
					});
					AddDataItem(new DataItemDirectVariable(VAR.VarDeviceControl, this)
					{
						ReadOnlyOffline = enumReadOnlyHandling.ReadOnly	
					});

				AddDataItem(new DataItem<string>(VAR.MenuServiceSensorDetails, "", false));
					AddDataItem(new DataItem<string>(VAR.VarSensingRangeMax, "-/-", false)
					{
						Unit = "mm",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarSensingRangeMin, "-/-", false)
					{
						Unit = "mm",
						ResetOnlineValueOnDisconnect = true
					});					
					// Feature-flag values start at -1 and are reset on disconnect. The
					// FEATUREFLAGS command below fills them by mapping analog output, configurable
					// in/output and configurable input.
					AddDataItem(new DataItem<int>(VAR.VarConfigurableInOutput, -1, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarAnalogOutput, -1, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarSupplyCurrentMax, "-/-", false)
					{
						Unit = "mA",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarConfigurableInput, -1, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarHardwareRevision, "-/-", false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarFirmwareRevision, "-/-", false)
					{
						ResetOnlineValueOnDisconnect = true
					});

				AddDataItem(new DataItem<string>(VAR.MenuServiceIoLinkDetails, "", false));
					// Vendor and device ids appear twice, as decimal and as hex. The single
					// IoLinkCmdIdParameter command below fills all of them.
					AddDataItem(new DataItem<string>(VAR.VarIOLinkVendorId, "-/-", false)
					{
						Unit = "dec",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarIOLinkVendorIdHex, "-/-", false)
					{
						Unit = "hex",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarIOLinkDeviceId, "-/-", false)
					{
						Unit = "dec",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarIOLinkDeviceIdHex, "-/-", false)
					{
						Unit = "hex",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarIOLinkProtocolVersion, "-/-", false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<int>(VAR.VarIOLinkSIOSupport, -1, false)
					{
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarIOLinkMinCylceTime, "-/-", false)
					{
						Unit = "ms",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarIOLinkMasterCylceTime, "-/-", false)
					{
						Unit = "ms",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarIOLinkDataInput, "-/-", false)
					{
						Unit = "bit",
						ResetOnlineValueOnDisconnect = true
					});
					AddDataItem(new DataItem<string>(VAR.VarIOLinkDataOutput, "-/-", false)
					{
						Unit = "bit",
						ResetOnlineValueOnDisconnect = true
					});

					// Version and build date come from DtmVersionConsts; the date is formatted as
					// a short date string in the current culture.
					AddDataItem(new DataItem<string>(VAR.VarDtmVersion, DtmVersionConsts.CDEV_VERSION, false));
					AddDataItem(new DataItem<string>(VAR.VarDtmBuildDate, DtmVersionConsts.CDEV_DATE.ToShortDateString(), false));
                    
                IoLinkBaseCmd bulkCmd = null;
                // One bulk-data command reads the process-data index and spreads it over distance,
                // distance text, two signal-quality forms, both switching signals and trend data.
                // Two slots get -1 instead of a variable id. It is registered and then polled by a
                // CyclicCmdReader with an interval argument of 100.
                bulkCmd = new IoLinkCmdBulkData(
							this,
							DtmConsts.CINDEX_PROCESSDATA,
							desc.ResolutionFactor,
							(int)VAR.VarDistance,
							(int)VAR.VarDistanceText,
							(int)VAR.VarSignalQuality,
							(int)VAR.VarSignalQualitySmall,
							(int)VAR.VarSSC1,
							(int)VAR.VarSSC2,     			
							-1,
							-1,
							(int)VAR.VarTrendData);
								 
			    AddCmd(bulkCmd);

			  	AddCyclicDataReader(
				  	new CyclicCmdReader(
				  		DTMModule,
				  		bulkCmd,
				  		100));
								
                // Input and output process data each get their own command and a reader with the
                // same interval of 100. The cmd variable is reused for the output command once the
                // input reader holds the first one.
                IoLinkCmdProcessData cmd = new IoLinkCmdProcessData(this, enumIOLinkDirection.Input, (int)VAR.VarProcessDataInput);
                AddCmd(cmd);
			  	AddCyclicDataReader(
				  	new CyclicCmdReader(
				  		DTMModule,
				  		cmd,
				  		100));
								
				cmd = new IoLinkCmdProcessData(this, enumIOLinkDirection.Output, (int)VAR.VarProcessDataOutput);
				AddCmd(cmd);
			  	AddCyclicDataReader(
				  	new CyclicCmdReader(
				  		DTMModule,
				  		cmd,
				  		100));
								
				// Identification strings use the flags (false, false, true). Diagnostics and
				// detail reads below use the same pattern, while writable parameters use (true,
				// true, true).
				AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_PRODUCTNAME, (int)VAR.VarDeviceProductName), false, false, true);	
				AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_VENDOR, (int)VAR.VarDeviceManufacturer), false, false, true);
				AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_PRODUCTTEXT, (int)VAR.VarDeviceFamily), false, false, true);
				AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_PRODUCTID, (int)VAR.VarDevicePartNumber), false, false, true);
				AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_SERIALNUMBER, (int)VAR.VarDeviceSerial), false, false, true);
				
				// Analog variants add the analog set-point command, which reuses the
				// switching-signal parameter command type, and the analog configuration command.
				// Their variables exist only when the analog items above were registered.
				if (desc.OutputType == enumOutputKind.Analog) {
					AddCmd(new IoLinkCmdSwitchingSignalParameter(this, DtmConsts.CINDEX_ANALOGPARAMETER, desc.ResolutionFactor, (int)VAR.VarSetPointAnalog1, (int)VAR.VarSetPointAnalog2), true, true, true);
					AddCmd(new IoLinkCmdAnalogSignalConfiguration(this, DtmConsts.CINDEX_ANALOGCONFIGURATION, (int)VAR.VarAnalogMode, (int)VAR.VarSubstitutedValues), true, true, true);
				}
				// Each switching signal gets four commands: a parameter command for two set
				// points, a configuration command for polarity, switch mode and hysteresis, an
				// offset command, and an extended command taking off delay, on delay and delay
				// mode in that order.
				AddCmd(new IoLinkCmdSwitchingSignalParameter(this, DtmConsts.CINDEX_SWITCHPARAMETER1, desc.ResolutionFactor, (int)VAR.VarSetPoint11, (int)VAR.VarSetPoint21), true, true, true);
				AddCmd(new IoLinkCmdSwitchingSignalParameter(this, DtmConsts.CINDEX_SWITCHPARAMETER2, desc.ResolutionFactor, (int)VAR.VarSetPoint12, (int)VAR.VarSetPoint22), true, true, true);
				AddCmd(new IoLinkCmdSwitchingSignalConfiguration(this, DtmConsts.CINDEX_SWITCHCONFIGURATION1, (int)VAR.VarPolarity1, (int)VAR.VarSwitchMode1, (int)VAR.VarHysteresis1), true, true, true);
				AddCmd(new IoLinkCmdSwitchingSignalConfiguration(this, DtmConsts.CINDEX_SWITCHCONFIGURATION2, (int)VAR.VarPolarity2, (int)VAR.VarSwitchMode2, (int)VAR.VarHysteresis2), true, true, true);
				AddCmd(new IoLinkCmdSwitchOffset(this, DtmConsts.CINDEX_SWITCHOFFSET1, desc.ResolutionFactor, (int)VAR.VarSetPointOffset1), true, true, true);
				AddCmd(new IoLinkCmdSwitchOffset(this, DtmConsts.CINDEX_SWITCHOFFSET2, desc.ResolutionFactor, (int)VAR.VarSetPointOffset2), true, true, true);
				AddCmd(new IoLinkCmdSwitchingSignalConfigurationExtended(this, DtmConsts.CINDEX_SWITCHCONFIGURATIONEXTENDED1, (int)VAR.VarOffDelayTime1, (int)VAR.VarOnDelayTime1, (int)VAR.VarDelayMode1), true, true, true);
				AddCmd(new IoLinkCmdSwitchingSignalConfigurationExtended(this, DtmConsts.CINDEX_SWITCHCONFIGURATIONEXTENDED2, (int)VAR.VarOffDelayTime2, (int)VAR.VarOnDelayTime2, (int)VAR.VarDelayMode2), true, true, true);

				// Only one of the two filter variables is bound to FILTERCONFIGURATION, chosen by
				// the same "OMT" check that set their visibility.
				if (desc.DeviceType == "OMT") {
					AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_FILTERCONFIGURATION, (int)VAR.VarSignalFilterAveraging), true, true, true);
				} else {
					AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_FILTERCONFIGURATION, (int)VAR.VarSignalFilterAveragingOQT), true, true, true);
				}
				AddCmd(new IoLinkCmdMeasurementOffset(this, DtmConsts.CINDEX_MEASURMENTOFFSET, desc.ResolutionFactor, (int)VAR.VarMeasurementOffset), true, true, true);
                
				// Emitter control and evaluation hold share one bit-enumerated byte command at the
				// process-data configuration index.
				AddCmd(new IoLinkCmdBitEnumerated1Byte(this, DtmConsts.CINDEX_PROCESSDATACONFIGURATION, (int)VAR.VarEmitterControl, (int)VAR.VarEvaluationHoldControl), true, true, true);
				AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_SMARTHOLD, (int)VAR.VarSmartHold), true, true, true);
                
				// The IQ io-type index is bound to VarAnalogOutputType on analog devices and to
				// VarIQType otherwise. Output and input function are bound only in the non-analog
				// case, and input type only when the input is pin 5.
				if (desc.OutputType == enumOutputKind.Analog) {
					AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_IOTYPEIQ, (int)VAR.VarAnalogOutputType), true, true, true);
				} else {
					AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_IOTYPEIQ, (int)VAR.VarIQType), true, true, true);
					AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_OUTPUTFUNCTIONIQ, (int)VAR.VarOutputFunction), true, true, true);
					AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_INPUTFUNCTIONIQ, (int)VAR.VarInputFunction), true, true, true);
					if (desc.InputType == enumInputKind.Pin5) {
						AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_INPUTFUNCTION, (int)VAR.VarInputType), true, true, true);
					}
				}
                
				AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_USERINTERFACECONTROL, (int)VAR.VarLocalControl), true, false, true);
				AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_LOCATORINDICATION, (int)VAR.VarLocatorIndication), true, false, true);
				AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_DEVICECONTROL, (int)VAR.VarDeviceControl), true, false, true);
				// Bit-enumerated commands take one variable id per position, with -1 where nothing
				// is bound. The access-locks command binds only its third position. The events
				// command binds the second and ninth of its sixteen positions.
				AddCmd(new IoLinkCmdBitEnumerated2Byte(this, DtmConsts.CINDEX_DEVICEACCESSLOCKS, -1, -1, (int)VAR.VarLocalParameterization), true, true, true);
				AddCmd(new IoLinkCmdBitEnumerated2Byte(this, DtmConsts.CINDEX_EVENTS, -1, (int)VAR.VarEventMearsurementInvalid, -1, -1, -1, -1, -1, -1, (int)VAR.VarEventEmitterOff, -1, -1, -1, -1, -1, -1, -1), true, true, true);

                AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_FUNCTIONTAG, (int)VAR.VarFunctionTag), true, true, true);
                AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_LOCATIONTAG, (int)VAR.VarLocationTag), true, true, true);
                AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_APPLICATIONSPECIFICTAG, (int)VAR.VarApplicationTag), true, true, true);

				// Diagnostics are polled at different intervals: operation hours at 60000,
				// temperature and device status at 1000, and device state flags at 500. Each
				// command is passed to AddCmd before its reader is created.
				IoLinkCmdLong cmdLong = new IoLinkCmdLong(this, DtmConsts.CINDEX_OPERATIONHOURS, (int)VAR.VarOperationHours);
				AddCmd(cmdLong, false, false, true);
			  	AddCyclicDataReader(
				  	new CyclicCmdReader(
				  		DTMModule,
				  		cmdLong,
						60000));

				IoLinkCmdByte cmdByte = new IoLinkCmdByte(this, DtmConsts.CINDEX_TEMPERATUREINDICATOR, (int)VAR.VarTemperatureIndication);
				AddCmd(cmdByte, false, false, true);
			  	AddCyclicDataReader(
				  	new CyclicCmdReader(
				  		DTMModule,
				  		cmdByte,
						1000));

				// cmdByte is reassigned for device status; the temperature reader already holds
				// the earlier command, so both stay polled.
				cmdByte = new IoLinkCmdByte(this, DtmConsts.CINDEX_DEVICESTATUS, (int)VAR.VarDeviceStatus);
				AddCmd(cmdByte, false, false, true);
			  	AddCyclicDataReader(
				  	new CyclicCmdReader(
				  		DTMModule,
				  		cmdByte,
						1000));
				
                // Device characteristics fill the minimum and maximum sensing range and the
                // maximum supply current, using the resolution factor. This command gets no cyclic
                // reader.
                AddCmd(new IoLinkCmdDeviceCharacteristics(this, DtmConsts.CINDEX_DEVICECHARACTERISTICS, desc.ResolutionFactor, (int)VAR.VarSensingRangeMin, (int)VAR.VarSensingRangeMax, (int)VAR.VarSupplyCurrentMax), false, false, true);
					
				IoLinkCmdBitEnumerated1Byte cmdBitEnum = new IoLinkCmdBitEnumerated1Byte(this, DtmConsts.CINDEX_DEVICESTATEFLAGS, (int)VAR.VarEmitterDisabled, (int)VAR.VarLocalControlEnabled);
				AddCmd(cmdBitEnum, false, false, true);
			  	AddCyclicDataReader(
				  	new CyclicCmdReader(
				  		DTMModule,
				  		cmdBitEnum,
						500));

				AddCmd(new IoLinkCmdBitEnumerated2Byte(this, DtmConsts.CINDEX_FEATUREFLAGS, (int)VAR.VarAnalogOutput, (int)VAR.VarConfigurableInOutput, (int)VAR.VarConfigurableInput), false, false, true);
				// Hardware and firmware revisions use the IoLinkCmdString overload that takes an
				// extra argument of 8.
				AddCmd(new IoLinkCmdString(this, 8, DtmConsts.CINDEX_HARDWAREVERSION, (int)VAR.VarHardwareRevision), false, false, true);
				AddCmd(new IoLinkCmdString(this, 8, DtmConsts.CINDEX_FIRMWAREVERSION, (int)VAR.VarFirmwareRevision), false, false, true);
				// One identification command with index argument 0 fills all ten IO-Link detail
				// variables.
				AddCmd(new IoLinkCmdIdParameter(this, 0, (int)VAR.VarIOLinkVendorId, (int)VAR.VarIOLinkVendorIdHex, (int)VAR.VarIOLinkDeviceId, (int)VAR.VarIOLinkDeviceIdHex, (int)VAR.VarIOLinkProtocolVersion, (int)VAR.VarIOLinkMinCylceTime, (int)VAR.VarIOLinkMasterCylceTime, (int)VAR.VarIOLinkDataInput, (int)VAR.VarIOLinkDataOutput, (int)VAR.VarIOLinkSIOSupport), false, false, true);
				
				// Widens the range from the IODD upper limits of VarSetPoint11. For example, with
				// a descriptor RangeMax of 300 and upper values 250 and 400, m_RangeMax becomes
				// 400. Each entry goes through Convert.ToInt32. If the result is not a
				// List<object>, the cast throws into the catch below.
				foreach (object lv_value in (List<object>)GetValidationValue(VAR.VarSetPoint11.ToString(), "$IODD_UPPERVALUE$")) {
					int lv_int = Convert.ToInt32(lv_value);
					if (lv_int > m_RangeMax) {
						m_RangeMax = lv_int;
					}
				}
				// Mirror of the upper scan: m_RangeMin can only move down. For example, it goes
				// from 30 to 20 when a lower value of 20 is present.
				foreach (object lv_value in (List<object>)GetValidationValue(VAR.VarSetPoint11.ToString(), "$IODD_LOWERVALUE$")) {
					int lv_int = Convert.ToInt32(lv_value);
					if (lv_int < m_RangeMin) {
						m_RangeMin = lv_int;
					}
				}
				// Only the defaults of the two range items change; the set-point items above keep
				// desc.RangeMin as their default.
				GetDataItem<int>(VAR.VarRangeMin).SetDefaultValue(this.m_RangeMin);
				GetDataItem<int>(VAR.VarRangeMax).SetDefaultValue(this.m_RangeMax);
				
				// The print tree has a root named by VAR.ControlParameter and a single
				// sensor-information page beneath it, to which every section below is attached.
				PrintRootMenu rootMenu = new PrintRootMenu(Tracer, VAR.ControlParameter.ToString());
				PrintMenu pagemenu = null;
				PrintMenu submenu = null;
                AddPrintMenu(rootMenu);

                pagemenu = new PrintMenu(Tracer, VAR.MenuSensorInformation.ToString());
                rootMenu.AddSubNode(pagemenu);
                  	
                // Identification entries print the CURRENT dataset; the product-name entry also
                // receives VarDeviceName as an extra argument.
                submenu = new PrintMenu(Tracer, VAR.LabelDeviceIdentification.ToString());
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarDeviceManufacturer.ToString(), CWBaseDefinitions.DATASET.CURRENT));
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarDeviceProductName.ToString(), CWBaseDefinitions.DATASET.CURRENT, VAR.VarDeviceName.ToString()));
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarDeviceFamily.ToString(), CWBaseDefinitions.DATASET.CURRENT));
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarDevicePartNumber.ToString(), CWBaseDefinitions.DATASET.CURRENT));
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarDeviceSerial.ToString(), CWBaseDefinitions.DATASET.CURRENT));
				
                pagemenu.AddSubNode(submenu);

                submenu = new PrintMenu(Tracer, VAR.LabelUserSpecificInfo.ToString());
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarApplicationTag.ToString()));
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarFunctionTag.ToString()));
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarLocationTag.ToString()));
				
                pagemenu.AddSubNode(submenu);

                // The operation-parameter node is attached with no children. The switching-signal
                // groups that follow are attached to pagemenu itself, so they sit beside this node
                // rather than beneath it. The same holds for the advanced-configuration node
                // below.
                submenu = new PrintMenu( Tracer, VAR.LabelOperationParameter.ToString()); 
                pagemenu.AddSubNode(submenu);

                PrintMenu subsubmenu = null;
                subsubmenu = new PrintMenu(Tracer, VAR.MenuParameterSwitchingSignal1.ToString());
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSetPoint11.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSetPoint21.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSwitchMode1.ToString()));
				
                pagemenu.AddSubNode(subsubmenu);

                subsubmenu = new PrintMenu(Tracer, VAR.LabelSwitchingConfiguration1.ToString());
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarPolarity1.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSetPointOffset1.ToString()));
                
                pagemenu.AddSubNode(subsubmenu);

                subsubmenu = new PrintMenu(Tracer, VAR.MenuParameterSwitchingSignal2.ToString());
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSetPoint12.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSetPoint22.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSwitchMode2.ToString()));
				
                pagemenu.AddSubNode(subsubmenu);

                subsubmenu = new PrintMenu(Tracer, VAR.LabelSwitchingConfiguration2.ToString());
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarPolarity2.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSetPointOffset2.ToString()));
				
                pagemenu.AddSubNode(subsubmenu);

                submenu = new PrintMenu(Tracer, VAR.MenuParameterAdvancedConfiguration.ToString()); 
                pagemenu.AddSubNode(submenu);

                subsubmenu = new PrintMenu(Tracer, VAR.LabelSwitchingSignal1.ToString());
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarHysteresis1.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarDelayMode1.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarOnDelayTime1.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarOffDelayTime1.ToString()));
				
                pagemenu.AddSubNode(subsubmenu);

                subsubmenu = new PrintMenu(Tracer, VAR.LabelSwitchingSignal2.ToString());
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarHysteresis2.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarDelayMode2.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarOnDelayTime2.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarOffDelayTime2.ToString()));
				
                pagemenu.AddSubNode(subsubmenu);
				
				// Analog print groups are created only for analog output, which matches the
				// guarded data items.
				if (desc.OutputType == enumOutputKind.Analog) {
                	subsubmenu = new PrintMenu(Tracer, VAR.MenuParameterAnalogOutput.ToString()); 
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSetPointAnalog1.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSetPointAnalog2.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarAnalogMode.ToString()));
					
                	pagemenu.AddSubNode(subsubmenu);
					
                	subsubmenu = new PrintMenu(Tracer, VAR.LabelAnalogOutputConfiguration.ToString());
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarAnalogOutputType.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSubstitutedValues.ToString()));
					
                	pagemenu.AddSubNode(subsubmenu);
				}

                // Both filter-averaging variables are printed for every device type, although only
                // one is visible in the UI.
                subsubmenu = new PrintMenu(Tracer, VAR.MenuSensorConfiguration.ToString());
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSignalFilterAveraging.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSignalFilterAveragingOQT.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarMeasurementOffset.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarSmartHold.ToString()));

				pagemenu.AddSubNode(subsubmenu);

				// The two branches differ only in that the pin-5 variant also prints VarInputType;
				// the process-data-output group is identical in both.
				if (desc.InputType == enumInputKind.Pin5) {
					subsubmenu = new PrintMenu(Tracer, VAR.LabelIOConfiguration.ToString());
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarIQType.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarOutputFunction.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarInputType.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarInputFunction.ToString()));
					
                	pagemenu.AddSubNode(subsubmenu);

                	subsubmenu = new PrintMenu(Tracer, VAR.LabelProcessDataOutput.ToString());
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarEmitterControl.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarEvaluationHoldControl.ToString()));
					
                	pagemenu.AddSubNode(subsubmenu);
				} else {
					subsubmenu = new PrintMenu(Tracer, VAR.LabelIOConfiguration.ToString());
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarIQType.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarOutputFunction.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarInputFunction.ToString()));
					
                	pagemenu.AddSubNode(subsubmenu);

                	subsubmenu = new PrintMenu(Tracer, VAR.LabelProcessDataOutput.ToString());
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarEmitterControl.ToString()));
						subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarEvaluationHoldControl.ToString()));
					
                	pagemenu.AddSubNode(subsubmenu);
				}
				
                subsubmenu = new PrintMenu(Tracer, VAR.MenuSensorEvent.ToString());
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarEventMearsurementInvalid.ToString()));
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarEventEmitterOff.ToString()));
				
                pagemenu.AddSubNode(subsubmenu);

                subsubmenu = new PrintMenu(Tracer, VAR.LabelDeviceParameterAccess.ToString());
					subsubmenu.AddSubNode(new PrintVariable(Tracer, VAR.VarLocalParameterization.ToString()));
				
                pagemenu.AddSubNode(subsubmenu);

                // The operation monitor repeats the manufacturer and prints operation hours, with
                // VarDeviceName as an extra argument, plus temperature.
                submenu = new PrintMenu(Tracer, VAR.LabelOperationMonitor.ToString());
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarDeviceManufacturer.ToString(), CWBaseDefinitions.DATASET.CURRENT));
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarOperationHours.ToString(), CWBaseDefinitions.DATASET.CURRENT, VAR.VarDeviceName.ToString()));
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarTemperatureIndication.ToString(), CWBaseDefinitions.DATASET.CURRENT));
				
                pagemenu.AddSubNode(submenu);

                submenu = new PrintMenu(Tracer, VAR.LabelDeviceDiagnosis.ToString());
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.VarDeviceStatus.ToString(), CWBaseDefinitions.DATASET.CURRENT));
					// Device diagnosis prints the device status value and the LabelDeviceState
					// entry.
					submenu.AddSubNode(new PrintVariable(Tracer, VAR.LabelDeviceState.ToString(), CWBaseDefinitions.DATASET.CURRENT, VAR.VarDeviceName.ToString()));

                pagemenu.AddSubNode(submenu);

				// Reached only when every step above completed without an exception.
				Tracer.TraceOut();

			} catch (Exception e) {
		    	// Exceptions are logged under BO_USER_GENERICSVR and not rethrown, so the caller
		    	// sees a normal return even after a partial initialization.
		    	Tracer.Exception(TRACE_MODULE.BO_USER_GENERICSVR, e);
			}
		}
	}
}
