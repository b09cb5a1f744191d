/*
 * Builds a device diagnosis page as a WinForms control with a fixed layout of captions, read-only
 * value fields, a temperature indicator, a device status display and two LED indicators. The
 * constructor then binds each control to a variable by setting its VariableName from the VAR
 * enumeration. InitializeComponent has to run first, because it creates the controls that the
 * bindings use. A caption and the value control beside it share one variable name.
 */
using System.ComponentModel;

using System.Drawing;

using System.Windows.Forms;
using System.Runtime.InteropServices;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.R200Prt.Ui.Controls;
using SELBERO.PF.BaseUi.General;

namespace SELBERO.PF.R200Prt.UI.Display
{
    [ComVisible(false)]
    public class ctrlDisplayDiagnosisDevice : ctrlBaseDisplayControl
    {
        private System.ComponentModel.Container components = null;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceDiagnosis;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceStatus;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceState;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOperationHours;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCTemperatureIndication;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCLocalControlEnabled;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCEmitterDisabled;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblOperationHours;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitOperationHours;
        private ctrlTemperatureIndication ctrlTemperatureIndication;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlLED ctrlLEDEmitterDisabled;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlLED ctrlLEDLocalControlEnabled;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOperation;
        private ctrlDeviceStatus ctrlDeviceStatus;

        /// <summary>
        /// The base class receives the menu identifier as a string.
        /// </summary>
        public ctrlDisplayDiagnosisDevice(): base(VAR.MenuDiagnosisDevice.ToString())
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            lblCOperation.VariableName = VAR.LabelOperationMonitor.ToString();

            // The caption, the value field and the unit label all bind to VarOperationHours, and
            // the unit label is marked as LabelType Unit.
            lblCOperationHours.VariableName = VAR.VarOperationHours.ToString();

            lblOperationHours.VariableName = VAR.VarOperationHours.ToString();
            // Value displays get the read-only background colour, unlike the caption labels.
            lblOperationHours.BackColor = UiConsts.CCOLOR_READONLY;

            lblCUnitOperationHours.VariableName = VAR.VarOperationHours.ToString();
            lblCUnitOperationHours.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;

            lblCTemperatureIndication.VariableName = VAR.VarTemperatureIndication.ToString();

            ctrlTemperatureIndication.VariableName = VAR.VarTemperatureIndication.ToString();
            ctrlTemperatureIndication.BackColor = UiConsts.CCOLOR_READONLY;

            lblCDeviceDiagnosis.VariableName = VAR.LabelDeviceDiagnosis.ToString();

            lblCDeviceStatus.VariableName = VAR.VarDeviceStatus.ToString();

            ctrlDeviceStatus.VariableName = VAR.VarDeviceStatus.ToString();
            ctrlDeviceStatus.BackColor = UiConsts.CCOLOR_READONLY;

            lblCDeviceState.VariableName = VAR.LabelDeviceState.ToString();

            lblCEmitterDisabled.VariableName = VAR.VarEmitterDisabled.ToString();
            ctrlLEDEmitterDisabled.VariableName = VAR.VarEmitterDisabled.ToString();

            lblCLocalControlEnabled.VariableName = VAR.VarLocalControlEnabled.ToString();
            ctrlLEDLocalControlEnabled.VariableName = VAR.VarLocalControlEnabled.ToString();

            // AutoScroll is enabled in InitializeComponent, so this makes the designer size of
            // 382x368 the minimum scroll area, and scroll bars appear when the control is shrunk
            // below it.
            AutoScrollMinSize = Size;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so it stays null unless set elsewhere.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call moves a control to index 0, so lblCOperation, the last one
        /// moved, ends up frontmost in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCDeviceDiagnosis = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCDeviceStatus = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCDeviceState = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCOperationHours = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCTemperatureIndication = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCLocalControlEnabled = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCEmitterDisabled = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblOperationHours = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitOperationHours = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlTemperatureIndication = new ctrlTemperatureIndication();
            this.ctrlDeviceStatus = new ctrlDeviceStatus();
            this.ctrlLEDEmitterDisabled = new SELBERO.PF.BaseUi.UI.Controls.ctrlLED();
            this.ctrlLEDLocalControlEnabled = new SELBERO.PF.BaseUi.UI.Controls.ctrlLED();
            this.lblCOperation = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.SuspendLayout();
            // 
            // lblCDeviceDiagnosis
            // 
            this.lblCDeviceDiagnosis.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDeviceDiagnosis.Location = new System.Drawing.Point(8, 184);
            this.lblCDeviceDiagnosis.Name = "lblCDeviceDiagnosis";
            this.lblCDeviceDiagnosis.Size = new System.Drawing.Size(289, 28);
            this.lblCDeviceDiagnosis.TabIndex = 99;
            this.lblCDeviceDiagnosis.Text = "#DeviceDiagnosis#";
            this.lblCDeviceDiagnosis.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCDeviceDiagnosis.UseMnemonic = false;
            this.lblCDeviceDiagnosis.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // lblCDeviceStatus
            // 
            this.lblCDeviceStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDeviceStatus.Location = new System.Drawing.Point(36, 213);
            this.lblCDeviceStatus.Name = "lblCDeviceStatus";
            this.lblCDeviceStatus.Size = new System.Drawing.Size(221, 22);
            this.lblCDeviceStatus.TabIndex = 101;
            this.lblCDeviceStatus.Text = "#DeviceStatus#";
            this.lblCDeviceStatus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCDeviceStatus.UseMnemonic = false;
            this.lblCDeviceStatus.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // lblCDeviceState
            // 
            this.lblCDeviceState.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDeviceState.Location = new System.Drawing.Point(36, 271);
            this.lblCDeviceState.Name = "lblCDeviceState";
            this.lblCDeviceState.Size = new System.Drawing.Size(221, 22);
            this.lblCDeviceState.TabIndex = 102;
            this.lblCDeviceState.Text = "#DeviceState#";
            this.lblCDeviceState.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCDeviceState.UseMnemonic = false;
            this.lblCDeviceState.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // lblCOperationHours
            // 
            this.lblCOperationHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCOperationHours.Location = new System.Drawing.Point(36, 39);
            this.lblCOperationHours.Name = "lblCOperationHours";
            this.lblCOperationHours.Size = new System.Drawing.Size(221, 22);
            this.lblCOperationHours.TabIndex = 103;
            this.lblCOperationHours.Text = "#OperationHours#";
            this.lblCOperationHours.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCOperationHours.UseMnemonic = false;
            this.lblCOperationHours.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // lblCTemperatureIndication
            // 
            this.lblCTemperatureIndication.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTemperatureIndication.Location = new System.Drawing.Point(36, 97);
            this.lblCTemperatureIndication.Name = "lblCTemperatureIndication";
            this.lblCTemperatureIndication.Size = new System.Drawing.Size(221, 22);
            this.lblCTemperatureIndication.TabIndex = 104;
            this.lblCTemperatureIndication.Text = "#TempratureIndication#";
            this.lblCTemperatureIndication.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCTemperatureIndication.UseMnemonic = false;
            this.lblCTemperatureIndication.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // lblCLocalControlEnabled
            // 
            this.lblCLocalControlEnabled.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCLocalControlEnabled.Location = new System.Drawing.Point(36, 329);
            this.lblCLocalControlEnabled.Name = "lblCLocalControlEnabled";
            this.lblCLocalControlEnabled.Size = new System.Drawing.Size(194, 22);
            this.lblCLocalControlEnabled.TabIndex = 105;
            this.lblCLocalControlEnabled.Text = "#LocalControlEnabled#";
            this.lblCLocalControlEnabled.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCLocalControlEnabled.UseMnemonic = false;
            this.lblCLocalControlEnabled.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // lblCEmitterDisabled
            // 
            this.lblCEmitterDisabled.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCEmitterDisabled.Location = new System.Drawing.Point(36, 300);
            this.lblCEmitterDisabled.Name = "lblCEmitterDisabled";
            this.lblCEmitterDisabled.Size = new System.Drawing.Size(194, 22);
            this.lblCEmitterDisabled.TabIndex = 106;
            this.lblCEmitterDisabled.Text = "#EmitterDisabled#";
            this.lblCEmitterDisabled.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCEmitterDisabled.UseMnemonic = false;
            this.lblCEmitterDisabled.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // lblOperationHours
            // 
            this.lblOperationHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOperationHours.Dataset = SELBERO.BaseUI.enumDataset.MonitorData;
            this.lblOperationHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperationHours.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Default;
            this.lblOperationHours.Location = new System.Drawing.Point(36, 68);
            this.lblOperationHours.Name = "lblOperationHours";
            this.lblOperationHours.Size = new System.Drawing.Size(191, 22);
            this.lblOperationHours.TabIndex = 107;
            this.lblOperationHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOperationHours.UseMnemonic = false;
            this.lblOperationHours.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // lblCUnitOperationHours
            // 
            this.lblCUnitOperationHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitOperationHours.Location = new System.Drawing.Point(233, 68);
            this.lblCUnitOperationHours.Name = "lblCUnitOperationHours";
            this.lblCUnitOperationHours.Size = new System.Drawing.Size(47, 22);
            this.lblCUnitOperationHours.TabIndex = 108;
            this.lblCUnitOperationHours.Text = "#h#";
            this.lblCUnitOperationHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitOperationHours.UseMnemonic = false;
            this.lblCUnitOperationHours.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // ctrlTemperatureIndication
            // 
            this.ctrlTemperatureIndication.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTemperatureIndication.Dataset = SELBERO.BaseUI.enumDataset.MonitorData;
            this.ctrlTemperatureIndication.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlTemperatureIndication.Location = new System.Drawing.Point(36, 126);
            this.ctrlTemperatureIndication.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlTemperatureIndication.Name = "ctrlTemperatureIndication";
            this.ctrlTemperatureIndication.ShowBorder = false;
            this.ctrlTemperatureIndication.Size = new System.Drawing.Size(221, 22);
            this.ctrlTemperatureIndication.TabIndex = 109;
            // 
            // ctrlDeviceStatus
            // 
            this.ctrlDeviceStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlDeviceStatus.Dataset = SELBERO.BaseUI.enumDataset.MonitorData;
            this.ctrlDeviceStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlDeviceStatus.Location = new System.Drawing.Point(36, 242);
            this.ctrlDeviceStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlDeviceStatus.Name = "ctrlDeviceStatus";
            this.ctrlDeviceStatus.ShowBorder = false;
            this.ctrlDeviceStatus.Size = new System.Drawing.Size(337, 22);
            this.ctrlDeviceStatus.TabIndex = 110;
            // 
            // ctrlLEDEmitterDisabled
            // 
            this.ctrlLEDEmitterDisabled.BackColor = System.Drawing.Color.Transparent;
            this.ctrlLEDEmitterDisabled.Dataset = SELBERO.BaseUI.enumDataset.MonitorData;
            this.ctrlLEDEmitterDisabled.Location = new System.Drawing.Point(236, 304);
            this.ctrlLEDEmitterDisabled.Name = "ctrlLEDEmitterDisabled";
            this.ctrlLEDEmitterDisabled.ShowBorder = false;
            this.ctrlLEDEmitterDisabled.Size = new System.Drawing.Size(20, 18);
            this.ctrlLEDEmitterDisabled.TabIndex = 111;
            this.ctrlLEDEmitterDisabled.Value = 0;
            // 
            // ctrlLEDLocalControlEnabled
            // 
            this.ctrlLEDLocalControlEnabled.BackColor = System.Drawing.Color.Transparent;
            this.ctrlLEDLocalControlEnabled.Dataset = SELBERO.BaseUI.enumDataset.MonitorData;
            this.ctrlLEDLocalControlEnabled.Location = new System.Drawing.Point(236, 333);
            this.ctrlLEDLocalControlEnabled.Name = "ctrlLEDLocalControlEnabled";
            this.ctrlLEDLocalControlEnabled.ShowBorder = false;
            this.ctrlLEDLocalControlEnabled.Size = new System.Drawing.Size(20, 18);
            this.ctrlLEDLocalControlEnabled.TabIndex = 112;
            this.ctrlLEDLocalControlEnabled.Value = 0;
            // 
            // lblCOperation
            // 
            this.lblCOperation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCOperation.Location = new System.Drawing.Point(8, 6);
            this.lblCOperation.Name = "lblCOperation";
            this.lblCOperation.Size = new System.Drawing.Size(289, 28);
            this.lblCOperation.TabIndex = 113;
            this.lblCOperation.Text = "#DeviceDiagnosis#";
            this.lblCOperation.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCOperation.UseMnemonic = false;
            this.lblCOperation.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Dependent;
            // 
            // ctrlDisplayDiagnosisDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblCOperation);
            this.Controls.Add(this.ctrlLEDLocalControlEnabled);
            this.Controls.Add(this.ctrlLEDEmitterDisabled);
            this.Controls.Add(this.ctrlDeviceStatus);
            this.Controls.Add(this.ctrlTemperatureIndication);
            this.Controls.Add(this.lblCUnitOperationHours);
            this.Controls.Add(this.lblOperationHours);
            this.Controls.Add(this.lblCEmitterDisabled);
            this.Controls.Add(this.lblCLocalControlEnabled);
            this.Controls.Add(this.lblCTemperatureIndication);
            this.Controls.Add(this.lblCOperationHours);
            this.Controls.Add(this.lblCDeviceState);
            this.Controls.Add(this.lblCDeviceStatus);
            this.Controls.Add(this.lblCDeviceDiagnosis);
            this.Name = "ctrlDisplayDiagnosisDevice";
            this.Size = new System.Drawing.Size(382, 368);
            this.Controls.SetChildIndex(this.lblCDeviceDiagnosis, 0);
            this.Controls.SetChildIndex(this.lblCDeviceStatus, 0);
            this.Controls.SetChildIndex(this.lblCDeviceState, 0);
            this.Controls.SetChildIndex(this.lblCOperationHours, 0);
            this.Controls.SetChildIndex(this.lblCTemperatureIndication, 0);
            this.Controls.SetChildIndex(this.lblCLocalControlEnabled, 0);
            this.Controls.SetChildIndex(this.lblCEmitterDisabled, 0);
            this.Controls.SetChildIndex(this.lblOperationHours, 0);
            this.Controls.SetChildIndex(this.lblCUnitOperationHours, 0);
            this.Controls.SetChildIndex(this.ctrlTemperatureIndication, 0);
            this.Controls.SetChildIndex(this.ctrlDeviceStatus, 0);
            this.Controls.SetChildIndex(this.ctrlLEDEmitterDisabled, 0);
            this.Controls.SetChildIndex(this.ctrlLEDLocalControlEnabled, 0);
            this.Controls.SetChildIndex(this.lblCOperation, 0);
            this.ResumeLayout(false);

        }
    }
}
