/*
 * Identifiers for variables, labels, menus, buttons, pictures and messages. The kind of each is
 * marked by its name prefix, and they are grouped by the menu whose name precedes them.
 */
namespace SELBERO.PF.R200Prt.Dtm
{
    internal enum VAR
    {
        /// <summary>
        /// Numbering starts at 1, and every later member is one more than the member before it.
        /// Inserting, removing or reordering a member therefore renumbers every member after it. No
        /// member has the value 0.
        /// </summary>
        Invalid = 1,
        /// <summary>
        /// By the implicit numbering, ControlParameter is 2 and VarValidateVariable is 3.
        /// </summary>
        ControlParameter,
        VarValidateVariable,
        VarLastValidationFailVariable,
        VarRangeMax,
        VarRangeMin,
        VarSPOffsetMin,
        VarSPOffsetMax,
        VarDeviceType,
        VarOutputKind,
        VarInputKind,
        VarTag,
        VarWriteValue,
        /// <summary>
        /// Its name matches the resolution factor that the command classes take as resfactor.
        /// </summary>
        VarResolutionFactor,
        
        /// <summary>
        /// Device name and logo pictures come before the device description labels.
        /// </summary>
        VarDeviceName,
        PictureDeviceLogo,
        PictureSubManufacturerLogo,

        LabelDeviceDescription,
        LabelDeviceFamily,
 
        /// <summary>
        /// The dialog buttons form one unbroken run of consecutive values.
        /// </summary>
        ButtonClose,
        ButtonApply,
        ButtonDiscard,
        ButtonDefault,
        ButtonDownload,
        ButtonUpload,
        ButtonSaveData,
        ButtonLoadData,

        ButtonExtendedFunctions,
        MenuExtendedFunctions,
        		MenuSensorInformation,
 
        /// <summary>
        /// Identification fields: manufacturer, family, part number, serial and product name.
        /// </summary>
        LabelDeviceIdentification,
        VarDeviceManufacturer,
        VarDeviceFamily,
        VarDevicePartNumber,
        VarDeviceSerial,
        VarDeviceProductName,
 
        LabelIOLinkDeviceInfo,
        LabelDecimal,
        LabelHexaDecimal,
 
        LabelUserSpecificInfo,
        VarApplicationTag,
        VarFunctionTag,
        VarLocationTag,
 
        LabelOperationParameter,
 
		/// <summary>
		/// Switching signal 1 members. The signal 2 block below mirrors them with the suffix 2, but
		/// its two labels come in the opposite order, which affects their values.
		/// </summary>
		MenuParameterSwitchingSignal1,
        		LabelSwitchingSignal1,
        		LabelSwitchingConfiguration1,
		ButtonTeachSetPoint11,
        		ButtonTeachSetPoint21,
		VarSwitchMode1,
        		VarSetPoint11,
        		VarSetPoint21,
		VarPolarity1,
        		VarSetPointOffset1,
		MenuParameterSwitchingSignal2,
        		LabelSwitchingConfiguration2,
        		LabelSwitchingSignal2,
		ButtonTeachSetPoint12,
        		ButtonTeachSetPoint22,
		VarSwitchMode2,
        		VarSetPoint12,
        		VarSetPoint22,
		VarPolarity2,
        		VarSetPointOffset2,
 
        /// <summary>
        /// Analog output menu, with its own teach buttons and setpoints.
        /// </summary>
        MenuParameterAnalogOutput,
        
        LabelAnalogOutput,
        LabelAnalogOutputConfiguration,
        
        ButtonTeachSetPointAnalog1,
        ButtonTeachSetPointAnalog2,
        VarAnalogMode,
        VarSetPointAnalog1,
        VarSetPointAnalog2,
        VarAnalogOutputType,
        VarSubstitutedValues,
 
        MenuParameterAdvancedConfiguration,

        LabelAdvancedConfiguration,
        LabelLocalControl,
        VarLocalControl,
        /// <summary>
        /// Hysteresis and delay settings exist per switching signal, with the suffix 1 or 2.
        /// </summary>
        VarHysteresis1,
        VarDelayMode1,
        VarOnDelayTime1,
        VarOffDelayTime1,
        VarHysteresis2,
        VarDelayMode2,
        VarOnDelayTime2,
        VarOffDelayTime2,

        MenuSensorConfiguration,

        VarSignalFilterAveraging,
        VarSignalFilterAveragingOQT,              
        ButtonTeachMeasurementOffset,
        VarMeasurementOffset,
        VarMeasurementOffsetMin,
        VarMeasurementOffsetMax,
        VarSmartHold,              
        
		VarTIResult,
		MenuSensorEvaluation,
		
        MenuSensorProcessData,				
        		LabelIOConfiguration,
        		LabelProcessDataOutput,	
        		VarIQType, 
		VarOutputFunction,
		VarInputFunction,
		VarInputType,
		VarEmitterControl,
		VarEvaluationHoldControl,
		
		MenuSensorEvent,
		VarEventMearsurementInvalid,
        		VarEventEmitterOff,
		MenuSensorParameterization,
		
        LabelDeviceParameterAccess,
        VarLocalParameterization,
        
		MenuDiagnosis,
		MenuDiagnosisDevice,
		LabelOperationMonitor,
        VarOperationHours,         
        VarTemperatureIndication,  
          
		LabelDeviceDiagnosis,
		VarDeviceStatus,
		LabelDeviceState,
		VarEmitterDisabled,
        VarLocalControlEnabled,
        
		MenuDiagnosisProcessData,
		LabelProcessDataInput,
        
		LabelDiagnosisProcessDataOutput,
        LabelMeasurementValue,
		LabelNotUsed,
        LabelScaleRange,
		LabelSignalQuality,
        LabelHoldMode,
		LabelEmitterOff,
        LabelSwitchSignal1,
		LabelSwitchSignal2,
        
        VarProcessDataInput,
        VarProcessDataOutput,
 
        
        // Observe Menu
        MenuObserve,
        MenuObserveMeasurement,         
        VarSignalQuality,
        VarSignalQualitySmall,
        VarSSC1,
        VarSSC2,
        VarDistanceText,
        VarDistance,
        LabelMeasurement,
 
        MenuObserveTrend,
        VarTrendCycleTime, 
        VarTrendFollowMode,                 
        VarTrendData,    
        ButtonTrendSave, 
        ButtonTrendOpen, 
        VarTrendDISTANCE,
        VarTrendQUALITY, 
        VarTrendSWSIGNAL1, 
        VarTrendSWSIGNAL2,
                
 
        /// <summary>
        /// Service menu, with factory-reset and back-to-box actions.
        /// </summary>
        MenuService,
 
        MenuServiceService,
        LabelServiceOperation,
 
        LabelFactorySettings,
        ButtonRestoreFactorySettings,
        LabelBackToBox,
        ButtonBackToBox,
 
        VarLocatorIndication,
        VarDeviceControl,
 
        MenuServiceSensorDetails,
 
        /// <summary>
        /// These sensing range and supply current names match what IoLinkCmdDeviceCharacteristics
        /// reads.
        /// </summary>
        LabelDeviceCharacteristic,
        VarSensingRangeMax,
        VarSensingRangeMin,
        LabelDeviceFeatures,
        VarConfigurableInOutput,
        VarAnalogOutput,
        VarSupplyCurrentMax,
        VarConfigurableInput,
 
        LabelDeviceRevision,      
        VarHardwareRevision,
        VarFirmwareRevision,
        
        MenuServiceIoLinkDetails,
        LabelIOLinkIdentification,
        /// <summary>
        /// IO-Link identity fields: vendor and device ids come in decimal and hex pairs.
        /// </summary>
        VarIOLinkVendorId,        
        VarIOLinkVendorIdHex,     
        VarIOLinkDeviceId,        
        VarIOLinkDeviceIdHex,     
        VarIOLinkProtocolVersion, 
        VarIOLinkSIOSupport,      
        VarIOLinkMinCylceTime,    
        VarIOLinkMasterCylceTime, 
        LabelIOLinkCommunicationParameter,
        VarIOLinkDataInput,       
        VarIOLinkDataOutput,
 
        MenuInfo,
        MenuInfoAbout,
 
        MenuAbout,
        
        LabelDtmInfo,
 
        LabelDtmInfoName,
        VarDtmVersion,
        VarDtmBuildDate,
 
        MenuHelp,
 
        MenuExport,
 
		LabelDeviceValue,
		LabelDTMValue,
        ButtonDeviceValue,
        ButtonDTMValue,
        
        /// <summary>
        /// The message ids come last, so any member added above shifts their numbers.
        /// </summary>
        MsgReadCmdFail,
        MsgWriteCmdFail,
        MsgReadTeachInFailed,
    }
}
