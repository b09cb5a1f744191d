/*
 * Shows live sensor readings as logos, labels, LEDs and a quality control, each bound to a VAR
 * entry by VariableName, plus a gauge that this class drives itself. OnInitialised registers
 * UIDatatItem_Update for distance and signal quality in the ReadValue dataset and for the range
 * limits in DeviceConfig. The handler moves each update onto the UI thread, caches distance and
 * quality or sets the gauge bounds, then redraws the gauge. Connection changes redraw it too, so
 * m_Distance, m_SignalQuality and m_Connected together hold everything UpdateGauge reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.R200Prt.Dtm;
using System.Runtime.InteropServices;

namespace SELBERO.PF.R200Prt.UI.Display
{
    /// <summary>
    /// Display tool control.
    /// </summary>
    [ComVisible(false)]
    public class ctrlDisplayOnlineView : BaseDisplayControl
    {
        #region Members

        private System.ComponentModel.Container components = null;
        private BasePictureBox picLogo;
        private BasePictureBox picIOLink;
        private BaseLabel lblCSSC1;
        private BaseLabel lblCSSC2;
        private BaseLabel lblCQuality;
        private BaseLabel lblCDistance;
        private PF.BaseUi.UI.Controls.ctrlGauge ctrlGauge;
        private PF.BaseUi.UI.Controls.ctrlLED ctrlLEDSSC1;
        private PF.BaseUi.UI.Controls.ctrlLED ctrlLEDSSC2;
        private PF.R200Prt.Ui.Controls.ctrlQuality ctrlQuality;
        private BaseLabel lblDistance;
        private BaseLabel lblCDistanceUnit;

        /// <summary>
        /// Last values received; they are kept here so that UpdateGauge can redraw when any one of
        /// them changes without needing the others again.
        /// </summary>
        private int m_SignalQuality = 0;
        private int m_Distance = 0;
        private bool m_Connected = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public ctrlDisplayOnlineView() : base(VAR.MenuSensorEvent.ToString(), false)
        {
            InitializeComponent();

            this.BorderColor = Color.FromArgb(220, 234, 236);

            picLogo.VariableName = VAR.PictureDeviceLogo.ToString();
            picIOLink.VariableName = VAR.PictureSubManufacturerLogo.ToString();

            // The gauge gets no VariableName, so nothing binds to it; only UpdateGauge and the
            // range updates in UIDatatItem_Update set it.
            ctrlGauge.Enabled = false;
            ctrlGauge.BackColor = Color.FromArgb(181, 192, 203);

            lblCDistance.VariableName = VAR.VarDistance.ToString();
            // Both labels bind to the same variable; their LabelType, Unit for this one and the
            // default for lblCDistance, sets which part each shows.
            lblCDistanceUnit.VariableName = VAR.VarDistance.ToString();

            lblDistance.VariableName  = VAR.VarDistanceText.ToString();

            lblCSSC1.VariableName = VAR.VarSSC1.ToString();
            ctrlLEDSSC1.VariableName = VAR.VarSSC1.ToString();

            lblCSSC2.VariableName = VAR.VarSSC2.ToString();
            ctrlLEDSSC2.VariableName = VAR.VarSSC2.ToString();

            lblCQuality.VariableName = VAR.VarSignalQualitySmall.ToString();
            ctrlQuality.VariableName = VAR.VarSignalQualitySmall.ToString();
            
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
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
            this.picLogo = new SELBERO.BaseUI.GenericControl.BasePictureBox();
            this.picIOLink = new SELBERO.BaseUI.GenericControl.BasePictureBox();
            this.lblCSSC1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSSC2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCQuality = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCDistance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlGauge = new PF.BaseUi.UI.Controls.ctrlGauge();
            this.ctrlLEDSSC1 = new PF.BaseUi.UI.Controls.ctrlLED();
            this.ctrlLEDSSC2 = new PF.BaseUi.UI.Controls.ctrlLED();
            this.ctrlQuality = new PF.R200Prt.Ui.Controls.ctrlQuality();
            this.lblDistance = new BaseLabel();
            this.lblCDistanceUnit = new BaseLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIOLink)).BeginInit();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(77, 77);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            this.picLogo.UseValidity = true;
            this.picLogo.VariableName = "";
            //
            // picIOLink
            // 
            this.picIOLink.Location = new System.Drawing.Point(83, 0);
            this.picIOLink.Name = "picIOLink";
            this.picIOLink.Size = new System.Drawing.Size(65, 13);
            this.picIOLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIOLink.TabIndex = 1;
            this.picIOLink.TabStop = false;
            this.picIOLink.UseValidity = true;
            this.picIOLink.VariableName = "";
            // 
            // lblCSSC1
            // 
            this.lblCSSC1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSSC1.Location = new System.Drawing.Point(80, 16);
            this.lblCSSC1.Name = "lblCSSC1";
            this.lblCSSC1.Size = new System.Drawing.Size(68, 22);
            this.lblCSSC1.TabIndex = 2;
            this.lblCSSC1.Text = "#SSC1#";
            this.lblCSSC1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCSSC1.UseMnemonic = false;
            this.lblCSSC1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.String;
            // 
            // lblCSSC2
            // 
            this.lblCSSC2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSSC2.Location = new System.Drawing.Point(80, 42);
            this.lblCSSC2.Name = "lblCSSC2";
            this.lblCSSC2.Size = new System.Drawing.Size(68, 22);
            this.lblCSSC2.TabIndex = 3;
            this.lblCSSC2.Text = "#SSC2#";
            this.lblCSSC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCSSC2.UseMnemonic = false;
            this.lblCSSC2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.String;
            // 
            // lblCQuality
            // 
            this.lblCQuality.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCQuality.Location = new System.Drawing.Point(80, 68);
            this.lblCQuality.Name = "lblCQuality";
            this.lblCQuality.Size = new System.Drawing.Size(68, 22);
            this.lblCQuality.TabIndex = 4;
            this.lblCQuality.Text = "#Quality#";
            this.lblCQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCQuality.UseMnemonic = false;
            this.lblCQuality.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.String;
            // 
            // lblCDistance
            // 
            this.lblCDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDistance.Location = new System.Drawing.Point(3, 96);
            this.lblCDistance.Name = "lblCDistance";
            this.lblCDistance.Size = new System.Drawing.Size(76, 22);
            this.lblCDistance.TabIndex = 5;
            this.lblCDistance.Text = "#Distance#";
            this.lblCDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCDistance.UseMnemonic = false;
            this.lblCDistance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.String;
            // 
            // ctrlGauge
            // 
            this.ctrlGauge.BackColor = System.Drawing.Color.Transparent;
            this.ctrlGauge.BarColor = System.Drawing.Color.Empty;
            this.ctrlGauge.Location = new System.Drawing.Point(0, 133);
            this.ctrlGauge.MaxValue = 0;
            this.ctrlGauge.MinValue = 0;
            this.ctrlGauge.Name = "ctrlGauge";
            this.ctrlGauge.Size = new System.Drawing.Size(197, 5);
            this.ctrlGauge.TabIndex = 6;
            this.ctrlGauge.Value = 0;
            // 
            // ctrlLEDSSC1
            // 
            this.ctrlLEDSSC1.Dataset = SELBERO.BaseUI.enumDataset.ReadValue;
            this.ctrlLEDSSC1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlLEDSSC1.FixColor = 1;
            this.ctrlLEDSSC1.GradientFill = false;
            this.ctrlLEDSSC1.InvertedBorder = true;
            this.ctrlLEDSSC1.Location = new System.Drawing.Point(158, 16);
            this.ctrlLEDSSC1.Name = "ctrlLEDSSC1";
            this.ctrlLEDSSC1.Rectangular = true;
            this.ctrlLEDSSC1.Size = new System.Drawing.Size(15, 22);
            this.ctrlLEDSSC1.TabIndex = 7;
            this.ctrlLEDSSC1.Value = 0;
            // 
            // ctrlLEDSSC2
            // 
            this.ctrlLEDSSC2.Dataset = SELBERO.BaseUI.enumDataset.ReadValue;
            this.ctrlLEDSSC2.BackColor = System.Drawing.Color.Transparent;
            this.ctrlLEDSSC2.FixColor = 1;
            this.ctrlLEDSSC2.GradientFill = false;
            this.ctrlLEDSSC2.InvertedBorder = true;
            this.ctrlLEDSSC2.Location = new System.Drawing.Point(158, 44);
            this.ctrlLEDSSC2.Name = "ctrlLEDSSC2";
            this.ctrlLEDSSC2.Rectangular = true;
            this.ctrlLEDSSC2.Size = new System.Drawing.Size(15, 22);
            this.ctrlLEDSSC2.TabIndex = 8;
            this.ctrlLEDSSC2.Value = 0;
            // 
            // ctrlQuality
            // 
            this.ctrlQuality.Dataset = SELBERO.BaseUI.enumDataset.ReadValue;
            this.ctrlQuality.BackColor = System.Drawing.Color.Transparent;
            this.ctrlQuality.Location = new System.Drawing.Point(145, 72);
            this.ctrlQuality.Name = "ctrlQuality";
            this.ctrlQuality.Size = new System.Drawing.Size(42, 18);
            this.ctrlQuality.TabIndex = 9;
            this.ctrlQuality.UseValidity = true;
            this.ctrlQuality.VariableName = "";
            // 
            // lblDistance
            // 
            this.lblDistance.Dataset = SELBERO.BaseUI.enumDataset.ReadValue;
            this.lblDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistance.LabelType = EnumBaseLabelType.Value;
            this.lblDistance.Location = new System.Drawing.Point(82, 96);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(66, 22);
            this.lblDistance.TabIndex = 14;
            this.lblDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDistance.UseMnemonic = false;
            this.lblDistance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.String;
            // 
            // lblCDistanceUnit
            // 
            this.lblCDistanceUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDistanceUnit.LabelType = EnumBaseLabelType.Unit;
            this.lblCDistanceUnit.Location = new System.Drawing.Point(152, 96);
            this.lblCDistanceUnit.Name = "lblCDistanceUnit";
            this.lblCDistanceUnit.Size = new System.Drawing.Size(36, 22);
            this.lblCDistanceUnit.TabIndex = 15;
            this.lblCDistanceUnit.Text = "mm";
            this.lblCDistanceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCDistanceUnit.UseMnemonic = false;
            this.lblCDistanceUnit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.String;
            // 
            // ctrlDisplayOnlineView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblCDistanceUnit);
            this.Controls.Add(this.lblDistance);
            this.Controls.Add(this.ctrlQuality);
            this.Controls.Add(this.ctrlLEDSSC2);
            this.Controls.Add(this.ctrlLEDSSC1);
            this.Controls.Add(this.ctrlGauge);
            this.Controls.Add(this.lblCDistance);
            this.Controls.Add(this.lblCQuality);
            this.Controls.Add(this.lblCSSC2);
            this.Controls.Add(this.lblCSSC1);
            this.Controls.Add(this.picIOLink);
            this.Controls.Add(this.picLogo);
            this.Name = "ctrlDisplayOnlineView";
            this.Size = new System.Drawing.Size(200, 140);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIOLink)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets the gauge from the cached state: quality 2 or 3 gives a green bar, 1 a yellow bar,
        /// and any other quality a red bar with the value forced to int.MaxValue. For example,
        /// quality 0 with distance 150 sets the value to int.MaxValue, not 150.
        /// </summary>
        private void UpdateGauge()
        {
            if (m_Connected)
            {
                int val = m_Distance;
                switch (m_SignalQuality)
                {
                    case 2:
                    case 3:
                        ctrlGauge.BarColor = Color.FromArgb(0, 255, 0);
                        break;
                    case 1:
                        ctrlGauge.BarColor = Color.FromArgb(230, 230, 0);
                        break;
                    default:
                        ctrlGauge.BarColor = Color.FromArgb(255, 0, 0);
                        val = int.MaxValue;
                        break;
                }
                ctrlGauge.Value = val;
            }
            else
            {
                // When disconnected, only the value is reset; the bar keeps the colour it had
                // last.
                ctrlGauge.Value = 0;
            }
        }

        /// <summary>
        /// Stores the flag before redrawing, so a disconnect drops the gauge to 0 at once.
        /// </summary>
        protected override void OnConnectionStatusChange(bool connected)
        {
            base.OnConnectionStatusChange(connected);

            m_Connected = connected;
            UpdateGauge();
        }

        /// <summary>
        /// The same handler serves all four variables; it tells them apart by VariableName.
        /// </summary>
        protected override void OnInitialised()
        {
            base.OnInitialised();

            // Add update request to sensor value datasets
            DisplayManager.AddUIDataItem(enumDataset.ReadValue, VAR.VarDistance.ToString(),
                UIDatatItem_Update, enumVarAttribute.Value);
            DisplayManager.AddUIDataItem(enumDataset.ReadValue, VAR.VarSignalQuality.ToString(),
                UIDatatItem_Update, enumVarAttribute.Value);

            // Add update request to device value datasets
            DisplayManager.AddUIDataItem(enumDataset.DeviceConfig, VAR.VarRangeMin.ToString(),
                UIDatatItem_Update, enumVarAttribute.Value);
            DisplayManager.AddUIDataItem(enumDataset.DeviceConfig, VAR.VarRangeMax.ToString(),
                UIDatatItem_Update, enumVarAttribute.Value);
        }

        private void UIDatatItem_Update(BaseUI.Classes.UIDataItem item, enumVarAttribute attribute)
        {
            // The IsDisposed check also covers calls queued by BeginInvoke that run after the
            // control has been closed. From a worker thread, the method posts itself to the UI
            // thread and returns; the queued call then takes the else branch.
            if (!IsDisposed)
                if (this.InvokeRequired)
                    BeginInvoke(new BaseUI.General.Action<BaseUI.Classes.UIDataItem, enumVarAttribute>(UIDatatItem_Update), item, attribute);
                else
                {
                    bool update = false;
                    if (item.VariableName == VAR.VarDistance.ToString())
                    {
                        // Convert.ToInt32 accepts any convertible type, rounding a fractional
                        // value. The other branches unbox with (int), which throws unless the
                        // boxed value is exactly an int.
                        m_Distance = System.Convert.ToInt32(item.Value);
                        update = true;
                    }
                    else if (item.VariableName == VAR.VarSignalQuality.ToString())
                    {
                        m_SignalQuality = (int)item.Value;
                        update = true;
                    }
                    else if (item.VariableName == VAR.VarRangeMax.ToString())
                    {
                        // Range limits change only the gauge bounds and do not set update, so the
                        // gauge is not redrawn here; the new bounds take effect with the next
                        // distance, quality or connection change.
                        ctrlGauge.MaxValue = (int)item.Value;
                    }
                    else if (item.VariableName == VAR.VarRangeMin.ToString())
                    {
                        ctrlGauge.MinValue = (int)item.Value;
                    }

                    if (update)
                        UpdateGauge();
                }
        }

        #endregion
    }
}
