/*
 * Shows an about page as a COM-visible container, with a header docked at the top and an about
 * display filling the rest. The constructor builds both children, then binds each one to variables
 * by passing it the ToString() text of VAR members. OnLoad makes both children visible. The COM
 * register and unregister hooks hand the type to FDTGuiContainerControl.
 */
using System;
using SELBERO.DTM.General;
using SELBERO.BaseUI.Container;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.General;
using SELBERO.PF.BaseUi.UI.Controls;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.R200Prt.Dtm;

namespace SELBERO.PF.R200Prt.UI.Container
{
	#region Class 'ctrlAbout'
	/// <summary>
	/// The ProgId and Guid are the identity COM clients use to find this control, so changing
	/// either breaks existing registrations.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.ProgId("LorreNo.AboutControl"), System.Runtime.InteropServices.Guid("906B7180-9B2E-476C-9FB7-DC9414C40A9E")]
	public class ctrlAbout: FDTCWSDKGuiContainer
	{		
		private ctrlHeaderControl ctrlHeaderControl;
		private ctrlDisplayAbout ctrlDisplayAbout;
		private System.ComponentModel.Container components;

		#region ComVisible Attribute
		[

			System.Runtime.InteropServices.ComRegisterFunction()
		]
		private static void ComRegister(System.Type t)
		{
			// The runtime calls this when the assembly is registered for COM.
			FDTGuiContainerControl.ComRegisterGui(t);
		}

		[

			System.Runtime.InteropServices.ComUnregisterFunction()
		]
		private static void ComUnregister(System.Type t)
		{
			FDTGuiContainerControl.ComUnregisterGui(t);
		}

		#endregion

		public ctrlAbout()
		{
			// This must run first, because the lines below dereference the child controls it
			// creates and would throw on null otherwise.
			InitializeComponent();

			this.BackColor = DtmConsts.CCOLOR_DEFBACKCOLOR;

			ctrlHeaderControl.VariableDeviceFamily = VAR.VarDeviceFamily.ToString();
			ctrlHeaderControl.VariableDeviceName   = VAR.VarDeviceName.ToString();

			// The display gets its title from VAR.MenuAbout and its field bindings from the
			// variable names that follow.
			ctrlDisplayAbout.SetDisplayName(VAR.MenuAbout.ToString());
			ctrlDisplayAbout.VariableDevice       = VAR.VarDeviceName.ToString();
			ctrlDisplayAbout.VariableVersion      = VAR.VarDtmVersion.ToString();
			ctrlDisplayAbout.VariableBuildDate    = VAR.VarDtmBuildDate.ToString();
			ctrlDisplayAbout.VariableLabelDevice  = VAR.LabelDtmInfoName.ToString();
		}

		/// <summary>
		/// Only the designer container is disposed here; the child controls are left to the base
		/// class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.ctrlHeaderControl = new SELBERO.PF.BaseUi.UI.Controls.ctrlHeaderControl();
			this.ctrlDisplayAbout = new SELBERO.PF.BaseUi.UI.Display.ctrlDisplayAbout();
			this.SuspendLayout();
			// 
			// ctrlHeaderControl
			// 
			this.ctrlHeaderControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeaderControl.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeaderControl.Name = "ctrlHeaderControl";
			this.ctrlHeaderControl.Size = new System.Drawing.Size(456, 100);
			this.ctrlHeaderControl.TabIndex = 0;
			this.ctrlHeaderControl.TabStop = false;
			// 
			// ctrlDisplayAbout
			// 
			this.ctrlDisplayAbout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlDisplayAbout.Location = new System.Drawing.Point(0, 100);
			this.ctrlDisplayAbout.Name = "ctrlDisplayAbout";
			this.ctrlDisplayAbout.Size = new System.Drawing.Size(456, 268);
			this.ctrlDisplayAbout.TabIndex = 3;
			this.ctrlDisplayAbout.TabStop = false;
			// 
			// ctrlAbout
			// 
			this.Controls.Add(this.ctrlDisplayAbout);
			this.Controls.Add(this.ctrlHeaderControl);
			this.Name = "ctrlAbout";
			this.Size = new System.Drawing.Size(456, 372);
			this.Controls.SetChildIndex(this.ctrlHeaderControl, 0);
			this.Controls.SetChildIndex(this.ctrlDisplayAbout, 0);
			this.ResumeLayout(false);

		}

		#endregion

		protected override void OnLoad(System.EventArgs e)
		{
			// The base load runs before the children are shown.
			base.OnLoad (e);
			
			this.ctrlHeaderControl.Visible  = true;
			this.ctrlDisplayAbout.Visible   = true;
		}
	}
	#endregion
}
