/*
 * A Windows Forms page binds labels, text boxes, combo boxes, value-state indicators and teach
 * buttons to the device variables of one of two switching signals. The menu name passed to the
 * public constructor decides which signal is shown. A graphic control, ctrlSwitchModeDisplay,
 * shows the switch mode, set points, polarity and offset against the measuring range. While the
 * user drags a set point on it, the page copies the value into the matching text box, and it
 * writes that value to the device when the drag ends. After initialisation the page listens for
 * the resolution factor and rebuilds the decimal format of its three numeric text boxes from it.
 */
namespace SELBERO.PF.R200Prt.UI.Display
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using SELBERO.BaseUI;
    using SELBERO.BaseUI.Classes;
    using SELBERO.BaseUI.General;
    using SELBERO.BaseUI.GenericControl;
    using SELBERO.PF.BaseUi.General;

    /// <summary>
    /// Hides this control type from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDisplayParameterSwitchingSignal : SELBERO.PF.BaseUi.UI.Display.ctrlBaseDisplayControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Shows the distance text variable; both constructors give it the read-only background
        /// colour after InitializeComponent has run.
        /// </summary>
        private BaseLabel lblDistance;
        public BaseLabel lblCDistance;
        private BaseLabel lblCUnitDistance;
        private BaseLabel lblCUnitSetPoint1;
        private BaseTextBox txtSetPoint1;
        private BaseLabel lblCSetPoint1;
        private BaseComboBox cmbPolarity;
        private BaseLabel lblCPolarity;
        private BaseLabel lblCUnitSetPoint2;
        private BaseTextBox txtSetPoint2;
        private BaseLabel lblCSetPoint2;
        private BaseLabel lblCSwitchingSignal;
        private BaseLabel lblCSwitchingConfiguration;
        private BaseLabel lblCSetpointOffset;
        private BaseLabel lblCUnitSetPointOffset;
        private BaseTextBox txtSetpointOffset;
        /// <summary>
        /// The graphic gets only variable names from this page (range bounds, distance, switch
        /// mode, both set points, polarity, offset) and raises SetPointChanged and
        /// SetPointChangedFinished, which the public constructor subscribes to.
        /// </summary>
        private SELBERO.PF.R200Prt.UI.Controls.ctrlSwitchModeMeasurement ctrlSwitchModeDisplay;
        private BaseLabel lblCSwitchMode;
        private SELBERO.BaseUI.GenericControl.ctrlSelectionComboBox ctrlSwitchMode;
        private SELBERO.BaseUI.GenericControl.BaseButton btTeachSetPoint1;
        /// <summary>
        /// Each value-state indicator is bound to the same variable as the input beside it and
        /// shares VarWriteValue as its write variable, with AutoWrite and UseValidity set in the
        /// designer code.
        /// </summary>
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSwitchMode;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSetPoint1;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSetPoint2;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSPolarity;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSetpointOffset;
        private SELBERO.BaseUI.GenericControl.BaseButton btTeachSetPoint2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblHeadline;

        /// <summary>
        /// Holds the last resolution factor received; the default of 10 pairs with the one-decimal
        /// default format below.
        /// </summary>
        private int m_ResFactor = 10;
        /// <summary>
        /// The default "0.0" matches the LabelFormat the designer code gives the three numeric text
        /// boxes, so the format is unchanged until a resolution factor arrives.
        /// </summary>
        private string m_FormatStr = "0.0";


        #region Constructor

        /// <summary>
        /// Private parameterless constructor to ensure that the default constructor
        /// in the InitializeComponent method gets called.
        /// </summary>
        private ctrlDisplayParameterSwitchingSignal()
            : base("")
        {
            // This constructor passes an empty menu name to the base and binds no variables, so an
            // instance built this way only shows the designed layout.
            InitializeComponent();
            this.lblDistance.BackColor = UiConsts.CCOLOR_READONLY;
        }


        /// <summary>
        /// Constructor with menuname
        /// </summary>
        /// <param name="menuname"></param>
        public ctrlDisplayParameterSwitchingSignal(string menuname)
            : base(menuname)
        {
            InitializeComponent();

            // Must follow InitializeComponent, which sets the designed size of 801 x 428 and turns
            // on AutoScroll; copying it here makes scroll bars appear when the host shrinks the
            // page below that size.
            this.AutoScrollMinSize = this.Size;

            // Control Variables           
            this.lblHeadline.VariableName = menuname;

            // All five indicators share one write variable; only the per-signal VariableName set
            // further down tells them apart.
            this.ctrlVSSetpointOffset.WriteVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarWriteValue.ToString();
            this.ctrlVSPolarity.WriteVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarWriteValue.ToString();
            this.ctrlVSSetPoint2.WriteVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarWriteValue.ToString();
            this.ctrlVSSetPoint1.WriteVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarWriteValue.ToString();
            this.ctrlVSSwitchMode.WriteVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarWriteValue.ToString();


            // The caption and the unit label both read VarDistance; only the unit label is
            // switched to the Unit label type.
            this.lblCDistance.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDistance.ToString();
            this.lblCUnitDistance.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDistance.ToString();
            this.lblCUnitDistance.LabelType = EnumBaseLabelType.Unit;
            this.lblDistance.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDistanceText.ToString();
            this.lblDistance.BackColor = UiConsts.CCOLOR_READONLY;

            // Range bounds and live distance are the same for both switching signals, so they are
            // bound before the signal branch.
            this.ctrlSwitchModeDisplay.MeasurementRangeMaxVariable = SELBERO.PF.R200Prt.Dtm.VAR.VarRangeMax.ToString();
            this.ctrlSwitchModeDisplay.MeasurementRangeMinVariable = SELBERO.PF.R200Prt.Dtm.VAR.VarRangeMin.ToString();
            this.ctrlSwitchModeDisplay.DistanceVariable = SELBERO.PF.R200Prt.Dtm.VAR.VarDistance.ToString();

            // The three numeric boxes accept only the decimal character set and all validate
            // through the same validation variable.
            this.txtSetPoint1.ValidCharacters = UiConsts.CVALIDDECCHARS;
            this.txtSetPoint2.ValidCharacters = UiConsts.CVALIDDECCHARS;
            this.txtSetpointOffset.ValidCharacters = UiConsts.CVALIDDECCHARS;

            // The validation variable is shared by both signals, so it is set outside the branch.
            this.txtSetPoint1.ValidationVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarValidateVariable.ToString();
            this.txtSetPoint2.ValidationVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarValidateVariable.ToString();
            this.txtSetpointOffset.ValidationVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarValidateVariable.ToString();

            // Exact string match against the signal-1 menu name; any other name, including an
            // empty one, takes the signal-2 branch.
            if (menuname == SELBERO.PF.R200Prt.Dtm.VAR.MenuParameterSwitchingSignal1.ToString())
            {
                // Each group binds the caption label, the input, the graphic's property and the
                // state indicator to one variable, so these controls all refer to the same device
                // value.
                this.lblCSwitchMode.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSwitchMode1.ToString();
                this.ctrlSwitchMode.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSwitchMode1.ToString();
                this.ctrlSwitchModeDisplay.SwitchModeVariable = SELBERO.PF.R200Prt.Dtm.VAR.VarSwitchMode1.ToString();
                this.ctrlVSSwitchMode.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSwitchMode1.ToString();

                this.lblCSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint11.ToString();
                this.lblCUnitSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint11.ToString();
                // Unit labels are given the Unit label type while caption labels keep their
                // designed type.
                this.lblCUnitSetPoint1.LabelType = EnumBaseLabelType.Unit;
                this.txtSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint11.ToString();
                this.ctrlSwitchModeDisplay.SetPoint1Variable = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint11.ToString();
                this.ctrlVSSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint11.ToString();

                this.lblCSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint21.ToString();
                this.lblCUnitSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint21.ToString();
                this.lblCUnitSetPoint2.LabelType = EnumBaseLabelType.Unit;
                this.txtSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint21.ToString();
                this.ctrlSwitchModeDisplay.SetPoint2Variable = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint21.ToString();
                this.ctrlVSSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint21.ToString();

                // Teach buttons carry signal-specific button variables; no click handler is
                // attached in this class.
                this.btTeachSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.ButtonTeachSetPoint11.ToString();
                this.btTeachSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.ButtonTeachSetPoint21.ToString();

                this.lblCSwitchingSignal.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.LabelSwitchingSignal1.ToString();
                this.lblCSwitchingConfiguration.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.LabelSwitchingConfiguration1.ToString();

                this.lblCPolarity.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarPolarity1.ToString();
                this.cmbPolarity.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarPolarity1.ToString();
                this.ctrlSwitchModeDisplay.PolarityVariable = SELBERO.PF.R200Prt.Dtm.VAR.VarPolarity1.ToString();
                this.ctrlVSPolarity.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarPolarity1.ToString();

                this.lblCSetpointOffset.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset1.ToString();
                this.lblCUnitSetPointOffset.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset1.ToString();
                this.lblCUnitSetPointOffset.LabelType = EnumBaseLabelType.Unit;
                this.txtSetpointOffset.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset1.ToString();
                this.ctrlSwitchModeDisplay.SetPointOffsetVariable = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset1.ToString();
                this.ctrlVSSetpointOffset.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset1.ToString();
            }
            else
            {
                // Mirrors the signal-1 branch with the signal-2 variables; a control added to one
                // branch must be added to the other, or it stays unbound for that signal.
                this.lblCSwitchMode.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSwitchMode2.ToString();
                this.ctrlSwitchMode.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSwitchMode2.ToString();
                this.ctrlSwitchModeDisplay.SwitchModeVariable = SELBERO.PF.R200Prt.Dtm.VAR.VarSwitchMode2.ToString();
                this.ctrlVSSwitchMode.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSwitchMode2.ToString();

                this.lblCSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint12.ToString();
                this.lblCUnitSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint12.ToString();
                this.lblCUnitSetPoint1.LabelType = EnumBaseLabelType.Unit;
                this.txtSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint12.ToString();
                this.ctrlSwitchModeDisplay.SetPoint1Variable = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint12.ToString();
                this.ctrlVSSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint12.ToString();

                this.lblCSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint22.ToString();
                this.lblCUnitSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint22.ToString();
                this.lblCUnitSetPoint2.LabelType = EnumBaseLabelType.Unit;
                this.txtSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint22.ToString();
                this.ctrlSwitchModeDisplay.SetPoint2Variable = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint22.ToString();
                this.ctrlVSSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPoint22.ToString();

                this.btTeachSetPoint1.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.ButtonTeachSetPoint12.ToString();
                this.btTeachSetPoint2.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.ButtonTeachSetPoint22.ToString();

                this.lblCSwitchingSignal.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.LabelSwitchingSignal2.ToString();
                this.lblCSwitchingConfiguration.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.LabelSwitchingConfiguration2.ToString();

                this.lblCPolarity.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarPolarity2.ToString();
                this.cmbPolarity.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarPolarity2.ToString();
                this.ctrlSwitchModeDisplay.PolarityVariable = SELBERO.PF.R200Prt.Dtm.VAR.VarPolarity2.ToString();
                this.ctrlVSPolarity.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarPolarity2.ToString();

                this.lblCSetpointOffset.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset2.ToString();
                this.lblCUnitSetPointOffset.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset2.ToString();
                this.lblCUnitSetPointOffset.LabelType = EnumBaseLabelType.Unit;
                this.txtSetpointOffset.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset2.ToString();
                this.ctrlSwitchModeDisplay.SetPointOffsetVariable = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset2.ToString();
                this.ctrlVSSetpointOffset.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarSetPointOffset2.ToString();
            }

            // Subscribed after all bindings are set, so the first drag event already finds the
            // text boxes bound to the chosen signal's set point variables.
            ctrlSwitchModeDisplay.SetPointChanged += new EventHandler<SELBERO.PF.R200Prt.General.EventArgsSetPointChanged>(ctrlSwitchModeDisplay_SetPointChanged);
            ctrlSwitchModeDisplay.SetPointChangedFinished += new EventHandler<SELBERO.PF.R200Prt.General.EventArgsSetPointChanged>(ctrlSwitchModeDisplay_SetPointChangedFinished);
        }
        #endregion

        #region Destructor

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is created nowhere in this class, so the null check is what
            // keeps this from throwing; base disposal always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDistance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCDistance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitDistance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitSetPoint1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtSetPoint1 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCSetPoint1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.cmbPolarity = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.lblCPolarity = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitSetPoint2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtSetPoint2 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCSetPoint2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSwitchingSignal = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSwitchingConfiguration = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSetpointOffset = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitSetPointOffset = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtSetpointOffset = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCSwitchMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.btTeachSetPoint1 = new SELBERO.BaseUI.GenericControl.BaseButton();
            this.btTeachSetPoint2 = new SELBERO.BaseUI.GenericControl.BaseButton();
            this.ctrlVSSetpointOffset = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSPolarity = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSSetPoint2 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSSetPoint1 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSSwitchMode = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlSwitchMode = new SELBERO.BaseUI.GenericControl.ctrlSelectionComboBox();
            this.ctrlSwitchModeDisplay = new SELBERO.PF.R200Prt.UI.Controls.ctrlSwitchModeMeasurement();
            this.lblHeadline = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.SuspendLayout();
            // 
            // lblDistance
            // 
            this.lblDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDistance.Dataset = SELBERO.BaseUI.enumDataset.System;
            this.lblDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistance.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Process;
            this.lblDistance.Location = new System.Drawing.Point(145, 119);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(66, 22);
            this.lblDistance.TabIndex = 86;
            this.lblDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDistance.UseMnemonic = false;
            // 
            // lblCDistance
            // 
            this.lblCDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDistance.Location = new System.Drawing.Point(35, 119);
            this.lblCDistance.Name = "lblCDistance";
            this.lblCDistance.Size = new System.Drawing.Size(115, 18);
            this.lblCDistance.TabIndex = 87;
            this.lblCDistance.Text = "#Distance#";
            this.lblCDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCDistance.UseMnemonic = false;
            // 
            // lblCUnitDistance
            // 
            this.lblCUnitDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitDistance.Location = new System.Drawing.Point(217, 119);
            this.lblCUnitDistance.Name = "lblCUnitDistance";
            this.lblCUnitDistance.Size = new System.Drawing.Size(70, 18);
            this.lblCUnitDistance.TabIndex = 88;
            this.lblCUnitDistance.Text = "#mm#";
            this.lblCUnitDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitDistance.UseMnemonic = false;
            // 
            // lblCUnitSetPoint1
            // 
            this.lblCUnitSetPoint1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitSetPoint1.Location = new System.Drawing.Point(217, 158);
            this.lblCUnitSetPoint1.Name = "lblCUnitSetPoint1";
            this.lblCUnitSetPoint1.Size = new System.Drawing.Size(70, 18);
            this.lblCUnitSetPoint1.TabIndex = 91;
            this.lblCUnitSetPoint1.Text = "#mm#";
            this.lblCUnitSetPoint1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitSetPoint1.UseMnemonic = false;
            // 
            // txtSetPoint1
            // 
            this.txtSetPoint1.BackColor = System.Drawing.SystemColors.Window;
            this.txtSetPoint1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSetPoint1.HelpContextId = null;
            this.txtSetPoint1.LabelFormat = "0.0";
            this.txtSetPoint1.Location = new System.Drawing.Point(145, 158);
            this.txtSetPoint1.MaxLength = 6;
            this.txtSetPoint1.Name = "txtSetPoint1";
            this.txtSetPoint1.ReadonlyHandlingMode = SELBERO.BaseUI.enumReadonlyHandlingMode.Disabled;
            this.txtSetPoint1.Size = new System.Drawing.Size(66, 22);
            this.txtSetPoint1.TabIndex = 0;
            // 
            // lblCSetPoint1
            // 
            this.lblCSetPoint1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSetPoint1.Location = new System.Drawing.Point(35, 158);
            this.lblCSetPoint1.Name = "lblCSetPoint1";
            this.lblCSetPoint1.ReadonlyHandlingMode = SELBERO.BaseUI.enumReadonlyHandlingMode.Disabled;
            this.lblCSetPoint1.Size = new System.Drawing.Size(116, 22);
            this.lblCSetPoint1.TabIndex = 90;
            this.lblCSetPoint1.Text = "#SetPoint1#";
            this.lblCSetPoint1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCSetPoint1.UseHandling = true;
            this.lblCSetPoint1.UseMnemonic = false;
            // 
            // cmbPolarity
            // 
            this.cmbPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPolarity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPolarity.Location = new System.Drawing.Point(39, 387);
            this.cmbPolarity.Name = "cmbPolarity";
            this.cmbPolarity.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbPolarity.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.Value;
            this.cmbPolarity.Size = new System.Drawing.Size(202, 24);
            this.cmbPolarity.TabIndex = 3;
            // 
            // lblCPolarity
            // 
            this.lblCPolarity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCPolarity.Location = new System.Drawing.Point(36, 358);
            this.lblCPolarity.Name = "lblCPolarity";
            this.lblCPolarity.Size = new System.Drawing.Size(116, 22);
            this.lblCPolarity.TabIndex = 93;
            this.lblCPolarity.Text = "#Polarity#";
            this.lblCPolarity.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCPolarity.UseMnemonic = false;
            // 
            // lblCUnitSetPoint2
            // 
            this.lblCUnitSetPoint2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitSetPoint2.Location = new System.Drawing.Point(217, 197);
            this.lblCUnitSetPoint2.Name = "lblCUnitSetPoint2";
            this.lblCUnitSetPoint2.Size = new System.Drawing.Size(70, 18);
            this.lblCUnitSetPoint2.TabIndex = 96;
            this.lblCUnitSetPoint2.Text = "#mm#";
            this.lblCUnitSetPoint2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitSetPoint2.UseMnemonic = false;
            // 
            // txtSetPoint2
            // 
            this.txtSetPoint2.BackColor = System.Drawing.SystemColors.Window;
            this.txtSetPoint2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSetPoint2.HelpContextId = null;
            this.txtSetPoint2.LabelFormat = "0.0";
            this.txtSetPoint2.Location = new System.Drawing.Point(145, 197);
            this.txtSetPoint2.MaxLength = 6;
            this.txtSetPoint2.Name = "txtSetPoint2";
            this.txtSetPoint2.ReadonlyHandlingMode = SELBERO.BaseUI.enumReadonlyHandlingMode.Disabled;
            this.txtSetPoint2.Size = new System.Drawing.Size(66, 22);
            this.txtSetPoint2.TabIndex = 1;
            // 
            // lblCSetPoint2
            // 
            this.lblCSetPoint2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSetPoint2.Location = new System.Drawing.Point(35, 197);
            this.lblCSetPoint2.Name = "lblCSetPoint2";
            this.lblCSetPoint2.ReadonlyHandlingMode = SELBERO.BaseUI.enumReadonlyHandlingMode.Disabled;
            this.lblCSetPoint2.Size = new System.Drawing.Size(116, 22);
            this.lblCSetPoint2.TabIndex = 95;
            this.lblCSetPoint2.Text = "#SetPoint2#";
            this.lblCSetPoint2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCSetPoint2.UseHandling = true;
            this.lblCSetPoint2.UseMnemonic = false;
            // 
            // lblCSwitchingSignal
            // 
            this.lblCSwitchingSignal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSwitchingSignal.Location = new System.Drawing.Point(36, 267);
            this.lblCSwitchingSignal.Name = "lblCSwitchingSignal";
            this.lblCSwitchingSignal.Size = new System.Drawing.Size(255, 22);
            this.lblCSwitchingSignal.TabIndex = 97;
            this.lblCSwitchingSignal.Text = "#SwitchingSignalN#";
            this.lblCSwitchingSignal.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCSwitchingSignal.UseMnemonic = false;
            // 
            // lblCSwitchingConfiguration
            // 
            this.lblCSwitchingConfiguration.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSwitchingConfiguration.Location = new System.Drawing.Point(8, 329);
            this.lblCSwitchingConfiguration.Name = "lblCSwitchingConfiguration";
            this.lblCSwitchingConfiguration.Size = new System.Drawing.Size(483, 28);
            this.lblCSwitchingConfiguration.TabIndex = 98;
            this.lblCSwitchingConfiguration.Text = "#SwitchingConfiguration#";
            this.lblCSwitchingConfiguration.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCSwitchingConfiguration.UseMnemonic = false;
            // 
            // lblCSetpointOffset
            // 
            this.lblCSetpointOffset.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSetpointOffset.Location = new System.Drawing.Point(319, 358);
            this.lblCSetpointOffset.Name = "lblCSetpointOffset";
            this.lblCSetpointOffset.ReadonlyHandlingMode = SELBERO.BaseUI.enumReadonlyHandlingMode.Disabled;
            this.lblCSetpointOffset.Size = new System.Drawing.Size(161, 22);
            this.lblCSetpointOffset.TabIndex = 99;
            this.lblCSetpointOffset.Text = "#SetpointOffset#";
            this.lblCSetpointOffset.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCSetpointOffset.UseHandling = true;
            this.lblCSetpointOffset.UseMnemonic = false;
            // 
            // lblCUnitSetPointOffset
            // 
            this.lblCUnitSetPointOffset.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitSetPointOffset.Location = new System.Drawing.Point(508, 387);
            this.lblCUnitSetPointOffset.Name = "lblCUnitSetPointOffset";
            this.lblCUnitSetPointOffset.Size = new System.Drawing.Size(70, 18);
            this.lblCUnitSetPointOffset.TabIndex = 101;
            this.lblCUnitSetPointOffset.Text = "#mm#";
            this.lblCUnitSetPointOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitSetPointOffset.UseMnemonic = false;
            // 
            // txtSetpointOffset
            // 
            this.txtSetpointOffset.BackColor = System.Drawing.SystemColors.Window;
            this.txtSetpointOffset.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSetpointOffset.HelpContextId = null;
            this.txtSetpointOffset.LabelFormat = "0.0";
            this.txtSetpointOffset.Location = new System.Drawing.Point(319, 387);
            this.txtSetpointOffset.MaxLength = 6;
            this.txtSetpointOffset.Name = "txtSetpointOffset";
            this.txtSetpointOffset.ReadonlyHandlingMode = SELBERO.BaseUI.enumReadonlyHandlingMode.Disabled;
            this.txtSetpointOffset.Size = new System.Drawing.Size(180, 22);
            this.txtSetpointOffset.TabIndex = 4;
            // 
            // lblCSwitchMode
            // 
            this.lblCSwitchMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSwitchMode.Location = new System.Drawing.Point(363, 39);
            this.lblCSwitchMode.Name = "lblCSwitchMode";
            this.lblCSwitchMode.Size = new System.Drawing.Size(248, 22);
            this.lblCSwitchMode.TabIndex = 103;
            this.lblCSwitchMode.Text = "#SwitchMode#";
            this.lblCSwitchMode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblCSwitchMode.UseMnemonic = false;
            // 
            // btTeachSetPoint1
            // 
            this.btTeachSetPoint1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTeachSetPoint1.Location = new System.Drawing.Point(709, 158);
            this.btTeachSetPoint1.Name = "btTeachSetPoint1";
            this.btTeachSetPoint1.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btTeachSetPoint1.Size = new System.Drawing.Size(81, 26);
            this.btTeachSetPoint1.TabIndex = 133;
            this.btTeachSetPoint1.TabStop = false;
            this.btTeachSetPoint1.Text = "#Teach#";
            this.btTeachSetPoint1.ValueColor = System.Drawing.SystemColors.Control;
            // 
            // btTeachSetPoint2
            // 
            this.btTeachSetPoint2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTeachSetPoint2.Location = new System.Drawing.Point(709, 197);
            this.btTeachSetPoint2.Name = "btTeachSetPoint2";
            this.btTeachSetPoint2.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btTeachSetPoint2.Size = new System.Drawing.Size(81, 26);
            this.btTeachSetPoint2.TabIndex = 134;
            this.btTeachSetPoint2.TabStop = false;
            this.btTeachSetPoint2.Text = "#Teach#";
            this.btTeachSetPoint2.ValueColor = System.Drawing.SystemColors.Control;
            // 
            // ctrlVSSetpointOffset
            // 
            this.ctrlVSSetpointOffset.AutoWrite = true;
            this.ctrlVSSetpointOffset.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Variable;
            this.ctrlVSSetpointOffset.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UsedLonger;
            this.ctrlVSSetpointOffset.Location = new System.Drawing.Point(289, 387);
            this.ctrlVSSetpointOffset.Name = "ctrlVSSetpointOffset";
            this.ctrlVSSetpointOffset.ShowBorder = false;
            this.ctrlVSSetpointOffset.ShowStatus = false;
            this.ctrlVSSetpointOffset.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSSetpointOffset.TabIndex = 139;
            this.ctrlVSSetpointOffset.UseValidity = true;
            // 
            // ctrlVSPolarity
            // 
            this.ctrlVSPolarity.AutoWrite = true;
            this.ctrlVSPolarity.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Variable;
            this.ctrlVSPolarity.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UsedLonger;
            this.ctrlVSPolarity.Location = new System.Drawing.Point(6, 387);
            this.ctrlVSPolarity.Name = "ctrlVSPolarity";
            this.ctrlVSPolarity.ShowBorder = false;
            this.ctrlVSPolarity.ShowStatus = false;
            this.ctrlVSPolarity.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSPolarity.TabIndex = 138;
            this.ctrlVSPolarity.UseValidity = true;
            // 
            // ctrlVSSetPoint2
            // 
            this.ctrlVSSetPoint2.AutoWrite = true;
            this.ctrlVSSetPoint2.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UsedLonger;
            this.ctrlVSSetPoint2.Location = new System.Drawing.Point(5, 197);
            this.ctrlVSSetPoint2.Name = "ctrlVSSetPoint2";
            this.ctrlVSSetPoint2.ShowBorder = false;
            this.ctrlVSSetPoint2.ShowStatus = false;
            this.ctrlVSSetPoint2.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSSetPoint2.TabIndex = 137;
            this.ctrlVSSetPoint2.UseValidity = true;
            // 
            // ctrlVSSetPoint1
            // 
            this.ctrlVSSetPoint1.AutoWrite = true;
            this.ctrlVSSetPoint1.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UsedLonger;
            this.ctrlVSSetPoint1.Location = new System.Drawing.Point(5, 158);
            this.ctrlVSSetPoint1.Name = "ctrlVSSetPoint1";
            this.ctrlVSSetPoint1.ShowBorder = false;
            this.ctrlVSSetPoint1.ShowStatus = false;
            this.ctrlVSSetPoint1.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSSetPoint1.TabIndex = 136;
            this.ctrlVSSetPoint1.UseValidity = true;
            // 
            // ctrlVSSwitchMode
            // 
            this.ctrlVSSwitchMode.AutoWrite = true;
            this.ctrlVSSwitchMode.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Variable;
            this.ctrlVSSwitchMode.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UsedLonger;
            this.ctrlVSSwitchMode.Location = new System.Drawing.Point(292, 70);
            this.ctrlVSSwitchMode.Name = "ctrlVSSwitchMode";
            this.ctrlVSSwitchMode.ShowBorder = false;
            this.ctrlVSSwitchMode.ShowStatus = false;
            this.ctrlVSSwitchMode.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSSwitchMode.TabIndex = 135;
            this.ctrlVSSwitchMode.UseValidity = true;
            // 
            // ctrlSwitchMode
            // 
            this.ctrlSwitchMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlSwitchMode.Location = new System.Drawing.Point(363, 68);
            this.ctrlSwitchMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ctrlSwitchMode.Name = "ctrlSwitchMode";
            this.ctrlSwitchMode.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.ctrlSwitchMode.ShowBorder = false;
            this.ctrlSwitchMode.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ItemValue;
            this.ctrlSwitchMode.ShowToBeWrittenState = true;
            this.ctrlSwitchMode.Size = new System.Drawing.Size(248, 30);
            this.ctrlSwitchMode.TabIndex = 2;
            // 
            // ctrlSwitchModeDisplay
            // 
            this.ctrlSwitchModeDisplay.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlSwitchModeDisplay.Location = new System.Drawing.Point(268, 110);
            this.ctrlSwitchModeDisplay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlSwitchModeDisplay.Name = "ctrlSwitchModeDisplay";
            this.ctrlSwitchModeDisplay.ShowBorder = false;
            this.ctrlSwitchModeDisplay.Size = new System.Drawing.Size(435, 189);
            this.ctrlSwitchModeDisplay.TabIndex = 102;
            this.ctrlSwitchModeDisplay.TabStop = false;
            // 
            // lblHeadline
            // 
            this.lblHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeadline.Location = new System.Drawing.Point(8, 6);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(508, 28);
            this.lblHeadline.TabIndex = 140;
            this.lblHeadline.Text = "#HEADLINE#";
            this.lblHeadline.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblHeadline.UseMnemonic = false;
            // 
            // ctrlDisplayParameterSwitchingSignal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.ctrlVSSetpointOffset);
            this.Controls.Add(this.ctrlVSPolarity);
            this.Controls.Add(this.ctrlVSSetPoint2);
            this.Controls.Add(this.ctrlVSSetPoint1);
            this.Controls.Add(this.ctrlVSSwitchMode);
            this.Controls.Add(this.btTeachSetPoint2);
            this.Controls.Add(this.btTeachSetPoint1);
            this.Controls.Add(this.ctrlSwitchMode);
            this.Controls.Add(this.lblCSwitchMode);
            this.Controls.Add(this.ctrlSwitchModeDisplay);
            this.Controls.Add(this.lblCUnitSetPointOffset);
            this.Controls.Add(this.txtSetpointOffset);
            this.Controls.Add(this.lblCSetpointOffset);
            this.Controls.Add(this.lblCSwitchingConfiguration);
            this.Controls.Add(this.lblCSwitchingSignal);
            this.Controls.Add(this.lblCUnitSetPoint2);
            this.Controls.Add(this.txtSetPoint2);
            this.Controls.Add(this.lblCSetPoint2);
            this.Controls.Add(this.lblCPolarity);
            this.Controls.Add(this.cmbPolarity);
            this.Controls.Add(this.lblCUnitSetPoint1);
            this.Controls.Add(this.txtSetPoint1);
            this.Controls.Add(this.lblCSetPoint1);
            this.Controls.Add(this.lblCUnitDistance);
            this.Controls.Add(this.lblDistance);
            this.Controls.Add(this.lblCDistance);
            this.Name = "ctrlDisplayParameterSwitchingSignal";
            this.Size = new System.Drawing.Size(801, 428);
            this.Controls.SetChildIndex(this.lblCDistance, 0);
            this.Controls.SetChildIndex(this.lblDistance, 0);
            this.Controls.SetChildIndex(this.lblCUnitDistance, 0);
            this.Controls.SetChildIndex(this.lblCSetPoint1, 0);
            this.Controls.SetChildIndex(this.txtSetPoint1, 0);
            this.Controls.SetChildIndex(this.lblCUnitSetPoint1, 0);
            this.Controls.SetChildIndex(this.cmbPolarity, 0);
            this.Controls.SetChildIndex(this.lblCPolarity, 0);
            this.Controls.SetChildIndex(this.lblCSetPoint2, 0);
            this.Controls.SetChildIndex(this.txtSetPoint2, 0);
            this.Controls.SetChildIndex(this.lblCUnitSetPoint2, 0);
            this.Controls.SetChildIndex(this.lblCSwitchingSignal, 0);
            this.Controls.SetChildIndex(this.lblCSwitchingConfiguration, 0);
            this.Controls.SetChildIndex(this.lblCSetpointOffset, 0);
            this.Controls.SetChildIndex(this.txtSetpointOffset, 0);
            this.Controls.SetChildIndex(this.lblCUnitSetPointOffset, 0);
            this.Controls.SetChildIndex(this.ctrlSwitchModeDisplay, 0);
            this.Controls.SetChildIndex(this.lblCSwitchMode, 0);
            this.Controls.SetChildIndex(this.ctrlSwitchMode, 0);
            this.Controls.SetChildIndex(this.btTeachSetPoint1, 0);
            this.Controls.SetChildIndex(this.btTeachSetPoint2, 0);
            this.Controls.SetChildIndex(this.ctrlVSSwitchMode, 0);
            this.Controls.SetChildIndex(this.ctrlVSSetPoint1, 0);
            this.Controls.SetChildIndex(this.ctrlVSSetPoint2, 0);
            this.Controls.SetChildIndex(this.ctrlVSPolarity, 0);
            this.Controls.SetChildIndex(this.ctrlVSSetpointOffset, 0);
            this.Controls.SetChildIndex(this.lblHeadline, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        //-------------------------------------------------------------------------
        //  Override functions
        //-------------------------------------------------------------------------

        protected override void OnInitialised()
        {
            // Base initialisation runs first, then the page subscribes to the device resolution
            // factor with UIDatatItem_Update as its callback.
            base.OnInitialised();
            // A one-element attribute array holding the default enum value is passed along with
            // the subscription.
            DisplayManager.AddUIDataItem(enumDataset.Device, SELBERO.PF.R200Prt.Dtm.VAR.VarResolutionFactor.ToString(), UIDatatItem_Update, new enumVarAttribute[1]);
        }

        /// <summary>
        /// Callback on which fresh data from the device/device dtm arrives
        /// </summary>
        /// <param name="item">Information about which variable has changed</param>
        /// <param name="attribute">Status (this parameter is currently not used)</param>
        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            // Callbacks can still arrive after the page is disposed; touching its controls then
            // would fail, so such updates are dropped.
            if (!this.IsDisposed)
            {
                // Device updates may come from another thread; the call is queued on the UI thread
                // with the same arguments and this pass returns, so the work happens once, on the
                // UI thread.
                if (this.InvokeRequired)
                {
                    // BeginInvoke does not wait, so the calling thread is not blocked while the UI
                    // thread is busy.
                    BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), item, attribute);
                    return;
                }

                // Device VariableUpdate
                if (item.VariableName == SELBERO.PF.R200Prt.Dtm.VAR.VarResolutionFactor.ToString())
                {
                    // The incoming value is unboxed as an int.
                    int value = (int)item.Value;

                    // Builds one decimal digit per factor of ten: 1 or less (including 0 and
                    // negatives) gives "0", 10 gives "0.0", 100 gives "0.00" and 1000 gives
                    // "0.000". Other values follow the same integer division, so 5 gives "0.0" and
                    // 50 gives "0.00".
                    m_FormatStr = "0";
                    m_ResFactor = value;

                    if (value > 1)
                    {
                        m_FormatStr += ".0";

                        // Starting from one digit, each pass divides by ten until the value is 10
                        // or less, adding a digit each time: 1000 goes to 100, then 10, adding two
                        // digits after the first.
                        while (value > 10)
                        {
                            value = value / 10;
                            m_FormatStr += "0";
                        }
                    }

                    // Only the three editable numeric boxes are reformatted; the distance label
                    // keeps whatever format its own binding gives it.
                    this.txtSetPoint1.LabelFormat = m_FormatStr;
                    this.txtSetPoint2.LabelFormat = m_FormatStr;
                    this.txtSetpointOffset.LabelFormat = m_FormatStr;
                }
            }
        }


        /// <summary>
        /// Uses the set points that were being dragged on the set point label to update the textboxes with the current value.
        /// But it doesn't write the values to the device yet.
        /// </summary>
        void ctrlSwitchModeDisplay_SetPointChanged(object sender, SELBERO.PF.R200Prt.General.EventArgsSetPointChanged e)
        {
            // Runs for each drag step and only changes the text shown in the box, so the device is
            // not written during the drag; set point values other than the two handled cases are
            // ignored.
            switch (e.SetPoint)
            {
                case SELBERO.PF.R200Prt.General.enumSetPoint.SetPoint1:
                    txtSetPoint1.SetValue(e.Value);
                    break;
                case SELBERO.PF.R200Prt.General.enumSetPoint.SetPoint2:
                    txtSetPoint2.SetValue(e.Value);
                    break;
            }
        }


        /// <summary>
        /// After set points were being dragged on the set point label, this writes the values to the device. 
        /// </summary>
        void ctrlSwitchModeDisplay_SetPointChangedFinished(object sender, SELBERO.PF.R200Prt.General.EventArgsSetPointChanged e)
        {
            // Runs once when the drag ends and writes the value the text box now holds, so the
            // device receives only the final drag position, not each step.
            switch (e.SetPoint)
            {
                case SELBERO.PF.R200Prt.General.enumSetPoint.SetPoint1:
                    // Relies on SetPointChanged having already put the dragged value into the box;
                    // WriteValue sends whatever the box holds.
                    txtSetPoint1.WriteValue();
                    break;
                case SELBERO.PF.R200Prt.General.enumSetPoint.SetPoint2:
                    txtSetPoint2.WriteValue();
                    break;
            }
        }


    }
}
