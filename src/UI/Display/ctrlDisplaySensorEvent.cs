/*
 * A WinForms panel, built on a base display control named after the sensor event menu variable,
 * shows two event settings as a headline plus, per event, a label, a drop-down list and a small
 * value-state indicator. The constructor builds the children in InitializeComponent and only then
 * binds each one to its device variable by name.
 */
namespace SELBERO.PF.R200Prt.UI.Display {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    using SELBERO.PF.BaseUi.UI.Display;
    using SELBERO.PF.BaseUi.UI.Controls;
    using SELBERO.BaseUI;
    using SELBERO.BaseUI.GenericControl;

    using SELBERO.PF.R200Prt.Dtm;

    [ComVisible(false)]
    public class ctrlDisplaySensorEvent : ctrlBaseDisplayControl {
        #region components
        private System.ComponentModel.Container components = null;

        private SELBERO.BaseUI.GenericControl.BaseLabel lblCWMeasrurement;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCWEmitterOff;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbWMeasurementInvalid;
        private ctrlDeviceValueState ctrlVSWMeasurementInvalid;
        private ctrlDeviceValueState ctrlVSWEmitterOff;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblHeadline;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbWEmitterOff;
        #endregion components

        public ctrlDisplaySensorEvent() : base(R200Prt.Dtm.VAR.MenuSensorEvent.ToString()) {

			// Must run before the bindings below, because every child field is null until
			// InitializeComponent creates it.
			InitializeComponent();

            lblHeadline.VariableName = R200Prt.Dtm.VAR.MenuSensorEvent.ToString();            
            
            ctrlVSWMeasurementInvalid.WriteVariableName = R200Prt.Dtm.VAR.VarWriteValue.ToString();
            ctrlVSWEmitterOff.WriteVariableName = R200Prt.Dtm.VAR.VarWriteValue.ToString();

            // The label, combo box and indicator for one event share a variable name, so all three
            // follow the same device value.
            lblCWMeasrurement.VariableName = R200Prt.Dtm.VAR.VarEventMearsurementInvalid.ToString();
            cmbWMeasurementInvalid.VariableName = R200Prt.Dtm.VAR.VarEventMearsurementInvalid.ToString();
            ctrlVSWMeasurementInvalid.VariableName = R200Prt.Dtm.VAR.VarEventMearsurementInvalid.ToString();

            lblCWEmitterOff.VariableName = R200Prt.Dtm.VAR.VarEventEmitterOff.ToString();            
            cmbWEmitterOff.VariableName = R200Prt.Dtm.VAR.VarEventEmitterOff.ToString();
            ctrlVSWEmitterOff.VariableName = R200Prt.Dtm.VAR.VarEventEmitterOff.ToString();
		}

        #region Designer methods
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // The components field is never assigned in InitializeComponent, so it stays null
            // unless set elsewhere, hence the null check.
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Each SetChildIndex call moves a control to index 0, so lblHeadline, set last, ends up in
        /// front.
        /// </summary>
        private void InitializeComponent() {
			this.lblCWMeasrurement = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.lblCWEmitterOff = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.cmbWMeasurementInvalid = new SELBERO.BaseUI.GenericControl.BaseComboBox();
			this.cmbWEmitterOff = new SELBERO.BaseUI.GenericControl.BaseComboBox();
			this.ctrlVSWMeasurementInvalid = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
			this.ctrlVSWEmitterOff = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
			this.lblHeadline = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.SuspendLayout();
			// 
			// lblCWMeasrurement
			// 
			this.lblCWMeasrurement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCWMeasrurement.Location = new System.Drawing.Point(36, 39);
			this.lblCWMeasrurement.Name = "lblCWMeasrurement";
			this.lblCWMeasrurement.Size = new System.Drawing.Size(268, 22);
			this.lblCWMeasrurement.TabIndex = 146;
			this.lblCWMeasrurement.Text = "#Warning-MearsurementInvalid#";
			this.lblCWMeasrurement.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblCWMeasrurement.UseMnemonic = false;
			this.lblCWMeasrurement.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.WriteToDevice;
			// 
			// lblCWEmitterOff
			// 
			this.lblCWEmitterOff.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCWEmitterOff.Location = new System.Drawing.Point(36, 105);
			this.lblCWEmitterOff.Name = "lblCWEmitterOff";
			this.lblCWEmitterOff.Size = new System.Drawing.Size(268, 22);
			this.lblCWEmitterOff.TabIndex = 147;
			this.lblCWEmitterOff.Text = "#Warning-EmitterOff#";
			this.lblCWEmitterOff.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblCWEmitterOff.UseMnemonic = false;
			this.lblCWEmitterOff.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.WriteToDevice;
			// 
			// cmbWMeasurementInvalid
			// 
			this.cmbWMeasurementInvalid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWMeasurementInvalid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbWMeasurementInvalid.Location = new System.Drawing.Point(36, 68);
			this.cmbWMeasurementInvalid.Name = "cmbWMeasurementInvalid";
			this.cmbWMeasurementInvalid.ReadOnlyBackColor = System.Drawing.Color.Empty;
			this.cmbWMeasurementInvalid.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.OnValidity;
			this.cmbWMeasurementInvalid.Size = new System.Drawing.Size(181, 24);
			this.cmbWMeasurementInvalid.TabIndex = 0;
			// 
			// cmbWEmitterOff
			// 
			this.cmbWEmitterOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWEmitterOff.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbWEmitterOff.Location = new System.Drawing.Point(36, 134);
			this.cmbWEmitterOff.Name = "cmbWEmitterOff";
			this.cmbWEmitterOff.ReadOnlyBackColor = System.Drawing.Color.Empty;
			this.cmbWEmitterOff.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.OnValidity;
			this.cmbWEmitterOff.Size = new System.Drawing.Size(181, 24);
			this.cmbWEmitterOff.TabIndex = 2;
			// 
			// ctrlVSWMeasurementInvalid
			// 
			this.ctrlVSWMeasurementInvalid.AutoWrite = true;
			this.ctrlVSWMeasurementInvalid.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PictureBox;
			this.ctrlVSWMeasurementInvalid.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UsageSwitchTab;
			this.ctrlVSWMeasurementInvalid.Location = new System.Drawing.Point(6, 68);
			this.ctrlVSWMeasurementInvalid.Name = "ctrlVSWMeasurementInvalid";
			this.ctrlVSWMeasurementInvalid.ShowBorder = false;
			this.ctrlVSWMeasurementInvalid.ShowStatus = false;
			this.ctrlVSWMeasurementInvalid.Size = new System.Drawing.Size(24, 24);
			this.ctrlVSWMeasurementInvalid.TabIndex = 154;
			this.ctrlVSWMeasurementInvalid.UseValidity = true;
			// 
			// ctrlVSWEmitterOff
			// 
			this.ctrlVSWEmitterOff.AutoWrite = true;
			this.ctrlVSWEmitterOff.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PictureBox;
			this.ctrlVSWEmitterOff.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UsageSwitchTab;
			this.ctrlVSWEmitterOff.Location = new System.Drawing.Point(6, 134);
			this.ctrlVSWEmitterOff.Name = "ctrlVSWEmitterOff";
			this.ctrlVSWEmitterOff.ShowBorder = false;
			this.ctrlVSWEmitterOff.ShowStatus = false;
			this.ctrlVSWEmitterOff.Size = new System.Drawing.Size(24, 24);
			this.ctrlVSWEmitterOff.TabIndex = 156;
			this.ctrlVSWEmitterOff.UseValidity = true;
			// 
			// lblHeadline
			// 
			this.lblHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHeadline.Location = new System.Drawing.Point(8, 6);
			this.lblHeadline.Name = "lblHeadline";
			this.lblHeadline.Size = new System.Drawing.Size(268, 36);
			this.lblHeadline.TabIndex = 157;
			this.lblHeadline.Text = "#Headline#";
			this.lblHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHeadline.UseMnemonic = false;
			this.lblHeadline.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.WriteToDevice;
			// 
			// ctrlDisplaySensorEvent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.Controls.Add(this.lblHeadline);
			this.Controls.Add(this.ctrlVSWEmitterOff);
			this.Controls.Add(this.ctrlVSWMeasurementInvalid);
			this.Controls.Add(this.cmbWEmitterOff);
			this.Controls.Add(this.cmbWMeasurementInvalid);
			this.Controls.Add(this.lblCWEmitterOff);
			this.Controls.Add(this.lblCWMeasrurement);
			this.Name = "ctrlDisplaySensorEvent";
			this.Size = new System.Drawing.Size(305, 171);
			this.Controls.SetChildIndex(this.lblCWMeasrurement, 0);
			this.Controls.SetChildIndex(this.lblCWEmitterOff, 0);
			this.Controls.SetChildIndex(this.cmbWMeasurementInvalid, 0);
			this.Controls.SetChildIndex(this.cmbWEmitterOff, 0);
			this.Controls.SetChildIndex(this.ctrlVSWMeasurementInvalid, 0);
			this.Controls.SetChildIndex(this.ctrlVSWEmitterOff, 0);
			this.Controls.SetChildIndex(this.lblHeadline, 0);
			this.ResumeLayout(false);

		}
		#endregion Designer methods        
    }
}
