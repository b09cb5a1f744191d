/*
 * Shows one bound variable as a strip of three LEDs. Once the control is initialised it registers
 * with DisplayManager for value changes of its variable. Each update is moved onto the UI thread,
 * converted to an integer and stored through Value, which switches all three LEDs together.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SELBERO.BaseUI.GenericControl;
using SELBERO.BaseUI.General;
using SDKTYPELIBLib;
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.General;
using SELBERO.PF.BaseUi.UI.Controls;

namespace SELBERO.PF.R200Prt.UI.Controls
{
	// 指示灯
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ctrlIndicator : BaseVariableControl
	{
		#region private variable

		private IContainer components;

		private Int32 m_Value;

		private System.Windows.Forms.Panel panel1;
		private ctrlLED ctrlLEDPower;
		private ctrlLED ctrlLEDSSC2;
		private ctrlLED ctrlLEDSSC1;

		#endregion

		#region public property
		
		#endregion

		public ctrlIndicator()
		{			
	
			InitializeComponent();
		}

		#region Class Constructor

		#endregion

		#region Dispose method
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here and the
				// check skips that disposal.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.ctrlLEDPower = new SELBERO.PF.BaseUi.UI.Controls.ctrlLED();
			this.ctrlLEDSSC2 = new SELBERO.PF.BaseUi.UI.Controls.ctrlLED();
			this.ctrlLEDSSC1 = new SELBERO.PF.BaseUi.UI.Controls.ctrlLED();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((byte)(100)), ((byte)(120)), ((byte)(137)));
			this.panel1.Controls.Add(this.ctrlLEDPower);
			this.panel1.Controls.Add(this.ctrlLEDSSC2);
			this.panel1.Controls.Add(this.ctrlLEDSSC1);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(69, 38);
			this.panel1.TabIndex = 151;
			// 
			// ctrlLEDPower
			// 
			this.ctrlLEDPower.BackColor = System.Drawing.Color.Transparent;
			this.ctrlLEDPower.FixColor = SELBERO.PF.BaseUi.UI.Controls.ctrlLED.LEDColor.Red;
			this.ctrlLEDPower.GradientFill = false;
			this.ctrlLEDPower.InvertedBorder = true;
			this.ctrlLEDPower.Location = new System.Drawing.Point(48, 8);
			this.ctrlLEDPower.Name = "ctrlLEDPower";
			this.ctrlLEDPower.Rectangular = true;
			this.ctrlLEDPower.Size = new System.Drawing.Size(15, 22);
			this.ctrlLEDPower.TabIndex = 10;
			this.ctrlLEDPower.Value = 0;
			// 
			// ctrlLEDSSC2
			// 
			this.ctrlLEDSSC2.BackColor = System.Drawing.Color.Transparent;
			this.ctrlLEDSSC2.FixColor = SELBERO.PF.BaseUi.UI.Controls.ctrlLED.LEDColor.Orange;
			this.ctrlLEDSSC2.GradientFill = false;
			this.ctrlLEDSSC2.InvertedBorder = true;
			this.ctrlLEDSSC2.Location = new System.Drawing.Point(27, 8);
			this.ctrlLEDSSC2.Name = "ctrlLEDSSC2";
			this.ctrlLEDSSC2.Rectangular = true;
			this.ctrlLEDSSC2.Size = new System.Drawing.Size(15, 22);
			this.ctrlLEDSSC2.TabIndex = 9;
			this.ctrlLEDSSC2.Value = 0;
			// 
			// ctrlLEDSSC1
			// 
			this.ctrlLEDSSC1.BackColor = System.Drawing.Color.Transparent;
			this.ctrlLEDSSC1.FixColor = SELBERO.PF.BaseUi.UI.Controls.ctrlLED.LEDColor.Orange;
			this.ctrlLEDSSC1.GradientFill = false;
			this.ctrlLEDSSC1.InvertedBorder = true;
			this.ctrlLEDSSC1.Location = new System.Drawing.Point(6, 8);
			this.ctrlLEDSSC1.Name = "ctrlLEDSSC1";
			this.ctrlLEDSSC1.Rectangular = true;
			this.ctrlLEDSSC1.Size = new System.Drawing.Size(15, 22);
			this.ctrlLEDSSC1.TabIndex = 8;
			this.ctrlLEDSSC1.Value = 0;
			// 
			// ctrlIndicator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.panel1);
			this.Name = "ctrlIndicator";
			this.Size = new System.Drawing.Size(74, 39);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Public Methods

		#endregion

		#region Protected Method

		#endregion

		#region Privite method
		// 显示框初始化
		protected override void OnInitialised()
		{
			base.OnInitialised();

			// 连接数据对象
			DisplayManager.AddUIDataItem(this.Dataset, this.VariableName, new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), enumVarAttribute.Value);
		}

		private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
		{
			// Updates can keep arriving after disposal, and touching the LEDs then would throw, so
			// they are dropped.
			if (IsDisposed)
				return;

			if (InvokeRequired)
			{
				// The callback may run on another thread, and BeginInvoke queues this same method
				// on the UI thread without blocking the caller.
				BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(this.UIDatatItem_Update), new object[] { item, attribute });
				return;
			}

			//更新显示
			this.Value = ToolFunctions.ToInt(item.Value);

		}
		#endregion

		#region public property

		/// <summary>
		/// Only exactly 1 lights the LEDs; any other number, such as 2 or -1, sets all three to 0.
		/// </summary>
		public Int32 Value
		{
			// 获取指示灯的状态
			// 1指示灯点亮，0指示灯不点亮
			get { return m_Value; }
			set {
				m_Value = value;
				if (m_Value == 1)
				{
					ctrlLEDSSC1.Value = 193;
					ctrlLEDSSC2.Value = 193;
					ctrlLEDPower.Value = 194;
				}
				else
				{
					ctrlLEDSSC1.Value = 0;
					ctrlLEDSSC2.Value = 0;
					ctrlLEDPower.Value = 0;
				}
			}
		}

		#endregion

		private delegate void DoOnUpdateDelegate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue);
	}
}
