/*
 * Diagnosis page that shows the device's process data input and output as bit views, and lets the
 * user toggle two output bits by clicking. The constructor binds the heading labels and both
 * process-data controls to their variables and label texts, then subscribes to the output
 * control's BitClicked. A click on display position 6 or 7 flips one bit of the single output
 * byte. It then shows the new byte and writes it, as a string, to the online dataset.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SELBERO.DTM.General;
using SELBERO.BaseUI;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.BaseUi.UI.Display;

namespace SELBERO.PF.R200Prt.UI.Display
{
    [ComVisible(false)]
    public class ctrlDisplayDiagnosisProcessDataOqt : ctrlBaseDisplayControl
    {
        #region Designer created Member -------------------------------------------------

        private System.ComponentModel.Container components = null;
        private SELBERO.PF.R200Prt.UI.Controls.ctrlProcessData ctrlProcessDataInput;
        private SELBERO.PF.R200Prt.UI.Controls.ctrlProcessData ctrlProcessDataOutput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCProcessInput;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCProcessDataOutput;

        #endregion

        // bit positions of the process data output that can be toggled
        private const int BIT_EMITTER_OFF = 6;
        /// <summary>
        /// Display positions in the output bit view, not bit numbers of the byte; the click handler
        /// maps them to bits 1 and 0.
        /// </summary>
        private const int BIT_HOLD_MODE = 7;

        #region Constructor, Destructor ------------------------------------------

        public ctrlDisplayDiagnosisProcessDataOqt()
            : base(VAR.MenuDiagnosisProcessData.ToString())
        {
            InitializeComponent();

            // define controls e.g. some content
            this.lblCProcessInput.VariableName = VAR.LabelProcessDataInput.ToString();
            
            //ProcessDataIn generic control
            this.ctrlProcessDataInput.NumberRangeVariableName = VAR.LabelMeasurementValue.ToString();
            this.ctrlProcessDataInput.NotUsedVariableName = VAR.LabelNotUsed.ToString();
            this.ctrlProcessDataInput.Value1VariableName = VAR.LabelSwitchSignal1.ToString();
            this.ctrlProcessDataInput.Value2VariableName = VAR.LabelSwitchSignal2.ToString();
            this.ctrlProcessDataInput.VariableName = VAR.VarProcessDataInput.ToString();

            this.lblCProcessDataOutput.VariableName = VAR.LabelDiagnosisProcessDataOutput.ToString();
            this.ctrlProcessDataOutput.NumberRangeVariableName = VAR.LabelMeasurementValue.ToString();
            this.ctrlProcessDataOutput.NotUsedVariableName = VAR.LabelNotUsed.ToString();
            // The output view's two value labels are hold mode and emitter off, which are the two
            // entries the click handler toggles.
            this.ctrlProcessDataOutput.Value1VariableName = VAR.LabelHoldMode.ToString();
            this.ctrlProcessDataOutput.Value2VariableName = VAR.LabelEmitterOff.ToString();
            this.ctrlProcessDataOutput.VariableName = VAR.VarProcessDataOutput.ToString();

            //registration for user input at bits of processdataout (toggle on/off)
            this.ctrlProcessDataOutput.BitClicked += ctrlProcessDataOutput_BitClicked;

            // Minimum scroll size is the size reached after InitializeComponent, so a smaller page
            // scrolls instead of clipping controls.
            this.AutoScrollMinSize = this.Size;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer created code -------------------------------------------------

        private void InitializeComponent()
        {
            this.lblCProcessDataOutput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlProcessDataOutput = new SELBERO.PF.R200Prt.UI.Controls.ctrlProcessData();
            this.ctrlProcessDataInput = new SELBERO.PF.R200Prt.UI.Controls.ctrlProcessData();
            this.lblCProcessInput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.SuspendLayout();
            // 
            // lblCProcessDataOutput
            // 
            this.lblCProcessDataOutput.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCProcessDataOutput.Location = new System.Drawing.Point(12, 217);
            this.lblCProcessDataOutput.Name = "lblCProcessDataOutput";
            this.lblCProcessDataOutput.Size = new System.Drawing.Size(268, 36);
            this.lblCProcessDataOutput.TabIndex = 142;
            this.lblCProcessDataOutput.Text = "#ProcessDataOutput#";
            this.lblCProcessDataOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCProcessDataOutput.UseMnemonic = false;
            // 
            // ctrlProcessDataOutput
            // 
            this.ctrlProcessDataOutput.BitNotUsedRange = 6;
            this.ctrlProcessDataOutput.BitNumberRange = 0;
            this.ctrlProcessDataOutput.BitRange = 8;
            this.ctrlProcessDataOutput.BitScaleRange = 0;
            this.ctrlProcessDataOutput.Dataset = SELBERO.BaseUI.enumDataset.Online;
            this.ctrlProcessDataOutput.Location = new System.Drawing.Point(16, 256);
            this.ctrlProcessDataOutput.Name = "ctrlProcessDataOutput";
            this.ctrlProcessDataOutput.ShowBorder = false;
            this.ctrlProcessDataOutput.Size = new System.Drawing.Size(340, 138);
            this.ctrlProcessDataOutput.TabIndex = 144;
            // 
            // ctrlProcessDataInput
            // 
            this.ctrlProcessDataInput.BitNotUsedRange = 6;
            this.ctrlProcessDataInput.BitNumberRange = 0;
            this.ctrlProcessDataInput.BitRange = 8;
            this.ctrlProcessDataInput.BitScaleRange = 0;
            this.ctrlProcessDataInput.Dataset = SELBERO.BaseUI.enumDataset.Online;
            this.ctrlProcessDataInput.Location = new System.Drawing.Point(16, 42);
            this.ctrlProcessDataInput.Name = "ctrlProcessDataInput";
            this.ctrlProcessDataInput.ShowBorder = false;
            this.ctrlProcessDataInput.Size = new System.Drawing.Size(340, 172);
            this.ctrlProcessDataInput.TabIndex = 143;
            // 
            // lblCProcessInput
            // 
            this.lblCProcessInput.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCProcessInput.Location = new System.Drawing.Point(8, 6);
            this.lblCProcessInput.Name = "lblCProcessInput";
            this.lblCProcessInput.Size = new System.Drawing.Size(268, 36);
            this.lblCProcessInput.TabIndex = 145;
            this.lblCProcessInput.Text = "#ProcessDataOutput#";
            this.lblCProcessInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCProcessInput.UseMnemonic = false;
            // 
            // ctrlDisplayDiagnosisProcessDataOqt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblCProcessInput);
            this.Controls.Add(this.ctrlProcessDataOutput);
            this.Controls.Add(this.ctrlProcessDataInput);
            this.Controls.Add(this.lblCProcessDataOutput);
            this.Name = "ctrlDisplayDiagnosisProcessDataOqt";
            this.Size = new System.Drawing.Size(395, 402);
            this.Controls.SetChildIndex(this.lblCProcessDataOutput, 0);
            this.Controls.SetChildIndex(this.ctrlProcessDataInput, 0);
            this.Controls.SetChildIndex(this.ctrlProcessDataOutput, 0);
            this.Controls.SetChildIndex(this.lblCProcessInput, 0);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region -------------  Eventhandling -------------------------------------

        private void ctrlProcessDataOutput_BitClicked(object sender, BaseEventArgs<int> e)
        {
            // Toggle only defined bits with mouse
            if (ctrlProcessDataOutput.Value != null && ctrlProcessDataOutput.Value.Length == 1)
            {
                // Only a one-byte output value is handled, and only clicks at positions 6 or 7;
                // null or longer values and every other position do nothing.
                if (e.Value == BIT_EMITTER_OFF ||
                    e.Value == BIT_HOLD_MODE)
                {
                    // matching bit is taken from process data byte 0
                    byte data = ctrlProcessDataOutput.Value[0];
                    // Position 7 (hold mode) toggles bit 0 and position 6 (emitter off) toggles
                    // bit 1.
                    byte bit = (byte)(e.Value == BIT_HOLD_MODE ? 0 : 1);
                    // toggle bit
                    var tbit = ToolFunctions.GetBit(data, bit);
                    // Example: byte 0x02 clicked at position 6 reads bit 1 as 1, sets it to 0, and
                    // the byte becomes 0x00; any read value other than 1 becomes 1.
                    if (tbit == 1)
                        tbit = 0;
                    else
                        tbit = 1;
                    ToolFunctions.PutBit(ref data, bit, tbit);
                    // write back the process data output byte
                    var pdOut = new byte[] { data };
                    // The view gets the new byte before the write, so the display changes at once.
                    ctrlProcessDataOutput.Value = pdOut;
                    // The byte is sent as a string to the online dataset under this display's name
                    // and the output control's variable.
                    WriteVariable(enumDataset.Online, DisplayName,
                                  ctrlProcessDataOutput.VariableName,
                                  ToolFunctions.ConvertByteArrayToString(pdOut));
                }
            }
        }

        #endregion
    }
}
