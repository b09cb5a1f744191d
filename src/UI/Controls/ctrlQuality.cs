/*
 * Shows a quality value as a coloured LED tile with a text label drawn over it. The label follows
 * the control's VariableName and Dataset. OnInitialised registers for value updates, and each
 * update is moved to the UI thread and mapped to an LED value. Unlike the other handlers, this one
 * does not check which attribute changed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SELBERO.PF.BaseUi.General;
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.General;


namespace SELBERO.PF.R200Prt.Ui.Controls
{
    public partial class ctrlQuality : SELBERO.BaseUI.GenericControl.BaseVariableControl
    {
 
        public ctrlQuality()
        {
            InitializeComponent();

            // LED value 0 gets the read-only colour, and it is the fallback for any quality
            // outside 0 to 3.
            ctrlLED.SetColorValue(0, UiConsts.CCOLOR_READONLY, UiConsts.CCOLOR_READONLY);

            // As a child of the LED, the transparent label shows the LED colour behind its text.
            this.lblQuality.Parent = this.ctrlLED;
        }

        protected override void OnVariableNameChanged()
        {
            this.lblQuality.VariableName = this.VariableName;

            base.OnVariableNameChanged();
        }

        protected override void OnDatasetChanged()
        {
            // Keeps the label reading from the same dataset as this control.
            this.lblQuality.Dataset = this.Dataset;

            base.OnDatasetChanged();
        }

        protected override void OnInitialised()
        {
            // Registers with the Dataset and VariableName current now, so both must be set before
            // initialisation.
            base.OnInitialised();
            // register for event table updates.
            DisplayManager.AddUIDataItem(Dataset, VariableName,
                            new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update),
                            enumVarAttribute.Value);
        }

        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (IsDisposed) { return; }
            // Handler may run on a worker thread; it re-posts itself to the UI thread
            // asynchronously and exits.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), item, attribute);
                return;
            }

            // Example: quality 0 gives LED value 5, 1 gives 1, 2 or 3 give 2, and anything else
            // gives 0.
            switch (ToolFunctions.ToInt(item.Value))
            {
                case 0: ctrlLED.Value = 5; break;
                case 1: ctrlLED.Value = 1; break;
                case 2:
                case 3: ctrlLED.Value = 2; break;
                default: ctrlLED.Value = 0; break;
            }
        }
        
        public override Font Font
        {
            set
            {
                base.Font = value;
                // The label sits over the whole LED, so it takes the same font as the control.
                lblQuality.Font = value;
            }
            get
            {
                return base.Font;
            }
        }

    }

}
