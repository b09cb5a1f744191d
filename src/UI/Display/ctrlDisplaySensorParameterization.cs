/*
 * A WinForms page that binds a headline label, a caption label, a drop-down combo box and a 24×24
 * value-state icon to device variables by name. InitializeComponent creates the controls and
 * places them, and the constructor then assigns each one its variable name. The combo and the icon
 * share one variable, so the icon reports the state of the value being edited. Dispose releases
 * the designer container before handing off to the base control.
 */
namespace SELBERO.PF.R200Prt.UI.Display {
    using System.Runtime.InteropServices;

    using SELBERO.PF.BaseUi.UI.Display;
    using SELBERO.PF.BaseUi.UI.Controls;

    [ComVisible(false)]
    public class ctrlDisplaySensorParameterization : ctrlBaseDisplayControl {
        #region components
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private SELBERO.BaseUI.GenericControl.BaseLabel lblHeadline;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceParameterAccess;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCLocalParameterization;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbLocalParameterization;
        private ctrlDeviceValueState ctrlVSLocalParameterization;
        #endregion components

        /// <summary>
        /// Page for the device parameter access (local parameterization locked or unlocked). The
        /// string passed to the base is the menu variable name, the same one the headline label
        /// binds to below.
        /// </summary>
        public ctrlDisplaySensorParameterization() : base(R200Prt.Dtm.VAR.MenuSensorParameterization.ToString()) {

            // Must run before the bindings below, because every control field is null until this
            // call creates it.
            InitializeComponent();

            lblHeadline.VariableName = R200Prt.Dtm.VAR.MenuSensorParameterization.ToString();
            lblCDeviceParameterAccess.VariableName = R200Prt.Dtm.VAR.LabelDeviceParameterAccess.ToString();

            // The icon is given a separate write variable, VarWriteValue, apart from the display
            // variable it receives below.
            ctrlVSLocalParameterization.WriteVariableName = R200Prt.Dtm.VAR.VarWriteValue.ToString();

            // Label, combo box and value-state icon carry the same variable name, so the icon
            // shows the state of the value the combo edits.
            lblCLocalParameterization.VariableName = R200Prt.Dtm.VAR.VarLocalParameterization.ToString();
            cmbLocalParameterization.VariableName = R200Prt.Dtm.VAR.VarLocalParameterization.ToString();
            ctrlVSLocalParameterization.VariableName = R200Prt.Dtm.VAR.VarLocalParameterization.ToString();
        }

        #region Designer methods
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base control always releases its own
            // resources.
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.lblHeadline = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCDeviceParameterAccess = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCLocalParameterization = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.cmbLocalParameterization = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.ctrlVSLocalParameterization = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
            this.SuspendLayout();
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
            // lblCDeviceParameterAccess
            // 
            this.lblCDeviceParameterAccess.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCDeviceParameterAccess.Location = new System.Drawing.Point(8, 42);
            this.lblCDeviceParameterAccess.Name = "lblCDeviceParameterAccess";
            this.lblCDeviceParameterAccess.Size = new System.Drawing.Size(268, 28);
            this.lblCDeviceParameterAccess.TabIndex = 158;
            this.lblCDeviceParameterAccess.Text = "#DeviceParameterAccess#";
            this.lblCDeviceParameterAccess.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCDeviceParameterAccess.UseMnemonic = false;
            // 
            // lblCLocalParameterization
            // 
            this.lblCLocalParameterization.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCLocalParameterization.Location = new System.Drawing.Point(36, 75);
            this.lblCLocalParameterization.Name = "lblCLocalParameterization";
            this.lblCLocalParameterization.Size = new System.Drawing.Size(268, 22);
            this.lblCLocalParameterization.TabIndex = 146;
            this.lblCLocalParameterization.Text = "#LocalParameterization#";
            this.lblCLocalParameterization.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCLocalParameterization.UseMnemonic = false;
            this.lblCLocalParameterization.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.WriteToDevice;
            // 
            // cmbLocalParameterization
            // 
            this.cmbLocalParameterization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocalParameterization.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmbLocalParameterization.Location = new System.Drawing.Point(36, 104);
            this.cmbLocalParameterization.Name = "cmbLocalParameterization";
            this.cmbLocalParameterization.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbLocalParameterization.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.OnValidity;
            this.cmbLocalParameterization.Size = new System.Drawing.Size(181, 24);
            this.cmbLocalParameterization.TabIndex = 0;
            // 
            // ctrlVSLocalParameterization
            // 
            this.ctrlVSLocalParameterization.AutoWrite = true;
            this.ctrlVSLocalParameterization.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PictureBox;
            this.ctrlVSLocalParameterization.LabelUsage = SELBERO.BaseUI.enumLabelUsage.UsageSwitchTab;
            this.ctrlVSLocalParameterization.Location = new System.Drawing.Point(6, 104);
            this.ctrlVSLocalParameterization.Name = "ctrlVSLocalParameterization";
            this.ctrlVSLocalParameterization.ShowBorder = false;
            this.ctrlVSLocalParameterization.ShowStatus = false;
            this.ctrlVSLocalParameterization.Size = new System.Drawing.Size(24, 24);
            this.ctrlVSLocalParameterization.TabIndex = 154;
            this.ctrlVSLocalParameterization.UseValidity = true;
            // 
            // ctrlDisplaySensorParameterization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.lblCDeviceParameterAccess);
            this.Controls.Add(this.ctrlVSLocalParameterization);
            this.Controls.Add(this.cmbLocalParameterization);
            this.Controls.Add(this.lblCLocalParameterization);
            this.Name = "ctrlDisplaySensorParameterization";
            this.Size = new System.Drawing.Size(305, 137);
            this.ResumeLayout(false);

        }
        #endregion Designer methods
    }
}
