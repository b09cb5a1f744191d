/*
 * Binds a fixed form of labels, combo boxes and small value-state controls to device variables by
 * name. The layout, made in InitializeComponent, stacks six rows (I/Q type, output function, input
 * type, input function, emitter control, evaluation hold control), each with a label, a combo box
 * and a value-state control. The constructor then gives the three controls of a row the same
 * variable name.
 */
using System.Runtime.InteropServices;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.R200Prt;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.R200Prt.Dtm;
using System.Windows.Forms;

namespace SELBERO.PF.R200Prt.UI.Display
{
    [ComVisible(false)]
    public partial class ctrlDisplaySensorProcessDataPin5 : ctrlBaseDisplayControl
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ctrlDisplaySensorProcessDataPin5() : base(Dtm.VAR.MenuSensorProcessData.ToString())
        {
            // Must run before any assignment below, since the fields are null until
            // InitializeComponent creates them.
            InitializeComponent();

            // set labels
            lblHeadline.VariableName = Dtm.VAR.LabelIOConfiguration.ToString();

            // Size is the designer's 487x510 here, so with AutoScroll on, scrollbars appear once
            // the host shrinks the control below that.
            AutoScrollMinSize = Size;

            // set write variable
            ctrlVSIQType.WriteVariableName = Dtm.VAR.VarWriteValue.ToString();
            // All six value-state controls share the one write variable name; only their
            // VariableName differs.
            ctrlVSOutputFunction.WriteVariableName = Dtm.VAR.VarWriteValue.ToString();
            ctrlVSInputFunction.WriteVariableName = Dtm.VAR.VarWriteValue.ToString();
            ctrlVSInputType.WriteVariableName = Dtm.VAR.VarWriteValue.ToString();
            ctrlVSEmitterControl.WriteVariableName = Dtm.VAR.VarWriteValue.ToString();
            ctrlVSEvaluationHoldControl.WriteVariableName = Dtm.VAR.VarWriteValue.ToString();

            // set comboboxes
            lblCIQType.VariableName = Dtm.VAR.VarIQType.ToString();
            // Each row's label, combo box and value-state control take the same name; a new row
            // needs all three set.
            cmbIQType.VariableName = Dtm.VAR.VarIQType.ToString();
            ctrlVSIQType.VariableName = Dtm.VAR.VarIQType.ToString();
            
            lblCOutputFunction.VariableName = Dtm.VAR.VarOutputFunction.ToString();
            cmbOutputFunction.VariableName = Dtm.VAR.VarOutputFunction.ToString();
            ctrlVSOutputFunction.VariableName = Dtm.VAR.VarOutputFunction.ToString();

            lblCInputFunction.VariableName = Dtm.VAR.VarInputFunction.ToString();
            cmbInputFunction.VariableName = Dtm.VAR.VarInputFunction.ToString();
            ctrlVSInputFunction.VariableName = Dtm.VAR.VarInputFunction.ToString();

            lblCInputType.VariableName = Dtm.VAR.VarInputType.ToString();
            cmbInputType.VariableName = Dtm.VAR.VarInputType.ToString();
            ctrlVSInputType.VariableName = Dtm.VAR.VarInputType.ToString();

            // A heading label with no combo box or value-state control; the emitter and evaluation
            // rows sit below it.
            lblCProcessDataOutput.VariableName = Dtm.VAR.LabelProcessDataOutput.ToString();

            lblCEmitterControl.VariableName = Dtm.VAR.VarEmitterControl.ToString();
            cmbEmitterControl.VariableName = Dtm.VAR.VarEmitterControl.ToString();
            ctrlVSEmitterControl.VariableName = Dtm.VAR.VarEmitterControl.ToString();

            lblCEvaluationHoldControl.VariableName = Dtm.VAR.VarEvaluationHoldControl.ToString();
            cmbEvaluationHoldControl.VariableName = Dtm.VAR.VarEvaluationHoldControl.ToString();
            ctrlVSEvaluationHoldControl.VariableName = Dtm.VAR.VarEvaluationHoldControl.ToString();
        }

    }
}
