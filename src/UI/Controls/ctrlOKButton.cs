/*
 * Shows one of three pictures, stacked at the same spot, according to an integer from a bound
 * variable. It works the same way as the menu button. DisplayManager delivers updates for the
 * Value attribute, updates off the UI thread are re-posted with BeginInvoke, and the Value setter
 * raises the picture that matches.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

using SELBERO.DTM.General;
using SELBERO.BaseUI.GenericControl;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.General;
using SDKTYPELIBLib;

namespace SELBERO.PF.R200Prt.UI.Controls
{
	#region Class 'ctrlOKButton'
	[ComVisible(false)]
	public class ctrlOKButton : BaseVariableControl
	{
		#region Component Designer generated code

		private System.ComponentModel.Container components;
		/// <summary>
		/// Until Value is first assigned, the picture shown comes from the Controls.Add order in
		/// InitializeComponent.
		/// </summary>
		private int m_Value = 0;
		private System.Windows.Forms.PictureBox picData0;
		private System.Windows.Forms.PictureBox picData1;
		private System.Windows.Forms.PictureBox picData2;
		#endregion

		public ctrlOKButton()
		{
			InitializeComponent();
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlOKButton));
			this.picData1 = new System.Windows.Forms.PictureBox();
			this.picData0 = new System.Windows.Forms.PictureBox();
			this.picData2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picData1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picData0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picData2)).BeginInit();
			this.SuspendLayout();
			// 
			// picData1
			// 
			this.picData1.Image = ((System.Drawing.Image)(resources.GetObject("picData1.Image")));
			this.picData1.Location = new System.Drawing.Point(0, 0);
			this.picData1.Name = "picData1";
			this.picData1.Size = new System.Drawing.Size(56, 45);
			this.picData1.TabIndex = 4;
			this.picData1.TabStop = false;
			// 
			// picData0
			// 
			this.picData0.Image = ((System.Drawing.Image)(resources.GetObject("picData0.Image")));
			this.picData0.Location = new System.Drawing.Point(0, 0);
			this.picData0.Name = "picData0";
			this.picData0.Size = new System.Drawing.Size(56, 45);
			this.picData0.TabIndex = 5;
			this.picData0.TabStop = false;
			// 
			// picData2
			// 
			this.picData2.Image = ((System.Drawing.Image)(resources.GetObject("picData2.Image")));
			this.picData2.Location = new System.Drawing.Point(0, 0);
			this.picData2.Name = "picData2";
			this.picData2.Size = new System.Drawing.Size(56, 45);
			this.picData2.TabIndex = 6;
			this.picData2.TabStop = false;
			// 
			// ctrlOKButton
			// 
			this.Controls.Add(this.picData1);
			this.Controls.Add(this.picData0);
			this.Controls.Add(this.picData2);
			this.Name = "ctrlOKButton";
			this.Size = new System.Drawing.Size(56, 45);
			((System.ComponentModel.ISupportInitialize)(this.picData1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picData0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picData2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void OnInitialised()
		{
			base.OnInitialised();

			this.DisplayManager.AddUIDataItem(
									this.Dataset,
									this.VariableName,
									new Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update),
									enumVarAttribute.Value);
		}

		/// <summary>
		/// Disposed controls ignore updates. Calls from other threads are queued asynchronously to
		/// the UI thread, which then applies them.
		/// </summary>
		private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
		{
			if (!this.IsDisposed)
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), new object[] {item, attribute});
				}
				else
				{
					this.Value = ToolFunctions.ToInt(item.Value);
				}
			}
		}

		#region Properties
		public int Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;

				// Any value other than 1 or 2, including 0 or negatives, falls to the default case
				// and shows picData0.
				switch (m_Value)
				{
					default: picData0.BringToFront(); break;
					case 1: picData1.BringToFront(); break;
					case 2: picData2.BringToFront(); break;
				}
			}
		}
		#endregion
	}
	#endregion
}
