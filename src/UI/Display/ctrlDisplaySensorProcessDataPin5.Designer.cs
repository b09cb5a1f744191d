namespace SELBERO.PF.R200Prt.UI.Display
{
    partial class ctrlDisplaySensorProcessDataPin5
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDisplaySensorProcessDataPin5));
            this.lblCProcessDataOutput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCIQType = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCInputFunction = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCEmitterControl = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCEvaluationHoldControl = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.cmbIQType = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.cmbOutputFunction = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.cmbEmitterControl = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.cmbEvaluationHoldControl = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.cmbInputFunction = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.lblCOutputFunction = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlVSIQType = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSOutputFunction = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSInputFunction = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSEmitterControl = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSEvaluationHoldControl = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.lblHeadline = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlVSInputType = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.lblCInputType = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.cmbInputType = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCProcessDataOutput
            // 
            this.lblCProcessDataOutput.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblCProcessDataOutput.Location = new System.Drawing.Point(8, 346);
            this.lblCProcessDataOutput.Name = "lblCProcessDataOutput";
            this.lblCProcessDataOutput.Size = new System.Drawing.Size(268, 28);
            this.lblCProcessDataOutput.TabIndex = 144;
            this.lblCProcessDataOutput.Text = "#ProcessDataOutput#";
            this.lblCProcessDataOutput.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCProcessDataOutput.UseMnemonic = false;
            // 
            // lblCIQType
            // 
            this.lblCIQType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCIQType.Location = new System.Drawing.Point(42, 52);
            this.lblCIQType.Name = "lblCIQType";
            this.lblCIQType.Size = new System.Drawing.Size(200, 22);
            this.lblCIQType.TabIndex = 145;
            this.lblCIQType.Text = "#I/QType#";
            this.lblCIQType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCIQType.UseMnemonic = false;
            // 
            // lblCInputFunction
            // 
            this.lblCInputFunction.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCInputFunction.Location = new System.Drawing.Point(42, 266);
            this.lblCInputFunction.Name = "lblCInputFunction";
            this.lblCInputFunction.Size = new System.Drawing.Size(200, 22);
            this.lblCInputFunction.TabIndex = 146;
            this.lblCInputFunction.Text = "#InputFunction#";
            this.lblCInputFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCInputFunction.UseMnemonic = false;
            // 
            // lblCEmitterControl
            // 
            this.lblCEmitterControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCEmitterControl.Location = new System.Drawing.Point(40, 390);
            this.lblCEmitterControl.Name = "lblCEmitterControl";
            this.lblCEmitterControl.Size = new System.Drawing.Size(200, 22);
            this.lblCEmitterControl.TabIndex = 147;
            this.lblCEmitterControl.Text = "#EmitterControl#";
            this.lblCEmitterControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEmitterControl.UseMnemonic = false;
            // 
            // lblCEvaluationHoldControl
            // 
            this.lblCEvaluationHoldControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCEvaluationHoldControl.Location = new System.Drawing.Point(40, 448);
            this.lblCEvaluationHoldControl.Name = "lblCEvaluationHoldControl";
            this.lblCEvaluationHoldControl.Size = new System.Drawing.Size(200, 22);
            this.lblCEvaluationHoldControl.TabIndex = 148;
            this.lblCEvaluationHoldControl.Text = "#EvaluationHoldControl#";
            this.lblCEvaluationHoldControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEvaluationHoldControl.UseMnemonic = false;
            // 
            // cmbIQType
            // 
            this.cmbIQType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIQType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbIQType.Location = new System.Drawing.Point(42, 81);
            this.cmbIQType.Name = "cmbIQType";
            this.cmbIQType.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbIQType.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.Text;
            this.cmbIQType.Size = new System.Drawing.Size(197, 24);
            this.cmbIQType.TabIndex = 0;
            // 
            // cmbOutputFunction
            // 
            this.cmbOutputFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbOutputFunction.Location = new System.Drawing.Point(42, 149);
            this.cmbOutputFunction.Name = "cmbOutputFunction";
            this.cmbOutputFunction.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbOutputFunction.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.Value;
            this.cmbOutputFunction.Size = new System.Drawing.Size(197, 24);
            this.cmbOutputFunction.TabIndex = 1;
            // 
            // cmbEmitterControl
            // 
            this.cmbEmitterControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmitterControl.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbEmitterControl.Location = new System.Drawing.Point(42, 419);
            this.cmbEmitterControl.Name = "cmbEmitterControl";
            this.cmbEmitterControl.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbEmitterControl.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.Value;
            this.cmbEmitterControl.Size = new System.Drawing.Size(197, 24);
            this.cmbEmitterControl.TabIndex = 4;
            // 
            // cmbEvaluationHoldControl
            // 
            this.cmbEvaluationHoldControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEvaluationHoldControl.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbEvaluationHoldControl.Location = new System.Drawing.Point(43, 477);
            this.cmbEvaluationHoldControl.Name = "cmbEvaluationHoldControl";
            this.cmbEvaluationHoldControl.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbEvaluationHoldControl.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.Value;
            this.cmbEvaluationHoldControl.Size = new System.Drawing.Size(197, 24);
            this.cmbEvaluationHoldControl.TabIndex = 5;
            // 
            // cmbInputFunction
            // 
            this.cmbInputFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbInputFunction.Location = new System.Drawing.Point(42, 295);
            this.cmbInputFunction.Name = "cmbInputFunction";
            this.cmbInputFunction.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbInputFunction.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.Value;
            this.cmbInputFunction.Size = new System.Drawing.Size(197, 24);
            this.cmbInputFunction.TabIndex = 3;
            // 
            // lblCOutputFunction
            // 
            this.lblCOutputFunction.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCOutputFunction.Location = new System.Drawing.Point(42, 120);
            this.lblCOutputFunction.Name = "lblCOutputFunction";
            this.lblCOutputFunction.Size = new System.Drawing.Size(200, 22);
            this.lblCOutputFunction.TabIndex = 151;
            this.lblCOutputFunction.Text = "#OutputFunction#";
            this.lblCOutputFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCOutputFunction.UseMnemonic = false;
            // 
            // ctrlVSIQType
            // 
            this.ctrlVSIQType.AutoWrite = true;
            this.ctrlVSIQType.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Text;
            this.ctrlVSIQType.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Description;
            this.ctrlVSIQType.Location = new System.Drawing.Point(10, 81);
            this.ctrlVSIQType.Name = "ctrlVSIQType";
            this.ctrlVSIQType.ShowBorder = false;
            this.ctrlVSIQType.ShowStatus = false;
            this.ctrlVSIQType.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSIQType.TabIndex = 152;
            this.ctrlVSIQType.UseValidity = true;
            // 
            // ctrlVSOutputFunction
            // 
            this.ctrlVSOutputFunction.AutoWrite = true;
            this.ctrlVSOutputFunction.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Text;
            this.ctrlVSOutputFunction.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Description;
            this.ctrlVSOutputFunction.Location = new System.Drawing.Point(12, 149);
            this.ctrlVSOutputFunction.Name = "ctrlVSOutputFunction";
            this.ctrlVSOutputFunction.ShowBorder = false;
            this.ctrlVSOutputFunction.ShowStatus = false;
            this.ctrlVSOutputFunction.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSOutputFunction.TabIndex = 153;
            this.ctrlVSOutputFunction.UseValidity = true;
            // 
            // ctrlVSInputFunction
            // 
            this.ctrlVSInputFunction.AutoWrite = true;
            this.ctrlVSInputFunction.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Text;
            this.ctrlVSInputFunction.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Description;
            this.ctrlVSInputFunction.Location = new System.Drawing.Point(10, 295);
            this.ctrlVSInputFunction.Name = "ctrlVSInputFunction";
            this.ctrlVSInputFunction.ShowBorder = false;
            this.ctrlVSInputFunction.ShowStatus = false;
            this.ctrlVSInputFunction.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSInputFunction.TabIndex = 154;
            this.ctrlVSInputFunction.UseValidity = true;
            // 
            // ctrlVSEmitterControl
            // 
            this.ctrlVSEmitterControl.AutoWrite = true;
            this.ctrlVSEmitterControl.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Text;
            this.ctrlVSEmitterControl.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Description;
            this.ctrlVSEmitterControl.Location = new System.Drawing.Point(10, 419);
            this.ctrlVSEmitterControl.Name = "ctrlVSEmitterControl";
            this.ctrlVSEmitterControl.ShowBorder = false;
            this.ctrlVSEmitterControl.ShowStatus = false;
            this.ctrlVSEmitterControl.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSEmitterControl.TabIndex = 155;
            this.ctrlVSEmitterControl.UseValidity = true;
            // 
            // ctrlVSEvaluationHoldControl
            // 
            this.ctrlVSEvaluationHoldControl.AutoWrite = true;
            this.ctrlVSEvaluationHoldControl.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Text;
            this.ctrlVSEvaluationHoldControl.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Description;
            this.ctrlVSEvaluationHoldControl.Location = new System.Drawing.Point(10, 477);
            this.ctrlVSEvaluationHoldControl.Name = "ctrlVSEvaluationHoldControl";
            this.ctrlVSEvaluationHoldControl.ShowBorder = false;
            this.ctrlVSEvaluationHoldControl.ShowStatus = false;
            this.ctrlVSEvaluationHoldControl.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSEvaluationHoldControl.TabIndex = 156;
            this.ctrlVSEvaluationHoldControl.UseValidity = true;
            // 
            // lblHeadline
            // 
            this.lblHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeadline.Location = new System.Drawing.Point(8, 6);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(268, 36);
            this.lblHeadline.TabIndex = 159;
            this.lblHeadline.Text = "#Headline#";
            this.lblHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeadline.UseMnemonic = false;
            // 
            // ctrlVSInputType
            // 
            this.ctrlVSInputType.AutoWrite = true;
            this.ctrlVSInputType.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Text;
            this.ctrlVSInputType.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Description;
            this.ctrlVSInputType.Location = new System.Drawing.Point(12, 223);
            this.ctrlVSInputType.Name = "ctrlVSInputType";
            this.ctrlVSInputType.ShowBorder = false;
            this.ctrlVSInputType.ShowStatus = false;
            this.ctrlVSInputType.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSInputType.TabIndex = 162;
            this.ctrlVSInputType.UseValidity = true;
            // 
            // lblCInputType
            // 
            this.lblCInputType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCInputType.Location = new System.Drawing.Point(42, 194);
            this.lblCInputType.Name = "lblCInputType";
            this.lblCInputType.Size = new System.Drawing.Size(200, 22);
            this.lblCInputType.TabIndex = 161;
            this.lblCInputType.Text = "#InputType#";
            this.lblCInputType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCInputType.UseMnemonic = false;
            // 
            // cmbInputType
            // 
            this.cmbInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbInputType.Location = new System.Drawing.Point(42, 223);
            this.cmbInputType.Name = "cmbInputType";
            this.cmbInputType.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbInputType.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.Value;
            this.cmbInputType.Size = new System.Drawing.Size(197, 24);
            this.cmbInputType.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(268, 120);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(204, 152);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 163;
            this.pictureBox1.TabStop = false;
            // 
            // ctrlDisplaySensorProcessDataPin5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ctrlVSInputType);
            this.Controls.Add(this.lblCInputType);
            this.Controls.Add(this.cmbInputType);
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.ctrlVSEvaluationHoldControl);
            this.Controls.Add(this.ctrlVSEmitterControl);
            this.Controls.Add(this.ctrlVSInputFunction);
            this.Controls.Add(this.ctrlVSOutputFunction);
            this.Controls.Add(this.ctrlVSIQType);
            this.Controls.Add(this.lblCOutputFunction);
            this.Controls.Add(this.lblCEvaluationHoldControl);
            this.Controls.Add(this.lblCInputFunction);
            this.Controls.Add(this.lblCIQType);
            this.Controls.Add(this.lblCProcessDataOutput);
            this.Controls.Add(this.cmbEmitterControl);
            this.Controls.Add(this.lblCEmitterControl);
            this.Controls.Add(this.cmbEvaluationHoldControl);
            this.Controls.Add(this.cmbInputFunction);
            this.Controls.Add(this.cmbOutputFunction);
            this.Controls.Add(this.cmbIQType);
            this.Name = "ctrlDisplaySensorProcessDataPin5";
            this.Size = new System.Drawing.Size(487, 510);
            this.Controls.SetChildIndex(this.cmbIQType, 0);
            this.Controls.SetChildIndex(this.cmbOutputFunction, 0);
            this.Controls.SetChildIndex(this.cmbInputFunction, 0);
            this.Controls.SetChildIndex(this.cmbEvaluationHoldControl, 0);
            this.Controls.SetChildIndex(this.lblCEmitterControl, 0);
            this.Controls.SetChildIndex(this.cmbEmitterControl, 0);
            this.Controls.SetChildIndex(this.lblCProcessDataOutput, 0);
            this.Controls.SetChildIndex(this.lblCIQType, 0);
            this.Controls.SetChildIndex(this.lblCInputFunction, 0);
            this.Controls.SetChildIndex(this.lblCEvaluationHoldControl, 0);
            this.Controls.SetChildIndex(this.lblCOutputFunction, 0);
            this.Controls.SetChildIndex(this.ctrlVSIQType, 0);
            this.Controls.SetChildIndex(this.ctrlVSOutputFunction, 0);
            this.Controls.SetChildIndex(this.ctrlVSInputFunction, 0);
            this.Controls.SetChildIndex(this.ctrlVSEmitterControl, 0);
            this.Controls.SetChildIndex(this.ctrlVSEvaluationHoldControl, 0);
            this.Controls.SetChildIndex(this.lblHeadline, 0);
            this.Controls.SetChildIndex(this.cmbInputType, 0);
            this.Controls.SetChildIndex(this.lblCInputType, 0);
            this.Controls.SetChildIndex(this.ctrlVSInputType, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SELBERO.BaseUI.GenericControl.BaseLabel lblCProcessDataOutput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCIQType;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCInputFunction;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCEmitterControl;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCEvaluationHoldControl;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbIQType;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbOutputFunction;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbEmitterControl;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbInputFunction;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOutputFunction;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSIQType;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSOutputFunction;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSInputFunction;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSEmitterControl;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSEvaluationHoldControl;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblHeadline;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSInputType;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCInputType;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbInputType;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbEvaluationHoldControl;
    }
}
