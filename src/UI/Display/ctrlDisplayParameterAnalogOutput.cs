/*
 * Binds a parameter page for an analog output to device variables: the constructor gives each
 * label, text box, combo box and state indicator its variable name and connects the measurement
 * graphic to the same set point variables. Once initialised, the page listens to the device's
 * resolution factor and rebuilds the decimal format of both set point text boxes from it. When the
 * graphic reports a changed set point, the value is copied into the matching text box, and when it
 * reports the change finished, that box writes its value.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using SELBERO.BaseUI;
using SELBERO.BaseUI.General;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.BaseUi.General;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.R200Prt.General;
using SELBERO.PF.BaseUi.UI.Display;

namespace SELBERO.PF.R200Prt.UI.Display
{
    [ComVisible(false)]
    public partial class ctrlDisplayParameterAnalogOutput : ctrlBaseDisplayControl
    {
        #region Variables

        private int m_ResFactor = 10;
        /// <summary>
        /// These defaults match the designer's LabelFormat of "0.0", which the update below also
        /// produces for a factor of 10.
        /// </summary>
        private string m_FormatStr = "0.0";

        #endregion

        #region Initialization

        /// <summary>
        /// Builds the controls without any variable bindings; only the read-only colour of the
        /// distance label is applied.
        /// </summary>
        private ctrlDisplayParameterAnalogOutput()
            : base("")
        {
            InitializeComponent();
            lblDistance.BackColor = UiConsts.CCOLOR_READONLY;
        }

        /// <summary>
        /// The menu name goes both to the base control and to the headline label as its variable
        /// name.
        /// </summary>
        public ctrlDisplayParameterAnalogOutput(string menuname)
            : base(menuname)
        {
            InitializeComponent();

            // Fixing the minimum scroll size to the designed size of 801 by 428 makes scrollbars
            // appear when the host gives the page less room.
            this.AutoScrollMinSize = this.Size;

            lblHeadline.VariableName = menuname;

            lblCAnalogMode.VariableName = VAR.VarAnalogMode.ToString();
            ctrlAnalogMode.VariableName = VAR.VarAnalogMode.ToString();
            ctrlVSAnalogMode.VariableName = VAR.VarAnalogMode.ToString();

            // All five state indicators write through the same VarWriteValue variable, while each
            // reads its own variable set further down.
            ctrlVSSubstitutedValues.WriteVariableName = VAR.VarWriteValue.ToString();
            ctrlVSAnalogOutputType.WriteVariableName = VAR.VarWriteValue.ToString();
            ctrlVSSetPoint2.WriteVariableName = VAR.VarWriteValue.ToString();
            ctrlVSSetPoint1.WriteVariableName = VAR.VarWriteValue.ToString();
            ctrlVSAnalogMode.WriteVariableName = VAR.VarWriteValue.ToString();

            //Distance
            lblCDistance.VariableName = VAR.VarDistance.ToString();
            lblCUnitDistance.VariableName = VAR.VarDistance.ToString();
            lblCUnitDistance.LabelType = EnumBaseLabelType.Unit;
            // The value label shows the text form VarDistanceText, whereas the caption and unit
            // labels take their wording from VarDistance.
            lblDistance.VariableName = VAR.VarDistanceText.ToString();
            lblDistance.BackColor = UiConsts.CCOLOR_READONLY;

            // The graphic is told variable names only; its offset uses VarSetPointOffset1, the
            // first set point's offset variable.
            ctrlAnalogModeMeasurement.MeasurementRangeMaxVariable = VAR.VarRangeMax.ToString();
            ctrlAnalogModeMeasurement.MeasurementRangeMinVariable = VAR.VarRangeMin.ToString();
            ctrlAnalogModeMeasurement.DistanceVariable = VAR.VarDistance.ToString();
            ctrlAnalogModeMeasurement.SwitchModeVariable = VAR.VarAnalogMode.ToString();
            ctrlAnalogModeMeasurement.SetPoint1Variable = VAR.VarSetPointAnalog1.ToString();
            ctrlAnalogModeMeasurement.SetPoint2Variable = VAR.VarSetPointAnalog2.ToString();
            ctrlAnalogModeMeasurement.SetPointOffsetVariable = VAR.VarSetPointOffset1.ToString();

            // SetPoint1
            lblCSetPoint1.VariableName = VAR.VarSetPointAnalog1.ToString();
            lblCUnitSetPoint1.VariableName = VAR.VarSetPointAnalog1.ToString();
            lblCUnitSetPoint1.LabelType = EnumBaseLabelType.Unit;
            // Input is limited to decimal characters and checked through the shared
            // VarValidateVariable before use.
            txtSetPoint1.ValidCharacters = UiConsts.CVALIDDECCHARS;
            txtSetPoint1.VariableName = VAR.VarSetPointAnalog1.ToString();
            txtSetPoint1.ValidationVariableName = VAR.VarValidateVariable.ToString();
            ctrlVSSetPoint1.VariableName = VAR.VarSetPointAnalog1.ToString();

             //SetPoint2
            lblCSetPoint2.VariableName = VAR.VarSetPointAnalog2.ToString();
            lblCUnitSetPoint2.VariableName = VAR.VarSetPointAnalog2.ToString();
            lblCUnitSetPoint2.LabelType = EnumBaseLabelType.Unit;
            txtSetPoint2.VariableName = VAR.VarSetPointAnalog2.ToString();
            txtSetPoint2.ValidCharacters = UiConsts.CVALIDDECCHARS;
            txtSetPoint2.ValidationVariableName = VAR.VarValidateVariable.ToString();
            ctrlVSSetPoint2.VariableName = VAR.VarSetPointAnalog2.ToString();

            //Buttons Teach
            btTeachSetPoint1.VariableName = VAR.ButtonTeachSetPointAnalog1.ToString();
            btTeachSetPoint2.VariableName = VAR.ButtonTeachSetPointAnalog2.ToString();

            //Analog Output
            lblCAnalogOutput.VariableName = VAR.LabelAnalogOutput.ToString();
            lblCAnlogOutputConfiguration.VariableName = VAR.LabelAnalogOutputConfiguration.ToString();
            lblCAnalogOutputType.VariableName = VAR.VarAnalogOutputType.ToString();
            cmbAnalogOutputType.VariableName = VAR.VarAnalogOutputType.ToString();
            ctrlVSAnalogOutputType.VariableName = VAR.VarAnalogOutputType.ToString();
            lblCSubstitutedValues.VariableName = VAR.VarSubstitutedValues.ToString();
            cmbSubstitutedValues.VariableName = VAR.VarSubstitutedValues.ToString();
            ctrlVSSubstitutedValues.VariableName = VAR.VarSubstitutedValues.ToString();

            // These handlers keep the text boxes in step with set points changed inside the
            // graphic.
            ctrlAnalogModeMeasurement.SetPointChanged += ctrlAnalogModeMeasurement_SetPointChanged;
            ctrlAnalogModeMeasurement.SetPointChangedFinished += ctrlAnalogModeMeasurement_SetPointChangedFinished;
        }

        #endregion

        #region Overwritten Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        protected override void OnInitialised()
        {
            base.OnInitialised();

            // The resolution factor is read from the device dataset; the attribute array holds one
            // element with the enum's default value.
            DisplayManager.AddUIDataItem(enumDataset.Device, VAR.VarResolutionFactor.ToString(), UIDatatItem_Update, new enumVarAttribute[1]);
        }

        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (!IsDisposed)
            {
                // Updates may arrive on another thread, so the call is posted to the UI thread and
                // rerun there before any control is touched.
                if (InvokeRequired)
                {
                    BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), new Object[] { item, attribute });
                    return;
                }

                // The item's value must be a boxed int, otherwise this unboxing cast throws.
                int resFactor = (int)item.Value;

                m_ResFactor = resFactor;

                //Format of Distance-Value
                m_FormatStr = "0";
                // A factor of 1 or less gives "0"; 10 gives "0.0"; 100 adds one zero in the loop
                // (i=100, then stops at 10) giving "0.00"; 1000 gives "0.000"; a factor such as 50
                // also gives "0.00".
                if (resFactor > 1)
                {
                    m_FormatStr += ".0";

                    for (int i = resFactor; i > 10; i /= 10)
                        m_FormatStr += "0";
                }
                txtSetPoint1.LabelFormat = m_FormatStr;
                txtSetPoint2.LabelFormat = m_FormatStr;
            }
        }

        #endregion

        #region Events

        private void ctrlAnalogModeMeasurement_SetPointChanged(object sender, EventArgsSetPointChanged e)
        {
            // Set point values other than the two handled are ignored.
            switch (e.SetPoint)
            {
                case enumSetPoint.SetPoint1:
                    txtSetPoint1.SetValue(e.Value);
                    break;
                case enumSetPoint.SetPoint2:
                    txtSetPoint2.SetValue(e.Value);
                    break;
            }
        }

        /// <summary>
        /// The write is issued only when the graphic reports the change finished, after the
        /// intermediate values were shown through SetValue.
        /// </summary>
        private void ctrlAnalogModeMeasurement_SetPointChangedFinished(object sender, EventArgsSetPointChanged e)
        {
            switch (e.SetPoint)
            {
                case enumSetPoint.SetPoint1:
                    txtSetPoint1.WriteValue();
                    break;
                case enumSetPoint.SetPoint2:
                    txtSetPoint2.WriteValue();
                    break;
            }
        }


        #endregion
    }
}
