/*
 * Shows two image buttons, load and save, inside the inherited panelData and ties each to a VAR
 * entry through its VariableName. The constructor passes the extended-functions menu name and an
 * empty string to the base class, builds the layout, then sets the border colour and the button
 * bindings.
 */
using SELBERO.BaseUI;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.BaseUi.UI.Display;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.R200Prt.UI.Display
{
	/// <summary>
	/// Extended functions view tool control.
	/// </summary>
    [ComVisible(false)]
    public class ctrlDisplayExtendedFunctions : ctrlBaseDisplayExtendedFunctions
    {
        #region Members

        private System.ComponentModel.Container components = null;
        private BaseButton btSaveData;
        private BaseButton btLoadData;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public ctrlDisplayExtendedFunctions()
            : base(VAR.MenuExtendedFunctions.ToString(), string.Empty)
		{
            InitializeComponent();

            // Border color
            this.BorderColor = System.Drawing.Color.FromArgb(100, 120, 137);

            // This must run after InitializeComponent, because the buttons are only created there
            // and would still be null before it.
            btLoadData.VariableName = VAR.ButtonLoadData.ToString();
            btLoadData.LabelUsage = enumLabelUsage.FullName;

            btSaveData.VariableName = VAR.ButtonSaveData.ToString();
            btSaveData.LabelUsage = enumLabelUsage.FullName;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Only managed parts are released when disposing is true; base.Dispose runs in both
            // cases so the base control still frees its own resources.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
		/// Initialisation of control.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDisplayExtendedFunctions));
            this.btSaveData = new BaseButton();
            this.btLoadData = new BaseButton();
            this.panelData.SuspendLayout();
            this.SuspendLayout();
            //
            // panelData
            //
            this.panelData.Controls.Add(this.btSaveData);
            this.panelData.Controls.Add(this.btLoadData);
            this.panelData.Size = new System.Drawing.Size(103, 86);
            //
            // btSaveData
            //
            this.btSaveData.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.btSaveData.Image = ((System.Drawing.Image)(resources.GetObject("btSaveData.Image")));
            this.btSaveData.Location = new System.Drawing.Point(15, 46);
            this.btSaveData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btSaveData.Name = "btSaveData";
            this.btSaveData.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btSaveData.Size = new System.Drawing.Size(71, 34);
            this.btSaveData.TabIndex = 53;
            this.btSaveData.TabStop = false;
            this.btSaveData.ValueColor = System.Drawing.SystemColors.Control;
            //
            // btLoadData
            //
            this.btLoadData.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.btLoadData.Image = ((System.Drawing.Image)(resources.GetObject("btLoadData.Image")));
            this.btLoadData.Location = new System.Drawing.Point(15, 4);
            this.btLoadData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btLoadData.Name = "btLoadData";
            this.btLoadData.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btLoadData.Size = new System.Drawing.Size(71, 34);
            this.btLoadData.TabIndex = 52;
            this.btLoadData.TabStop = false;
            this.btLoadData.ValueColor = System.Drawing.SystemColors.Control;
            //
            // ctrlDisplayExtendedFunctions
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Name = "ctrlDisplayExtendedFunctions";
            this.Size = new System.Drawing.Size(107, 132);
            this.panelData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
