/*
 * A Windows Forms user control that lays out a service page with a factory-settings restore
 * button, a back-to-box button, and drop-down lists for locator indication and device control. The
 * constructor passes a menu key to the base control, builds the layout through
 * InitializeComponent, and then gives each control a VariableName from the VAR enumeration.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SELBERO.PF.R200Prt.UI.Display
{
	/// <summary>
	/// Zusammenfassung für ctrlDisplayServiceService.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ctrlDisplayServiceService : SELBERO.PF.BaseUi.UI.Display.ctrlBaseDisplayControl
	{
		#region Members from ABR:DttGeneratorICDttGenerator:Communication

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region Members from ABR:DttGeneratorICDttGenerator:Label

		/// <summary>
		/// These fields stay null until InitializeComponent creates them.
		/// </summary>
		private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuTestFunction;
		private SELBERO.BaseUI.GenericControl.BaseComboBox cmbLocatorIndication;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCLocatorIndication;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCFactorySettings;

		#endregion

		#region defined Members

		private SELBERO.PF.R200Prt.UI.Controls.ctrlIndicator ctrlIndicator;
		private SELBERO.BaseUI.GenericControl.BaseComboBox cmbDeviceControl;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceControl;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBackToBox;
		private SELBERO.BaseUI.GenericControl.BaseButton btBackToBox;
		private SELBERO.BaseUI.GenericControl.BaseButton btFactorySetting;

		#endregion

		#region CTor
		
		/// <summary>
		/// InitializeComponent has to run before the VariableName assignments below, because until
		/// then every control field is still null.
		/// </summary>
		public ctrlDisplayServiceService()
			: base(SELBERO.PF.R200Prt.Dtm.VAR.MenuServiceService.ToString())
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			lblMenuTestFunction.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.LabelServiceOperation.ToString();

			lblCFactorySettings.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.LabelFactorySettings.ToString();
			btFactorySetting.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.ButtonRestoreFactorySettings.ToString();
			// This LightGray replaces the Color.Empty that InitializeComponent assigned to
			// ReadOnlyColor.
			btFactorySetting.ReadOnlyColor = System.Drawing.Color.LightGray;

			lblCBackToBox.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.LabelBackToBox.ToString();
			btBackToBox.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.ButtonBackToBox.ToString();
			btBackToBox.ReadOnlyColor = System.Drawing.Color.LightGray;

			// The label, the combo box and the indicator all use the same VarLocatorIndication
			// name.
			lblCLocatorIndication.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarLocatorIndication.ToString();
			cmbLocatorIndication.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarLocatorIndication.ToString();
			ctrlIndicator.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarLocatorIndication.ToString();

			lblCDeviceControl.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceControl.ToString();
			cmbDeviceControl.VariableName = SELBERO.PF.R200Prt.Dtm.VAR.VarDeviceControl.ToString();
		}
		
		#endregion

		#region Dispose

		/// <summary>
		/// Bereinigung der verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose call, not on the finalizer
			// path.
			if (disposing)
			{
				// components stays null unless something assigns it, and nothing in this class
				// does.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base control is disposed in both cases, whether disposing is true or false.
			base.Dispose(disposing);
		}
		#endregion

		#region Designer
		
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblMenuTestFunction = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.btFactorySetting = new SELBERO.BaseUI.GenericControl.BaseButton();
			this.cmbLocatorIndication = new SELBERO.BaseUI.GenericControl.BaseComboBox();
			this.lblCLocatorIndication = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.lblCFactorySettings = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.ctrlIndicator = new SELBERO.PF.R200Prt.UI.Controls.ctrlIndicator();
			this.cmbDeviceControl = new SELBERO.BaseUI.GenericControl.BaseComboBox();
			this.lblCDeviceControl = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.lblCBackToBox = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.btBackToBox = new SELBERO.BaseUI.GenericControl.BaseButton();
			this.SuspendLayout();

			this.lblMenuTestFunction.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenuTestFunction.Location = new System.Drawing.Point(8, 6);
			this.lblMenuTestFunction.Name = "lblMenuTestFunction";
			this.lblMenuTestFunction.Size = new System.Drawing.Size(252, 28);
			this.lblMenuTestFunction.TabIndex = 82;
			this.lblMenuTestFunction.Text = "#TestFunction#";
			this.lblMenuTestFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMenuTestFunction.UseMnemonic = false;

			this.btFactorySetting.BackColor = System.Drawing.Color.Transparent;
			this.btFactorySetting.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btFactorySetting.Location = new System.Drawing.Point(36, 68);
			this.btFactorySetting.Name = "btFactorySetting";
			this.btFactorySetting.Size = new System.Drawing.Size(124, 24);
			this.btFactorySetting.TabIndex = 0;
			this.btFactorySetting.Text = "#Restore#";
			this.btFactorySetting.UseVisualStyleBackColor = false;
			this.btFactorySetting.ReadOnlyColor = System.Drawing.Color.Empty;
			this.btFactorySetting.ValueColor = System.Drawing.SystemColors.Control;

			this.cmbLocatorIndication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLocatorIndication.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbLocatorIndication.Location = new System.Drawing.Point(36, 214);
			this.cmbLocatorIndication.Name = "cmbLocatorIndication";
			this.cmbLocatorIndication.Size = new System.Drawing.Size(124, 24);
			this.cmbLocatorIndication.TabIndex = 2;
			this.cmbLocatorIndication.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ItemsOnly;
			this.cmbLocatorIndication.ReadOnlyBackColor = System.Drawing.Color.Empty;

			this.lblCLocatorIndication.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCLocatorIndication.Location = new System.Drawing.Point(36, 185);
			this.lblCLocatorIndication.Name = "lblCLocatorIndication";
			this.lblCLocatorIndication.Size = new System.Drawing.Size(164, 22);
			this.lblCLocatorIndication.TabIndex = 148;
			this.lblCLocatorIndication.Text = "#LocatorIndication#";
			this.lblCLocatorIndication.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblCLocatorIndication.UseMnemonic = false;

			this.lblCFactorySettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCFactorySettings.Location = new System.Drawing.Point(36, 39);
			this.lblCFactorySettings.Name = "lblCFactorySettings";
			this.lblCFactorySettings.Size = new System.Drawing.Size(224, 22);
			this.lblCFactorySettings.TabIndex = 149;
			this.lblCFactorySettings.Text = "#FactorySettings#";
			this.lblCFactorySettings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblCFactorySettings.UseMnemonic = false;

			this.ctrlIndicator.Location = new System.Drawing.Point(176, 210);
			this.ctrlIndicator.Name = "ctrlIndicator";
			this.ctrlIndicator.ShowBorder = false;
			this.ctrlIndicator.Size = new System.Drawing.Size(73, 39);
			this.ctrlIndicator.TabIndex = 150;
			this.ctrlIndicator.Value = 0;

			this.cmbDeviceControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDeviceControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbDeviceControl.Location = new System.Drawing.Point(36, 281);
			this.cmbDeviceControl.Name = "cmbDeviceControl";
			this.cmbDeviceControl.Size = new System.Drawing.Size(124, 24);
			this.cmbDeviceControl.TabIndex = 3;
			this.cmbDeviceControl.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.ItemsOnly;
			this.cmbDeviceControl.ReadOnlyBackColor = System.Drawing.Color.Empty;

			this.lblCDeviceControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCDeviceControl.Location = new System.Drawing.Point(36, 252);
			this.lblCDeviceControl.Name = "lblCDeviceControl";
			this.lblCDeviceControl.Size = new System.Drawing.Size(164, 22);
			this.lblCDeviceControl.TabIndex = 152;
			this.lblCDeviceControl.Text = "#DeviceControl#";
			this.lblCDeviceControl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblCDeviceControl.UseMnemonic = false;

			this.lblCBackToBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCBackToBox.Location = new System.Drawing.Point(36, 105);
			this.lblCBackToBox.Name = "lblCBackToBox";
			this.lblCBackToBox.Size = new System.Drawing.Size(224, 22);
			this.lblCBackToBox.TabIndex = 154;
			this.lblCBackToBox.Text = "#Back-To-Box#";
			this.lblCBackToBox.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblCBackToBox.UseMnemonic = false;

			this.btBackToBox.BackColor = System.Drawing.Color.Transparent;
			this.btBackToBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btBackToBox.Location = new System.Drawing.Point(36, 134);
			this.btBackToBox.Name = "btBackToBox";
			this.btBackToBox.Size = new System.Drawing.Size(124, 24);
			this.btBackToBox.TabIndex = 1;
			this.btBackToBox.Text = "#Restore#";
			this.btBackToBox.UseVisualStyleBackColor = false;
			this.btBackToBox.ReadOnlyColor = System.Drawing.Color.Empty;
			this.btBackToBox.ValueColor = System.Drawing.SystemColors.Control;

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;

			this.Controls.Add(this.lblCBackToBox);
			this.Controls.Add(this.btBackToBox);
			this.Controls.Add(this.cmbDeviceControl);
			this.Controls.Add(this.lblCDeviceControl);
			this.Controls.Add(this.ctrlIndicator);
			this.Controls.Add(this.lblCFactorySettings);
			this.Controls.Add(this.cmbLocatorIndication);
			this.Controls.Add(this.lblCLocatorIndication);
			this.Controls.Add(this.lblMenuTestFunction);
			this.Controls.Add(this.btFactorySetting);
			this.Name = "ctrlDisplayServiceService";
			this.Size = new System.Drawing.Size(263, 310);
			this.Controls.SetChildIndex(this.btFactorySetting, 0);
			this.Controls.SetChildIndex(this.lblMenuTestFunction, 0);
			this.Controls.SetChildIndex(this.lblCLocatorIndication, 0);
			this.Controls.SetChildIndex(this.cmbLocatorIndication, 0);
			this.Controls.SetChildIndex(this.lblCFactorySettings, 0);
			this.Controls.SetChildIndex(this.ctrlIndicator, 0);
			this.Controls.SetChildIndex(this.lblCDeviceControl, 0);
			this.Controls.SetChildIndex(this.cmbDeviceControl, 0);
			this.Controls.SetChildIndex(this.btBackToBox, 0);
			this.Controls.SetChildIndex(this.lblCBackToBox, 0);
			this.ResumeLayout(false);
		}
		#endregion

	}
}
