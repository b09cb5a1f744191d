/*
 * Builds a WinForms display page for five device parameters and ties each one to its device
 * variable by name once the designer layout exists. Each parameter has a caption label, a
 * drop-down list and a 24-pixel device value-state control at x=14, to the left of the list. The
 * I/Q type variable is also bound to an extra ctrlOutputType panel. The layout is fixed at 498x349
 * pixels and scales by DPI.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.R200Prt.UI.Controls;
using SELBERO.PF.BaseUi.UI.Controls;

namespace SELBERO.PF.R200Prt.UI.Display
{
    /// <summary>
    /// Keeps this control out of COM type registration, whatever the assembly-wide setting is.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDisplaySensorProcessData : ctrlBaseDisplayControl
    {
        /// <summary>
        /// The menu variable name goes to the base display control before any child control exists.
        /// </summary>
        public ctrlDisplaySensorProcessData() : base(VAR.MenuSensorProcessData.ToString())
        {
            // This must run first because every child field is null until it runs, and the
            // bindings below would throw NullReferenceException.
            InitializeComponent();

            this.lblHeadline.VariableName = VAR.LabelProcessDataOutput.ToString();

            // Size still holds the designed 498x349 here. With AutoScroll switched on in
            // InitializeComponent, scroll bars appear once the page is made smaller than that.
            this.AutoScrollMinSize = this.Size;

            // All five value-state controls write through this single variable name, and each one
            // has AutoWrite set in InitializeComponent.
            this.ctrlVSIQType.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSOutputFunction.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSInputFunction.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSEmitterControl.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSEvaluationHoldControl.WriteVariableName = VAR.VarWriteValue.ToString();

            //Out Configuration
            this.lblCIQType.VariableName = VAR.VarIQType.ToString();
            // The label, the list and the state control in each group get the same variable name,
            // so they show one device value.
            this.cmbIQType.VariableName = VAR.VarIQType.ToString();
            this.ctrlVSIQType.VariableName = VAR.VarIQType.ToString();

            this.lblCOutputFunction.VariableName = VAR.VarOutputFunction.ToString();
            // The output-function and input-function lists both sit at (44, 309) and their labels
            // both sit at (44, 280), so the two groups share one slot on screen.
            this.cmbOutputFunction.VariableName = VAR.VarOutputFunction.ToString();
            this.ctrlVSOutputFunction.VariableName = VAR.VarOutputFunction.ToString();

            this.lblCInputFunction.VariableName = VAR.VarInputFunction.ToString();
            this.cmbInputFunction.VariableName = VAR.VarInputFunction.ToString();
            this.ctrlVSInputFunction.VariableName = VAR.VarInputFunction.ToString();

            // A third control on the I/Q type variable, next to cmbIQType and ctrlVSIQType.
            this.ctrlOutputType.VariableName = VAR.VarIQType.ToString();

            this.lblCProcessDataOutput.VariableName = VAR.LabelIOConfiguration.ToString();

            this.lblCEmitterControl.VariableName = VAR.VarEmitterControl.ToString();
            this.cmbEmitterControl.VariableName = VAR.VarEmitterControl.ToString();
            this.ctrlVSEmitterControl.VariableName = VAR.VarEmitterControl.ToString();

            this.lblCEvaluationHoldControl.VariableName = VAR.VarEvaluationHoldControl.ToString();
            this.cmbEvaluationHoldControl.VariableName = VAR.VarEvaluationHoldControl.ToString();
            this.ctrlVSEvaluationHoldControl.VariableName = VAR.VarEvaluationHoldControl.ToString();
        }

        #region Component Designer-Variablen

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private SELBERO.BaseUI.GenericControl.BaseLabel lblCProcessDataOutput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCIQType;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCInputFunction;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCEmitterControl;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCEvaluationHoldControl;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbIQType;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbOutputFunction;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbEmitterControl;
        private ctrlOutputType ctrlOutputType;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbInputFunction;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOutputFunction;
        private ctrlDeviceValueState ctrlVSIQType;
        private ctrlDeviceValueState ctrlVSOutputFunction;
        private ctrlDeviceValueState ctrlVSInputFunction;
        private ctrlDeviceValueState ctrlVSEmitterControl;
        private ctrlDeviceValueState ctrlVSEvaluationHoldControl;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblHeadline;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbEvaluationHoldControl;

        /// <summary> 
        /// Bereinigen, alle verwendeten Ressourcen freigeben.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this test stops a null call.
            // base.Dispose still disposes the child controls in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.ctrlOutputType = new SELBERO.PF.R200Prt.UI.Controls.ctrlOutputType();
            this.lblHeadline = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.SuspendLayout();
            // 
            // lblCProcessDataOutput
            // 
            this.lblCProcessDataOutput.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCProcessDataOutput.Location = new System.Drawing.Point(12, 184);
            this.lblCProcessDataOutput.Name = "lblCProcessDataOutput";
            this.lblCProcessDataOutput.Size = new System.Drawing.Size(268, 28);
            this.lblCProcessDataOutput.TabIndex = 144;
            this.lblCProcessDataOutput.Text = "#ProcessDataOutput#";
            this.lblCProcessDataOutput.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCProcessDataOutput.UseMnemonic = false;
            // 
            // lblCIQType
            // 
            this.lblCIQType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCIQType.Location = new System.Drawing.Point(44, 222);
            this.lblCIQType.Name = "lblCIQType";
            this.lblCIQType.Size = new System.Drawing.Size(200, 22);
            this.lblCIQType.TabIndex = 145;
            this.lblCIQType.Text = "#I/QType#";
            this.lblCIQType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCIQType.UseMnemonic = false;
            // 
            // lblCInputFunction
            // 
            this.lblCInputFunction.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCInputFunction.Location = new System.Drawing.Point(44, 280);
            this.lblCInputFunction.Name = "lblCInputFunction";
            this.lblCInputFunction.Size = new System.Drawing.Size(200, 22);
            this.lblCInputFunction.TabIndex = 146;
            this.lblCInputFunction.Text = "#InputFunction#";
            this.lblCInputFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCInputFunction.UseMnemonic = false;
            // 
            // lblCEmitterControl
            // 
            this.lblCEmitterControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCEmitterControl.Location = new System.Drawing.Point(44, 50);
            this.lblCEmitterControl.Name = "lblCEmitterControl";
            this.lblCEmitterControl.Size = new System.Drawing.Size(200, 22);
            this.lblCEmitterControl.TabIndex = 147;
            this.lblCEmitterControl.Text = "#EmitterControl#";
            this.lblCEmitterControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEmitterControl.UseMnemonic = false;
            // 
            // lblCEvaluationHoldControl
            // 
            this.lblCEvaluationHoldControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCEvaluationHoldControl.Location = new System.Drawing.Point(44, 108);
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
            this.cmbIQType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbIQType.Location = new System.Drawing.Point(44, 251);
            this.cmbIQType.Name = "cmbIQType";
            this.cmbIQType.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbIQType.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ShowEnumName;
            this.cmbIQType.Size = new System.Drawing.Size(197, 24);
            this.cmbIQType.TabIndex = 2;
            // 
            // cmbOutputFunction
            // 
            this.cmbOutputFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOutputFunction.Location = new System.Drawing.Point(44, 309);
            this.cmbOutputFunction.Name = "cmbOutputFunction";
            this.cmbOutputFunction.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbOutputFunction.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ShowEnumName;
            this.cmbOutputFunction.Size = new System.Drawing.Size(197, 24);
            this.cmbOutputFunction.TabIndex = 3;
            // 
            // cmbEmitterControl
            // 
            this.cmbEmitterControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmitterControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmitterControl.Location = new System.Drawing.Point(44, 79);
            this.cmbEmitterControl.Name = "cmbEmitterControl";
            this.cmbEmitterControl.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbEmitterControl.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ShowEnumName;
            this.cmbEmitterControl.Size = new System.Drawing.Size(197, 24);
            this.cmbEmitterControl.TabIndex = 0;
            // 
            // cmbEvaluationHoldControl
            // 
            this.cmbEvaluationHoldControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEvaluationHoldControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEvaluationHoldControl.Location = new System.Drawing.Point(44, 137);
            this.cmbEvaluationHoldControl.Name = "cmbEvaluationHoldControl";
            this.cmbEvaluationHoldControl.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbEvaluationHoldControl.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ShowEnumName;
            this.cmbEvaluationHoldControl.Size = new System.Drawing.Size(197, 24);
            this.cmbEvaluationHoldControl.TabIndex = 1;
            // 
            // cmbInputFunction
            // 
            this.cmbInputFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInputFunction.Location = new System.Drawing.Point(44, 309);
            this.cmbInputFunction.Name = "cmbInputFunction";
            this.cmbInputFunction.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbInputFunction.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ShowEnumName;
            this.cmbInputFunction.Size = new System.Drawing.Size(197, 24);
            this.cmbInputFunction.TabIndex = 3;
            // 
            // lblCOutputFunction
            // 
            this.lblCOutputFunction.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCOutputFunction.Location = new System.Drawing.Point(44, 280);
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
            this.ctrlVSIQType.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.DeviceModule;
            this.ctrlVSIQType.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UseAsNormalControl;
            this.ctrlVSIQType.Location = new System.Drawing.Point(14, 251);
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
            this.ctrlVSOutputFunction.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.DeviceModule;
            this.ctrlVSOutputFunction.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UseAsNormalControl;
            this.ctrlVSOutputFunction.Location = new System.Drawing.Point(14, 309);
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
            this.ctrlVSInputFunction.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.DeviceModule;
            this.ctrlVSInputFunction.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UseAsNormalControl;
            this.ctrlVSInputFunction.Location = new System.Drawing.Point(14, 309);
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
            this.ctrlVSEmitterControl.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.DeviceModule;
            this.ctrlVSEmitterControl.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UseAsNormalControl;
            this.ctrlVSEmitterControl.Location = new System.Drawing.Point(14, 79);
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
            this.ctrlVSEvaluationHoldControl.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.DeviceModule;
            this.ctrlVSEvaluationHoldControl.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UseAsNormalControl;
            this.ctrlVSEvaluationHoldControl.Location = new System.Drawing.Point(14, 137);
            this.ctrlVSEvaluationHoldControl.Name = "ctrlVSEvaluationHoldControl";
            this.ctrlVSEvaluationHoldControl.ShowBorder = false;
            this.ctrlVSEvaluationHoldControl.ShowStatus = false;
            this.ctrlVSEvaluationHoldControl.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSEvaluationHoldControl.TabIndex = 156;
            this.ctrlVSEvaluationHoldControl.UseValidity = true;
            // 
            // ctrlOutputType
            // 
            this.ctrlOutputType.Location = new System.Drawing.Point(250, 241);
            this.ctrlOutputType.Name = "ctrlOutputType";
            this.ctrlOutputType.ShowBorder = false;
            this.ctrlOutputType.Size = new System.Drawing.Size(228, 88);
            this.ctrlOutputType.TabIndex = 149;
            this.ctrlOutputType.Value = 0;
            // 
            // lblHeadline
            // 
            this.lblHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadline.Location = new System.Drawing.Point(8, 6);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(268, 36);
            this.lblHeadline.TabIndex = 159;
            this.lblHeadline.Text = "#Headline#";
            this.lblHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeadline.UseMnemonic = false;
            // 
            // ctrlDisplaySensorProcessData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.ctrlVSEvaluationHoldControl);
            this.Controls.Add(this.ctrlVSEmitterControl);
            this.Controls.Add(this.ctrlVSInputFunction);
            this.Controls.Add(this.ctrlVSOutputFunction);
            this.Controls.Add(this.ctrlVSIQType);
            this.Controls.Add(this.lblCOutputFunction);
            this.Controls.Add(this.ctrlOutputType);
            this.Controls.Add(this.lblCEvaluationHoldControl);
            this.Controls.Add(this.lblCInputFunction);
            this.Controls.Add(this.lblCIQType);
            this.Controls.Add(this.lblCProcessDataOutput);
            this.Controls.Add(this.cmbEmitterControl);
            this.Controls.Add(this.lblCEmitterControl);
            this.Controls.Add(this.cmbEvaluationHoldControl);
            this.Controls.Add(this.cmbIQType);
            this.Controls.Add(this.cmbInputFunction);
            this.Controls.Add(this.cmbOutputFunction);
            this.Name = "ctrlDisplaySensorProcessData";
            this.Size = new System.Drawing.Size(498, 349);
            this.Controls.SetChildIndex(this.cmbOutputFunction, 0);
            this.Controls.SetChildIndex(this.cmbInputFunction, 0);
            this.Controls.SetChildIndex(this.cmbIQType, 0);
            this.Controls.SetChildIndex(this.cmbEvaluationHoldControl, 0);
            this.Controls.SetChildIndex(this.lblCEmitterControl, 0);
            this.Controls.SetChildIndex(this.cmbEmitterControl, 0);
            this.Controls.SetChildIndex(this.lblCProcessDataOutput, 0);
            this.Controls.SetChildIndex(this.lblCIQType, 0);
            this.Controls.SetChildIndex(this.lblCInputFunction, 0);
            this.Controls.SetChildIndex(this.lblCEvaluationHoldControl, 0);
            this.Controls.SetChildIndex(this.ctrlOutputType, 0);
            this.Controls.SetChildIndex(this.lblCOutputFunction, 0);
            this.Controls.SetChildIndex(this.ctrlVSIQType, 0);
            this.Controls.SetChildIndex(this.ctrlVSOutputFunction, 0);
            this.Controls.SetChildIndex(this.ctrlVSInputFunction, 0);
            this.Controls.SetChildIndex(this.ctrlVSEmitterControl, 0);
            this.Controls.SetChildIndex(this.ctrlVSEvaluationHoldControl, 0);
            this.Controls.SetChildIndex(this.lblHeadline, 0);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
