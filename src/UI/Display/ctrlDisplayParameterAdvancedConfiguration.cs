/*
 * Shows a scrollable WinForms panel for advanced configuration parameters: two matching columns
 * (switching signal 1 and 2) with hysteresis, delay mode, on-delay time and off-delay time, plus a
 * third column with a local-control toggle. The constructor first runs InitializeComponent, which
 * creates, sizes and places every child, and then binds each child to a device variable by setting
 * its VariableName from the VAR enum. All controls for one parameter get the same name. Dispose
 * releases the components container and then the base control.
 */
#pragma warning disable 1591

namespace SELBERO.PF.R200Prt.UI.Display
{
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;
    using System.Drawing;
    using SELBERO.PF.BaseUi.UI.Controls;
    using SELBERO.PF.BaseUi.UI.Display;
    using SELBERO.BaseUI.GenericControl;
    using SELBERO.PF.BaseUi.General;
    using SELBERO.PF.R200Prt.Dtm;
    using SELBERO.PF.R200Prt.General;
    using SELBERO.PF.R200Prt.UI.Controls;

#pragma warning restore 1591

     /// <summary>
     /// displays the advanced configuration parameters menu
     /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDisplayParameterAdvancedConfiguration : ctrlBaseDisplayControl
    {
        #region " Member Variables "
             
        // Private Datamembers
        private System.ComponentModel.Container components = null;
        #endregion " Member Variables "

        #region " Designer Elements "

        /// <summary>
        /// Fields ending in 2 belong to the second column at about x = 298. The first column's
        /// caption labels carry no suffix (lblCHysteresis, lblCDelayMode, ...), but its editors and
        /// icons end in 1.
        /// </summary>
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSwitchingSignal1;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSwitchingSignal2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCLocalControlHeadline;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCHysteresis;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCHysteresis2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDelayMode;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDelayMode2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOnDelayTime;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOnDelayTime2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOffDelayTime;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOffDelayTime2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCLocalControl;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbDelayMode1;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbDelayMode2;
        private BaseTextBox txtOnDelayTime1;
        private BaseTextBox txtOnDelayTime2;
        private BaseTextBox txtOffDelayTime1;
        private BaseTextBox txtOffDelayTime2;
        /// <summary>
        /// Each ctrlDelayMode panel is bound to the same delay-mode variable as the combo box above
        /// it. The panels sit below the text boxes, at y = 340.
        /// </summary>
        private ctrlDelayMode ctrlDelayMode1;
        private ctrlDelayMode ctrlDelayMode2;
        private BaseCheckBox chkLocalControl;
        /// <summary>
        /// Small 24x24 icons placed left of each editor, with AutoWrite and UseValidity enabled.
        /// The local-control icon is created with Visible = false.
        /// </summary>
        private ctrlDeviceValueState ctrlVSHysteresis1;
        private ctrlDeviceValueState ctrlVSDelayMode1;
        private ctrlDeviceValueState ctrlVSOnDelayTime1;
        private ctrlDeviceValueState ctrlVSOffDelayTime1;
        private ctrlDeviceValueState ctrlVSHysteresis2;
        private ctrlDeviceValueState ctrlVSDelayMode2;
        private ctrlDeviceValueState ctrlVSOnDelayTime2;
        private ctrlDeviceValueState ctrlVSLocalControl;
        private BaseLabel lblHeadline;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitOnDelayTime1;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitOnDelayTime2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitOffDelayTime1;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitOffDelayTime2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitHysteresis1;
        private BaseTextBox txtHysteresis1;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitHysteresis2;
        private BaseTextBox txtHysteresis2;
        private ctrlDeviceValueState ctrlVSOffDelayTime2;
        /// <summary>
        /// initializes the component
        /// </summary>
        /// 
        /// <history revision="">
        /// <issue type=new spcid="4304" >Issue created</issue>
        /// <modifydate>2012-08-28</modifydate>
        /// </history>
        ///
        public ctrlDisplayParameterAdvancedConfiguration() : base(VAR.MenuParameterAdvancedConfiguration.ToString())
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Set the AutoScrollMinSize from Control-size
            AutoScrollMinSize = Size;
            // The headline uses the same variable name that is passed to the base constructor.
            // AutoScrollMinSize is copied from Size just before this, so it relies on
            // InitializeComponent having set the 832x544 design size.
            lblHeadline.VariableName = VAR.MenuParameterAdvancedConfiguration.ToString();

            // Set ConrtolVariableStates variable names
            this.ctrlVSHysteresis1.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSDelayMode1.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSOnDelayTime1.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSOffDelayTime1.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSHysteresis2.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSDelayMode2.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSOnDelayTime2.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSOffDelayTime2.WriteVariableName = VAR.VarWriteValue.ToString();
            this.ctrlVSLocalControl.WriteVariableName = VAR.VarWriteValue.ToString();
            // Each column's bold header label is bound to its own label variable rather than to a
            // parameter.
            this.lblCSwitchingSignal1.VariableName = VAR.LabelSwitchingSignal1.ToString();

            // The caption, editor, unit label and state icon of a parameter all receive
            // VarHysteresis1. Every text box also names VarValidateVariable as its validation
            // variable.
            this.lblCHysteresis.VariableName = VAR.VarHysteresis1.ToString();
            this.txtHysteresis1.VariableName = VAR.VarHysteresis1.ToString();
            this.txtHysteresis1.ValidationVariableName = VAR.VarValidateVariable.ToString();
            this.lblCUnitHysteresis1.VariableName = VAR.VarHysteresis1.ToString();
            this.ctrlVSHysteresis1.VariableName = VAR.VarHysteresis1.ToString();

            this.lblCDelayMode.VariableName = VAR.VarDelayMode1.ToString();
            this.cmbDelayMode1.VariableName = VAR.VarDelayMode1.ToString();
            // The combo box and the ctrlDelayMode panel share VarDelayMode1, so both show the same
            // setting.
            this.ctrlDelayMode1.VariableName = VAR.VarDelayMode1.ToString();
            this.ctrlVSDelayMode1.VariableName = VAR.VarDelayMode1.ToString();

            this.lblCOnDelayTime.VariableName = VAR.VarOnDelayTime1.ToString();
            this.txtOnDelayTime1.VariableName = VAR.VarOnDelayTime1.ToString();
            // Only the four delay-time boxes set ValidCharacters, to UiConsts.CVALIDINTCHARS. The
            // designer's MaxLength of 6 limits every text box, including the hysteresis boxes.
            this.txtOnDelayTime1.ValidCharacters = UiConsts.CVALIDINTCHARS;
            this.txtOnDelayTime1.ValidationVariableName = VAR.VarValidateVariable.ToString();
            // The delay-time unit labels get LabelType Bare here. The hysteresis unit labels
            // already receive Bare in InitializeComponent.
            lblCUnitOnDelayTime1.LabelType = EnumBaseLabelType.Bare;
            this.lblCUnitOnDelayTime1.VariableName = VAR.VarOnDelayTime1.ToString();
            this.ctrlVSOnDelayTime1.VariableName = VAR.VarOnDelayTime1.ToString();

            this.lblCOffDelayTime.VariableName = VAR.VarOffDelayTime1.ToString();
            this.txtOffDelayTime1.VariableName = VAR.VarOffDelayTime1.ToString();
            this.txtOffDelayTime1.ValidCharacters = UiConsts.CVALIDINTCHARS;
            this.txtOffDelayTime1.ValidationVariableName = VAR.VarValidateVariable.ToString();
            lblCUnitOffDelayTime1.LabelType = EnumBaseLabelType.Bare;
            this.lblCUnitOffDelayTime1.VariableName = VAR.VarOffDelayTime1.ToString();
            this.ctrlVSOffDelayTime1.VariableName = VAR.VarOffDelayTime1.ToString();

            // The second column repeats the first step for step, using the "2" variables: header,
            // hysteresis, delay mode, on-delay and off-delay.
            this.lblCSwitchingSignal2.VariableName = VAR.LabelSwitchingSignal2.ToString();

            // Set Datapoints to Label-Controls
            this.lblCHysteresis2.VariableName = VAR.VarHysteresis2.ToString();
            this.txtHysteresis2.VariableName = VAR.VarHysteresis2.ToString();
            this.txtHysteresis2.ValidationVariableName = VAR.VarValidateVariable.ToString();
            this.lblCUnitHysteresis2.VariableName = VAR.VarHysteresis2.ToString();
            this.ctrlVSHysteresis2.VariableName = VAR.VarHysteresis2.ToString();

            this.lblCDelayMode2.VariableName = VAR.VarDelayMode2.ToString();
            this.cmbDelayMode2.VariableName = VAR.VarDelayMode2.ToString();
            this.ctrlDelayMode2.VariableName = VAR.VarDelayMode2.ToString();
            this.ctrlVSDelayMode2.VariableName = VAR.VarDelayMode2.ToString();

            this.lblCOnDelayTime2.VariableName = VAR.VarOnDelayTime2.ToString();
            this.txtOnDelayTime2.VariableName = VAR.VarOnDelayTime2.ToString();
            this.txtOnDelayTime2.ValidCharacters = UiConsts.CVALIDINTCHARS;
            this.txtOnDelayTime2.ValidationVariableName = VAR.VarValidateVariable.ToString();
            lblCUnitOnDelayTime2.LabelType = EnumBaseLabelType.Bare;
            this.lblCUnitOnDelayTime2.VariableName = VAR.VarOnDelayTime2.ToString();
            this.ctrlVSOnDelayTime2.VariableName = VAR.VarOnDelayTime2.ToString();

            this.lblCOffDelayTime2.VariableName = VAR.VarOffDelayTime2.ToString();
            this.txtOffDelayTime2.VariableName = VAR.VarOffDelayTime2.ToString();
            this.txtOffDelayTime2.ValidCharacters = UiConsts.CVALIDINTCHARS;
            this.txtOffDelayTime2.ValidationVariableName = VAR.VarValidateVariable.ToString();
            lblCUnitOffDelayTime2.LabelType = EnumBaseLabelType.Bare;
            this.lblCUnitOffDelayTime2.VariableName = VAR.VarOffDelayTime2.ToString();
            this.ctrlVSOffDelayTime2.VariableName = VAR.VarOffDelayTime2.ToString();

            // The third column holds only the local-control headline, its caption, the toggle and
            // a hidden state icon.
            this.lblCLocalControlHeadline.VariableName = VAR.LabelLocalControl.ToString();
            
            this.lblCLocalControl.VariableName = VAR.VarLocalControl.ToString();
            this.chkLocalControl.VariableName = VAR.VarLocalControl.ToString();
            // The state icon is bound even though the designer hides it, so its variable name is
            // in place if it is made visible.
            this.ctrlVSLocalControl.VariableName = VAR.VarLocalControl.ToString();
            // These colours replace the Color.Empty values set in InitializeComponent, which is
            // why they must come after that call. The toggle turns yellow (250,250,0) when checked
            // and light grey (220,220,220) when unchecked.
            this.chkLocalControl.CheckedBackColor = Color.FromArgb(250, 250, 0);
            this.chkLocalControl.UncheckedBackColor = Color.FromArgb(220, 220, 220);
            
        }


        /// <summary>
        /// dispose the component
        /// </summary>
        /// 
        /// <history revision="">
        /// <issue type=new spcid="4304" >Issue created</issue>
        /// <modifydate>2012-08-28</modifydate>
        /// </history>
        protected override void Dispose( bool disposing )
        {
            // When disposing is false (the finalizer path), managed members are not touched and
            // only the base call runs.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }

            // The base call always runs, regardless of disposing, so the base control can release
            // its children and handle.
            base.Dispose( disposing );
        }


		#region Component Designer generated code
            /// <summary>
            /// Lays out three columns with headers at x = 12, 274 and 536. Caption rows are at y =
            /// 97, 155, 213 and 271, with editors 29 px below each caption, then the delay-mode
            /// panels at y = 340. Tab order runs 0–3 down column one, 4–7 down column two and 8 for
            /// the toggle, although the text boxes have TabStop off. SuspendLayout at the start and
            /// ResumeLayout/PerformLayout at the end stop a relayout on every property set. Each
            /// SetChildIndex(..., 0) moves that control to the front, so the last one called ends
            /// up on top.
            /// </summary>
            private void InitializeComponent()
            {

                this.lblCSwitchingSignal1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCSwitchingSignal2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCLocalControlHeadline = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCHysteresis = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCHysteresis2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCDelayMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCDelayMode2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCOnDelayTime = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCOnDelayTime2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCOffDelayTime = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCOffDelayTime2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCLocalControl = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.cmbDelayMode1 = new SELBERO.BaseUI.GenericControl.BaseComboBox();
                this.cmbDelayMode2 = new SELBERO.BaseUI.GenericControl.BaseComboBox();
                this.lblCUnitOnDelayTime1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.txtOnDelayTime1 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
                this.lblCUnitOnDelayTime2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.txtOnDelayTime2 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
                this.lblCUnitOffDelayTime1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.txtOffDelayTime1 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
                this.lblCUnitOffDelayTime2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.txtOffDelayTime2 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
                this.chkLocalControl = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
                this.ctrlVSHysteresis1 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
                this.ctrlVSDelayMode1 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
                this.ctrlVSOnDelayTime1 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
                this.ctrlVSOffDelayTime1 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
                this.ctrlVSHysteresis2 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
                this.ctrlVSDelayMode2 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
                this.ctrlVSOnDelayTime2 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
                this.ctrlVSOffDelayTime2 = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
                this.ctrlVSLocalControl = new SELBERO.PF.BaseUi.UI.Controls.ctrlDeviceValueState();
                this.lblHeadline = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.lblCUnitHysteresis1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.txtHysteresis1 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
                this.lblCUnitHysteresis2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
                this.txtHysteresis2 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
                this.ctrlDelayMode2 = new SELBERO.PF.R200Prt.UI.Controls.ctrlDelayMode();
                this.ctrlDelayMode1 = new SELBERO.PF.R200Prt.UI.Controls.ctrlDelayMode();
                this.SuspendLayout();
                // 
                // lblCSwitchingSignal1
                // 
                this.lblCSwitchingSignal1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCSwitchingSignal1.Location = new System.Drawing.Point(12, 68);
                this.lblCSwitchingSignal1.Name = "lblCSwitchingSignal1";
                this.lblCSwitchingSignal1.Size = new System.Drawing.Size(255, 26);
                this.lblCSwitchingSignal1.TabIndex = 98;
                this.lblCSwitchingSignal1.Text = "#SwitchingSignal1#";
                this.lblCSwitchingSignal1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCSwitchingSignal1.UseMnemonic = false;
                // 
                // lblCSwitchingSignal2
                // 
                this.lblCSwitchingSignal2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCSwitchingSignal2.Location = new System.Drawing.Point(274, 68);
                this.lblCSwitchingSignal2.Name = "lblCSwitchingSignal2";
                this.lblCSwitchingSignal2.Size = new System.Drawing.Size(255, 26);
                this.lblCSwitchingSignal2.TabIndex = 99;
                this.lblCSwitchingSignal2.Text = "#SwitchingSignal2#";
                this.lblCSwitchingSignal2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCSwitchingSignal2.UseMnemonic = false;
                // 
                // lblCLocalControlHeadline
                // 
                this.lblCLocalControlHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCLocalControlHeadline.Location = new System.Drawing.Point(536, 68);
                this.lblCLocalControlHeadline.Name = "lblCLocalControlHeadline";
                this.lblCLocalControlHeadline.Size = new System.Drawing.Size(255, 26);
                this.lblCLocalControlHeadline.TabIndex = 100;
                this.lblCLocalControlHeadline.Text = "#LocalControl#";
                this.lblCLocalControlHeadline.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCLocalControlHeadline.UseMnemonic = false;
                // 
                // lblCHysteresis
                // 
                this.lblCHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCHysteresis.Location = new System.Drawing.Point(36, 97);
                this.lblCHysteresis.Name = "lblCHysteresis";
                this.lblCHysteresis.Size = new System.Drawing.Size(189, 22);
                this.lblCHysteresis.TabIndex = 101;
                this.lblCHysteresis.Text = "#Hysteresis#";
                this.lblCHysteresis.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCHysteresis.UseMnemonic = false;
                // 
                // lblCHysteresis2
                // 
                this.lblCHysteresis2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCHysteresis2.Location = new System.Drawing.Point(298, 97);
                this.lblCHysteresis2.Name = "lblCHysteresis2";
                this.lblCHysteresis2.Size = new System.Drawing.Size(189, 22);
                this.lblCHysteresis2.TabIndex = 102;
                this.lblCHysteresis2.Text = "#Hysteresis#";
                this.lblCHysteresis2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCHysteresis2.UseMnemonic = false;
                // 
                // lblCDelayMode
                // 
                this.lblCDelayMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCDelayMode.Location = new System.Drawing.Point(36, 155);
                this.lblCDelayMode.Name = "lblCDelayMode";
                this.lblCDelayMode.Size = new System.Drawing.Size(189, 22);
                this.lblCDelayMode.TabIndex = 103;
                this.lblCDelayMode.Text = "#DelayMode#";
                this.lblCDelayMode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCDelayMode.UseMnemonic = false;
                // 
                // lblCDelayMode2
                // 
                this.lblCDelayMode2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCDelayMode2.Location = new System.Drawing.Point(298, 155);
                this.lblCDelayMode2.Name = "lblCDelayMode2";
                this.lblCDelayMode2.Size = new System.Drawing.Size(189, 22);
                this.lblCDelayMode2.TabIndex = 104;
                this.lblCDelayMode2.Text = "#DelayMode#";
                this.lblCDelayMode2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCDelayMode2.UseMnemonic = false;
                // 
                // lblCOnDelayTime
                // 
                this.lblCOnDelayTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCOnDelayTime.Location = new System.Drawing.Point(36, 213);
                this.lblCOnDelayTime.Name = "lblCOnDelayTime";
                this.lblCOnDelayTime.Size = new System.Drawing.Size(199, 22);
                this.lblCOnDelayTime.TabIndex = 105;
                this.lblCOnDelayTime.Text = "#OnDelayTime#";
                this.lblCOnDelayTime.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCOnDelayTime.UseMnemonic = false;
                // 
                // lblCOnDelayTime2
                // 
                this.lblCOnDelayTime2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCOnDelayTime2.Location = new System.Drawing.Point(298, 213);
                this.lblCOnDelayTime2.Name = "lblCOnDelayTime2";
                this.lblCOnDelayTime2.Size = new System.Drawing.Size(189, 22);
                this.lblCOnDelayTime2.TabIndex = 106;
                this.lblCOnDelayTime2.Text = "#OnDelayTime#";
                this.lblCOnDelayTime2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCOnDelayTime2.UseMnemonic = false;
                // 
                // lblCOffDelayTime
                // 
                this.lblCOffDelayTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCOffDelayTime.Location = new System.Drawing.Point(36, 271);
                this.lblCOffDelayTime.Name = "lblCOffDelayTime";
                this.lblCOffDelayTime.Size = new System.Drawing.Size(199, 22);
                this.lblCOffDelayTime.TabIndex = 107;
                this.lblCOffDelayTime.Text = "#OffDelayTime#";
                this.lblCOffDelayTime.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCOffDelayTime.UseMnemonic = false;
                // 
                // lblCOffDelayTime2
                // 
                this.lblCOffDelayTime2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCOffDelayTime2.Location = new System.Drawing.Point(298, 271);
                this.lblCOffDelayTime2.Name = "lblCOffDelayTime2";
                this.lblCOffDelayTime2.Size = new System.Drawing.Size(196, 22);
                this.lblCOffDelayTime2.TabIndex = 108;
                this.lblCOffDelayTime2.Text = "#OffDelayTime#";
                this.lblCOffDelayTime2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCOffDelayTime2.UseMnemonic = false;
                // 
                // lblCLocalControl
                // 
                this.lblCLocalControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCLocalControl.Location = new System.Drawing.Point(570, 97);
                this.lblCLocalControl.Name = "lblCLocalControl";
                this.lblCLocalControl.Size = new System.Drawing.Size(211, 22);
                this.lblCLocalControl.TabIndex = 109;
                this.lblCLocalControl.Text = "#LocalParameterization#";
                this.lblCLocalControl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                this.lblCLocalControl.UseMnemonic = false;
                // 
                // cmbDelayMode1
                // 
                this.cmbDelayMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbDelayMode1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cmbDelayMode1.Location = new System.Drawing.Point(36, 184);
                this.cmbDelayMode1.Name = "cmbDelayMode1";
                this.cmbDelayMode1.ReadOnlyBackColor = System.Drawing.Color.Empty;
                this.cmbDelayMode1.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ENUM_DISPLAYTEXT;
                this.cmbDelayMode1.Size = new System.Drawing.Size(185, 24);
                this.cmbDelayMode1.TabIndex = 1;
                // 
                // cmbDelayMode2
                // 
                this.cmbDelayMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbDelayMode2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.cmbDelayMode2.Location = new System.Drawing.Point(298, 184);
                this.cmbDelayMode2.Name = "cmbDelayMode2";
                this.cmbDelayMode2.ReadOnlyBackColor = System.Drawing.Color.Empty;
                this.cmbDelayMode2.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ENUM_DISPLAYTEXT;
                this.cmbDelayMode2.Size = new System.Drawing.Size(185, 24);
                this.cmbDelayMode2.TabIndex = 5;
                // 
                // lblCUnitOnDelayTime1
                // 
                this.lblCUnitOnDelayTime1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCUnitOnDelayTime1.Location = new System.Drawing.Point(170, 242);
                this.lblCUnitOnDelayTime1.Name = "lblCUnitOnDelayTime1";
                this.lblCUnitOnDelayTime1.Size = new System.Drawing.Size(70, 22);
                this.lblCUnitOnDelayTime1.TabIndex = 115;
                this.lblCUnitOnDelayTime1.Text = "#ms#";
                this.lblCUnitOnDelayTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblCUnitOnDelayTime1.UseMnemonic = false;
                // 
                // txtOnDelayTime1
                // 
                this.txtOnDelayTime1.BackColor = System.Drawing.SystemColors.Window;
                this.txtOnDelayTime1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtOnDelayTime1.HelpContextId = null;
                this.txtOnDelayTime1.Location = new System.Drawing.Point(36, 242);
                this.txtOnDelayTime1.MaxLength = 6;
                this.txtOnDelayTime1.Name = "txtOnDelayTime1";
                this.txtOnDelayTime1.Size = new System.Drawing.Size(133, 22);
                this.txtOnDelayTime1.TabIndex = 2;
                this.txtOnDelayTime1.TabStop = false;
                // 
                // lblCUnitOnDelayTime2
                // 
                this.lblCUnitOnDelayTime2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCUnitOnDelayTime2.Location = new System.Drawing.Point(431, 238);
                this.lblCUnitOnDelayTime2.Name = "lblCUnitOnDelayTime2";
                this.lblCUnitOnDelayTime2.Size = new System.Drawing.Size(70, 26);
                this.lblCUnitOnDelayTime2.TabIndex = 117;
                this.lblCUnitOnDelayTime2.Text = "#ms#";
                this.lblCUnitOnDelayTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblCUnitOnDelayTime2.UseMnemonic = false;
                // 
                // txtOnDelayTime2
                // 
                this.txtOnDelayTime2.BackColor = System.Drawing.SystemColors.Window;
                this.txtOnDelayTime2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtOnDelayTime2.HelpContextId = null;
                this.txtOnDelayTime2.Location = new System.Drawing.Point(298, 242);
                this.txtOnDelayTime2.MaxLength = 6;
                this.txtOnDelayTime2.Name = "txtOnDelayTime2";
                this.txtOnDelayTime2.Size = new System.Drawing.Size(133, 22);
                this.txtOnDelayTime2.TabIndex = 6;
                this.txtOnDelayTime2.TabStop = false;
                // 
                // lblCUnitOffDelayTime1
                // 
                this.lblCUnitOffDelayTime1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCUnitOffDelayTime1.Location = new System.Drawing.Point(170, 296);
                this.lblCUnitOffDelayTime1.Name = "lblCUnitOffDelayTime1";
                this.lblCUnitOffDelayTime1.Size = new System.Drawing.Size(70, 26);
                this.lblCUnitOffDelayTime1.TabIndex = 119;
                this.lblCUnitOffDelayTime1.Text = "#ms#";
                this.lblCUnitOffDelayTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblCUnitOffDelayTime1.UseMnemonic = false;
                // 
                // txtOffDelayTime1
                // 
                this.txtOffDelayTime1.BackColor = System.Drawing.SystemColors.Window;
                this.txtOffDelayTime1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtOffDelayTime1.HelpContextId = null;
                this.txtOffDelayTime1.Location = new System.Drawing.Point(36, 300);
                this.txtOffDelayTime1.MaxLength = 6;
                this.txtOffDelayTime1.Name = "txtOffDelayTime1";
                this.txtOffDelayTime1.Size = new System.Drawing.Size(133, 22);
                this.txtOffDelayTime1.TabIndex = 3;
                this.txtOffDelayTime1.TabStop = false;
                // 
                // lblCUnitOffDelayTime2
                // 
                this.lblCUnitOffDelayTime2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCUnitOffDelayTime2.Location = new System.Drawing.Point(431, 296);
                this.lblCUnitOffDelayTime2.Name = "lblCUnitOffDelayTime2";
                this.lblCUnitOffDelayTime2.Size = new System.Drawing.Size(70, 26);
                this.lblCUnitOffDelayTime2.TabIndex = 121;
                this.lblCUnitOffDelayTime2.Text = "#ms#";
                this.lblCUnitOffDelayTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblCUnitOffDelayTime2.UseMnemonic = false;
                // 
                // txtOffDelayTime2
                // 
                this.txtOffDelayTime2.BackColor = System.Drawing.SystemColors.Window;
                this.txtOffDelayTime2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtOffDelayTime2.HelpContextId = null;
                this.txtOffDelayTime2.Location = new System.Drawing.Point(298, 300);
                this.txtOffDelayTime2.MaxLength = 6;
                this.txtOffDelayTime2.Name = "txtOffDelayTime2";
                this.txtOffDelayTime2.Size = new System.Drawing.Size(133, 22);
                this.txtOffDelayTime2.TabIndex = 7;
                this.txtOffDelayTime2.TabStop = false;
                // 
                // chkLocalControl
                // 
                this.chkLocalControl.Appearance = System.Windows.Forms.Appearance.Button;
                this.chkLocalControl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                this.chkLocalControl.CheckedBackColor = System.Drawing.Color.Empty;
                this.chkLocalControl.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.chkLocalControl.Location = new System.Drawing.Point(573, 124);
                this.chkLocalControl.Name = "chkLocalControl";
                this.chkLocalControl.Size = new System.Drawing.Size(90, 26);
                this.chkLocalControl.TabIndex = 8;
                this.chkLocalControl.Text = "#Disabled#";
                this.chkLocalControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.chkLocalControl.UncheckedBackColor = System.Drawing.Color.Empty;
                this.chkLocalControl.UseVisualStyleBackColor = false;
                // 
                // ctrlVSHysteresis1
                // 
                this.ctrlVSHysteresis1.AutoWrite = true;
                this.ctrlVSHysteresis1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.ctrlVSHysteresis1.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Symbol;
                this.ctrlVSHysteresis1.Location = new System.Drawing.Point(6, 126);
                this.ctrlVSHysteresis1.Name = "ctrlVSHysteresis1";
                this.ctrlVSHysteresis1.ShowBorder = false;
                this.ctrlVSHysteresis1.ShowStatus = false;
                this.ctrlVSHysteresis1.Size = new System.Drawing.Size(24, 24);
                this.ctrlVSHysteresis1.TabIndex = 136;
                this.ctrlVSHysteresis1.UseValidity = true;
                // 
                // ctrlVSDelayMode1
                // 
                this.ctrlVSDelayMode1.AutoWrite = true;
                this.ctrlVSDelayMode1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.ctrlVSDelayMode1.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Symbol;
                this.ctrlVSDelayMode1.Location = new System.Drawing.Point(6, 184);
                this.ctrlVSDelayMode1.Name = "ctrlVSDelayMode1";
                this.ctrlVSDelayMode1.ShowBorder = false;
                this.ctrlVSDelayMode1.ShowStatus = false;
                this.ctrlVSDelayMode1.Size = new System.Drawing.Size(24, 24);
                this.ctrlVSDelayMode1.TabIndex = 137;
                this.ctrlVSDelayMode1.UseValidity = true;
                // 
                // ctrlVSOnDelayTime1
                // 
                this.ctrlVSOnDelayTime1.AutoWrite = true;
                this.ctrlVSOnDelayTime1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.ctrlVSOnDelayTime1.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Symbol;
                this.ctrlVSOnDelayTime1.Location = new System.Drawing.Point(6, 242);
                this.ctrlVSOnDelayTime1.Name = "ctrlVSOnDelayTime1";
                this.ctrlVSOnDelayTime1.ShowBorder = false;
                this.ctrlVSOnDelayTime1.ShowStatus = false;
                this.ctrlVSOnDelayTime1.Size = new System.Drawing.Size(24, 24);
                this.ctrlVSOnDelayTime1.TabIndex = 139;
                this.ctrlVSOnDelayTime1.UseValidity = true;
                // 
                // ctrlVSOffDelayTime1
                // 
                this.ctrlVSOffDelayTime1.AutoWrite = true;
                this.ctrlVSOffDelayTime1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.ctrlVSOffDelayTime1.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Symbol;
                this.ctrlVSOffDelayTime1.Location = new System.Drawing.Point(6, 298);
                this.ctrlVSOffDelayTime1.Name = "ctrlVSOffDelayTime1";
                this.ctrlVSOffDelayTime1.ShowBorder = false;
                this.ctrlVSOffDelayTime1.ShowStatus = false;
                this.ctrlVSOffDelayTime1.Size = new System.Drawing.Size(24, 24);
                this.ctrlVSOffDelayTime1.TabIndex = 140;
                this.ctrlVSOffDelayTime1.UseValidity = true;
                // 
                // ctrlVSHysteresis2
                // 
                this.ctrlVSHysteresis2.AutoWrite = true;
                this.ctrlVSHysteresis2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.ctrlVSHysteresis2.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Symbol;
                this.ctrlVSHysteresis2.Location = new System.Drawing.Point(268, 126);
                this.ctrlVSHysteresis2.Name = "ctrlVSHysteresis2";
                this.ctrlVSHysteresis2.ShowBorder = false;
                this.ctrlVSHysteresis2.ShowStatus = false;
                this.ctrlVSHysteresis2.Size = new System.Drawing.Size(24, 24);
                this.ctrlVSHysteresis2.TabIndex = 141;
                this.ctrlVSHysteresis2.UseValidity = true;
                // 
                // ctrlVSDelayMode2
                // 
                this.ctrlVSDelayMode2.AutoWrite = true;
                this.ctrlVSDelayMode2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.ctrlVSDelayMode2.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Symbol;
                this.ctrlVSDelayMode2.Location = new System.Drawing.Point(268, 184);
                this.ctrlVSDelayMode2.Name = "ctrlVSDelayMode2";
                this.ctrlVSDelayMode2.ShowBorder = false;
                this.ctrlVSDelayMode2.ShowStatus = false;
                this.ctrlVSDelayMode2.Size = new System.Drawing.Size(24, 24);
                this.ctrlVSDelayMode2.TabIndex = 142;
                this.ctrlVSDelayMode2.UseValidity = true;
                // 
                // ctrlVSOnDelayTime2
                // 
                this.ctrlVSOnDelayTime2.AutoWrite = true;
                this.ctrlVSOnDelayTime2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.ctrlVSOnDelayTime2.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Symbol;
                this.ctrlVSOnDelayTime2.Location = new System.Drawing.Point(268, 242);
                this.ctrlVSOnDelayTime2.Name = "ctrlVSOnDelayTime2";
                this.ctrlVSOnDelayTime2.ShowBorder = false;
                this.ctrlVSOnDelayTime2.ShowStatus = false;
                this.ctrlVSOnDelayTime2.Size = new System.Drawing.Size(24, 24);
                this.ctrlVSOnDelayTime2.TabIndex = 143;
                this.ctrlVSOnDelayTime2.UseValidity = true;
                // 
                // ctrlVSOffDelayTime2
                // 
                this.ctrlVSOffDelayTime2.AutoWrite = true;
                this.ctrlVSOffDelayTime2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.ctrlVSOffDelayTime2.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Symbol;
                this.ctrlVSOffDelayTime2.Location = new System.Drawing.Point(268, 296);
                this.ctrlVSOffDelayTime2.Name = "ctrlVSOffDelayTime2";
                this.ctrlVSOffDelayTime2.ShowBorder = false;
                this.ctrlVSOffDelayTime2.ShowStatus = false;
                this.ctrlVSOffDelayTime2.Size = new System.Drawing.Size(24, 24);
                this.ctrlVSOffDelayTime2.TabIndex = 144;
                this.ctrlVSOffDelayTime2.UseValidity = true;
                // 
                // ctrlVSLocalControl
                // 
                this.ctrlVSLocalControl.AutoWrite = true;
                this.ctrlVSLocalControl.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.ShortText;
                this.ctrlVSLocalControl.LabelUsage = SELBERO.BaseUI.enumLabelUsage.Symbol;
                this.ctrlVSLocalControl.Location = new System.Drawing.Point(540, 126);
                this.ctrlVSLocalControl.Name = "ctrlVSLocalControl";
                this.ctrlVSLocalControl.ShowBorder = false;
                this.ctrlVSLocalControl.ShowStatus = false;
                this.ctrlVSLocalControl.Size = new System.Drawing.Size(24, 24);
                this.ctrlVSLocalControl.TabIndex = 145;
                this.ctrlVSLocalControl.UseValidity = true;
                this.ctrlVSLocalControl.Visible = false;
                // 
                // lblHeadline
                // 
                this.lblHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblHeadline.Location = new System.Drawing.Point(8, 6);
                this.lblHeadline.Name = "lblHeadline";
                this.lblHeadline.Size = new System.Drawing.Size(268, 36);
                this.lblHeadline.TabIndex = 147;
                this.lblHeadline.Text = "#Headline#";
                this.lblHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblHeadline.UseMnemonic = false;
                // 
                // lblCUnitHysteresis1
                // 
                this.lblCUnitHysteresis1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCUnitHysteresis1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Bare;
                this.lblCUnitHysteresis1.Location = new System.Drawing.Point(170, 126);
                this.lblCUnitHysteresis1.Name = "lblCUnitHysteresis1";
                this.lblCUnitHysteresis1.Size = new System.Drawing.Size(70, 22);
                this.lblCUnitHysteresis1.TabIndex = 149;
                this.lblCUnitHysteresis1.Text = "#ms#";
                this.lblCUnitHysteresis1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblCUnitHysteresis1.UseMnemonic = false;
                // 
                // txtHysteresis1
                // 
                this.txtHysteresis1.BackColor = System.Drawing.SystemColors.Window;
                this.txtHysteresis1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtHysteresis1.HelpContextId = null;
                this.txtHysteresis1.Location = new System.Drawing.Point(36, 126);
                this.txtHysteresis1.MaxLength = 6;
                this.txtHysteresis1.Name = "txtHysteresis1";
                this.txtHysteresis1.Size = new System.Drawing.Size(133, 22);
                this.txtHysteresis1.TabIndex = 0;
                this.txtHysteresis1.TabStop = false;
                // 
                // lblCUnitHysteresis2
                // 
                this.lblCUnitHysteresis2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblCUnitHysteresis2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Bare;
                this.lblCUnitHysteresis2.Location = new System.Drawing.Point(435, 126);
                this.lblCUnitHysteresis2.Name = "lblCUnitHysteresis2";
                this.lblCUnitHysteresis2.Size = new System.Drawing.Size(70, 22);
                this.lblCUnitHysteresis2.TabIndex = 151;
                this.lblCUnitHysteresis2.Text = "#ms#";
                this.lblCUnitHysteresis2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblCUnitHysteresis2.UseMnemonic = false;
                // 
                // txtHysteresis2
                // 
                this.txtHysteresis2.BackColor = System.Drawing.SystemColors.Window;
                this.txtHysteresis2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtHysteresis2.HelpContextId = null;
                this.txtHysteresis2.Location = new System.Drawing.Point(301, 126);
                this.txtHysteresis2.MaxLength = 6;
                this.txtHysteresis2.Name = "txtHysteresis2";
                this.txtHysteresis2.Size = new System.Drawing.Size(133, 22);
                this.txtHysteresis2.TabIndex = 4;
                this.txtHysteresis2.TabStop = false;
                // 
                // ctrlDelayMode2
                // 
                this.ctrlDelayMode2.Location = new System.Drawing.Point(298, 340);
                this.ctrlDelayMode2.Name = "ctrlDelayMode2";
                this.ctrlDelayMode2.ShowBorder = false;
                this.ctrlDelayMode2.Size = new System.Drawing.Size(193, 124);
                this.ctrlDelayMode2.TabIndex = 123;
                this.ctrlDelayMode2.Value = 0;
                // 
                // ctrlDelayMode1
                // 
                this.ctrlDelayMode1.Location = new System.Drawing.Point(36, 340);
                this.ctrlDelayMode1.Name = "ctrlDelayMode1";
                this.ctrlDelayMode1.ShowBorder = false;
                this.ctrlDelayMode1.Size = new System.Drawing.Size(193, 124);
                this.ctrlDelayMode1.TabIndex = 122;
                this.ctrlDelayMode1.Value = 0;
                // 
                // ctrlDisplayParameterAdvancedConfiguration
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                this.AutoScroll = true;
                this.Controls.Add(this.lblCUnitHysteresis2);
                this.Controls.Add(this.txtHysteresis2);
                this.Controls.Add(this.lblCUnitHysteresis1);
                this.Controls.Add(this.txtHysteresis1);
                this.Controls.Add(this.lblHeadline);
                this.Controls.Add(this.ctrlVSLocalControl);
                this.Controls.Add(this.ctrlVSOffDelayTime2);
                this.Controls.Add(this.ctrlVSOnDelayTime2);
                this.Controls.Add(this.ctrlVSDelayMode2);
                this.Controls.Add(this.ctrlVSHysteresis2);
                this.Controls.Add(this.ctrlVSOffDelayTime1);
                this.Controls.Add(this.ctrlVSOnDelayTime1);
                this.Controls.Add(this.ctrlVSDelayMode1);
                this.Controls.Add(this.ctrlVSHysteresis1);
                this.Controls.Add(this.chkLocalControl);
                this.Controls.Add(this.ctrlDelayMode2);
                this.Controls.Add(this.ctrlDelayMode1);
                this.Controls.Add(this.lblCUnitOffDelayTime2);
                this.Controls.Add(this.txtOffDelayTime2);
                this.Controls.Add(this.lblCUnitOffDelayTime1);
                this.Controls.Add(this.txtOffDelayTime1);
                this.Controls.Add(this.lblCUnitOnDelayTime2);
                this.Controls.Add(this.txtOnDelayTime2);
                this.Controls.Add(this.lblCUnitOnDelayTime1);
                this.Controls.Add(this.txtOnDelayTime1);
                this.Controls.Add(this.cmbDelayMode2);
                this.Controls.Add(this.cmbDelayMode1);
                this.Controls.Add(this.lblCLocalControl);
                this.Controls.Add(this.lblCOffDelayTime2);
                this.Controls.Add(this.lblCOffDelayTime);
                this.Controls.Add(this.lblCOnDelayTime2);
                this.Controls.Add(this.lblCOnDelayTime);
                this.Controls.Add(this.lblCDelayMode2);
                this.Controls.Add(this.lblCDelayMode);
                this.Controls.Add(this.lblCHysteresis2);
                this.Controls.Add(this.lblCHysteresis);
                this.Controls.Add(this.lblCLocalControlHeadline);
                this.Controls.Add(this.lblCSwitchingSignal2);
                this.Controls.Add(this.lblCSwitchingSignal1);
                this.Name = "ctrlDisplayParameterAdvancedConfiguration";
                this.Size = new System.Drawing.Size(832, 544);
                this.Controls.SetChildIndex(this.lblCSwitchingSignal1, 0);
                this.Controls.SetChildIndex(this.lblCSwitchingSignal2, 0);
                this.Controls.SetChildIndex(this.lblCLocalControlHeadline, 0);
                this.Controls.SetChildIndex(this.lblCHysteresis, 0);
                this.Controls.SetChildIndex(this.lblCHysteresis2, 0);
                this.Controls.SetChildIndex(this.lblCDelayMode, 0);
                this.Controls.SetChildIndex(this.lblCDelayMode2, 0);
                this.Controls.SetChildIndex(this.lblCOnDelayTime, 0);
                this.Controls.SetChildIndex(this.lblCOnDelayTime2, 0);
                this.Controls.SetChildIndex(this.lblCOffDelayTime, 0);
                this.Controls.SetChildIndex(this.lblCOffDelayTime2, 0);
                this.Controls.SetChildIndex(this.lblCLocalControl, 0);
                this.Controls.SetChildIndex(this.cmbDelayMode1, 0);
                this.Controls.SetChildIndex(this.cmbDelayMode2, 0);
                this.Controls.SetChildIndex(this.txtOnDelayTime1, 0);
                this.Controls.SetChildIndex(this.lblCUnitOnDelayTime1, 0);
                this.Controls.SetChildIndex(this.txtOnDelayTime2, 0);
                this.Controls.SetChildIndex(this.lblCUnitOnDelayTime2, 0);
                this.Controls.SetChildIndex(this.txtOffDelayTime1, 0);
                this.Controls.SetChildIndex(this.lblCUnitOffDelayTime1, 0);
                this.Controls.SetChildIndex(this.txtOffDelayTime2, 0);
                this.Controls.SetChildIndex(this.lblCUnitOffDelayTime2, 0);
                this.Controls.SetChildIndex(this.ctrlDelayMode1, 0);
                this.Controls.SetChildIndex(this.ctrlDelayMode2, 0);
                this.Controls.SetChildIndex(this.chkLocalControl, 0);
                this.Controls.SetChildIndex(this.ctrlVSHysteresis1, 0);
                this.Controls.SetChildIndex(this.ctrlVSDelayMode1, 0);
                this.Controls.SetChildIndex(this.ctrlVSOnDelayTime1, 0);
                this.Controls.SetChildIndex(this.ctrlVSOffDelayTime1, 0);
                this.Controls.SetChildIndex(this.ctrlVSHysteresis2, 0);
                this.Controls.SetChildIndex(this.ctrlVSDelayMode2, 0);
                this.Controls.SetChildIndex(this.ctrlVSOnDelayTime2, 0);
                this.Controls.SetChildIndex(this.ctrlVSOffDelayTime2, 0);
                this.Controls.SetChildIndex(this.ctrlVSLocalControl, 0);
                this.Controls.SetChildIndex(this.lblHeadline, 0);
                this.Controls.SetChildIndex(this.txtHysteresis1, 0);
                this.Controls.SetChildIndex(this.lblCUnitHysteresis1, 0);
                this.Controls.SetChildIndex(this.txtHysteresis2, 0);
                this.Controls.SetChildIndex(this.lblCUnitHysteresis2, 0);
                this.ResumeLayout(false);
                this.PerformLayout();

            }
            #endregion

        #endregion Component Designer generated code
    }
}
