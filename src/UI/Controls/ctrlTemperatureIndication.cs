/*
 * Shows a temperature indication as a coloured LED tile with a text label drawn over it. It
 * follows the same steps as the other LED tiles. The constructor sets the LED colour and the
 * overlay, and OnInitialised registers for value updates. Each update is moved to the UI thread
 * and reduced to one of three LED values. The label follows the control's variable name, dataset
 * and font.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SELBERO.PF.BaseUi.General;
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.General;


namespace SELBERO.PF.R200Prt.Ui.Controls
{
    public partial class ctrlTemperatureIndication : SELBERO.BaseUI.GenericControl.BaseVariableControl
    { 
        public ctrlTemperatureIndication()
        {
            InitializeComponent();

            // LED value 0 is shown in the read-only colour; every state above 3, and every
            // negative one, falls back to it.
            ctrlLED.SetColorValue(0, UiConsts.CCOLOR_READONLY, UiConsts.CCOLOR_READONLY);

            // Parenting the label to the LED makes its transparent background show the LED colour.
            this.lblTemperatureIndication.Parent = this.ctrlLED;
        }

        protected override void OnInitialised()
        {
            // Registration takes Dataset and VariableName as they are now, so set both before the
            // control initialises.
            base.OnInitialised();
            // register for event table updates.
            DisplayManager.AddUIDataItem(Dataset, VariableName,
                            new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update),
                            enumVarAttribute.Value);
        }

        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (IsDisposed) { return; }
            // Updates from other threads are re-posted to the UI thread with BeginInvoke, and this
            // call returns.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), item, attribute);
                return;
            }

            // Example: state 0 gives LED value 2, any of states 1 to 3 give 1, and anything else
            // gives 0.
            switch (ToolFunctions.ToInt(item.Value))
            {
                case 0: ctrlLED.Value = 2; break;
                case 1: ctrlLED.Value = 1; break;
                case 2:
                case 3: ctrlLED.Value = 1; break;
                default: ctrlLED.Value = 0; break;
            }
        }

        protected override void OnVariableNameChanged()
        {
            base.OnVariableNameChanged();

            this.lblTemperatureIndication.VariableName = VariableName;
        }

        protected override void OnDatasetChanged()
        {
            base.OnDatasetChanged();

            // Label is updated after the base handler, so it reads from the same dataset as the
            // control.
            this.lblTemperatureIndication.Dataset = Dataset;
        }
        
        public override Font Font
        {
            set
            {
                base.Font = value;
                lblTemperatureIndication.Font = value;
            }
            get
            {
                return base.Font;
            }
        }

    }

}
