/*
 * Shows one of two images that are stacked at the same spot, choosing the one in front from an
 * integer taken from a dataset variable. On initialisation it registers UIDatatItem_Update with
 * the DisplayManager for the Value attribute of VariableName. Each update is moved onto the UI
 * thread with BeginInvoke if needed, converted with ToolFunctions.ToInt and written through the
 * Value property. The Value setter then brings the matching picture to the front.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SDKTYPELIBLib;
using System.Resources;
using System.Runtime.InteropServices;
using SELBERO.DTM.General;
using SELBERO.BaseUI.General;

namespace SELBERO.PF.R200Prt.UI.Controls
{
    /// <summary>
    /// A control to display the delay mode
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDelayMode : SELBERO.BaseUI.GenericControl.BaseVariableControl
    {
        private System.ComponentModel.Container components;
        /// <summary>
        /// Both picture boxes sit at (0,0) with the same 200x130 size, so only the one brought to
        /// the front is visible.
        /// </summary>
        private System.Windows.Forms.PictureBox picData0;
        private System.Windows.Forms.PictureBox picData1;

        /// <summary>
        /// Application generated constructor
        /// </summary>
        public ctrlDelayMode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Function to dispose of the object
        /// </summary>
        /// <param name="disposing"></param>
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

        #region Component Designer generated code
        /// <summary>
        /// Function to initialise the component
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDelayMode));
            this.picData1 = new System.Windows.Forms.PictureBox();
            this.picData0 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData0)).BeginInit();
            this.SuspendLayout();
            // 
            // picData1
            // 
            this.picData1.Image = ((System.Drawing.Image)(resources.GetObject("picData1.Image")));
            this.picData1.Location = new System.Drawing.Point(0, 0);
            this.picData1.Name = "picData1";
            this.picData1.Size = new System.Drawing.Size(200, 130);
            this.picData1.TabIndex = 4;
            this.picData1.TabStop = false;
            // 
            // picData0
            // 
            this.picData0.Image = ((System.Drawing.Image)(resources.GetObject("picData0.Image")));
            this.picData0.Location = new System.Drawing.Point(0, 0);
            this.picData0.Name = "picData0";
            this.picData0.Size = new System.Drawing.Size(200, 130);
            this.picData0.TabIndex = 5;
            this.picData0.TabStop = false;
            // 
            // ctrlDelayMode
            // 
            this.Controls.Add(this.picData0);
            this.Controls.Add(this.picData1);
            this.Name = "ctrlDelayMode";
            this.Size = new System.Drawing.Size(204, 134);
            ((System.ComponentModel.ISupportInitialize)(this.picData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData0)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Function to handle initial control startup
        /// </summary>
        protected override void OnInitialised()
        {
            base.OnInitialised();
            //Link to plugin variable
            if (this.VariableName != "")
            {
                // Only the Value attribute is requested, and nothing is registered when
                // VariableName is empty, so the control then keeps its initial picture.
                this.DisplayManager.AddUIDataItem(this.Dataset, this.VariableName, this.UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Value });
            }
        }

        /// <summary>
        /// Function to handle when a property is changed
        /// </summary>
        /// <param name="item"></param>
        /// <param name="attribute"></param>
        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            // An update that arrives after disposal is dropped rather than marshalled or applied.
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    // Re-posts the same call to the UI thread without waiting for it; that second
                    // call finds InvokeRequired false and takes the else branch.
                    BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(this.UIDatatItem_Update), new Object[] { item, attribute });
                }
                else
                {
                    if (attribute == enumVarAttribute.Value)
                    {
                        // The value is assigned through the property rather than the field, so
                        // that the setter reorders the pictures.
                        this.Value = ToolFunctions.ToInt(item.Value);
                    }
                }
            }

        }

        /// <summary>
        /// Property - the value to display as a switch (0 or 1)
        /// </summary>
        public int Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
                // Only exactly 1 shows picData1; 0 and every other value show picData0. Until
                // Value is first set, picData0 is in front because it was added first, as Value
                // reads 0.
                if (this.m_Value == 1)
                {
                    picData1.BringToFront();
                }
                else
                {
                    picData0.BringToFront();
                }
            }
        }

        /// <summary>
        /// Starts at 0, which matches picData0 being in front.
        /// </summary>
        private int m_Value;
        #region ComCallback
        delegate void DoOnUpdateDelegate(int iVariable, enumSDKStdAttributeObserver enObserver, Object newValue);
        #endregion
    }
}
