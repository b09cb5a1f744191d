/*
 * Collects time-stamped trend lines from the online data set into four sample series and draws
 * them as a chart on a panel. OnInitialised routes every watched variable to one handler,
 * UIDatatItem_Update. That handler moves each change to the UI thread, passes trend lines to
 * AddSample and keeps the other values in fields. AddSample parses, throttles and appends samples,
 * and both paths invalidate the panel. Its Paint handler splits the area into four bands and calls
 * DrawSeries for each shown series. The arrays indexed by series (keys, colours, show variables,
 * check boxes, flags, samples and last times) are read in parallel, so they must keep the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.BaseUi.UI.Display;

namespace SELBERO.PF.R200Prt.UI.Display
{
    /// <summary>
    /// Trend page: draws the samples the bulk data command writes into VarTrendData (distance,
    /// signal quality and both switching signals) as a chart. VarTrendCycleTime sets the minimum
    /// time between kept samples, VarTrendFollowMode whether the chart scrolls with the newest
    /// samples (1) or keeps the first window (0); VarTrendDISTANCE … VarTrendSWSIGNAL2 show (1) or
    /// hide (0) a series.
    /// </summary>
    [ComVisible(false)]
    public class ctrlDisplayObserveTrend : ctrlBaseDisplayControl
    {
        #region Designer created Member -------------------------------------------------

        private System.ComponentModel.Container components = null;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblHeadline;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCTrendCycleTime;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbTrendCycleTime;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCTrendFollowMode;
        private SELBERO.BaseUI.GenericControl.BaseComboBox cmbTrendFollowMode;
        private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendDistance;
        private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendQuality;
        private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendSwSignal1;
        private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendSwSignal2;
        private System.Windows.Forms.Panel pnlChart;

        #endregion

        #region Members

        /// <summary>Samples kept per series.</summary>
        private const int CMAXSAMPLES = 600;
        /// <summary>Time stamp at the start of each trend line.</summary>
        private const string CTIMEFORMAT = "yyyy/MM/dd HH:mm:ss.fff";

        /// <summary>Keys of the trend lines, in series order: distance, quality, signal 1, signal 2.</summary>
        private static readonly string[] CTRENDKEYS = { "DISTANCE", "SIGNALQUALITY", "SWSIGNAL1", "SWSIGNAL2" };
        /// <summary>Colours of the series, also used for their check boxes.</summary>
        private static readonly Color[] CTRENDCOLORS = { Color.FromArgb(0, 70, 160), Color.FromArgb(0, 150, 0), Color.FromArgb(200, 100, 0), Color.FromArgb(160, 0, 160) };

        /// <summary>The show/hide variables of the series, in series order.</summary>
        private readonly string[] m_ShowVariables = { VAR.VarTrendDISTANCE.ToString(), VAR.VarTrendQUALITY.ToString(), VAR.VarTrendSWSIGNAL1.ToString(), VAR.VarTrendSWSIGNAL2.ToString() };
        /// <summary>
        /// Filled in the constructor in series order, so an index found in m_ShowVariables reaches
        /// the matching box.
        /// </summary>
        private readonly SELBERO.BaseUI.GenericControl.BaseCheckBox[] m_ShowChecks;
        /// <summary>
        /// Every series starts hidden until its show variable reports a non-zero value.
        /// </summary>
        private readonly bool[] m_Show = new bool[4];
        /// <summary>
        /// Each list is capped at CMAXSAMPLES by AddSample.
        /// </summary>
        private readonly List<float>[] m_Samples = { new List<float>(), new List<float>(), new List<float>(), new List<float>() };
        /// <summary>
        /// Time of the last kept sample per series. The default value is never read for an empty
        /// series, because AddSample checks Count first.
        /// </summary>
        private readonly DateTime[] m_LastSampleTime = new DateTime[4];

        /// <summary>
        /// Minimum gap in milliseconds between kept samples of one series; 0 keeps every sample.
        /// </summary>
        private int m_CycleTime = 0;
        /// <summary>
        /// 0 stops adding once a series is full; any other value makes the series scroll.
        /// </summary>
        private int m_FollowMode = 0;
        /// <summary>
        /// Limits of the distance band; while both are 0, DrawSeries uses a span of 1.
        /// </summary>
        private int m_RangeMin = 0;
        private int m_RangeMax = 0;

        #endregion

        #region Constructor, Destructor ------------------------------------------

        /// <summary>
        /// Page named by VAR.MenuObserveTrend, the variable its headline shows.
        /// </summary>
        public ctrlDisplayObserveTrend()
            : base(VAR.MenuObserveTrend.ToString())
        {
            InitializeComponent();

            this.lblHeadline.VariableName = VAR.MenuObserveTrend.ToString();

            this.lblCTrendCycleTime.VariableName = VAR.VarTrendCycleTime.ToString();
            this.cmbTrendCycleTime.VariableName = VAR.VarTrendCycleTime.ToString();
            this.lblCTrendFollowMode.VariableName = VAR.VarTrendFollowMode.ToString();
            this.cmbTrendFollowMode.VariableName = VAR.VarTrendFollowMode.ToString();

            // The check boxes are drawn in the colours of their series, so they are the legend
            // of the chart; their texts are the language texts of their variables (see
            // UIDatatItem_Update).
            m_ShowChecks = new SELBERO.BaseUI.GenericControl.BaseCheckBox[] { chkTrendDistance, chkTrendQuality, chkTrendSwSignal1, chkTrendSwSignal2 };
            // Both arrays have four entries, so k runs over every series.
            for (int k = 0; k < m_ShowChecks.Length; k++)
            {
                m_ShowChecks[k].VariableName = m_ShowVariables[k];
                m_ShowChecks[k].ForeColor = CTRENDCOLORS[k];
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #region Designer created code -------------------------------------------------

        private void InitializeComponent()
        {
            this.lblHeadline = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCTrendCycleTime = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.cmbTrendCycleTime = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.lblCTrendFollowMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.cmbTrendFollowMode = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.chkTrendDistance = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
            this.chkTrendQuality = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
            this.chkTrendSwSignal1 = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
            this.chkTrendSwSignal2 = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblHeadline
            // 
            this.lblHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadline.Location = new System.Drawing.Point(8, 6);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(268, 36);
            this.lblHeadline.TabIndex = 100;
            this.lblHeadline.Text = "#Headline#";
            this.lblHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeadline.UseMnemonic = false;
            // 
            // lblCTrendCycleTime
            // 
            this.lblCTrendCycleTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTrendCycleTime.Location = new System.Drawing.Point(12, 42);
            this.lblCTrendCycleTime.Name = "lblCTrendCycleTime";
            this.lblCTrendCycleTime.Size = new System.Drawing.Size(181, 22);
            this.lblCTrendCycleTime.TabIndex = 101;
            this.lblCTrendCycleTime.Text = "#CycleTime#";
            this.lblCTrendCycleTime.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCTrendCycleTime.UseMnemonic = false;
            // 
            // cmbTrendCycleTime
            // 
            this.cmbTrendCycleTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrendCycleTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTrendCycleTime.Location = new System.Drawing.Point(12, 68);
            this.cmbTrendCycleTime.Name = "cmbTrendCycleTime";
            this.cmbTrendCycleTime.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbTrendCycleTime.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.OnValidity;
            this.cmbTrendCycleTime.Size = new System.Drawing.Size(181, 24);
            this.cmbTrendCycleTime.TabIndex = 0;
            // 
            // lblCTrendFollowMode
            // 
            this.lblCTrendFollowMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTrendFollowMode.Location = new System.Drawing.Point(212, 42);
            this.lblCTrendFollowMode.Name = "lblCTrendFollowMode";
            this.lblCTrendFollowMode.Size = new System.Drawing.Size(181, 22);
            this.lblCTrendFollowMode.TabIndex = 102;
            this.lblCTrendFollowMode.Text = "#FollowMode#";
            this.lblCTrendFollowMode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCTrendFollowMode.UseMnemonic = false;
            // 
            // cmbTrendFollowMode
            // 
            this.cmbTrendFollowMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrendFollowMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTrendFollowMode.Location = new System.Drawing.Point(212, 68);
            this.cmbTrendFollowMode.Name = "cmbTrendFollowMode";
            this.cmbTrendFollowMode.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbTrendFollowMode.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.OnValidity;
            this.cmbTrendFollowMode.Size = new System.Drawing.Size(181, 24);
            this.cmbTrendFollowMode.TabIndex = 1;
            // 
            // chkTrendDistance
            // 
            this.chkTrendDistance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrendDistance.Location = new System.Drawing.Point(12, 98);
            this.chkTrendDistance.Name = "chkTrendDistance";
            this.chkTrendDistance.Size = new System.Drawing.Size(140, 24);
            this.chkTrendDistance.TabIndex = 2;
            this.chkTrendDistance.Text = "#Distance#";
            this.chkTrendDistance.UseMnemonic = false;
            // 
            // chkTrendQuality
            // 
            this.chkTrendQuality.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrendQuality.Location = new System.Drawing.Point(157, 98);
            this.chkTrendQuality.Name = "chkTrendQuality";
            this.chkTrendQuality.Size = new System.Drawing.Size(140, 24);
            this.chkTrendQuality.TabIndex = 3;
            this.chkTrendQuality.Text = "#SignalQuality#";
            this.chkTrendQuality.UseMnemonic = false;
            // 
            // chkTrendSwSignal1
            // 
            this.chkTrendSwSignal1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrendSwSignal1.Location = new System.Drawing.Point(302, 98);
            this.chkTrendSwSignal1.Name = "chkTrendSwSignal1";
            this.chkTrendSwSignal1.Size = new System.Drawing.Size(140, 24);
            this.chkTrendSwSignal1.TabIndex = 4;
            this.chkTrendSwSignal1.Text = "#SwitchingSignal1#";
            this.chkTrendSwSignal1.UseMnemonic = false;
            // 
            // chkTrendSwSignal2
            // 
            this.chkTrendSwSignal2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTrendSwSignal2.Location = new System.Drawing.Point(447, 98);
            this.chkTrendSwSignal2.Name = "chkTrendSwSignal2";
            this.chkTrendSwSignal2.Size = new System.Drawing.Size(140, 24);
            this.chkTrendSwSignal2.TabIndex = 5;
            this.chkTrendSwSignal2.Text = "#SwitchingSignal2#";
            this.chkTrendSwSignal2.UseMnemonic = false;
            // 
            // pnlChart
            // 
            this.pnlChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChart.BackColor = System.Drawing.Color.White;
            this.pnlChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChart.Location = new System.Drawing.Point(12, 128);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(580, 300);
            this.pnlChart.TabIndex = 6;
            this.pnlChart.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlChart_Paint);
            this.pnlChart.Resize += new System.EventHandler(this.pnlChart_Resize);
            // 
            // ctrlDisplayObserveTrend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.lblCTrendCycleTime);
            this.Controls.Add(this.cmbTrendCycleTime);
            this.Controls.Add(this.lblCTrendFollowMode);
            this.Controls.Add(this.cmbTrendFollowMode);
            this.Controls.Add(this.chkTrendDistance);
            this.Controls.Add(this.chkTrendQuality);
            this.Controls.Add(this.chkTrendSwSignal1);
            this.Controls.Add(this.chkTrendSwSignal2);
            this.Controls.Add(this.pnlChart);
            this.Name = "ctrlDisplayObserveTrend";
            this.Size = new System.Drawing.Size(604, 440);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Data

        /// <summary>
        /// Registers for the trend lines, the trend settings, the show/hide variables of the
        /// series and the distance range.
        /// </summary>
        protected override void OnInitialised()
        {
            // The base setup runs first, then this page adds its registrations.
            base.OnInitialised();

            // Every registration below uses the same handler, which tells the variables apart by
            // name.
            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online, VAR.VarTrendData.ToString(), UIDatatItem_Update, SELBERO.BaseUI.Classes.enumVarAttribute.Value);
            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online, VAR.VarTrendCycleTime.ToString(), UIDatatItem_Update, SELBERO.BaseUI.Classes.enumVarAttribute.Value);
            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online, VAR.VarTrendFollowMode.ToString(), UIDatatItem_Update, SELBERO.BaseUI.Classes.enumVarAttribute.Value);
            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online, VAR.VarRangeMin.ToString(), UIDatatItem_Update, SELBERO.BaseUI.Classes.enumVarAttribute.Value);
            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online, VAR.VarRangeMax.ToString(), UIDatatItem_Update, SELBERO.BaseUI.Classes.enumVarAttribute.Value);
            foreach (string name in m_ShowVariables)
            {
                DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online, name, UIDatatItem_Update, SELBERO.BaseUI.Classes.enumVarAttribute.Value);
            }
        }

        /// <summary>
        /// Values may arrive on a worker thread, so the call is reposted to the UI thread. Each
        /// change of VarTrendData is one trend line; the other variables set the chart options.
        /// </summary>
        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            // A change that arrives after the page is disposed is dropped.
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                // The call returns at once; the same item is handled again on the UI thread, where
                // InvokeRequired is false.
                BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), item, attribute);
                return;
            }
            // A null value leaves every series and setting unchanged.
            if (item.Value == null)
                return;

            string name = item.VariableName;
            if (name == VAR.VarTrendData.ToString())
            {
                // A trend line goes to AddSample as text, so the integer conversion below never
                // sees it.
                AddSample(item.Value.ToString());
                return;
            }
            int value = Convert.ToInt32(item.Value);
            // For setting names this is -1, so only the show variables reach the last branch.
            int index = Array.IndexOf(m_ShowVariables, name);
            if (name == VAR.VarTrendCycleTime.ToString())
                m_CycleTime = value;
            else if (name == VAR.VarTrendFollowMode.ToString())
                m_FollowMode = value;
            else if (name == VAR.VarRangeMin.ToString())
                m_RangeMin = value;
            else if (name == VAR.VarRangeMax.ToString())
                m_RangeMax = value;
            else if (index >= 0)
            {
                m_Show[index] = value != 0;
                // The check box text becomes the item's label, so the legend shows the language
                // text.
                m_ShowChecks[index].Text = item.Label;
            }
            // A new cycle time only throttles later samples; kept samples are not filtered again.
            // The range and show flags take effect at the next paint.
            pnlChart.Invalidate();
        }

        /// <summary>
        /// Adds the sample of one trend line "yyyy/MM/dd HH:mm:ss.fff: KEY=value" to its series.
        /// Lines of unknown form are skipped, and so are samples closer than the cycle time to the
        /// last kept one of their series. A full series drops its oldest sample in follow mode,
        /// else it keeps its samples and drops the new one.
        /// </summary>
        private void AddSample(string line)
        {
            // The time stamp contains colons but no colon followed by a space, so the first ": "
            // found is the one that ends it; for "<time>: SWSIGNAL1=1" the key is SWSIGNAL1 and
            // the value is 1.
            int sep = line.IndexOf(": ");
            // The search for '=' starts at the separator; a line without a separator gets -1 and
            // is skipped.
            int eq = sep < 0 ? -1 : line.IndexOf('=', sep);
            if (eq < 0)
                return;
            int index = Array.IndexOf(CTRENDKEYS, line.Substring(sep + 2, eq - sep - 2));
            float value;
            DateTime time;
            // The key must match one of CTRENDKEYS exactly, the value is parsed with a decimal
            // point, and the time must match CTIMEFORMAT exactly.
            if (index < 0
                || !float.TryParse(line.Substring(eq + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                || !DateTime.TryParseExact(line.Substring(0, sep), CTIMEFORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                return;

            List<float> samples = m_Samples[index];
            // The gap is taken from the line's time stamps, not the clock. With a cycle time of
            // 100, a sample 50 ms after the last kept one is dropped and one 100 ms after it is
            // kept. A time earlier than the last kept one also gives a gap below the cycle time,
            // so that sample is dropped.
            if (m_CycleTime > 0 && samples.Count > 0 && (time - m_LastSampleTime[index]).TotalMilliseconds < m_CycleTime)
                return;
            // The full-series check comes after throttling, so a throttled sample never pushes out
            // an old one.
            if (samples.Count >= CMAXSAMPLES)
            {
                if (m_FollowMode == 0)
                    return;
                samples.RemoveAt(0);
            }
            samples.Add(value);
            // The time is stored only for a kept sample, so the throttle counts from the last kept
            // sample, not the last one received.
            m_LastSampleTime[index] = time;
            // The panel is repainted even when this series is hidden.
            pnlChart.Invalidate();
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Positions depend on the panel size, so a resize redraws the whole chart.
        /// </summary>
        private void pnlChart_Resize(object sender, EventArgs e)
        {
            pnlChart.Invalidate();
        }

        /// <summary>
        /// Draws the distance as a line in the upper five eighths of the chart, scaled to the
        /// range; below it quality (0 to 3) and the two switching signals (0/1) as step lines, one
        /// eighth each. Sample k of every series is at the same x, CMAXSAMPLES samples fill the width.
        /// </summary>
        private void pnlChart_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = pnlChart.ClientRectangle;
            // The 4 px margin keeps the lines off the border; an area too small for the bands is
            // left empty.
            area.Inflate(-4, -4);
            if (area.Width < 10 || area.Height < 40)
                return;

            // For an area 292 high, band is 36: the distance band gets 292 − 108 = 184, so it also
            // takes the remainder of the integer division.
            int band = area.Height / 8;
            Rectangle[] bands = {
                new Rectangle(area.X, area.Y, area.Width, area.Bottom - 3 * band - area.Y),
                new Rectangle(area.X, area.Bottom - 3 * band, area.Width, band),
                new Rectangle(area.X, area.Bottom - 2 * band, area.Width, band),
                new Rectangle(area.X, area.Bottom - band, area.Width, band) };
            // The limits follow series order: distance scaled to the device range, quality from 0
            // to 3, and the switching signals from 0 to 1.
            float[] maxima = { m_RangeMax, 3f, 1f, 1f };
            float[] minima = { m_RangeMin, 0f, 0f, 0f };

            using (Pen grid = new Pen(Color.FromArgb(220, 220, 220)))
            using (Font f = new Font("Arial", 8f))
            {
                // Grid lines at the tops of bands 1 to 3 separate the four bands.
                for (int k = 1; k < bands.Length; k++)
                    g.DrawLine(grid, area.X, bands[k].Y, area.Right, bands[k].Y);
                g.DrawString(m_RangeMax.ToString(), f, Brushes.Gray, area.X, area.Y);
                // The minimum label sits one font height above the bottom of the distance band.
                g.DrawString(m_RangeMin.ToString(), f, Brushes.Gray, area.X, bands[0].Bottom - f.Height);
            }

            // Hidden series keep collecting samples, so showing a series again draws its whole
            // history.
            for (int k = 0; k < bands.Length; k++)
            {
                if (m_Show[k])
                    DrawSeries(g, m_Samples[k], bands[k], minima[k], maxima[k], k > 0, CTRENDCOLORS[k]);
            }
        }

        /// <summary>Draws one series in its band, as a line or (steps) as a step line.</summary>
        private static void DrawSeries(Graphics g, List<float> samples, Rectangle band, float min, float max, bool steps, Color color)
        {
            List<PointF> points = new List<PointF>();
            // Sample k is always at k * xstep, so a partly filled series covers only the left part
            // of the band. With a band width of 581, xstep is 580 / 599, about 0.97 px.
            float xstep = (float)(band.Width - 1) / (CMAXSAMPLES - 1);
            // If the range is not set or max ≤ min, a span of 1 avoids a division by zero.
            float span = max > min ? max - min : 1f;
            for (int k = 0; k < samples.Count; k++)
            {
                float value = Math.Max(min, Math.Min(max, samples[k]));
                // The 2 px inset puts the minimum at Bottom − 2 and the maximum at Top + 2.
                float y = band.Bottom - 2 - (value - min) / span * (band.Height - 4);
                points.Add(new PointF(band.X + k * xstep, y));
                // The extra point at the next x with the same y draws a flat step, followed by a
                // vertical jump to the next value.
                if (steps && k + 1 < samples.Count)
                    points.Add(new PointF(band.X + (k + 1) * xstep, y));
            }
            // DrawLines needs at least two points, so a single sample draws nothing.
            if (points.Count < 2)
                return;
            using (Pen p = new Pen(color, 1.5f))
            {
                g.DrawLines(p, points.ToArray());
            }
        }

        #endregion
    }
}
