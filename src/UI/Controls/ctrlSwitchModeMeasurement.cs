/*
 * Draws a rounded measurement bar above a docked ctrlSwitchMode child and lets the user drag two
 * set-point arrows, drawn below the bar, with the mouse. Variable names set through the properties
 * are handed on to the child. Once the control is initialised, those names are registered with
 * DisplayManager so that UIDatatItem_Update stores incoming values and repaints. OnPaint takes the
 * bar's rectangle and every x position from the child and keeps that rectangle in m_DrawArea;
 * OnMouseDown hit-tests the arrows against it, so a drag can only start once the control has been
 * painted. A drag runs from OnMouseDown, through OnMouseMove, which writes rounded set points into
 * the child and raises SetPointChanged, to OnMouseUp, which raises SetPointChangedFinished and
 * ends the drag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.R200Prt.General;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.BaseUi.Classes;

namespace SELBERO.PF.R200Prt.UI.Controls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    class ctrlSwitchModeMeasurement : BaseVariableControl
    {
        /// <summary>
        /// Corner radius in pixels shared by the background fill, the clip region and the border in
        /// OnPaint, so all three outlines line up.
        /// </summary>
        const int CRADIUS = 4;

        private System.ComponentModel.Container components;
        /// <summary>
        /// Range limits come from data items. During a drag they clamp the set-point value and
        /// scale pixel offsets into values; a maximum of zero or less turns dragging off entirely.
        /// </summary>
        private int m_MeasurementRangeMin;
        private int m_MeasurementRangeMax;
        /// <summary>
        /// Drawn as the red distance line when connected; the child converts it to an x position.
        /// </summary>
        private float m_Distance;
        private int m_SwitchMode;
        /// <summary>
        /// Set-point values from data items; OnMouseDown copies one of them into
        /// m_MouseDownSetPosition as the base the drag offset is added to.
        /// </summary>
        private float m_SetPoint1;
        private float m_SetPoint2;
        private int m_SetPointOffset;
        private ctrlSwitchMode ctrlSwitchMode;
        private float m_MeasurementOffset;
        /// <summary>
        /// Set-point value at the moment the drag began. Each mouse move adds the total pixel
        /// offset to this base, not to the current value, so rounding in one move step does not
        /// carry into the next.
        /// </summary>
        private float m_MouseDownSetPosition;
        private Panel panelBottom;
        private Panel panelRight;

        /// <summary>
        /// Marks which arrow is being dragged; enumSwitchXPoint.Min stands for no drag, set at the
        /// start of every mouse down and again on mouse up.
        /// </summary>
        private enumSwitchXPoint m_MouseDownPoint;
        /// <summary>
        /// Decimal places used to round set points written during a drag, derived from the
        /// resolution factor in UIDatatItem_Update; stays 0 until that value arrives.
        /// </summary>
        int m_RoundNum;

        /// <summary>
        /// Raised on every mouse move while an arrow is dragged, carrying the value the child holds
        /// after the update.
        /// </summary>
        public event EventHandler<EventArgsSetPointChanged> SetPointChanged;
        /// <summary>
        /// Raised once on mouse release for the arrow that was dragged, so listeners can commit
        /// only the final value.
        /// </summary>
        public event EventHandler<EventArgsSetPointChanged> SetPointChangedFinished;

        private void OnSetPointChanged(enumSetPoint setpoint, float value)
        {
            // The delegate is copied to a local first so an unsubscribe on another thread between
            // the null check and the call cannot leave a null to invoke.
            EventHandler<EventArgsSetPointChanged> handler = SetPointChanged;
            if (handler != null) handler(this, new EventArgsSetPointChanged(setpoint, value));
        }
        private void OnSetPointChangedFinished(enumSetPoint setpoint, float value)
        {
            EventHandler<EventArgsSetPointChanged> handler = SetPointChangedFinished;
            if (handler != null) handler(this, new EventArgsSetPointChanged(setpoint, value));
        }

        #region Customizations

        private Color m_FillColor = Color.FromArgb(191, 192, 203);
        private Color m_BorderColor = Color.FromArgb(71, 86, 99);
        private int m_BorderWidth = 2;

        private Color m_DisabledLineColor = Color.FromArgb(127, 152, 165);
        private Color m_LineColor = Color.FromArgb(97, 117, 135);
        private int m_LineWidth = 2;

        private Color m_ArrowColor = Color.FromArgb(100, 201, 192);
        private Color m_DisabledArrowColor = Color.FromArgb(181, 192, 203);
        private Color m_ArrowBorderColor = Color.FromArgb(115, 154, 163);
        private int m_ArrowBorderWidth = 2;
        /// <summary>
        /// Arrow outline in units, tip at (0,0) pointing up, head two units each side at y=2, shaft
        /// one unit each side down to y=6; DrawArrow multiplies each unit by a sixth of the bar
        /// height, so the arrow is as tall as the bar.
        /// </summary>
        List<Point> m_Arrow = new List<Point>()
        {
            new Point(0, 0),
            new Point(2, 2),
            new Point(1, 2),
            new Point(1, 6),

            new Point(-1, 6),
            new Point(-1, 2),
            new Point(-2, 2),
            new Point(0, 0)
        };

        private Color m_ArrowHighColor = Color.FromArgb(110, 201, 192);
        private Color m_ArrowLowColor = Color.FromArgb(230, 234, 236);

        private Color m_GreenBarColor = Color.FromArgb(0, 165, 135);
        private Color m_BlueBarColor = Color.FromArgb(0, 112, 192);
        #endregion

        #region Properties
        [DefaultValue("")]
        public string MeasurementRangeMaxVariable
        {
            // The setter keeps the name here for registration in OnInitialised and hands the same
            // name to the child; the same pattern holds for every variable-name property below
            // except PolarityVariable.
            get { return m_MeasurementRangeMaxVariable; }
            set
            {
                m_MeasurementRangeMaxVariable = value;
                ctrlSwitchMode.MeasurementRangeMaxVariable = value;
            }
        }
        [DefaultValue("")]
        public string MeasurementRangeMinVariable
        {
            get { return m_MeasurementRangeMinVariable; }
            set
            {
                m_MeasurementRangeMinVariable = value;
                ctrlSwitchMode.MeasurementRangeMinVariable = value;
            }
        }
        [DefaultValue("")]
        public string DistanceVariable
        {
            get { return m_DistanceVariable; }
            set
            {
                m_DistanceVariable = value;
                ctrlSwitchMode.DistanceVariable = value;
            }
        }
        [DefaultValue("")]
        public string SwitchModeVariable
        {
            get { return m_SwitchModeVariable; }
            set
            {
                m_SwitchModeVariable = value;
                ctrlSwitchMode.SwitchModeVariable = value;
            }
        }
        [DefaultValue("")]
        public string SetPoint1Variable
        {
            get { return m_SetPoint1Variable; }
            set
            {
                m_SetPoint1Variable = value;
                ctrlSwitchMode.SetPoint1Variable = value;
            }
        }
        [DefaultValue("")]
        public string SetPoint2Variable
        {
            get { return m_SetPoint2Variable; }
            set
            {
                m_SetPoint2Variable = value;
                ctrlSwitchMode.SetPoint2Variable = value;
            }
        }
        [DefaultValue("")]
        public string PolarityVariable
        {
            // Polarity is held only by the child; this control neither stores nor registers it.
            get { return ctrlSwitchMode.PolarityVariable; }
            set
            {
                ctrlSwitchMode.PolarityVariable = value;
            }
        }
        [DefaultValue("")]
        public string SetPointOffsetVariable
        {
            get { return m_SetPointOffsetVariable; }
            set
            {
                m_SetPointOffsetVariable = value;
                ctrlSwitchMode.SetPointOffsetVariable = value;
            }
        }
        [DefaultValue("")]
        public string MeasurementOffsetVariable
        {
            get { return m_MeasurementOffsetVariable; }
            set
            {
                m_MeasurementOffsetVariable = value;
                ctrlSwitchMode.MeasurementOffsetVariable = value;
            }
        }
        #endregion

        /// <summary>
        /// An empty name means not configured; OnInitialised skips the range, set-point and
        /// set-point-offset names when they are empty.
        /// </summary>
        private string m_MeasurementRangeMinVariable = "";
        private string m_MeasurementRangeMaxVariable = "";
        private string m_DistanceVariable = "";
        private string m_SwitchModeVariable = "";
        private string m_SetPoint1Variable = "";
        private string m_SetPoint2Variable = "";
        private string m_SetPointOffsetVariable = "";
        private string m_MeasurementOffsetVariable = "";

        /// <summary>
        /// Measurement area from the last paint. It stays Rectangle.Empty until the first OnPaint,
        /// so a click before then is tested against a zero-sized area.
        /// </summary>
        private Rectangle m_DrawArea = Rectangle.Empty;
        /// <summary>
        /// Mouse position at the last mouse down; OnMouseMove measures the drag offset from its X.
        /// </summary>
        private Point m_MousDownPosition = Point.Empty;

        public ctrlSwitchModeMeasurement()
        {
            InitializeComponent();

            // User painting, double buffering and painting all in WM_PAINT together keep the bar,
            // lines and arrows from flickering while they are redrawn on every drag step.
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            // Not selectable, so a click to drag an arrow does not move focus to this control.
            SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Docks a 42-pixel panel at the bottom holding the child, which fills it, and an 11-pixel
        /// spacer on its right. The child's width therefore ends 11 pixels short of this control's
        /// width.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctrlSwitchMode = new SELBERO.PF.R200Prt.UI.Controls.ctrlSwitchMode();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlSwitchMode
            // 
            this.ctrlSwitchMode.BackColor = System.Drawing.Color.Transparent;
            this.ctrlSwitchMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSwitchMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlSwitchMode.Location = new System.Drawing.Point(0, 0);
            this.ctrlSwitchMode.Name = "ctrlSwitchMode";
            this.ctrlSwitchMode.Size = new System.Drawing.Size(486, 42);
            this.ctrlSwitchMode.TabIndex = 0;
            this.ctrlSwitchMode.UseValidity = true;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.ctrlSwitchMode);
            this.panelBottom.Controls.Add(this.panelRight);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 209);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(497, 42);
            this.panelBottom.TabIndex = 1;
            // 
            // panelRight
            // 
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(486, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(11, 42);
            this.panelRight.TabIndex = 0;
            // 
            // ctrlSwitchModeMeasurement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBottom);
            this.Name = "ctrlSwitchModeMeasurement";
            this.Size = new System.Drawing.Size(497, 251);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Drawing
        /// <summary>
        /// Fills from xpos1 rightward to xpos2, so callers pass the left edge first; the drawarea
        /// argument plays no part in the fill.
        /// </summary>
        private void DrawBar(Graphics gr, Color color, int xpos1, int xpos2, int ypos, int height, Rectangle drawarea)
        {
            Brush brush = new SolidBrush(color);

            int width = xpos2 - xpos1;
            gr.FillRectangle(brush, xpos1, ypos, width, height);
            brush.Dispose();
            brush = null;
        }
        private void DrawArrow(Graphics gr, List<Point> arrow, int xpos, int ypos, int height, bool enabled)
        {
            List<Point> points = new List<Point>();
            // One arrow unit in pixels; integer division means a height of 30 gives 5, and a
            // height under 6 gives 0, collapsing the arrow to a point.
            int barsize = height / 6;
            Pen pen = null;
            Brush brush = null;

            // Example: xpos 100, ypos 34, unit 5 puts the tip at (100,34), the head edges at x 90
            // and 110 at y 44, and the shaft 10 wide down to y 64.
            foreach (Point point in arrow)
                points.Add(new Point(xpos + point.X * barsize, ypos + point.Y * barsize));

            brush = new SolidBrush(enabled ? m_ArrowColor : m_DisabledArrowColor);
            gr.FillPolygon(brush, points.ToArray());
            brush.Dispose();
            brush = null;

            pen = new Pen(m_ArrowBorderColor, m_ArrowBorderWidth);
            gr.DrawPolygon(pen, points.ToArray());
            pen.Dispose();
            pen = null;
        }
        #endregion
        #region Control Overrides
        /// <summary>
        /// Adds the composited extended style so Windows paints this control and its children
        /// bottom-up through one double buffer, on top of the styles set in the constructor.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;		// Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            SwitchMode switchmode = ctrlSwitchMode.SwitchMode;
            m_MousDownPosition = new Point(e.X, e.Y);
            // Cleared first so a click that hits neither arrow starts no drag.
            m_MouseDownPoint = enumSwitchXPoint.Min;
            if (switchmode != null)
            {
                #region Check if on SW1
                if (switchmode.SetPoint1Enabled)
                {
                    int x = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1, m_DrawArea, false);
                    int length = m_DrawArea.Height;
                    // The hit box is half the bar height wide, centred on the set point's x, one
                    // bar height tall, starting where DrawArrow draws the first arrow row.
                    // Example: x 100, height 30, border 2 gives a box from (93,34), 15 wide and 30
                    // tall.
                    Rectangle area = new Rectangle(x - length / 4, m_DrawArea.Height + 2*m_BorderWidth,
                        length / 2, length);

                    if (area.Contains(m_MousDownPosition))
                    {
                        m_MouseDownPoint = enumSwitchXPoint.SetPoint1;
                        m_MouseDownSetPosition = m_SetPoint1;
                    }
                }
                #endregion

                #region Check if on SW2
                // Tested only when set point 1 was not hit, so where the two boxes overlap set
                // point 1 wins. Its row sits one bar height plus a border lower, matching the
                // second arrow in OnPaint.
                if (m_MouseDownPoint == enumSwitchXPoint.Min && switchmode.SetPoint2Enabled)
                {
                    int x = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint2, m_DrawArea, false);
                    int length = m_DrawArea.Height;
                    Rectangle area = new Rectangle(x - length / 4, 2*m_DrawArea.Height + 3 * m_BorderWidth,
                        length / 2, length);

                    if (area.Contains(m_MousDownPosition))
                    {
                        m_MouseDownPoint = enumSwitchXPoint.SetPoint2;
                        m_MouseDownSetPosition = m_SetPoint2;
                    }
                }
                #endregion
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Move Points
            float value = 0;
            switch (m_MouseDownPoint)
            {
                case enumSwitchXPoint.SetPoint1:
                    #region Drag SW1
                    // The range maximum is a divisor in both branches below, so no value is
                    // computed until a positive maximum has arrived.
                    if (m_MeasurementRangeMax > 0)
                    {
                        // Integer arithmetic gives the pixel of the range minimum. Example: X 10,
                        // width 400, min 50, max 1000 gives 10 + 20000/1000 = 30, so any mouse X
                        // below 30 pins the value to 50, and any X past 410 pins it to 1000.
                        if (e.X < m_DrawArea.X + m_DrawArea.Width * m_MeasurementRangeMin / m_MeasurementRangeMax)
                            value = m_MeasurementRangeMin;
                        else if (e.X > m_DrawArea.X + m_DrawArea.Width)
                            value = m_MeasurementRangeMax;
                        else
                        {
                            float x = e.X - m_MousDownPosition.X;
                            // The offset is a float, so the scaling is not truncated. Example:
                            // width 400, max 1000, mouse 40 pixels right of the press adds
                            // 40/400*1000 = 100 to the start value.
                            value = m_MouseDownSetPosition + x / m_DrawArea.Width * m_MeasurementRangeMax;
                        }

                        // Rounded to m_RoundNum places before it is handed to the child, and the
                        // event then reports what the child holds, not the raw value.
                        ctrlSwitchMode.SetSetPoint1((float)Math.Round(value, m_RoundNum));
                        OnSetPointChanged(enumSetPoint.SetPoint1, ctrlSwitchMode.SetPoint1); 
                        // Repaints so bars, lines and arrows follow the new set point on every
                        // move.
                        Invalidate();
                    }
                    #endregion
                    break;
                case enumSwitchXPoint.SetPoint2:
                    #region Drag SW2
                    if (m_MeasurementRangeMax > 0)
                    {
                        if (e.X < m_DrawArea.X + m_DrawArea.Width * m_MeasurementRangeMin / m_MeasurementRangeMax)
                            value = m_MeasurementRangeMin;
                        else if (e.X > m_DrawArea.X + m_DrawArea.Width)
                            value = m_MeasurementRangeMax;
                        else
                        {
                            float x = e.X - m_MousDownPosition.X;
                            value = m_MouseDownSetPosition + x / m_DrawArea.Width * m_MeasurementRangeMax;
                        }

                        ctrlSwitchMode.SetSetPoint2((float)Math.Round(value, m_RoundNum));
                        OnSetPointChanged(enumSetPoint.SetPoint2, ctrlSwitchMode.SetPoint2);
                        Invalidate();
                    }
                    #endregion
                    break;
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Ending the drag here means a release raises the finished event only for an arrow that
        /// was actually pressed.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            switch (m_MouseDownPoint)
            {
                case enumSwitchXPoint.SetPoint1:
                    OnSetPointChangedFinished(enumSetPoint.SetPoint1, ctrlSwitchMode.SetPoint1);
                    break;
                case enumSwitchXPoint.SetPoint2:
                    OnSetPointChangedFinished(enumSetPoint.SetPoint2, ctrlSwitchMode.SetPoint2);
                    break;
            }
            // Back to the no-drag marker so later mouse moves without a press change nothing.
            this.m_MouseDownPoint = enumSwitchXPoint.Min;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            Pen pen = null;
            Brush brush = null;
            // Every drawn position derives from this area and the child's GetXPosition calls, so
            // the bar stays aligned with the child's scale below it.
            Rectangle measurearea = ctrlSwitchMode.GetMeasurementArea(gr);
            SwitchMode switchmode = ctrlSwitchMode.SwitchMode;
            Region clip = gr.Clip;

            // Stored for the next mouse down, which hit-tests the arrows against this same area.
            m_DrawArea = measurearea;

            #region Draw Background
            // Starting half a border width down keeps the top half of the border stroke inside the
            // control.
            int posy = m_BorderWidth / 2;
            brush = new SolidBrush(m_FillColor);
            clsExtendedGraphics.FillRoundRectangle(gr, brush, 
                measurearea.X, posy, 
                measurearea.Width, measurearea.Height, CRADIUS);
            brush.Dispose();
            brush = null;
            #endregion

            // Bars are clipped to the rounded outline so their ends don't cover the corners; the
            // previous clip is kept in clip and restored before lines are drawn.
            Region roundclip = new Region(clsExtendedGraphics.GetRoundedRect(
                new RectangleF(measurearea.X, posy, measurearea.Width, measurearea.Height), 
                CRADIUS));
            gr.Clip = roundclip;

            if (switchmode!=null)
            {
                #region Draw Bars
                int bar1pos=0;
                int bar2pos = 0;
                // The mode selects which bars are drawn; a mode other than those listed draws no
                // bar, but lines and arrows still follow.
                switch (switchmode.Mode)
                {
                    // Fills green from the left edge of the bar up to set point 1.
                    case 1:
                        #region MinMax
                        DrawBar(gr, m_GreenBarColor,
                            measurearea.X, 
                            ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1, measurearea, false),
                            posy,
                            measurearea.Height, measurearea);
                        #endregion
                        break;
                    case 2:
                        #region Hysteresis
                        // Green between the two set points; unlike the other modes these positions
                        // pass true as the third argument.
                        bar1pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1, measurearea, true);
                        bar2pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint2, measurearea, true);
                        DrawBar(gr, m_GreenBarColor, bar1pos, bar2pos, posy, measurearea.Height, measurearea);
                        #endregion
                        break;
                    case 3:
                        #region TwoPoint
                        bar1pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1, measurearea, true);
                        bar2pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint2, measurearea, true);

                        // Half-height green band between the set points, overdrawn below by the
                        // high and low arrows and a full-height green bar left of set point 1.
                        DrawBar(gr, m_GreenBarColor, bar1pos, bar2pos, posy, measurearea.Height / 2, measurearea);

                        // High Arrow
                        DrawHelper.DrawArrow(gr, DrawHelper.RightArrow,
                            m_ArrowHighColor,
                            bar2pos, posy + measurearea.Height / 4, measurearea.Height / 6);

                        // A shaft is drawn only if the gap is wider than the arrow length of three
                        // sixths of the height. Example: height 30 gives a 15-pixel arrow, so
                        // bar1pos 100 and bar2pos 130 leave 115 > 100 and a shaft is drawn.
                        if (bar2pos - 3 * (measurearea.Height / 6) > bar1pos)
                        {
                            DrawBar(gr, m_ArrowHighColor,
                                bar1pos, bar2pos - 3 * (measurearea.Height / 6),
                                posy + (measurearea.Height / 6) + 1,
                                measurearea.Height / 6, measurearea);
                        }

                        DrawBar(gr, m_GreenBarColor,
                            measurearea.X, bar1pos,
                            posy,
                            measurearea.Height, measurearea);

                        // Low Arrow
                        DrawHelper.DrawArrow(gr, DrawHelper.LeftArrow,
                            m_ArrowLowColor,
                            bar1pos, posy + 3 * measurearea.Height / 4, measurearea.Height / 6);


                        if (bar2pos - 3 * (measurearea.Height / 6) > bar1pos)
                        {
                            DrawBar(gr, m_ArrowLowColor,
                                bar1pos + 3 * (measurearea.Height / 6), bar2pos,
                                posy + (2 * measurearea.Height / 3) + 1,
                                measurearea.Height / 6, measurearea);
                        }
                        else
                        {
                            // When the gap is too narrow, a full-height strip in the fill color is
                            // painted right of set point 2, one arrow length wide, covering the
                            // high arrow head drawn there.
                            DrawBar(gr, m_FillColor, bar2pos, bar2pos + 3 * (measurearea.Height / 6), posy,
                                measurearea.Height, measurearea);
                        }
                        #endregion
                        break;
                    // Blue between the positions the child gives for set point 1 before and after
                    // the offset.
                    case 128:
                        #region PreOffset
                        bar1pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1PreOffset, measurearea, false);
                        bar2pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1PostOffset, measurearea, false);
                        DrawBar(gr, m_BlueBarColor,
                                    bar1pos, bar2pos,
                                    posy,
                                    measurearea.Height, measurearea);
                        #endregion
                        break;
                    case 129:
                        #region PostOffset
                        // Green up to set point 1, then blue from set point 1 to its post-offset
                        // position.
                        bar1pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1, measurearea, false);
                        bar2pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1PostOffset, measurearea, false);

                        DrawBar(gr, m_GreenBarColor,
                                    measurearea.X, bar1pos,
                                    posy,
                                    measurearea.Height, measurearea);
                        DrawBar(gr, m_BlueBarColor,
                                    bar1pos, bar2pos,
                                    posy,
                                    measurearea.Height, measurearea);
                        #endregion
                        break;
                    case 130:
                        #region Offset
                        // Green up to the pre-offset position, then blue from there to set point
                        // 1.
                        bar1pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1PreOffset, measurearea, false);
                        bar2pos = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1, measurearea, false);

                        DrawBar(gr, m_GreenBarColor,
                                    measurearea.X,
                                    bar1pos,
                                    posy,
                                    measurearea.Height, measurearea);
                        DrawBar(gr, m_BlueBarColor,
                                    bar1pos, bar2pos,
                                    posy,
                                    measurearea.Height, measurearea);
                        #endregion
                        break;
                }

                // The clip is restored here so the lines and arrows below can extend past the
                // rounded bar.
                gr.Clip = clip;

                Pen disabledpen = new Pen(m_DisabledLineColor, m_LineWidth);
                disabledpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                pen = new Pen(m_LineColor, m_LineWidth);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                #endregion

                #region Draw Lines
                // Lines in the mode's list use the solid-colored dotted pen and run the full
                // control height, through both arrow rows.
                foreach (enumSwitchXPoint point in switchmode.LineList)
                {
                    int x = ctrlSwitchMode.GetXPosition(point, measurearea, false);
                    gr.DrawLine(pen,
                        x, 0,
                        x, Height);
                }

                // A set point missing from the list still gets a dotted line in the disabled
                // color, shorter than an active line: down to the bar height for set point 1 and
                // twice that for set point 2.
                if (!switchmode.LineList.Contains(enumSwitchXPoint.SetPoint1))
                {
                    int x = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1, measurearea, false);
                    gr.DrawLine(disabledpen,
                        x, 0,
                        x, measurearea.Height);
                }
                if (!switchmode.LineList.Contains(enumSwitchXPoint.SetPoint2))
                {
                    int x = ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint2, measurearea, false);
                    gr.DrawLine(disabledpen,
                        x, 0,
                        x, 2*measurearea.Height);
                }
                #endregion 

                #region Draw Arrows
                // The arrow rows sit one bar height plus two borders and two bar heights plus
                // three borders down, matching the hit boxes in OnMouseDown, and are drawn in the
                // disabled color when the set point is not enabled.
                DrawArrow(gr, m_Arrow, 
                    ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint1, measurearea, false),
                    measurearea.Height +2*m_BorderWidth,
                    measurearea.Height,
                    switchmode.SetPoint1Enabled);
                DrawArrow(gr, m_Arrow, 
                    ctrlSwitchMode.GetXPosition(enumSwitchXPoint.SetPoint2, measurearea, false),
                    2*measurearea.Height + 3*m_BorderWidth,
                    measurearea.Height,
                    switchmode.SetPoint2Enabled);
                #endregion

                disabledpen.Dispose();
                disabledpen = null;
                pen.Dispose();
                pen = null;
            }
            else
            {
                gr.Clip = clip;
            }
            roundclip.Dispose();
            clip.Dispose();

            #region Draw Border
            // The border is drawn after the bars so its stroke covers the bar edges at the rounded
            // outline.
            pen = new Pen(m_BorderColor, m_BorderWidth);
            clsExtendedGraphics.DrawRoundRectangle(gr, pen,
                measurearea.X, posy,
                measurearea.Width, measurearea.Height, CRADIUS);
            pen.Dispose();
            pen = null;
            #endregion

            #region Draw Distance
            // The red distance line is drawn last, above the border, only while connected.
            if (Connected)
            {
                int pos = ctrlSwitchMode.GetPosition(m_Distance, measurearea);
                using (Pen distancepen = new Pen(Color.Red, 2))
                {
                    gr.DrawLine(distancepen, pos, 0, pos,	measurearea.Height);
                }
            }
            #endregion
            base.OnPaint(e);
        }
        #endregion

        #region Scope

        /// <summary>
        /// Registration happens here rather than in the property setters, so names must be set
        /// before the control is initialised.
        /// </summary>
        protected override void OnInitialised()
        {
            base.OnInitialised();

            // Range limits come from the Identification dataset, the distance from the Connection
            // dataset, and the switch mode, set points and offsets from this control's own
            // Dataset.
            if (m_MeasurementRangeMaxVariable != "")
            {
                DisplayManager.AddUIDataItem(enumDataset.Identification, m_MeasurementRangeMaxVariable, UIDatatItem_Update,
                    new enumVarAttribute[] { enumVarAttribute.Value });
            }
            if (m_MeasurementRangeMinVariable != "")
            {
                DisplayManager.AddUIDataItem(enumDataset.Identification, m_MeasurementRangeMinVariable, UIDatatItem_Update,
                    new enumVarAttribute[] { enumVarAttribute.Value });
            }
            // Distance, switch mode and measurement offset are registered even when their names
            // are empty.
            DisplayManager.AddUIDataItem(enumDataset.Connection, m_DistanceVariable, UIDatatItem_Update,
                new enumVarAttribute[] { enumVarAttribute.Value });
            DisplayManager.AddUIDataItem(this.Dataset, m_SwitchModeVariable, UIDatatItem_Update,
                new enumVarAttribute[] { enumVarAttribute.Value });
            if (m_SetPoint1Variable != "")
            {
                DisplayManager.AddUIDataItem(this.Dataset, m_SetPoint1Variable, UIDatatItem_Update,
                    new enumVarAttribute[] { enumVarAttribute.Value });
            }
            if (m_SetPoint2Variable != "")
            {
                DisplayManager.AddUIDataItem(this.Dataset, m_SetPoint2Variable, UIDatatItem_Update,
                    new enumVarAttribute[] { enumVarAttribute.Value });
            }
            if (m_SetPointOffsetVariable != "")
            {
                DisplayManager.AddUIDataItem(this.Dataset, m_SetPointOffsetVariable, UIDatatItem_Update,
                    new enumVarAttribute[] { enumVarAttribute.Value });
            }
            DisplayManager.AddUIDataItem(this.Dataset, m_MeasurementOffsetVariable, UIDatatItem_Update,
                new enumVarAttribute[] { enumVarAttribute.Value });
            // The resolution factor is registered by enum name and only sets the rounding places
            // for dragging.
            DisplayManager.AddUIDataItem(enumDataset.Identification, VAR.VarResolutionFactor.ToString(),
                UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Value });
        }

        protected override void OnScopeChanged()
        {
            base.OnScopeChanged();
            // Passes the scope on so the child follows the same scope as this control.
            ctrlSwitchMode.Scope = Scope;
        }

        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            // Updates after disposal are dropped, since BeginInvoke and Invalidate need a live
            // handle.
            if (!IsDisposed)
            {
                // Data may arrive on another thread; the call is queued to the UI thread with the
                // same arguments and this pass returns.
                if (InvokeRequired)
                {
                    BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update),
                        new object[] { item, attribute });
                    return;
                }
                if (attribute == enumVarAttribute.Value)
                {
                    bool repaint = false;
                    // The first matching name wins, so if two properties share a name, only the
                    // field earlier in this chain is updated.
                    if (item.VariableName == m_MeasurementRangeMaxVariable)
                    {
                        m_MeasurementRangeMax = Convert.ToInt32(item.Value);
                        repaint = true;
                    }
                    else if (item.VariableName == m_MeasurementRangeMinVariable)
                    {
                        m_MeasurementRangeMin = Convert.ToInt32(item.Value);
                        repaint = true;
                    }
                    else if (item.VariableName == m_DistanceVariable)
                    {
                        // The distance keeps its fraction, as the float field holds it.
                        m_Distance = Convert.ToSingle(item.Value);
                        repaint = true;
                    }
                    else if (item.VariableName == m_SwitchModeVariable)
                    {
                        m_SwitchMode = Convert.ToInt32(item.Value);
                        repaint = true;
                    }
                    else if (item.VariableName == m_SetPoint1Variable)
                    {
                        m_SetPoint1 = Convert.ToSingle(item.Value);
                        repaint = true;
                    }
                    else if (item.VariableName == m_SetPoint2Variable)
                    {
                        m_SetPoint2 = Convert.ToSingle(item.Value);
                        repaint = true;
                    }
                    else if (item.VariableName == m_SetPointOffsetVariable)
                    {
                        m_SetPointOffset = Convert.ToInt32(item.Value);
                        repaint = true;
                    }
                    else if (item.VariableName == m_MeasurementOffsetVariable)
                    {
                        m_MeasurementOffset = Convert.ToSingle(item.Value);
                        repaint = true;
                    }
                    else if (item.VariableName == VAR.VarResolutionFactor.ToString())
                    {
                        // The value is cast directly to int. Each division by ten while above ten
                        // adds one decimal place: 1000 gives 100 then 10, so 2 places; 100 gives 1
                        // place; 10 or less gives 0.
                        int vrf = (int)item.Value;
                        m_RoundNum = 0;
                        while (vrf > 10)
                        {
                            vrf /= 10;
                            m_RoundNum++;
                        }
                    }

                    // A resolution factor change alone does not repaint, since it only affects
                    // later drags.
                    if (repaint)
                        Invalidate();
                }
            }
        }
        #endregion
    }
}
