#pragma warning disable 1591
using System;
namespace SELBERO.PF.R200Prt.UI.Display {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SELBERO.BaseUI;
    using SELBERO.PF.BaseUi.UI.Controls;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDisplaySensorInformation : SELBERO.PF.BaseUi.UI.Display.ctrlBaseDisplayControl
    {
        private System.ComponentModel.Container components = null;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCVendor;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtVendor;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtOrderNumber;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOrderNumber;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtSerialNumber;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSerialNumber;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuUserSpecificInfo;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtApplicationTag;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCApplicationTag;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtDeviceName;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceName;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceFamily;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtDeviceFamily;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSApplicationTag;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSLocationTag;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtLocationTag;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCLocationTag;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSFunctionTag;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtFunctionTag;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCFunctionTag;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuSensorInformation;
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ctrlDisplaySensorInformation() : base(SELBERO.PF.R200Prt.Dtm.VAR.MenuSensorInformation.ToString())
        {
            InitializeComponent();
            
            // hier kommt der eigene Konstruktorcode hin
            this.lblMenuSensorInformation.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.LabelDeviceIdentification.ToString();

            this.ctrlVSApplicationTag.WriteVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarWriteValue.ToString();
            this.ctrlVSFunctionTag.WriteVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarWriteValue.ToString();
            this.ctrlVSLocationTag.WriteVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarWriteValue.ToString();

            this.lblCVendor.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceManufacturer.ToString();
            this.txtVendor.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceManufacturer.ToString();
            this.txtVendor.Dataset = SELBERO.BaseUI.enumDataset.Always;
            this.lblCDeviceName.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceName.ToString();
            this.txtDeviceName.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceProductName.ToString();
            this.txtDeviceName.Dataset = SELBERO.BaseUI.enumDataset.Always;
            this.lblCDeviceFamily.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceFamily.ToString();
            this.txtDeviceFamily.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceFamily.ToString();
            this.txtDeviceFamily.Dataset = SELBERO.BaseUI.enumDataset.Always;
            this.lblCOrderNumber.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDevicePartNumber.ToString();
            this.txtOrderNumber.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDevicePartNumber.ToString();
            this.txtOrderNumber.Dataset = SELBERO.BaseUI.enumDataset.Always;
            this.lblCSerialNumber.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceSerial.ToString();
            this.txtSerialNumber.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceSerial.ToString();
            this.txtSerialNumber.Dataset = SELBERO.BaseUI.enumDataset.Always;

            this.lblMenuUserSpecificInfo.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.LabelUserSpecificInfo.ToString();
            this.lblCApplicationTag.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarApplicationTag.ToString();
            this.txtApplicationTag.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarApplicationTag.ToString();
            this.txtApplicationTag.ValidationVariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarValidateVariable.ToString();
            this.ctrlVSApplicationTag.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarApplicationTag.ToString();
            this.ctrlVSApplicationTag.ValueWidth = this.txtApplicationTag.Width;

            this.lblCFunctionTag.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarFunctionTag.ToString();
            this.txtFunctionTag.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarFunctionTag.ToString();
            this.ctrlVSFunctionTag.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarFunctionTag.ToString();
            this.ctrlVSFunctionTag.ValueWidth = this.txtFunctionTag.Width;

            this.lblCLocationTag.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarLocationTag.ToString();
            this.txtLocationTag.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarLocationTag.ToString();
            this.ctrlVSLocationTag.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarLocationTag.ToString();
            this.ctrlVSLocationTag.ValueWidth = this.txtLocationTag.Width;
        }
        
        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region [Component Designer generated code]
        
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.lblMenuSensorInformation = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCVendor = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtVendor = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.txtDeviceName = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCDeviceName = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtDeviceFamily = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCDeviceFamily = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtOrderNumber = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCOrderNumber = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtSerialNumber = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCSerialNumber = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMenuUserSpecificInfo = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtApplicationTag = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCApplicationTag = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlVSApplicationTag = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.ctrlVSLocationTag = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.txtLocationTag = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCLocationTag = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlVSFunctionTag = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.txtFunctionTag = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCFunctionTag = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.SuspendLayout();
            // 
            // lblMenuSensorInformation
            // 
            this.lblMenuSensorInformation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblMenuSensorInformation.Location = new System.Drawing.Point(8, 6);
            this.lblMenuSensorInformation.Name = "lblMenuSensorInformation";
            this.lblMenuSensorInformation.Size = new System.Drawing.Size(381, 28);
            this.lblMenuSensorInformation.TabIndex = 6;
            this.lblMenuSensorInformation.Text = "#MenuSensorInformation#";
            this.lblMenuSensorInformation.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblMenuSensorInformation.UseMnemonic = false;
            // 
            // lblCVendor
            // 
            this.lblCVendor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCVendor.Location = new System.Drawing.Point(36, 39);
            this.lblCVendor.Name = "lblCVendor";
            this.lblCVendor.Size = new System.Drawing.Size(353, 22);
            this.lblCVendor.TabIndex = 1;
            this.lblCVendor.Text = "#Vendor#";
            this.lblCVendor.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCVendor.UseMnemonic = false;
            // 
            // txtVendor
            // 
            this.txtVendor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtVendor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVendor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtVendor.HelpContextId = null;
            this.txtVendor.Location = new System.Drawing.Point(36, 68);
            this.txtVendor.MaxLength = 32;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.ReadOnly = true;
            this.txtVendor.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtVendor.Size = new System.Drawing.Size(353, 22);
            this.txtVendor.TabIndex = 5;
            this.txtVendor.TabStop = false;
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtDeviceName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeviceName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtDeviceName.HelpContextId = null;
            this.txtDeviceName.Location = new System.Drawing.Point(36, 126);
            this.txtDeviceName.MaxLength = 32;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.ReadOnly = true;
            this.txtDeviceName.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtDeviceName.Size = new System.Drawing.Size(353, 22);
            this.txtDeviceName.TabIndex = 9;
            this.txtDeviceName.TabStop = false;
            // 
            // lblCDeviceName
            // 
            this.lblCDeviceName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCDeviceName.Location = new System.Drawing.Point(36, 97);
            this.lblCDeviceName.Name = "lblCDeviceName";
            this.lblCDeviceName.Size = new System.Drawing.Size(353, 22);
            this.lblCDeviceName.TabIndex = 8;
            this.lblCDeviceName.Text = "#DeviceName#";
            this.lblCDeviceName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCDeviceName.UseMnemonic = false;
            // 
            // txtDeviceFamily
            // 
            this.txtDeviceFamily.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtDeviceFamily.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeviceFamily.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtDeviceFamily.HelpContextId = null;
            this.txtDeviceFamily.Location = new System.Drawing.Point(36, 184);
            this.txtDeviceFamily.MaxLength = 32;
            this.txtDeviceFamily.Name = "txtDeviceFamily";
            this.txtDeviceFamily.ReadOnly = true;
            this.txtDeviceFamily.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtDeviceFamily.Size = new System.Drawing.Size(353, 22);
            this.txtDeviceFamily.TabIndex = 11;
            this.txtDeviceFamily.TabStop = false;
            // 
            // lblCDeviceFamily
            // 
            this.lblCDeviceFamily.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCDeviceFamily.Location = new System.Drawing.Point(36, 155);
            this.lblCDeviceFamily.Name = "lblCDeviceFamily";
            this.lblCDeviceFamily.Size = new System.Drawing.Size(353, 22);
            this.lblCDeviceFamily.TabIndex = 10;
            this.lblCDeviceFamily.Text = "#DeviceFamily#";
            this.lblCDeviceFamily.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCDeviceFamily.UseMnemonic = false;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtOrderNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtOrderNumber.HelpContextId = null;
            this.txtOrderNumber.Location = new System.Drawing.Point(36, 242);
            this.txtOrderNumber.MaxLength = 32;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtOrderNumber.Size = new System.Drawing.Size(353, 22);
            this.txtOrderNumber.TabIndex = 13;
            this.txtOrderNumber.TabStop = false;
            // 
            // lblCOrderNumber
            // 
            this.lblCOrderNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCOrderNumber.Location = new System.Drawing.Point(36, 213);
            this.lblCOrderNumber.Name = "lblCOrderNumber";
            this.lblCOrderNumber.Size = new System.Drawing.Size(353, 22);
            this.lblCOrderNumber.TabIndex = 12;
            this.lblCOrderNumber.Text = "#OrderNumber#";
            this.lblCOrderNumber.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCOrderNumber.UseMnemonic = false;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtSerialNumber.HelpContextId = null;
            this.txtSerialNumber.Location = new System.Drawing.Point(36, 300);
            this.txtSerialNumber.MaxLength = 32;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(234)), ((System.Byte)(236)));
            this.txtSerialNumber.Size = new System.Drawing.Size(353, 22);
            this.txtSerialNumber.TabIndex = 15;
            this.txtSerialNumber.TabStop = false;
            // 
            // lblCSerialNumber
            // 
            this.lblCSerialNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCSerialNumber.Location = new System.Drawing.Point(36, 271);
            this.lblCSerialNumber.Name = "lblCSerialNumber";
            this.lblCSerialNumber.Size = new System.Drawing.Size(353, 22);
            this.lblCSerialNumber.TabIndex = 14;
            this.lblCSerialNumber.Text = "#SerialNumber#";
            this.lblCSerialNumber.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCSerialNumber.UseMnemonic = false;
            // 
            // lblMenuUserSpecificInfo
            // 
            this.lblMenuUserSpecificInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMenuUserSpecificInfo.Location = new System.Drawing.Point(8, 339);
            this.lblMenuUserSpecificInfo.Name = "lblMenuUserSpecificInfo";
            this.lblMenuUserSpecificInfo.Size = new System.Drawing.Size(377, 28);
            this.lblMenuUserSpecificInfo.TabIndex = 27;
            this.lblMenuUserSpecificInfo.Text = "#MenuUserSpecificInfo#";
            this.lblMenuUserSpecificInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblMenuUserSpecificInfo.UseMnemonic = false;
            // 
            // txtApplicationTag
            // 
            this.txtApplicationTag.BackColor = System.Drawing.SystemColors.Window;
            this.txtApplicationTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtApplicationTag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtApplicationTag.HelpContextId = null;
            this.txtApplicationTag.Location = new System.Drawing.Point(32, 397);
            this.txtApplicationTag.MaxLength = 32;
            this.txtApplicationTag.Name = "txtApplicationTag";
            this.txtApplicationTag.Size = new System.Drawing.Size(353, 22);
            this.txtApplicationTag.TabIndex = 0;
            this.txtApplicationTag.TabStop = false;
            this.txtApplicationTag.UseUTF8ByteMaxLength = true;
            // 
            // lblCApplicationTag
            // 
            this.lblCApplicationTag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCApplicationTag.Location = new System.Drawing.Point(32, 368);
            this.lblCApplicationTag.Name = "lblCApplicationTag";
            this.lblCApplicationTag.Size = new System.Drawing.Size(353, 22);
            this.lblCApplicationTag.TabIndex = 30;
            this.lblCApplicationTag.Text = "#ApplicationTag#";
            this.lblCApplicationTag.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCApplicationTag.UseMnemonic = false;
            // 
            // ctrlVSApplicationTag
            // 
            this.ctrlVSApplicationTag.AutoWrite = true;
            this.ctrlVSApplicationTag.LabelUsage = SELBERO.BaseUI.enumLabelUsage.VariableLabel;
            this.ctrlVSApplicationTag.Location = new System.Drawing.Point(2, 397);
            this.ctrlVSApplicationTag.Name = "ctrlVSApplicationTag";
            this.ctrlVSApplicationTag.ShowBorder = false;
            this.ctrlVSApplicationTag.ShowStatus = false;
            this.ctrlVSApplicationTag.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSApplicationTag.TabIndex = 137;
            this.ctrlVSApplicationTag.TabStop = false;
            this.ctrlVSApplicationTag.UseUnit = false;
            this.ctrlVSApplicationTag.UseValidity = true;
            // 
            // ctrlVSLocationTag
            // 
            this.ctrlVSLocationTag.AutoWrite = true;
            this.ctrlVSLocationTag.LabelUsage = SELBERO.BaseUI.enumLabelUsage.VariableLabel;
            this.ctrlVSLocationTag.Location = new System.Drawing.Point(2, 510);
            this.ctrlVSLocationTag.Name = "ctrlVSLocationTag";
            this.ctrlVSLocationTag.ShowBorder = false;
            this.ctrlVSLocationTag.ShowStatus = false;
            this.ctrlVSLocationTag.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSLocationTag.TabIndex = 140;
            this.ctrlVSLocationTag.TabStop = false;
            this.ctrlVSLocationTag.UseUnit = false;
            this.ctrlVSLocationTag.UseValidity = true;
            // 
            // txtLocationTag
            // 
            this.txtLocationTag.BackColor = System.Drawing.SystemColors.Window;
            this.txtLocationTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLocationTag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtLocationTag.HelpContextId = null;
            this.txtLocationTag.Location = new System.Drawing.Point(32, 510);
            this.txtLocationTag.MaxLength = 32;
            this.txtLocationTag.Name = "txtLocationTag";
            this.txtLocationTag.Size = new System.Drawing.Size(353, 22);
            this.txtLocationTag.TabIndex = 2;
            this.txtLocationTag.TabStop = false;
            this.txtLocationTag.UseUTF8ByteMaxLength = true;
            // 
            // lblCLocationTag
            // 
            this.lblCLocationTag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCLocationTag.Location = new System.Drawing.Point(32, 481);
            this.lblCLocationTag.Name = "lblCLocationTag";
            this.lblCLocationTag.Size = new System.Drawing.Size(353, 22);
            this.lblCLocationTag.TabIndex = 139;
            this.lblCLocationTag.Text = "#LocationTag#";
            this.lblCLocationTag.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCLocationTag.UseMnemonic = false;
            // 
            // ctrlVSFunctionTag
            // 
            this.ctrlVSFunctionTag.AutoWrite = true;
            this.ctrlVSFunctionTag.LabelUsage = SELBERO.BaseUI.enumLabelUsage.VariableLabel;
            this.ctrlVSFunctionTag.Location = new System.Drawing.Point(2, 452);
            this.ctrlVSFunctionTag.Name = "ctrlVSFunctionTag";
            this.ctrlVSFunctionTag.ShowBorder = false;
            this.ctrlVSFunctionTag.ShowStatus = false;
            this.ctrlVSFunctionTag.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSFunctionTag.TabIndex = 143;
            this.ctrlVSFunctionTag.TabStop = false;
            this.ctrlVSFunctionTag.UseUnit = false;
            this.ctrlVSFunctionTag.UseValidity = true;
            // 
            // txtFunctionTag
            // 
            this.txtFunctionTag.BackColor = System.Drawing.SystemColors.Window;
            this.txtFunctionTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFunctionTag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFunctionTag.HelpContextId = null;
            this.txtFunctionTag.Location = new System.Drawing.Point(32, 452);
            this.txtFunctionTag.MaxLength = 32;
            this.txtFunctionTag.Name = "txtFunctionTag";
            this.txtFunctionTag.Size = new System.Drawing.Size(353, 22);
            this.txtFunctionTag.TabIndex = 1;
            this.txtFunctionTag.TabStop = false;
            this.txtFunctionTag.UseUTF8ByteMaxLength = true;
            // 
            // lblCFunctionTag
            // 
            this.lblCFunctionTag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCFunctionTag.Location = new System.Drawing.Point(32, 426);
            this.lblCFunctionTag.Name = "lblCFunctionTag";
            this.lblCFunctionTag.Size = new System.Drawing.Size(353, 22);
            this.lblCFunctionTag.TabIndex = 142;
            this.lblCFunctionTag.Text = "#FunctionTag#";
            this.lblCFunctionTag.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCFunctionTag.UseMnemonic = false;
            // 
            // ctrlDisplaySensorInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.ctrlVSFunctionTag);
            this.Controls.Add(this.txtFunctionTag);
            this.Controls.Add(this.lblCFunctionTag);
            this.Controls.Add(this.ctrlVSLocationTag);
            this.Controls.Add(this.txtLocationTag);
            this.Controls.Add(this.lblCLocationTag);
            this.Controls.Add(this.ctrlVSApplicationTag);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.txtOrderNumber);
            this.Controls.Add(this.txtDeviceFamily);
            this.Controls.Add(this.txtDeviceName);
            this.Controls.Add(this.txtVendor);
            this.Controls.Add(this.lblCSerialNumber);
            this.Controls.Add(this.lblCOrderNumber);
            this.Controls.Add(this.lblCDeviceFamily);
            this.Controls.Add(this.lblCDeviceName);
            this.Controls.Add(this.lblCVendor);
            this.Controls.Add(this.lblMenuSensorInformation);
            this.Controls.Add(this.lblMenuUserSpecificInfo);
            this.Controls.Add(this.txtApplicationTag);
            this.Controls.Add(this.lblCApplicationTag);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ctrlDisplaySensorInformation";
            this.Size = new System.Drawing.Size(421, 547);
            this.Controls.SetChildIndex(this.lblCApplicationTag, 0);
            this.Controls.SetChildIndex(this.txtApplicationTag, 0);
            this.Controls.SetChildIndex(this.lblMenuUserSpecificInfo, 0);
            this.Controls.SetChildIndex(this.lblMenuSensorInformation, 0);
            this.Controls.SetChildIndex(this.lblCVendor, 0);
            this.Controls.SetChildIndex(this.lblCDeviceName, 0);
            this.Controls.SetChildIndex(this.lblCDeviceFamily, 0);
            this.Controls.SetChildIndex(this.lblCOrderNumber, 0);
            this.Controls.SetChildIndex(this.lblCSerialNumber, 0);
            this.Controls.SetChildIndex(this.txtVendor, 0);
            this.Controls.SetChildIndex(this.txtDeviceName, 0);
            this.Controls.SetChildIndex(this.txtDeviceFamily, 0);
            this.Controls.SetChildIndex(this.txtOrderNumber, 0);
            this.Controls.SetChildIndex(this.txtSerialNumber, 0);
            this.Controls.SetChildIndex(this.ctrlVSApplicationTag, 0);
            this.Controls.SetChildIndex(this.lblCLocationTag, 0);
            this.Controls.SetChildIndex(this.txtLocationTag, 0);
            this.Controls.SetChildIndex(this.ctrlVSLocationTag, 0);
            this.Controls.SetChildIndex(this.lblCFunctionTag, 0);
            this.Controls.SetChildIndex(this.txtFunctionTag, 0);
            this.Controls.SetChildIndex(this.ctrlVSFunctionTag, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
#pragma warning restore 1591
