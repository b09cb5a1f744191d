namespace SELBERO.PF.R200Prt.UI.Display
{
    using SELBERO.PF.BaseUi;
    using SELBERO.PF.BaseUi.UI.Display;
    using SELBERO.PF.R200Prt.Dtm;
    using SELBERO.PF.BaseUi.General;

    /// <summary>
    /// ctrlDisplayServiceSensorDetails
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDisplayServiceSensorDetails : ctrlBaseDisplayControl
    {
        #region private variables



        private SELBERO.BaseUI.GenericControl.BaseLabel lblSensorRangeMax;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSensorRangeMax;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblSensorRangeMin;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSensorRangeMin;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblHardwareRevision;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCHardwareRevision;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuDeviceFeatures;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuDeviceRevision;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblFirmwareRevision;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCFirmwareRevision;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblConfigurableInOutput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCConfigurableInOutput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblAnalogOutput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCAnalogOutput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblConfigurabelInput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCConfigurabelInput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitSensorRangeMax;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitSensorRangeMin;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuTestFunction;
        private System.ComponentModel.Container components = null;



        #endregion

        #region Main

        /// <summary>
        /// Constructor
        /// </summary>
        public ctrlDisplayServiceSensorDetails() :
            base(VAR.MenuServiceSensorDetails.ToString())
        {
            // Required designer variable.
            InitializeComponent();
            this.lblMenuTestFunction.VariableName = VAR.LabelDeviceCharacteristic.ToString();

            this.lblCSensorRangeMax.VariableName = VAR.VarSensingRangeMax.ToString();
            this.lblCUnitSensorRangeMax.VariableName = VAR.VarSensingRangeMax.ToString();
            this.lblSensorRangeMax.VariableName = VAR.VarSensingRangeMax.ToString();
            this.lblSensorRangeMax.BackColor = UiConsts.CCOLOR_READONLY;
            this.lblCSensorRangeMin.VariableName = VAR.VarSensingRangeMin.ToString();
            this.lblCUnitSensorRangeMin.VariableName = VAR.VarSensingRangeMin.ToString();
            this.lblSensorRangeMin.VariableName = VAR.VarSensingRangeMin.ToString();
            this.lblSensorRangeMin.BackColor = UiConsts.CCOLOR_READONLY;

            this.lblMenuDeviceRevision.VariableName = VAR.LabelDeviceRevision.ToString();
            this.lblCHardwareRevision.VariableName = VAR.VarHardwareRevision.ToString();
            this.lblHardwareRevision.VariableName = VAR.VarHardwareRevision.ToString();
            this.lblHardwareRevision.BackColor = UiConsts.CCOLOR_READONLY;
            this.lblCFirmwareRevision.VariableName = VAR.VarFirmwareRevision.ToString();
            this.lblFirmwareRevision.VariableName = VAR.VarFirmwareRevision.ToString();
            this.lblFirmwareRevision.BackColor = UiConsts.CCOLOR_READONLY;

            this.lblMenuDeviceFeatures.VariableName = VAR.LabelDeviceFeatures.ToString();
            this.lblCConfigurableInOutput.VariableName = VAR.VarConfigurableInOutput.ToString();
            this.lblConfigurableInOutput.VariableName = VAR.VarConfigurableInOutput.ToString();
            this.lblConfigurableInOutput.BackColor = UiConsts.CCOLOR_READONLY;
            this.lblCAnalogOutput.VariableName = VAR.VarAnalogOutput.ToString();
            this.lblAnalogOutput.VariableName = VAR.VarAnalogOutput.ToString();
            this.lblAnalogOutput.BackColor = UiConsts.CCOLOR_READONLY;
            this.lblCConfigurabelInput.VariableName = VAR.VarConfigurableInput.ToString();
            this.lblConfigurabelInput.VariableName = VAR.VarConfigurableInput.ToString();
            this.lblConfigurabelInput.BackColor = UiConsts.CCOLOR_READONLY;
        }
        #endregion

        #region dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMenuTestFunction = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblSensorRangeMax = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSensorRangeMax = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblSensorRangeMin = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSensorRangeMin = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblHardwareRevision = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCHardwareRevision = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMenuDeviceRevision = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMenuDeviceFeatures = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblFirmwareRevision = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCFirmwareRevision = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblConfigurableInOutput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCConfigurableInOutput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblAnalogOutput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCAnalogOutput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblConfigurabelInput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCConfigurabelInput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitSensorRangeMax = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitSensorRangeMin = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.SuspendLayout();
            // 
            // lblMenuTestFunction
            // 
            this.lblMenuTestFunction.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuTestFunction.Location = new System.Drawing.Point(8, 6);
            this.lblMenuTestFunction.Name = "lblMenuTestFunction";
            this.lblMenuTestFunction.Size = new System.Drawing.Size(252, 28);
            this.lblMenuTestFunction.TabIndex = 82;
            this.lblMenuTestFunction.Text = "#TestFunction#";
            this.lblMenuTestFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenuTestFunction.UseMnemonic = false;
            // 
            // lblSensorRangeMax
            // 
            this.lblSensorRangeMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSensorRangeMax.Dataset = SELBERO.BaseUI.enumDataset.Parameter;
            this.lblSensorRangeMax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensorRangeMax.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PARAMETER;
            this.lblSensorRangeMax.Location = new System.Drawing.Point(36, 68);
            this.lblSensorRangeMax.Name = "lblSensorRangeMax";
            this.lblSensorRangeMax.Size = new System.Drawing.Size(159, 22);
            this.lblSensorRangeMax.TabIndex = 110;
            this.lblSensorRangeMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSensorRangeMax.UseMnemonic = false;
            // 
            // lblCSensorRangeMax
            // 
            this.lblCSensorRangeMax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSensorRangeMax.Location = new System.Drawing.Point(36, 39);
            this.lblCSensorRangeMax.Name = "lblCSensorRangeMax";
            this.lblCSensorRangeMax.Size = new System.Drawing.Size(184, 22);
            this.lblCSensorRangeMax.TabIndex = 109;
            this.lblCSensorRangeMax.Text = "#SensorRangeMax#";
            this.lblCSensorRangeMax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCSensorRangeMax.UseMnemonic = false;
            // 
            // lblSensorRangeMin
            // 
            this.lblSensorRangeMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSensorRangeMin.Dataset = SELBERO.BaseUI.enumDataset.Parameter;
            this.lblSensorRangeMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensorRangeMin.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PARAMETER;
            this.lblSensorRangeMin.Location = new System.Drawing.Point(36, 126);
            this.lblSensorRangeMin.Name = "lblSensorRangeMin";
            this.lblSensorRangeMin.Size = new System.Drawing.Size(159, 22);
            this.lblSensorRangeMin.TabIndex = 112;
            this.lblSensorRangeMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSensorRangeMin.UseMnemonic = false;
            // 
            // lblCSensorRangeMin
            // 
            this.lblCSensorRangeMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSensorRangeMin.Location = new System.Drawing.Point(36, 97);
            this.lblCSensorRangeMin.Name = "lblCSensorRangeMin";
            this.lblCSensorRangeMin.Size = new System.Drawing.Size(184, 22);
            this.lblCSensorRangeMin.TabIndex = 111;
            this.lblCSensorRangeMin.Text = "#SensorRangeMin#";
            this.lblCSensorRangeMin.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCSensorRangeMin.UseMnemonic = false;
            // 
            // lblHardwareRevision
            // 
            this.lblHardwareRevision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHardwareRevision.Dataset = SELBERO.BaseUI.enumDataset.Parameter;
            this.lblHardwareRevision.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareRevision.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PARAMETER;
            this.lblHardwareRevision.Location = new System.Drawing.Point(36, 277);
            this.lblHardwareRevision.Name = "lblHardwareRevision";
            this.lblHardwareRevision.Size = new System.Drawing.Size(159, 22);
            this.lblHardwareRevision.TabIndex = 114;
            this.lblHardwareRevision.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHardwareRevision.UseMnemonic = false;
            // 
            // lblCHardwareRevision
            // 
            this.lblCHardwareRevision.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCHardwareRevision.Location = new System.Drawing.Point(36, 248);
            this.lblCHardwareRevision.Name = "lblCHardwareRevision";
            this.lblCHardwareRevision.Size = new System.Drawing.Size(184, 22);
            this.lblCHardwareRevision.TabIndex = 113;
            this.lblCHardwareRevision.Text = "#HardwareRevision#";
            this.lblCHardwareRevision.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCHardwareRevision.UseMnemonic = false;
            // 
            // lblMenuDeviceRevision
            // 
            this.lblMenuDeviceRevision.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuDeviceRevision.Location = new System.Drawing.Point(12, 219);
            this.lblMenuDeviceRevision.Name = "lblMenuDeviceRevision";
            this.lblMenuDeviceRevision.Size = new System.Drawing.Size(377, 28);
            this.lblMenuDeviceRevision.TabIndex = 115;
            this.lblMenuDeviceRevision.Text = "#DeviceRevision#";
            this.lblMenuDeviceRevision.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblMenuDeviceRevision.UseMnemonic = false;
            // 
            // lblMenuDeviceFeatures
            // 
            this.lblMenuDeviceFeatures.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuDeviceFeatures.Location = new System.Drawing.Point(296, 8);
            this.lblMenuDeviceFeatures.Name = "lblMenuDeviceFeatures";
            this.lblMenuDeviceFeatures.Size = new System.Drawing.Size(171, 28);
            this.lblMenuDeviceFeatures.TabIndex = 116;
            this.lblMenuDeviceFeatures.Text = "#DeviceFeatures#";
            this.lblMenuDeviceFeatures.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblMenuDeviceFeatures.UseMnemonic = false;
            // 
            // lblFirmwareRevision
            // 
            this.lblFirmwareRevision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFirmwareRevision.Dataset = SELBERO.BaseUI.enumDataset.Parameter;
            this.lblFirmwareRevision.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareRevision.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PARAMETER;
            this.lblFirmwareRevision.Location = new System.Drawing.Point(36, 335);
            this.lblFirmwareRevision.Name = "lblFirmwareRevision";
            this.lblFirmwareRevision.Size = new System.Drawing.Size(159, 22);
            this.lblFirmwareRevision.TabIndex = 117;
            this.lblFirmwareRevision.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFirmwareRevision.UseMnemonic = false;
            // 
            // lblCFirmwareRevision
            // 
            this.lblCFirmwareRevision.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCFirmwareRevision.Location = new System.Drawing.Point(36, 306);
            this.lblCFirmwareRevision.Name = "lblCFirmwareRevision";
            this.lblCFirmwareRevision.Size = new System.Drawing.Size(184, 22);
            this.lblCFirmwareRevision.TabIndex = 116;
            this.lblCFirmwareRevision.Text = "#FirmwareRevision#";
            this.lblCFirmwareRevision.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCFirmwareRevision.UseMnemonic = false;
            // 
            // lblConfigurableInOutput
            // 
            this.lblConfigurableInOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblConfigurableInOutput.Dataset = SELBERO.BaseUI.enumDataset.Parameter;
            this.lblConfigurableInOutput.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfigurableInOutput.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PARAMETER;
            this.lblConfigurableInOutput.Location = new System.Drawing.Point(297, 68);
            this.lblConfigurableInOutput.Name = "lblConfigurableInOutput";
            this.lblConfigurableInOutput.Size = new System.Drawing.Size(159, 22);
            this.lblConfigurableInOutput.TabIndex = 119;
            this.lblConfigurableInOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblConfigurableInOutput.UseMnemonic = false;
            // 
            // lblCConfigurableInOutput
            // 
            this.lblCConfigurableInOutput.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCConfigurableInOutput.Location = new System.Drawing.Point(297, 39);
            this.lblCConfigurableInOutput.Name = "lblCConfigurableInOutput";
            this.lblCConfigurableInOutput.Size = new System.Drawing.Size(226, 22);
            this.lblCConfigurableInOutput.TabIndex = 118;
            this.lblCConfigurableInOutput.Text = "#CinfigurableInOutput#";
            this.lblCConfigurableInOutput.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCConfigurableInOutput.UseMnemonic = false;
            // 
            // lblAnalogOutput
            // 
            this.lblAnalogOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAnalogOutput.Dataset = SELBERO.BaseUI.enumDataset.Parameter;
            this.lblAnalogOutput.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogOutput.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PARAMETER;
            this.lblAnalogOutput.Location = new System.Drawing.Point(297, 126);
            this.lblAnalogOutput.Name = "lblAnalogOutput";
            this.lblAnalogOutput.Size = new System.Drawing.Size(159, 22);
            this.lblAnalogOutput.TabIndex = 121;
            this.lblAnalogOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnalogOutput.UseMnemonic = false;
            this.lblAnalogOutput.UseValidity = false;
            // 
            // lblCAnalogOutput
            // 
            this.lblCAnalogOutput.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAnalogOutput.Location = new System.Drawing.Point(297, 97);
            this.lblCAnalogOutput.Name = "lblCAnalogOutput";
            this.lblCAnalogOutput.Size = new System.Drawing.Size(159, 22);
            this.lblCAnalogOutput.TabIndex = 120;
            this.lblCAnalogOutput.Text = "#AnalogOutput#";
            this.lblCAnalogOutput.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCAnalogOutput.UseMnemonic = false;
            this.lblCAnalogOutput.UseValidity = false;
            // 
            // lblConfigurabelInput
            // 
            this.lblConfigurabelInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblConfigurabelInput.Dataset = SELBERO.BaseUI.enumDataset.Parameter;
            this.lblConfigurabelInput.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfigurabelInput.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PARAMETER;
            this.lblConfigurabelInput.Location = new System.Drawing.Point(297, 190);
            this.lblConfigurabelInput.Name = "lblConfigurabelInput";
            this.lblConfigurabelInput.Size = new System.Drawing.Size(159, 22);
            this.lblConfigurabelInput.TabIndex = 123;
            this.lblConfigurabelInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblConfigurabelInput.UseMnemonic = false;
            // 
            // lblCConfigurabelInput
            // 
            this.lblCConfigurabelInput.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCConfigurabelInput.Location = new System.Drawing.Point(297, 160);
            this.lblCConfigurabelInput.Name = "lblCConfigurabelInput";
            this.lblCConfigurabelInput.Size = new System.Drawing.Size(226, 22);
            this.lblCConfigurabelInput.TabIndex = 122;
            this.lblCConfigurabelInput.Text = "#ConfigurabelInput#";
            this.lblCConfigurabelInput.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCConfigurabelInput.UseMnemonic = false;
            // 
            // lblCUnitSensorRangeMax
            // 
            this.lblCUnitSensorRangeMax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitSensorRangeMax.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.UNITONLY;
            this.lblCUnitSensorRangeMax.Location = new System.Drawing.Point(201, 68);
            this.lblCUnitSensorRangeMax.Name = "lblCUnitSensorRangeMax";
            this.lblCUnitSensorRangeMax.Size = new System.Drawing.Size(70, 22);
            this.lblCUnitSensorRangeMax.TabIndex = 124;
            this.lblCUnitSensorRangeMax.Text = "#mm#";
            this.lblCUnitSensorRangeMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitSensorRangeMax.UseMnemonic = false;
            // 
            // lblCUnitSensorRangeMin
            // 
            this.lblCUnitSensorRangeMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitSensorRangeMin.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.UNITONLY;
            this.lblCUnitSensorRangeMin.Location = new System.Drawing.Point(201, 126);
            this.lblCUnitSensorRangeMin.Name = "lblCUnitSensorRangeMin";
            this.lblCUnitSensorRangeMin.Size = new System.Drawing.Size(70, 22);
            this.lblCUnitSensorRangeMin.TabIndex = 125;
            this.lblCUnitSensorRangeMin.Text = "#mm#";
            this.lblCUnitSensorRangeMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitSensorRangeMin.UseMnemonic = false;
            // 
            // ctrlDisplayServiceSensorDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblCUnitSensorRangeMin);
            this.Controls.Add(this.lblCUnitSensorRangeMax);
            this.Controls.Add(this.lblConfigurabelInput);
            this.Controls.Add(this.lblCConfigurabelInput);
            this.Controls.Add(this.lblAnalogOutput);
            this.Controls.Add(this.lblCAnalogOutput);
            this.Controls.Add(this.lblConfigurableInOutput);
            this.Controls.Add(this.lblCConfigurableInOutput);
            this.Controls.Add(this.lblFirmwareRevision);
            this.Controls.Add(this.lblCFirmwareRevision);
            this.Controls.Add(this.lblMenuDeviceRevision);
            this.Controls.Add(this.lblHardwareRevision);
            this.Controls.Add(this.lblCHardwareRevision);
            this.Controls.Add(this.lblSensorRangeMin);
            this.Controls.Add(this.lblCSensorRangeMin);
            this.Controls.Add(this.lblSensorRangeMax);
            this.Controls.Add(this.lblCSensorRangeMax);
            this.Controls.Add(this.lblMenuTestFunction);
            this.Controls.Add(this.lblMenuDeviceFeatures);
            this.Name = "ctrlDisplayServiceSensorDetails";
            this.Size = new System.Drawing.Size(857, 412);
            this.Controls.SetChildIndex(this.lblMenuDeviceFeatures, 0);
            this.Controls.SetChildIndex(this.lblMenuTestFunction, 0);
            this.Controls.SetChildIndex(this.lblCSensorRangeMax, 0);
            this.Controls.SetChildIndex(this.lblSensorRangeMax, 0);
            this.Controls.SetChildIndex(this.lblCSensorRangeMin, 0);
            this.Controls.SetChildIndex(this.lblSensorRangeMin, 0);
            this.Controls.SetChildIndex(this.lblCHardwareRevision, 0);
            this.Controls.SetChildIndex(this.lblHardwareRevision, 0);
            this.Controls.SetChildIndex(this.lblMenuDeviceRevision, 0);
            this.Controls.SetChildIndex(this.lblCFirmwareRevision, 0);
            this.Controls.SetChildIndex(this.lblFirmwareRevision, 0);
            this.Controls.SetChildIndex(this.lblCConfigurableInOutput, 0);
            this.Controls.SetChildIndex(this.lblConfigurableInOutput, 0);
            this.Controls.SetChildIndex(this.lblCAnalogOutput, 0);
            this.Controls.SetChildIndex(this.lblAnalogOutput, 0);
            this.Controls.SetChildIndex(this.lblCConfigurabelInput, 0);
            this.Controls.SetChildIndex(this.lblConfigurabelInput, 0);
            this.Controls.SetChildIndex(this.lblCUnitSensorRangeMax, 0);
            this.Controls.SetChildIndex(this.lblCUnitSensorRangeMin, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
