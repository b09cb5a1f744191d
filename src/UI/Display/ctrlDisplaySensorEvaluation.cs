/*
 * Builds the sensor evaluation panel as a display control: InitializeComponent creates and
 * positions combo boxes, a text box, labels, status indicators and a teach button, and the
 * constructor then binds each of them to a device variable by the string name of a VAR member.
 * Each parameter's caption, input and status indicator get the same variable name. The two signal
 * filter averaging combos and their indicators sit at identical positions, and nothing here
 * decides which one shows.
 */
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.R200Prt.Dtm;
using System.Windows.Forms;

namespace SELBERO.PF.R200Prt.UI.Display
{
    /// <summary>
    /// This display control implements the input controls of the sensor evaluation parameters on 
    /// the configuration panel.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDisplaySensorEvaluation : ctrlBaseDisplayControl
    {
        #region Fields

        private System.ComponentModel.Container components;
        private BaseComboBox cmbSignalFilterAveraging;
        private BaseLabel lblCMeasurementOffset;
        private BaseTextBox txtMeasurementOffset;
        private BaseLabel lblCUnitMeasurementOffset;
        private BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSignalFilterAveraging;
        private BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSMeasurementOffset;
        private BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSignalFilterAveragingOQT;
        private BaseComboBox cmbSignalFilterAveragingOQT;
        private BaseLabel lblHeadline;
        private BaseComboBox cmbSmartHold;
        private BaseLabel lblCSmartHold;
        private BaseUi.UI.Controls.ctrlDeviceValueState ctrlVSSmartHold;
        private BaseButton btTeachMeasurementOffset;
        private BaseLabel lblCSignalFilterAveraging;

        #endregion
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>

        public ctrlDisplaySensorEvaluation()
            : base(SELBERO.PF.R200Prt.Dtm.VAR.MenuSensorEvaluation.ToString())
        {
            // This call is required by the designer.
            InitializeComponent();
            // Add any constructor code after InitializeComponent call



            lblHeadline.VariableName = VAR.MenuSensorEvaluation.ToString();

            // These indicators, and the smart hold one below, share the VarWriteValue write name
            // while each watches its own parameter variable.
            ctrlVSSignalFilterAveraging.WriteVariableName = VAR.VarWriteValue.ToString();
            ctrlVSSignalFilterAveragingOQT.WriteVariableName = VAR.VarWriteValue.ToString();
            ctrlVSMeasurementOffset.WriteVariableName = VAR.VarWriteValue.ToString();


            lblCSignalFilterAveraging.VariableName = VAR.VarSignalFilterAveraging.ToString();
            cmbSignalFilterAveraging.VariableName = VAR.VarSignalFilterAveraging.ToString();
            ctrlVSSignalFilterAveraging.VariableName = VAR.VarSignalFilterAveraging.ToString();

            // This OQT pair binds to its own variable but has the same coordinates as the plain
            // averaging pair set in InitializeComponent.
            cmbSignalFilterAveragingOQT.VariableName = VAR.VarSignalFilterAveragingOQT.ToString();
            ctrlVSSignalFilterAveragingOQT.VariableName = VAR.VarSignalFilterAveragingOQT.ToString();

            lblCMeasurementOffset.VariableName = VAR.VarMeasurementOffset.ToString();

            lblCUnitMeasurementOffset.VariableName = VAR.VarMeasurementOffset.ToString();
            // The unit label shares its variable with the caption label above, and this label type
            // is what distinguishes the two.
            lblCUnitMeasurementOffset.LabelType = EnumBaseLabelType.UnitLabel;

            txtMeasurementOffset.VariableName = VAR.VarMeasurementOffset.ToString();
            // Only decimal characters plus a minus sign are accepted, so negative offsets can be
            // typed; with the designer's MaxLength of 6, an entry such as -12345 fills the field
            // exactly.
            txtMeasurementOffset.ValidCharacters = BaseUi.General.UiConsts.CVALIDDECCHARS + "-";
            // Validation goes through a separate variable name, not the offset variable that the
            // text box edits.
            txtMeasurementOffset.ValidationVariableName = VAR.VarValidateVariable.ToString();
            ctrlVSMeasurementOffset.VariableName = VAR.VarMeasurementOffset.ToString();

            lblCSmartHold.VariableName = VAR.VarSmartHold.ToString();
            cmbSmartHold.VariableName = VAR.VarSmartHold.ToString();
            ctrlVSSmartHold.VariableName = VAR.VarSmartHold.ToString();
            ctrlVSSmartHold.WriteVariableName = VAR.VarWriteValue.ToString();

            // The button is bound by variable name only, and this class attaches no click handler
            // to it.
            btTeachMeasurementOffset.VariableName = VAR.ButtonTeachMeasurementOffset.ToString();
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose and not from a finalizer,
            // while the base call below runs in both cases.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            cmbSignalFilterAveraging = new BaseComboBox();
            lblCSignalFilterAveraging = new BaseLabel();
            lblCMeasurementOffset = new BaseLabel();
            txtMeasurementOffset = new BaseTextBox();
            lblCUnitMeasurementOffset = new BaseLabel();
            ctrlVSSignalFilterAveraging = new BaseUi.UI.Controls.ctrlDeviceValueState();
            ctrlVSMeasurementOffset = new BaseUi.UI.Controls.ctrlDeviceValueState();
            ctrlVSSignalFilterAveragingOQT = new BaseUi.UI.Controls.ctrlDeviceValueState();
            cmbSignalFilterAveragingOQT = new BaseComboBox();
            lblHeadline = new BaseLabel();
            cmbSmartHold = new BaseComboBox();
            lblCSmartHold = new BaseLabel();
            ctrlVSSmartHold = new BaseUi.UI.Controls.ctrlDeviceValueState();
            btTeachMeasurementOffset = new BaseButton();
            SuspendLayout();
            // 
            // cmbSignalFilterAveraging
            // 
            cmbSignalFilterAveraging.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSignalFilterAveraging.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmbSignalFilterAveraging.Location = new System.Drawing.Point(36, 68);
            cmbSignalFilterAveraging.Name = "cmbSignalFilterAveraging";
            cmbSignalFilterAveraging.ReadOnlyBackColor = System.Drawing.Color.Empty;
            cmbSignalFilterAveraging.ShowEnumItems = BaseUI.GenericControl.enumSDKShowEnumItems.FriendlyNameAndValue;
            cmbSignalFilterAveraging.Size = new System.Drawing.Size(136, 24);
            cmbSignalFilterAveraging.TabIndex = 0;
            // 
            // lblCSignalFilterAveraging
            // 
            lblCSignalFilterAveraging.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCSignalFilterAveraging.Location = new System.Drawing.Point(36, 39);
            lblCSignalFilterAveraging.Name = "lblCSignalFilterAveraging";
            lblCSignalFilterAveraging.Size = new System.Drawing.Size(202, 22);
            lblCSignalFilterAveraging.TabIndex = 125;
            lblCSignalFilterAveraging.Text = "#SignalFilterAveraging#";
            lblCSignalFilterAveraging.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCSignalFilterAveraging.UseMnemonic = false;
            lblCSignalFilterAveraging.UseValidity = false;
            // 
            // lblCMeasurementOffset
            // 
            lblCMeasurementOffset.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCMeasurementOffset.Location = new System.Drawing.Point(36, 97);
            lblCMeasurementOffset.Name = "lblCMeasurementOffset";
            lblCMeasurementOffset.Size = new System.Drawing.Size(202, 22);
            lblCMeasurementOffset.TabIndex = 126;
            lblCMeasurementOffset.Text = "#MeasurementOffset#";
            lblCMeasurementOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCMeasurementOffset.UseMnemonic = false;
            // 
            // txtMeasurementOffset
            // 
            txtMeasurementOffset.BackColor = System.Drawing.SystemColors.Window;
            txtMeasurementOffset.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMeasurementOffset.HelpContextId = null;
            txtMeasurementOffset.Location = new System.Drawing.Point(36, 126);
            txtMeasurementOffset.MaxLength = 6;
            txtMeasurementOffset.Name = "txtMeasurementOffset";
            txtMeasurementOffset.Size = new System.Drawing.Size(133, 22);
            txtMeasurementOffset.TabIndex = 1;
            txtMeasurementOffset.TabStop = false;
            // 
            // lblCUnitMeasurementOffset
            // 
            lblCUnitMeasurementOffset.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCUnitMeasurementOffset.Location = new System.Drawing.Point(175, 126);
            lblCUnitMeasurementOffset.Name = "lblCUnitMeasurementOffset";
            lblCUnitMeasurementOffset.Size = new System.Drawing.Size(63, 22);
            lblCUnitMeasurementOffset.TabIndex = 128;
            lblCUnitMeasurementOffset.Text = "#mm#";
            lblCUnitMeasurementOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCUnitMeasurementOffset.UseMnemonic = false;
            // 
            // ctrlVSSignalFilterAveraging
            // 
            ctrlVSSignalFilterAveraging.AutoWrite = true;
            ctrlVSSignalFilterAveraging.BackColor = System.Drawing.Color.Transparent;
            ctrlVSSignalFilterAveraging.LabelType = BaseUI.GenericControl.EnumBaseLabelType.LabelAsTwoTrackLabel;
            ctrlVSSignalFilterAveraging.LabelUsage = BaseUI.enumLabelUsage.DefaultbehaviourBaseOnEnumOfVariable;
            ctrlVSSignalFilterAveraging.Location = new System.Drawing.Point(6, 68);
            ctrlVSSignalFilterAveraging.Name = "ctrlVSSignalFilterAveraging";
            ctrlVSSignalFilterAveraging.ShowBorder = false;
            ctrlVSSignalFilterAveraging.ShowStatus = false;
            ctrlVSSignalFilterAveraging.Size = new System.Drawing.Size(24, 24);
            ctrlVSSignalFilterAveraging.TabIndex = 137;
            ctrlVSSignalFilterAveraging.UseValidity = true;
            // 
            // ctrlVSMeasurementOffset
            // 
            ctrlVSMeasurementOffset.AutoWrite = true;
            ctrlVSMeasurementOffset.BackColor = System.Drawing.Color.Transparent;
            ctrlVSMeasurementOffset.LabelType = BaseUI.GenericControl.EnumBaseLabelType.LabelAsTwoTrackLabel;
            ctrlVSMeasurementOffset.LabelUsage = BaseUI.enumLabelUsage.DefaultbehaviourBaseOnEnumOfVariable;
            ctrlVSMeasurementOffset.Location = new System.Drawing.Point(6, 124);
            ctrlVSMeasurementOffset.Name = "ctrlVSMeasurementOffset";
            ctrlVSMeasurementOffset.ShowBorder = false;
            ctrlVSMeasurementOffset.ShowStatus = false;
            ctrlVSMeasurementOffset.Size = new System.Drawing.Size(24, 24);
            ctrlVSMeasurementOffset.TabIndex = 138;
            ctrlVSMeasurementOffset.UseValidity = true;
            // 
            // ctrlVSSignalFilterAveragingOQT
            // 
            ctrlVSSignalFilterAveragingOQT.AutoWrite = true;
            ctrlVSSignalFilterAveragingOQT.BackColor = System.Drawing.Color.Transparent;
            ctrlVSSignalFilterAveragingOQT.LabelType = BaseUI.GenericControl.EnumBaseLabelType.LabelAsTwoTrackLabel;
            ctrlVSSignalFilterAveragingOQT.LabelUsage = BaseUI.enumLabelUsage.DefaultbehaviourBaseOnEnumOfVariable;
            ctrlVSSignalFilterAveragingOQT.Location = new System.Drawing.Point(6, 68);
            ctrlVSSignalFilterAveragingOQT.Name = "ctrlVSSignalFilterAveragingOQT";
            ctrlVSSignalFilterAveragingOQT.ShowBorder = false;
            ctrlVSSignalFilterAveragingOQT.ShowStatus = false;
            ctrlVSSignalFilterAveragingOQT.Size = new System.Drawing.Size(24, 24);
            ctrlVSSignalFilterAveragingOQT.TabIndex = 140;
            ctrlVSSignalFilterAveragingOQT.UseValidity = true;
            // 
            // cmbSignalFilterAveragingOQT
            // 
            cmbSignalFilterAveragingOQT.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSignalFilterAveragingOQT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmbSignalFilterAveragingOQT.Location = new System.Drawing.Point(36, 68);
            cmbSignalFilterAveragingOQT.Name = "cmbSignalFilterAveragingOQT";
            cmbSignalFilterAveragingOQT.ReadOnlyBackColor = System.Drawing.Color.Empty;
            cmbSignalFilterAveragingOQT.ShowEnumItems = BaseUI.GenericControl.enumSDKShowEnumItems.FriendlyNameAndValue;
            cmbSignalFilterAveragingOQT.Size = new System.Drawing.Size(136, 24);
            cmbSignalFilterAveragingOQT.TabIndex = 0;
            // 
            // lblHeadline
            // 
            lblHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHeadline.Location = new System.Drawing.Point(8, 6);
            lblHeadline.Name = "lblHeadline";
            lblHeadline.Size = new System.Drawing.Size(245, 36);
            lblHeadline.TabIndex = 148;
            lblHeadline.Text = "#Headline#";
            lblHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblHeadline.UseMnemonic = false;
            // 
            // cmbSmartHold
            // 
            cmbSmartHold.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSmartHold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmbSmartHold.Location = new System.Drawing.Point(36, 189);
            cmbSmartHold.Name = "cmbSmartHold";
            cmbSmartHold.ReadOnlyBackColor = System.Drawing.Color.Empty;
            cmbSmartHold.ShowEnumItems = BaseUI.GenericControl.enumSDKShowEnumItems.FriendlyNameAndValue;
            cmbSmartHold.Size = new System.Drawing.Size(136, 24);
            cmbSmartHold.TabIndex = 2;
            // 
            // lblCSmartHold
            // 
            lblCSmartHold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCSmartHold.Location = new System.Drawing.Point(36, 160);
            lblCSmartHold.Name = "lblCSmartHold";
            lblCSmartHold.Size = new System.Drawing.Size(202, 22);
            lblCSmartHold.TabIndex = 149;
            lblCSmartHold.Text = "#SignalFilterAveraging#";
            lblCSmartHold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCSmartHold.UseMnemonic = false;
            lblCSmartHold.UseValidity = false;
            // 
            // ctrlVSSmartHold
            // 
            ctrlVSSmartHold.AutoWrite = true;
            ctrlVSSmartHold.BackColor = System.Drawing.Color.Transparent;
            ctrlVSSmartHold.LabelType = BaseUI.GenericControl.EnumBaseLabelType.LabelAsTwoTrackLabel;
            ctrlVSSmartHold.LabelUsage = BaseUI.enumLabelUsage.DefaultbehaviourBaseOnEnumOfVariable;
            ctrlVSSmartHold.Location = new System.Drawing.Point(6, 189);
            ctrlVSSmartHold.Name = "ctrlVSSmartHold";
            ctrlVSSmartHold.ShowBorder = false;
            ctrlVSSmartHold.ShowStatus = false;
            ctrlVSSmartHold.Size = new System.Drawing.Size(24, 24);
            ctrlVSSmartHold.TabIndex = 151;
            ctrlVSSmartHold.UseValidity = true;
            // 
            // btTeachMeasurementOffset
            // 
            btTeachMeasurementOffset.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btTeachMeasurementOffset.Location = new System.Drawing.Point(244, 122);
            btTeachMeasurementOffset.Name = "btTeachMeasurementOffset";
            btTeachMeasurementOffset.ReadOnlyColor = System.Drawing.Color.Empty;
            btTeachMeasurementOffset.Size = new System.Drawing.Size(81, 26);
            btTeachMeasurementOffset.TabIndex = 152;
            btTeachMeasurementOffset.TabStop = false;
            btTeachMeasurementOffset.Text = "#Teach#";
            btTeachMeasurementOffset.ValueColor = System.Drawing.SystemColors.Control;
            // 
            // ctrlDisplaySensorEvaluation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            Controls.Add(btTeachMeasurementOffset);
            Controls.Add(cmbSmartHold);
            Controls.Add(lblCSmartHold);
            Controls.Add(ctrlVSSmartHold);
            Controls.Add(lblHeadline);
            Controls.Add(cmbSignalFilterAveragingOQT);
            Controls.Add(ctrlVSMeasurementOffset);
            Controls.Add(lblCUnitMeasurementOffset);
            Controls.Add(txtMeasurementOffset);
            Controls.Add(lblCMeasurementOffset);
            Controls.Add(cmbSignalFilterAveraging);
            Controls.Add(lblCSignalFilterAveraging);
            Controls.Add(ctrlVSSignalFilterAveragingOQT);
            Controls.Add(ctrlVSSignalFilterAveraging);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ctrlDisplaySensorEvaluation";
            Size = new System.Drawing.Size(341, 227);
            Controls.SetChildIndex(ctrlVSSignalFilterAveraging, 0);
            Controls.SetChildIndex(ctrlVSSignalFilterAveragingOQT, 0);
            Controls.SetChildIndex(lblCSignalFilterAveraging, 0);
            Controls.SetChildIndex(cmbSignalFilterAveraging, 0);
            Controls.SetChildIndex(lblCMeasurementOffset, 0);
            Controls.SetChildIndex(txtMeasurementOffset, 0);
            Controls.SetChildIndex(lblCUnitMeasurementOffset, 0);
            Controls.SetChildIndex(ctrlVSMeasurementOffset, 0);
            Controls.SetChildIndex(cmbSignalFilterAveragingOQT, 0);
            Controls.SetChildIndex(lblHeadline, 0);
            Controls.SetChildIndex(ctrlVSSmartHold, 0);
            Controls.SetChildIndex(lblCSmartHold, 0);
            Controls.SetChildIndex(cmbSmartHold, 0);
            Controls.SetChildIndex(btTeachMeasurementOffset, 0);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

    }


}
