/*
 * Shows one of two pictures, one for a zero value and one for any other value, and can hide both
 * when the bound variable is reported invalid. OnInitialised subscribes to both the Value and
 * Variant attributes. Value updates change the number shown. Variant updates store item.IsVisible
 * in m_Valid and re-apply the current value, so the new validity takes effect. The Value setter
 * works out visibility first, then brings the matching picture to the front.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

using SELBERO.DTM.General;
using SELBERO.BaseUI.GenericControl;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.General;
using SELBERO.PF.R200Prt.Dtm;

namespace SELBERO.PF.R200Prt.UI.Controls
{
	#region Class 'ctrlOutputType'
	[ComVisible(false)]
	public class ctrlOutputType : BaseVariableControl
	{
		#region Data
		private System.ComponentModel.Container components;
		private System.Windows.Forms.PictureBox picData1;
		private System.Windows.Forms.PictureBox picData0;
		private int  m_Value;
		/// <summary>
		/// This starts true, so both pictures stay visible until a Variant update reports
		/// otherwise.
		/// </summary>
		private bool m_Valid = true;
		#endregion

		public ctrlOutputType()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlOutputType));
			this.picData1 = new System.Windows.Forms.PictureBox();
			this.picData0 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picData1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picData0)).BeginInit();
			this.SuspendLayout();
			// 
			// picData1
			// 
			this.picData1.Image = ((System.Drawing.Image)(resources.GetObject("picData1.Image")));
			this.picData1.Location = new System.Drawing.Point(0, 1);
			this.picData1.Name = "picData1";
			this.picData1.Size = new System.Drawing.Size(228, 91);
			this.picData1.TabIndex = 6;
			this.picData1.TabStop = false;
			// 
			// picData0
			// 
			this.picData0.Image = ((System.Drawing.Image)(resources.GetObject("picData0.Image")));
			this.picData0.Location = new System.Drawing.Point(0, 0);
			this.picData0.Name = "picData0";
			this.picData0.Size = new System.Drawing.Size(228, 91);
			this.picData0.TabIndex = 7;
			this.picData0.TabStop = false;
			// 
			// ctrlOutputType
			// 
			this.Controls.Add(this.picData0);
			this.Controls.Add(this.picData1);
			this.Name = "ctrlOutputType";
			this.Size = new System.Drawing.Size(228, 92);
			((System.ComponentModel.ISupportInitialize)(this.picData1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picData0)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void OnInitialised()
		{
			base.OnInitialised();

			// Both attributes go to the same callback, which tells them apart by its attribute
			// argument.
			this.DisplayManager.AddUIDataItem(
									this.Dataset,
									this.VariableName,
									new Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update),
									enumVarAttribute.Value,
									enumVarAttribute.Variant);
		}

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
					switch (attribute)
					{
						case enumVarAttribute.Value: 
							this.Value = ToolFunctions.ToInt(item.Value);
							break;

						case enumVarAttribute.Variant: 
							m_Valid    = item.IsVisible;
							// Assigning the unchanged value reruns the setter, which applies the
							// new validity without a new Value update.
							this.Value = m_Value;
							break;
					}
				}
			}
		}

		#region Properties
		public int Value
		{
			get{ return m_Value;	}
			set
			{
				bool bValid = true;
				// Validity matters only when UseValidity is set; otherwise m_Valid is ignored and
				// both pictures stay visible.
				if ((this.UseValidity) && (!m_Valid))
				{
					bValid = false;
				}

				picData0.Visible = bValid;
				picData1.Visible = bValid;
				
				m_Value = value;

				// For example, 0 shows picData0, while 5 or -1 shows picData1.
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
		#endregion
	}
	#endregion
}
