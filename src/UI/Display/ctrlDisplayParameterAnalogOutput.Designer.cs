namespace SELBERO.PF.R200Prt.UI.Display
{
    partial class ctrlDisplayParameterAnalogOutput
    {
        private System.ComponentModel.Container components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblDistance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCDistance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitDistance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitSetPoint1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtSetPoint1 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCSetPoint1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.cmbAnalogOutputType = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.lblCAnalogOutputType = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCUnitSetPoint2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtSetPoint2 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCSetPoint2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCAnalogOutput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCAnlogOutputConfiguration = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSubstitutedValues = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCAnalogMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.btTeachSetPoint1 = new SELBERO.BaseUI.GenericControl.BaseButton();
            this.btTeachSetPoint2 = new SELBERO.BaseUI.GenericControl.BaseButton();
            this.ctrlVSSubstitutedValues = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSAnalogOutputType = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSSetPoint2 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSSetPoint1 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSAnalogMode = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlAnalogMode = new SELBERO.BaseUI.GenericControl.ctrlSelectionComboBox();
            this.ctrlAnalogModeMeasurement = new SELBERO.PF.R200Prt.UI.Controls.ctrlAnalogModeMeasurement();
            this.cmbSubstitutedValues = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.lblHeadline = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.SuspendLayout();
            // 
            // lblDistance
            // 
            this.lblDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDistance.Dataset = SELBERO.BaseUI.enumDataset.Online;
            this.lblDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistance.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblDistance.Location = new System.Drawing.Point(145, 119);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(66, 22);
            this.lblDistance.TabIndex = 86;
            this.lblDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDistance.UseMnemonic = false;
            this.lblDistance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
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
            this.lblCDistance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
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
            this.lblCUnitDistance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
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
            this.lblCUnitSetPoint1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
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
            this.lblCSetPoint1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // cmbAnalogOutputType
            // 
            this.cmbAnalogOutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnalogOutputType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAnalogOutputType.Location = new System.Drawing.Point(39, 387);
            this.cmbAnalogOutputType.Name = "cmbAnalogOutputType";
            this.cmbAnalogOutputType.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbAnalogOutputType.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.All;
            this.cmbAnalogOutputType.Size = new System.Drawing.Size(202, 24);
            this.cmbAnalogOutputType.TabIndex = 3;
            // 
            // lblCAnalogOutputType
            // 
            this.lblCAnalogOutputType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAnalogOutputType.Location = new System.Drawing.Point(36, 358);
            this.lblCAnalogOutputType.Name = "lblCAnalogOutputType";
            this.lblCAnalogOutputType.Size = new System.Drawing.Size(205, 22);
            this.lblCAnalogOutputType.TabIndex = 93;
            this.lblCAnalogOutputType.Text = "#AnalogOutputType#";
            this.lblCAnalogOutputType.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCAnalogOutputType.UseMnemonic = false;
            this.lblCAnalogOutputType.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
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
            this.lblCUnitSetPoint2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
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
            this.lblCSetPoint2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // lblCAnalogOutput
            // 
            this.lblCAnalogOutput.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAnalogOutput.Location = new System.Drawing.Point(36, 267);
            this.lblCAnalogOutput.Name = "lblCAnalogOutput";
            this.lblCAnalogOutput.Size = new System.Drawing.Size(255, 22);
            this.lblCAnalogOutput.TabIndex = 97;
            this.lblCAnalogOutput.Text = "#AnalogOutput#";
            this.lblCAnalogOutput.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCAnalogOutput.UseMnemonic = false;
            this.lblCAnalogOutput.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // lblCAnlogOutputConfiguration
            // 
            this.lblCAnlogOutputConfiguration.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAnlogOutputConfiguration.Location = new System.Drawing.Point(12, 329);
            this.lblCAnlogOutputConfiguration.Name = "lblCAnlogOutputConfiguration";
            this.lblCAnlogOutputConfiguration.Size = new System.Drawing.Size(483, 28);
            this.lblCAnlogOutputConfiguration.TabIndex = 98;
            this.lblCAnlogOutputConfiguration.Text = "#AnlogOutputConfiguration#";
            this.lblCAnlogOutputConfiguration.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCAnlogOutputConfiguration.UseMnemonic = false;
            this.lblCAnlogOutputConfiguration.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // lblCSubstitutedValues
            // 
            this.lblCSubstitutedValues.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSubstitutedValues.Location = new System.Drawing.Point(319, 358);
            this.lblCSubstitutedValues.Name = "lblCSubstitutedValues";
            this.lblCSubstitutedValues.ReadonlyHandlingMode = SELBERO.BaseUI.enumReadonlyHandlingMode.Disabled;
            this.lblCSubstitutedValues.Size = new System.Drawing.Size(161, 22);
            this.lblCSubstitutedValues.TabIndex = 99;
            this.lblCSubstitutedValues.Text = "#SubstitutedValues#";
            this.lblCSubstitutedValues.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCSubstitutedValues.UseHandling = true;
            this.lblCSubstitutedValues.UseMnemonic = false;
            this.lblCSubstitutedValues.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // lblCAnalogMode
            // 
            this.lblCAnalogMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCAnalogMode.Location = new System.Drawing.Point(363, 39);
            this.lblCAnalogMode.Name = "lblCAnalogMode";
            this.lblCAnalogMode.Size = new System.Drawing.Size(248, 22);
            this.lblCAnalogMode.TabIndex = 103;
            this.lblCAnalogMode.Text = "#AnalogMode#";
            this.lblCAnalogMode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblCAnalogMode.UseMnemonic = false;
            this.lblCAnalogMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // btTeachSetPoint1
            // 
            this.btTeachSetPoint1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTeachSetPoint1.Location = new System.Drawing.Point(709, 165);
            this.btTeachSetPoint1.Name = "btTeachSetPoint1";
            this.btTeachSetPoint1.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btTeachSetPoint1.Size = new System.Drawing.Size(81, 22);
            this.btTeachSetPoint1.TabIndex = 133;
            this.btTeachSetPoint1.TabStop = false;
            this.btTeachSetPoint1.Text = "#Teach#";
            this.btTeachSetPoint1.ValueColor = System.Drawing.SystemColors.Control;
            // 
            // btTeachSetPoint2
            // 
            this.btTeachSetPoint2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTeachSetPoint2.Location = new System.Drawing.Point(709, 204);
            this.btTeachSetPoint2.Name = "btTeachSetPoint2";
            this.btTeachSetPoint2.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btTeachSetPoint2.Size = new System.Drawing.Size(81, 22);
            this.btTeachSetPoint2.TabIndex = 134;
            this.btTeachSetPoint2.TabStop = false;
            this.btTeachSetPoint2.Text = "#Teach#";
            this.btTeachSetPoint2.ValueColor = System.Drawing.SystemColors.Control;
            // 
            // ctrlVSSubstitutedValues
            // 
            this.ctrlVSSubstitutedValues.AutoWrite = true;
            this.ctrlVSSubstitutedValues.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Enum;
            this.ctrlVSSubstitutedValues.LabelUsage = SELBERO.BaseUI.enumLabelUsage.None;
            this.ctrlVSSubstitutedValues.Location = new System.Drawing.Point(289, 387);
            this.ctrlVSSubstitutedValues.Name = "ctrlVSSubstitutedValues";
            this.ctrlVSSubstitutedValues.ShowBorder = false;
            this.ctrlVSSubstitutedValues.ShowStatus = false;
            this.ctrlVSSubstitutedValues.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSSubstitutedValues.TabIndex = 139;
            this.ctrlVSSubstitutedValues.UseValidity = true;
            // 
            // ctrlVSAnalogOutputType
            // 
            this.ctrlVSAnalogOutputType.AutoWrite = true;
            this.ctrlVSAnalogOutputType.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Enum;
            this.ctrlVSAnalogOutputType.LabelUsage = SELBERO.BaseUI.enumLabelUsage.None;
            this.ctrlVSAnalogOutputType.Location = new System.Drawing.Point(6, 387);
            this.ctrlVSAnalogOutputType.Name = "ctrlVSAnalogOutputType";
            this.ctrlVSAnalogOutputType.ShowBorder = false;
            this.ctrlVSAnalogOutputType.ShowStatus = false;
            this.ctrlVSAnalogOutputType.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSAnalogOutputType.TabIndex = 138;
            this.ctrlVSAnalogOutputType.UseValidity = true;
            // 
            // ctrlVSSetPoint2
            // 
            this.ctrlVSSetPoint2.AutoWrite = true;
            this.ctrlVSSetPoint2.LabelUsage = SELBERO.BaseUI.enumLabelUsage.None;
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
            this.ctrlVSSetPoint1.LabelUsage = SELBERO.BaseUI.enumLabelUsage.None;
            this.ctrlVSSetPoint1.Location = new System.Drawing.Point(5, 158);
            this.ctrlVSSetPoint1.Name = "ctrlVSSetPoint1";
            this.ctrlVSSetPoint1.ShowBorder = false;
            this.ctrlVSSetPoint1.ShowStatus = false;
            this.ctrlVSSetPoint1.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSSetPoint1.TabIndex = 136;
            this.ctrlVSSetPoint1.UseValidity = true;
            // 
            // ctrlVSAnalogMode
            // 
            this.ctrlVSAnalogMode.AutoWrite = true;
            this.ctrlVSAnalogMode.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Enum;
            this.ctrlVSAnalogMode.LabelUsage = SELBERO.BaseUI.enumLabelUsage.None;
            this.ctrlVSAnalogMode.Location = new System.Drawing.Point(292, 70);
            this.ctrlVSAnalogMode.Name = "ctrlVSAnalogMode";
            this.ctrlVSAnalogMode.ShowBorder = false;
            this.ctrlVSAnalogMode.ShowStatus = false;
            this.ctrlVSAnalogMode.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSAnalogMode.TabIndex = 135;
            this.ctrlVSAnalogMode.UseValidity = true;
            // 
            // ctrlAnalogMode
            // 
            this.ctrlAnalogMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAnalogMode.Location = new System.Drawing.Point(363, 68);
            this.ctrlAnalogMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ctrlAnalogMode.Name = "ctrlAnalogMode";
            this.ctrlAnalogMode.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.ctrlAnalogMode.ShowBorder = false;
            this.ctrlAnalogMode.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.All;
            this.ctrlAnalogMode.ShowToBeWrittenState = true;
            this.ctrlAnalogMode.Size = new System.Drawing.Size(248, 30);
            this.ctrlAnalogMode.TabIndex = 2;
            // 
            // ctrlAnalogModeMeasurement
            // 
            this.ctrlAnalogModeMeasurement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAnalogModeMeasurement.Location = new System.Drawing.Point(268, 110);
            this.ctrlAnalogModeMeasurement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlAnalogModeMeasurement.Name = "ctrlAnalogModeMeasurement";
            this.ctrlAnalogModeMeasurement.ShowBorder = false;
            this.ctrlAnalogModeMeasurement.Size = new System.Drawing.Size(435, 189);
            this.ctrlAnalogModeMeasurement.TabIndex = 102;
            this.ctrlAnalogModeMeasurement.TabStop = false;
            // 
            // cmbSubstitutedValues
            // 
            this.cmbSubstitutedValues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubstitutedValues.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSubstitutedValues.Location = new System.Drawing.Point(322, 387);
            this.cmbSubstitutedValues.Name = "cmbSubstitutedValues";
            this.cmbSubstitutedValues.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbSubstitutedValues.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.All;
            this.cmbSubstitutedValues.Size = new System.Drawing.Size(202, 24);
            this.cmbSubstitutedValues.TabIndex = 140;
            // 
            // lblHeadline
            // 
            this.lblHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadline.Location = new System.Drawing.Point(8, 6);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(268, 36);
            this.lblHeadline.TabIndex = 148;
            this.lblHeadline.Text = "#Headline#";
            this.lblHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeadline.UseMnemonic = false;
            this.lblHeadline.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // ctrlDisplayParameterAnalogOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.cmbSubstitutedValues);
            this.Controls.Add(this.ctrlVSSubstitutedValues);
            this.Controls.Add(this.ctrlVSAnalogOutputType);
            this.Controls.Add(this.ctrlVSSetPoint2);
            this.Controls.Add(this.ctrlVSSetPoint1);
            this.Controls.Add(this.ctrlVSAnalogMode);
            this.Controls.Add(this.btTeachSetPoint2);
            this.Controls.Add(this.btTeachSetPoint1);
            this.Controls.Add(this.ctrlAnalogMode);
            this.Controls.Add(this.lblCAnalogMode);
            this.Controls.Add(this.ctrlAnalogModeMeasurement);
            this.Controls.Add(this.lblCSubstitutedValues);
            this.Controls.Add(this.lblCAnlogOutputConfiguration);
            this.Controls.Add(this.lblCAnalogOutput);
            this.Controls.Add(this.lblCUnitSetPoint2);
            this.Controls.Add(this.txtSetPoint2);
            this.Controls.Add(this.lblCSetPoint2);
            this.Controls.Add(this.lblCAnalogOutputType);
            this.Controls.Add(this.cmbAnalogOutputType);
            this.Controls.Add(this.lblCUnitSetPoint1);
            this.Controls.Add(this.txtSetPoint1);
            this.Controls.Add(this.lblCSetPoint1);
            this.Controls.Add(this.lblCUnitDistance);
            this.Controls.Add(this.lblDistance);
            this.Controls.Add(this.lblCDistance);
            this.Name = "ctrlDisplayParameterAnalogOutput";
            this.Size = new System.Drawing.Size(801, 428);
            this.Controls.SetChildIndex(this.lblCDistance, 0);
            this.Controls.SetChildIndex(this.lblDistance, 0);
            this.Controls.SetChildIndex(this.lblCUnitDistance, 0);
            this.Controls.SetChildIndex(this.lblCSetPoint1, 0);
            this.Controls.SetChildIndex(this.txtSetPoint1, 0);
            this.Controls.SetChildIndex(this.lblCUnitSetPoint1, 0);
            this.Controls.SetChildIndex(this.cmbAnalogOutputType, 0);
            this.Controls.SetChildIndex(this.lblCAnalogOutputType, 0);
            this.Controls.SetChildIndex(this.lblCSetPoint2, 0);
            this.Controls.SetChildIndex(this.txtSetPoint2, 0);
            this.Controls.SetChildIndex(this.lblCUnitSetPoint2, 0);
            this.Controls.SetChildIndex(this.lblCAnalogOutput, 0);
            this.Controls.SetChildIndex(this.lblCAnlogOutputConfiguration, 0);
            this.Controls.SetChildIndex(this.lblCSubstitutedValues, 0);
            this.Controls.SetChildIndex(this.ctrlAnalogModeMeasurement, 0);
            this.Controls.SetChildIndex(this.lblCAnalogMode, 0);
            this.Controls.SetChildIndex(this.ctrlAnalogMode, 0);
            this.Controls.SetChildIndex(this.btTeachSetPoint1, 0);
            this.Controls.SetChildIndex(this.btTeachSetPoint2, 0);
            this.Controls.SetChildIndex(this.ctrlVSAnalogMode, 0);
            this.Controls.SetChildIndex(this.ctrlVSSetPoint1, 0);
            this.Controls.SetChildIndex(this.ctrlVSSetPoint2, 0);
            this.Controls.SetChildIndex(this.ctrlVSAnalogOutputType, 0);
            this.Controls.SetChildIndex(this.ctrlVSSubstitutedValues, 0);
            this.Controls.SetChildIndex(this.cmbSubstitutedValues, 0);
            this.Controls.SetChildIndex(this.lblHeadline, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SELBERO.BaseUI.GenericControl.BaseLabel lblDistance;
        public SELBERO.BaseUI.GenericControl.BaseLabel lblCDistance;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitDistance;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitSetPoint1;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtSetPoint1;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSetPoint1;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbAnalogOutputType;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCAnalogOutputType;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitSetPoint2;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtSetPoint2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSetPoint2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCAnalogOutput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCAnlogOutputConfiguration;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSubstitutedValues;
        private SELBERO.PF.R200Prt.UI.Controls.ctrlAnalogModeMeasurement ctrlAnalogModeMeasurement;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCAnalogMode;
        private SELBERO.BaseUI.GenericControl.ctrlSelectionComboBox ctrlAnalogMode;
        private SELBERO.BaseUI.GenericControl.BaseButton btTeachSetPoint1;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSAnalogMode;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSetPoint1;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSetPoint2;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSAnalogOutputType;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSubstitutedValues;
        private SELBERO.BaseUI.GenericControl.BaseButton btTeachSetPoint2;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbSubstitutedValues;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblHeadline;
    }
}
