/*
 * A COM-registered container control that builds a device's navigation tree and creates its
 * display pages. OnInitialized opens the configuration INI file, sets up the online view and
 * subscribes to three device variables: device type, output kind and input kind.
 * UIDatatItem_Update stores each incoming value and marks it as received in m_InitBitField. Once
 * all three have arrived, it calls FillSelectionTree a single time, and the tree's contents depend
 * on the output and input kinds. When the base asks for a page by name, GetControl turns the name
 * into a Dtm.VAR member, creates the matching display control, caches it in m_ControlList and
 * hooks OnDisplayChanged to it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SDKTYPELIBLib;
using SELBERO.PF.R200Prt.DeviceDescription;
using SELBERO.PF.R200Prt.UI.Display;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;
using SELBERO.BaseUI.Container;
using SELBERO.BaseUI.General;
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.General;

#region Namespace

namespace SELBERO.PF.R200Prt.UI.Container
{
    /// <summary>
    /// Main DTM Control for Configuring a PF Device
    /// </summary>
    [ComVisible(true)]
    [Guid("68B950DB-14EB-493C-9B49-F2979283F74F")]
    [ProgId("PFR200PrtDtm.ConfigurationControl")]
    public class ctrlConfiguration : PF.BaseUi.UI.Container.ctrlBaseContainerWithTree
    {
        #region Section ... private (wndproc) member variables
        /// <summary>
        /// Designer component container; it is disposed only when Dispose runs with disposing set
        /// to true.
        /// </summary>
        private System.ComponentModel.Container components = null;

		//
		// Refresh Work Around
        private bool m_TreeFilled = false;

        /// <summary>
        /// Holds refernces to all controls displayed in the panel
        /// to have direct access
        /// </summary>
        private Dictionary<String, PF.BaseUi.UI.Display.ctrlBaseDisplayControl> m_ControlList = null;

		/// <summary>
		/// Created in OnInitialized from OQT.CFG in the device description data path.
		/// </summary>
		private SELBERO.DTM.General.IniFile m_IniFile = null;

		// Variable Value
		private enumOutputKind m_OutputKind = enumOutputKind.Switch;
		/// <summary>
		/// Together with m_OutputKind above, this keeps its default until UIDatatItem_Update
		/// receives the device value. The two kinds decide whether the analog items appear and
		/// which process-data tree item and page are used.
		/// </summary>
		private enumInputKind m_InputKind = enumInputKind.Standard;

		// UI Initialier
		private uint m_InitBitField = 0;

		// Device Type
		private string m_DeviceType = null;
		#endregion

        #region Section ... constructor
		/// <summary>
		/// Runs when the assembly is registered for COM and passes this type to
		/// FDTGuiContainerControl.ComRegisterGui; ComUnregister below does the reverse during
		/// unregistration.
		/// </summary>
		[ComRegisterFunction]
		static void ComRegister(Type t)
		{
			FDTGuiContainerControl.ComRegisterGui(t);
		}

		[ComUnregisterFunction]
		static void ComUnregister(Type t)
		{
			FDTGuiContainerControl.ComUnregisterGui(t);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ctrlConfiguration() : base(Dtm.VAR.VarLastValidationFailVariable.ToString())
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.BackColor = Dtm.DtmConsts.CCOLOR_DEFBACKCOLOR;

            // Configures the base container's writing before any page exists. Values are written
            // in WriteAll mode, and the write menu is bound to the ControlParameter variable name.
            this.DefaultWriteValueMode =  BaseUI.enumWriteValueMode.WriteAll;
            base.SetWriteMenu(Dtm.VAR.ControlParameter.ToString());

			// Initialize List of all controls - used and filled
			// in GetControl(..)
			m_ControlList = new Dictionary<string,BaseUi.UI.Display.ctrlBaseDisplayControl>();

            // Initialize Header Info
            base.SetHeaderVariables(Dtm.VAR.VarDeviceName.ToString(), Dtm.VAR.LabelDeviceFamily.ToString());

			// Initialize Buttons
			base.SetTreeButttonVariables(Dtm.VAR.MenuExtendedFunctions.ToString(), Dtm.VAR.ButtonUpload.ToString(), Dtm.VAR.ButtonDownload.ToString());
        }
        #endregion

        #region ... overrides dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Clearing the cache only removes this class's references to the page controls it
            // created.
            if (disposing)
            {
                if (m_ControlList != null)
                {
                    m_ControlList.Clear();
                }

				if (components != null)
				{
					components.Dispose();
				}
			}


			// The cache reference is dropped whether or not disposing is true, and always before
			// the base class disposes itself.
			m_ControlList = null;

			base.Dispose(disposing);
        }
        #endregion

        #region /* override OnInitialized */

        /// <summary>
        /// To fire the initial connection state we overload the 
        /// 'OnInitialized' method.
        /// Here we have to initialize the control depending on the 
        /// connection state from SDK.
        /// </summary>
        protected override void OnInitialized()
        {
			// Read INI
			string strFile = System.IO.Path.Combine(SDKManager.DDInformation.DataPath, "OQT.CFG");
			// The file name is joined to the data path reported by SDKManager.DDInformation.
			m_IniFile = new SELBERO.DTM.General.IniFile(strFile);

            // Initialize all controls embedded in DTM frame, that are always
            // displayed in DTM window except the vertical menu.
            ctrlDisplayOnlineView onlineViewCtrl = new ctrlDisplayOnlineView();
            // The online view is given this container and the current connection state only if it
            // implements the variable-manager interfaces. It is passed to SetOnlineViewDisplay in
            // either case.
            BaseUI.IBaseVariableManager variablemanagedObject = onlineViewCtrl as BaseUI.IBaseVariableManager;
            if (variablemanagedObject != null)
            {
                variablemanagedObject.InitializeControl(this);

				BaseUI.IBaseVariableManager2 variablemanagedObject2 = variablemanagedObject as BaseUI.IBaseVariableManager2;
				if (variablemanagedObject2 != null)
				{
					// Passes true only when the current state equals eConnect; every other state
					// counts as not connected.
					variablemanagedObject2.OnConnectionStatusChange((enumSDKConnectionState.SDKConnectionState_eConnect == this.CurrentConnectionState));
				}
            }

			// Set on line view control
			base.SetOnlineViewDisplay(onlineViewCtrl);

            // Registered NotifyDataItem for dynamic update
            base.AddUIDataItem(enumDataset.Data, Dtm.VAR.VarDeviceType.ToString(), UIDatatItem_Update, new enumVarAttribute[1]);
            // These three subscriptions share UIDatatItem_Update, and the tree is built only after
            // all three values have arrived. The one-element attribute array holds the enum's
            // default value.
            base.AddUIDataItem(enumDataset.Data, Dtm.VAR.VarOutputKind.ToString(), UIDatatItem_Update, new enumVarAttribute[1]);
            base.AddUIDataItem(enumDataset.Data, Dtm.VAR.VarInputKind.ToString(), UIDatatItem_Update, new enumVarAttribute[1]);

            // Call base that does some instantiation
			base.OnInitialized();
		}
		#endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ctrlConfiguration
            // 
            this.Name = "ctrlConfiguration";
            this.Size = new System.Drawing.Size(832, 488);
            this.ResumeLayout(false);

        }
        #endregion

		#region /* FillSelectionTree() */

		/// <summary>
		/// Fill selection tree
		/// </summary>
		private void FillSelectionTree()
        {
            // Because of this guard, the tree keeps the layout from the first complete set of
            // device values, and later changes to the output or input kind do not rebuild it.
            // Building ends by showing the sensor information page.
            if (m_TreeFilled) return;
            m_TreeFilled = true;

            // The list is filled once for the Operational Parameter item, which gathers the
            // variables of all the pages placed under it.
            List<string> children = new List<string>();

            ///////////////////////////////////////////////////////////
            // Tag
            base.AddTreeItem(Dtm.VAR.MenuSensorInformation.ToString(), 0,
                Dtm.VAR.MenuSensorInformation.ToString(),
                Dtm.VAR.VarApplicationTag.ToString(),
                Dtm.VAR.VarLocationTag.ToString(),
                Dtm.VAR.VarFunctionTag.ToString());

            // Operational Parameter
            children.Clear();
            // The order follows the items added below: advanced configuration first, then the
            // analog variables (analog devices only), then both switching signals.
            children.Add(Dtm.VAR.VarHysteresis1.ToString());
            children.Add(Dtm.VAR.VarDelayMode1.ToString());
            children.Add(Dtm.VAR.VarOnDelayTime1.ToString());
            children.Add(Dtm.VAR.VarOffDelayTime1.ToString());
            children.Add(Dtm.VAR.VarHysteresis2.ToString());
            children.Add(Dtm.VAR.VarDelayMode2.ToString());
            children.Add(Dtm.VAR.VarOnDelayTime2.ToString());
            children.Add(Dtm.VAR.VarOffDelayTime2.ToString());
            // analog only
            if (m_OutputKind == DeviceDescription.enumOutputKind.Analog)
            {
                // These five are added only for analog output, matching the Analog Output item
                // further down. A Switch device gets 8 + 10 = 18 names, and an Analog device gets
                // 23.
                children.Add(Dtm.VAR.VarAnalogMode.ToString());
                children.Add(Dtm.VAR.VarSetPointAnalog1.ToString());
                children.Add(Dtm.VAR.VarSetPointAnalog2.ToString());
                children.Add(Dtm.VAR.VarAnalogOutputType.ToString());
                children.Add(Dtm.VAR.VarSubstitutedValues.ToString());
            }


            // Switching Signal
            children.Add(Dtm.VAR.VarSwitchMode1.ToString());
            children.Add(Dtm.VAR.VarSetPoint11.ToString());
            children.Add(Dtm.VAR.VarSetPoint21.ToString());
            children.Add(Dtm.VAR.VarPolarity1.ToString());
            children.Add(Dtm.VAR.VarSetPointOffset1.ToString());
            children.Add(Dtm.VAR.VarSwitchMode2.ToString());
            children.Add(Dtm.VAR.VarSetPoint12.ToString());
            children.Add(Dtm.VAR.VarSetPoint22.ToString());
            children.Add(Dtm.VAR.VarPolarity2.ToString());
            children.Add(Dtm.VAR.VarSetPointOffset2.ToString());

            // This item names the first switching-signal page as its display rather than a page of
            // its own.
            base.AddTreeItem(Dtm.VAR.LabelOperationParameter.ToString(), 0, Dtm.VAR.MenuParameterSwitchingSignal1.ToString(), children.ToArray());

            // Switch Signal Operational Parameter 1
            base.AddTreeItem(Dtm.VAR.LabelSwitchingSignal1.ToString(), 1,
                Dtm.VAR.MenuParameterSwitchingSignal1.ToString(),
                Dtm.VAR.VarSwitchMode1.ToString(),
                Dtm.VAR.VarSetPoint11.ToString(),
                Dtm.VAR.VarSetPoint21.ToString(),
                Dtm.VAR.VarPolarity1.ToString(),
                Dtm.VAR.VarSetPointOffset1.ToString());

            // Switch Signal Operational Parameter 2
            base.AddTreeItem(Dtm.VAR.LabelSwitchingSignal2.ToString(), 1,
                Dtm.VAR.MenuParameterSwitchingSignal2.ToString(),
                Dtm.VAR.VarSwitchMode2.ToString(),
                Dtm.VAR.VarSetPoint12.ToString(),
                Dtm.VAR.VarSetPoint22.ToString(),
                Dtm.VAR.VarPolarity2.ToString(),
                Dtm.VAR.VarSetPointOffset2.ToString());

            // Advanced Configurations
            base.AddTreeItem(Dtm.VAR.LabelAdvancedConfiguration.ToString(), 1, Dtm.VAR.MenuParameterAdvancedConfiguration.ToString(),
                Dtm.VAR.VarHysteresis1.ToString(),
                Dtm.VAR.VarDelayMode1.ToString(),
                Dtm.VAR.VarOnDelayTime1.ToString(),
                Dtm.VAR.VarOffDelayTime1.ToString(),
                Dtm.VAR.VarHysteresis2.ToString(),
                Dtm.VAR.VarDelayMode2.ToString(),
                Dtm.VAR.VarOnDelayTime2.ToString(),
                Dtm.VAR.VarOffDelayTime2.ToString());

            // Analog Output - only for analog output
            if (m_OutputKind == DeviceDescription.enumOutputKind.Analog)
            {
                // Uses the same analog test as the variable list above. GetControl, however,
                // creates this page for any output kind if it is asked for by name.
                base.AddTreeItem(Dtm.VAR.LabelAnalogOutput.ToString(), 1, Dtm.VAR.MenuParameterAnalogOutput.ToString(),
                    Dtm.VAR.VarAnalogMode.ToString(),
                    Dtm.VAR.VarSetPointAnalog1.ToString(),
                    Dtm.VAR.VarSetPointAnalog2.ToString(),
                    Dtm.VAR.VarAnalogOutputType.ToString(),
                    Dtm.VAR.VarSubstitutedValues.ToString());
            }

            ///////////////////////////////////////////////////////////
            // Sensor Configuration

            base.AddTreeItem(Dtm.VAR.MenuSensorConfiguration.ToString(), 0, Dtm.VAR.MenuSensorEvaluation.ToString(),
                Dtm.VAR.VarSignalFilterAveraging.ToString(),
                Dtm.VAR.VarMeasurementOffset.ToString(),
                Dtm.VAR.VarIQType.ToString(),
                Dtm.VAR.VarOutputFunction.ToString(), 
                Dtm.VAR.VarInputFunction.ToString(), 
                Dtm.VAR.VarEmitterControl.ToString(), 
                Dtm.VAR.VarEvaluationHoldControl.ToString(),
                Dtm.VAR.VarEventMearsurementInvalid.ToString(),
                Dtm.VAR.VarEventEmitterOff.ToString());


            // Sensor Evaluation
            base.AddTreeItem(Dtm.VAR.MenuSensorEvaluation.ToString(), 1, Dtm.VAR.MenuSensorEvaluation.ToString(), 
                Dtm.VAR.VarSignalFilterAveraging.ToString(),
                Dtm.VAR.VarMeasurementOffset.ToString());

            // Sensor Process Data
            if (m_InputKind == DeviceDescription.enumInputKind.Pin5)
            {
                // The Pin5 variant also lists VarInputType, giving six variables instead of five.
                // GetControl applies the same m_InputKind test to choose the Pin5 process-data
                // page, so the tree and the page agree.
                base.AddTreeItem(Dtm.VAR.MenuSensorProcessData.ToString(), 1, Dtm.VAR.MenuSensorProcessData.ToString(), 
                    Dtm.VAR.VarIQType.ToString(),
                    Dtm.VAR.VarOutputFunction.ToString(),
                    Dtm.VAR.VarInputFunction.ToString(),
					Dtm.VAR.VarInputType.ToString(),
					Dtm.VAR.VarEmitterControl.ToString(),
                    Dtm.VAR.VarEvaluationHoldControl.ToString());
            }
            else
            {
                base.AddTreeItem(Dtm.VAR.MenuSensorProcessData.ToString(), 1, Dtm.VAR.MenuSensorProcessData.ToString(),
                    Dtm.VAR.VarIQType.ToString(),
                    Dtm.VAR.VarOutputFunction.ToString(),
                    Dtm.VAR.VarInputFunction.ToString(),
                    Dtm.VAR.VarEmitterControl.ToString(),
                    Dtm.VAR.VarEvaluationHoldControl.ToString());
            }

            // Sensor Event
            base.AddTreeItem(Dtm.VAR.MenuSensorEvent.ToString(), 1, Dtm.VAR.MenuSensorEvent.ToString(), 
                Dtm.VAR.VarEventMearsurementInvalid.ToString(),
                Dtm.VAR.VarEventEmitterOff.ToString());


            // Sensor Parameterization
            base.AddTreeItem(Dtm.VAR.MenuSensorParameterization.ToString(), 1, Dtm.VAR.MenuSensorParameterization.ToString(), Dtm.VAR.VarLocalParameterization.ToString());


            ///////////////////////////////////////////////////////////
            // Diagnosis

            base.AddTreeItem(Dtm.VAR.MenuDiagnosis.ToString(), 0, Dtm.VAR.MenuDiagnosisDevice.ToString());
            // The diagnosis, observe and service items pass no variable names; their pages are
            // created by GetControl from the item name. Each group's top item names its first
            // child's page, such as MenuDiagnosisDevice here.
            base.AddTreeItem(Dtm.VAR.MenuDiagnosisDevice.ToString(), 1);
            base.AddTreeItem(Dtm.VAR.MenuDiagnosisProcessData.ToString(), 1);


            ///////////////////////////////////////////////////////////
            // Observe

            base.AddTreeItem(Dtm.VAR.MenuObserve.ToString(), 0, Dtm.VAR.MenuObserveMeasurement.ToString());
            base.AddTreeItem(Dtm.VAR.MenuObserveMeasurement.ToString(), 1);
            base.AddTreeItem(Dtm.VAR.MenuObserveTrend.ToString(), 1);


            ///////////////////////////////////////////////////////////
            // Service

            base.AddTreeItem(Dtm.VAR.MenuService.ToString(), 0, Dtm.VAR.MenuServiceService.ToString());
            base.AddTreeItem(Dtm.VAR.MenuServiceService.ToString(), 1);
            base.AddTreeItem(Dtm.VAR.MenuServiceSensorDetails.ToString(), 1);
            base.AddTreeItem(Dtm.VAR.MenuServiceIoLinkDetails.ToString(), 1);


            ///////////////////////////////////////////////////////////
            // Info
            base.AddTreeItem(Dtm.VAR.MenuInfo.ToString(), 0, Dtm.VAR.MenuInfoAbout.ToString());


            // Select node and display...
            base.ShowDisplay(Dtm.VAR.MenuSensorInformation.ToString());
        }
        #endregion
        //
        /////////////////////////////////////////////////////////////////////////////
        #region Section ... ctrlDTMBaseContainerControl implementation

        /////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// This method initialize a new instance of extended function control (ctrlDisplayExtendedFunctions)
        /// </summary>
        /// <returns></returns>
        protected override BaseUi.UI.Display.ctrlBaseDisplayExtendedFunctions GetExtendedFunctionsControl()
		{
			// A new extended-functions control is created on every call; unlike the pages, it is
			// not cached here.
			return (new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayExtendedFunctions());
		}

        /////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// This method insantiate a control based on the given name of the control
        /// It can also return an already instantiated control...
        /// </summary>
        /// <param name="displayname"></param>
        /// <returns></returns>
        protected override PF.BaseUi.UI.Display.ctrlBaseDisplayControl GetControl(string displayname)
        {
            // Works in three steps: return a cached page, otherwise map the name to a page class,
            // then cache and configure the new page. Because a cached page returns early, the
            // settings and the OnChanged hookup in step 3 are applied to each page only once.
            BaseUi.UI.Display.ctrlBaseDisplayControl returnControl = null;
            // 1. Test First, whether the control is already instantiated
            if (m_ControlList.ContainsKey(displayname) == true)
            {
                // Later calls with the same name get this same instance, so a page chosen from
                // m_InputKind or m_DeviceType stays even if those values change afterwards.
                returnControl = m_ControlList[displayname];
                return (returnControl);
            }

            // 2.  If not instantiate control depending on the given Displayname
            PF.BaseUi.UI.Display.ctrlBaseDisplayControl displayControl = null;

            // Stays Invalid when the name is not a member name or a number, because the parse
            // failure is swallowed. A null name throws from ContainsKey before reaching this
            // point.
            Dtm.VAR var = Dtm.VAR.Invalid;

            try
            {
                // Enum.Parse here is case-sensitive and also accepts numeric text. For example,
                // "5" yields the value 5 even if no member has it, which then matches no case
                // below.
                var = (Dtm.VAR)Enum.Parse(typeof(Dtm.VAR), displayname);
            }
            catch
            {
                // Do nothing
            }

            // Names that parse to a member with no case here, such as the top-level MenuDiagnosis,
            // leave displayControl null. Nothing is cached in that case, so a later call for the
            // same name tries again.
            if (var != Dtm.VAR.Invalid)
            {
                switch (var)
                {
                    case Dtm.VAR.MenuSensorInformation:
                        displayControl = new ctrlDisplaySensorInformation();
                        break;
                    //
                    case Dtm.VAR.MenuParameterSwitchingSignal1:
                        // One control class serves both switching signals; only the name passed in
                        // differs.
                        displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayParameterSwitchingSignal(Dtm.VAR.MenuParameterSwitchingSignal1.ToString());
                        break;

                    case Dtm.VAR.MenuParameterSwitchingSignal2:
                        displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayParameterSwitchingSignal(Dtm.VAR.MenuParameterSwitchingSignal2.ToString());
                        break;
//			   
					case Dtm.VAR.MenuParameterAnalogOutput:
						displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayParameterAnalogOutput(Dtm.VAR.MenuParameterAnalogOutput.ToString());
						break;

					case Dtm.VAR.MenuParameterAdvancedConfiguration:
						displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayParameterAdvancedConfiguration();
						break;

					//
					/////
					//
					case Dtm.VAR.MenuSensorEvaluation:
                        displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplaySensorEvaluation();
                        break;

                    case Dtm.VAR.MenuSensorProcessData:
                        // Uses the same Pin5 test as FillSelectionTree, so the page matches the
                        // variables listed under the tree item.
                        if (m_InputKind == DeviceDescription.enumInputKind.Pin5)
                        {
                            displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplaySensorProcessDataPin5();
                        }
                        else
                        {
                            displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplaySensorProcessData();
                        }						
						break;

                    case Dtm.VAR.MenuSensorEvent:
                        displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplaySensorEvent();
                        break;

					case Dtm.VAR.MenuSensorParameterization:
						displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplaySensorParameterization();
						break;
					//
					/////
					//
					case Dtm.VAR.MenuDiagnosisDevice:
                        displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayDiagnosisDevice();
                        break;
                    //
                    case Dtm.VAR.MenuDiagnosisProcessData:
                        // The string comparison is exact and case-sensitive. While the device type
                        // has not yet arrived, m_DeviceType is null, so the general page is
                        // chosen.
                        if (m_DeviceType == "OQT")
                        {
                            displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayDiagnosisProcessDataOqt();
                        }
                        else
                        {
                            displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayDiagnosisProcessData();
                        }						break;

                    //
                    /////
                    //
                    case Dtm.VAR.MenuObserveMeasurement:
                        displayControl = new UI.Display.ctrlDisplayObserveMeasurement();
                        break;

                    case Dtm.VAR.MenuObserveTrend:
                        displayControl = new UI.Display.ctrlDisplayObserveTrend();
                        break;

                    //
                    /////
                    //
                    case Dtm.VAR.MenuServiceService:
                        displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayServiceService();
                        break;

                    case Dtm.VAR.MenuServiceSensorDetails:
                        displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayServiceSensorDetails();
                        break;

                    case Dtm.VAR.MenuServiceIoLinkDetails:
                        displayControl = new SELBERO.PF.R200Prt.UI.Display.ctrlDisplayServiceIOLink();
                        break;

					//
					/////
					//
					case Dtm.VAR.MenuInfoAbout:
						{
							// Cached under the MenuInfoAbout key, but given MenuAbout as its
							// display name. Its fields are bound to the device name, DTM version,
							// build date and info label variables.
							PF.BaseUi.UI.Display.ctrlDisplayAbout aboutCtrl = new PF.BaseUi.UI.Display.ctrlDisplayAbout();
							aboutCtrl.SetDisplayName(Dtm.VAR.MenuAbout.ToString());
							aboutCtrl.VariableDevice = Dtm.VAR.VarDeviceName.ToString();
							aboutCtrl.VariableVersion = Dtm.VAR.VarDtmVersion.ToString();
							aboutCtrl.VariableBuildDate = Dtm.VAR.VarDtmBuildDate.ToString();
							aboutCtrl.VariableLabelDevice = Dtm.VAR.LabelDtmInfoName.ToString();

							displayControl = aboutCtrl;
						}
						break;
					//
                }

            }

            // 3. Display control was created
            if (displayControl != null)
            {
                // 3.1 Add it to display list for future needs...
                m_ControlList.Add(displayname, displayControl);

                // 3.2 Be sure the ScrollBar will be shown
                displayControl.AutoScroll = true;

                // The minimum scroll size is taken from the control's designed size before Size is
                // overwritten to 664 x 332 below. Scrollbars therefore appear once the host area
                // is smaller than the page's own layout; setting it after the resize would use 664
                // x 332 instead.
                displayControl.AutoScrollMinSize = displayControl.Size;

                // 3.3 Reconfigure control
                displayControl.Dock = System.Windows.Forms.DockStyle.Fill;
                // With Dock set to Fill, the parent's layout replaces this location and size once
                // the control is placed in a container.
                displayControl.Location = new System.Drawing.Point(0, 0);
                displayControl.Name = displayname;
                displayControl.Size = new System.Drawing.Size(664, 332);
                displayControl.TabIndex = 2;

                // 3.4 Now attach the main change handler for further notification
                displayControl.OnChanged += new BaseUI.DelegateOnChanged(OnDisplayChanged);

                // 3.5 Control is ready!
                returnControl = displayControl;
            }

            // 4. Return control
            return (returnControl);
        }

        /// <summary>
        /// Only passes the result on to the base class.
        /// </summary>
        protected override void OnDiscardUnsavedChanges(bool success)
        {
            base.OnDiscardUnsavedChanges(success);
        }
        #endregion

        #region >> EVENTHANDLER <<
        private delegate void DoOnUpdateDelegate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue);
        /// <summary>
        /// Called for each of the three subscribed variables and records the received value. It
        /// builds the tree once device type, output kind and input kind have all arrived.
        /// </summary>
        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            // Updates that arrive after disposal are ignored.
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    // Re-posts the same call to the UI thread without waiting for it. There,
                    // InvokeRequired is false and IsDisposed is checked again before any field is
                    // touched.
                    this.BeginInvoke(new BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), item, attribute);
                    return;
                }

				// Each variable sets its own bit: output kind sets 1, device type sets 2 and input
				// kind sets 4.
				if (item.VariableName == Dtm.VAR.VarDeviceType.ToString())
				{
					m_DeviceType = item.Value.ToString();
                    m_InitBitField |= (0x1u << 1);
                }
				else if (item.VariableName == Dtm.VAR.VarOutputKind.ToString())
				{
					// The output kind is parsed from its string form, with Switch given as the
					// default value.
					m_OutputKind = SELBERO.DTM.General.ToolFunctions.ParseEnum<SELBERO.PF.R200Prt.DeviceDescription.enumOutputKind>(
						item.Value.ToString(),
						SELBERO.PF.R200Prt.DeviceDescription.enumOutputKind.Switch);
                    m_InitBitField |= (0x1u << 0);
                }
				else if (item.VariableName == Dtm.VAR.VarInputKind.ToString())
				{
					// Same as above, with Standard given as the default for the input kind.
					m_InputKind = SELBERO.DTM.General.ToolFunctions.ParseEnum<SELBERO.PF.R200Prt.DeviceDescription.enumInputKind>(
						item.Value.ToString(),
						SELBERO.PF.R200Prt.DeviceDescription.enumInputKind.Standard);
					m_InitBitField |= (0x1u << 2);
				}

				// 0x07 means all three bits are set. For example, output kind and then device type
				// give 3, and the input kind adds 4 to make 7. The bits are never cleared, so
				// every later update reaches FillSelectionTree, which then returns at once.
				if (m_InitBitField == 0x07)
				{
					FillSelectionTree();
				}
			}
        }
        #endregion
    }
}
#endregion
