/*
 * Shows a device state as a coloured LED tile with a text label drawn over it, driven by one
 * variable's value. The constructor sets up the LED colour and puts the label on the LED.
 * OnInitialised registers for value updates, and each update is moved to the UI thread and mapped
 * from an integer state to an LED value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SELBERO.PF.BaseUi.General;
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.General;

namespace SELBERO.PF.R200Prt.Ui.Controls
{

    public partial class ctrlDeviceStatus : SELBERO.BaseUI.GenericControl.BaseVariableControl
    {
        public ctrlDeviceStatus()
        {
            InitializeComponent();

            // Gives LED value 0 the read-only colour; the update handler shows value 0 for state 3
            // and for any state it does not map.
            ctrlLED.SetColorValue(0, UiConsts.CCOLOR_READONLY, UiConsts.CCOLOR_READONLY);

            // Making the label a child of the LED lets its transparent background show the LED
            // colour behind the text.
            this.lblQuality.Parent = this.ctrlLED;
        }

        protected override void OnInitialised()
        {
            // Registration uses the Dataset and VariableName current at this point, so both must
            // be set before initialisation.
            base.OnInitialised();
            // register for event table updates.
            DisplayManager.AddUIDataItem(Dataset, VariableName,
                            new BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update),
                            enumVarAttribute.Value);
        }

        protected override void OnVariableNameChanged()
        {
            base.OnVariableNameChanged();

            this.lblQuality.VariableName = this.VariableName;
        }

        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (IsDisposed) { return; }
            // Updates may come from another thread, so the call is re-posted with BeginInvoke and
            // this invocation returns at once.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), item, attribute);
                return;
            }

            if (attribute == enumVarAttribute.Value)
            {
                // Example: states 1 and 2 both give LED value 1, state 4 gives 5, and state 3 or
                // any other number gives 0.
                switch (ToolFunctions.ToInt(item.Value))
                {
                    case 0: ctrlLED.Value = 2; break;
                    case 1:
                    case 2: ctrlLED.Value = 1; break;
                    case 3: ctrlLED.Value = 0; break;
                    case 4: ctrlLED.Value = 5; break;
                    default: ctrlLED.Value = 0; break;
                }

            }
        }


        public override Font Font
        {
            set
            {
                base.Font = value;
                lblQuality.Font = value;
            }
            get
            {
                return base.Font;
            }
        }
        
    }

}
