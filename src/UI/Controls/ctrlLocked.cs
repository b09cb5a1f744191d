/*
 * Shows one of two same-sized, stacked images depending on whether a bound integer variable is
 * zero. Once initialised, it subscribes to the Value attribute of its Dataset and VariableName
 * through DisplayManager. Each update is moved to the UI thread, converted to int and assigned to
 * Value, which brings the matching picture to front.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.General;
using SELBERO.BaseUI.General;

#endregion

namespace SELBERO.PF.R200Prt.UI.Controls
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ctrlLocked : SELBERO.BaseUI.GenericControl.BaseVariableControl
	{
		private System.ComponentModel.Container components;
		PictureBox picData1;
		PictureBox picData0;
		private int m_Value = 0;
		
		public ctrlLocked()
		{
			this.InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlLocked));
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
			this.picData1.Size = new System.Drawing.Size(35, 29);
			this.picData1.TabIndex = 4;
			this.picData1.TabStop = false;
			// 
			// picData0
			// 
			this.picData0.Image = ((System.Drawing.Image)(resources.GetObject("picData0.Image")));
			this.picData0.Location = new System.Drawing.Point(0, 0);
			this.picData0.Name = "picData0";
			this.picData0.Size = new System.Drawing.Size(35, 29);
			this.picData0.TabIndex = 6;
			this.picData0.TabStop = false;
			// 
			// ctrlLocked
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.picData0);
			this.Controls.Add(this.picData1);
			this.Name = "ctrlLocked";
			this.Size = new System.Drawing.Size(35, 29);
			((System.ComponentModel.ISupportInitialize)(this.picData1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picData0)).EndInit();
			this.ResumeLayout(false);
		}
		
		protected override void OnInitialised()
		{
			base.OnInitialised(); 
			DisplayManager.AddUIDataItem(Dataset, VariableName, new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), enumVarAttribute.Value);
		}

		void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
		{
			// Updates can still arrive after disposal, when BeginInvoke would throw, so they are
			// dropped here.
			if (!this.IsDisposed)
			{
				if (this.InvokeRequired)
				{
					// BeginInvoke posts without waiting; this method then runs again on the UI
					// thread and takes the else branch.
					BeginInvoke(new SELBERO.BaseUI.General.Action <UIDataItem, enumVarAttribute> (UIDatatItem_Update), new object[] {item, attribute });
				}
				else
				{
					if (attribute == enumVarAttribute.Value)
					{
						Value = ToolFunctions.ToInt(item.Value);
						
					}
				}	
			}	
		}

		public int Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
				// Both pictures share one location and size, so only the one brought to front is
				// seen; zero shows picData0, as at the start, any other value shows picData1.
				if (m_Value == 0)
				{
					picData0.BringToFront();
				}
				else
				{
					picData1.BringToFront();
				}
			}
		}
	}
}
