/*
 * Draws a horizontal measurement bar in the area above a bottom-docked ctrlAnalogMode child, and
 * lets the user drag two arrow handles under the bar to move its set points. OnPaint asks the
 * child for the measurement rectangle and for pixel positions. It paints a rounded background, a
 * green bar chosen by the switch mode, dotted marker lines, the two arrows and, while connected, a
 * red line at the live distance. It also stores that rectangle for hit-testing. OnMouseDown picks
 * the grabbed arrow, OnMouseMove turns pixel offsets into set point values pushed to the child,
 * and OnMouseUp raises the finished event. Device values arrive through UIDatatItem_Update after
 * OnInitialised registers the variable names given through the properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SELBERO.BaseUI.GenericControl;
using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.PF.BaseUi.Classes;
using SELBERO.PF.R200Prt.General;
using SELBERO.PF.R200Prt.Dtm;

namespace SELBERO.PF.R200Prt.UI.Controls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class ctrlAnalogModeMeasurement : BaseVariableControl
    {
        /// <summary>
        /// Corner radius shared by the background fill, the clip region and the border, so all
        /// three outline the same rounded shape.
        /// </summary>
        private const Int32 CRADIUS = 4;
        /// <summary>
        /// Child that holds the mode and set point state. This control only reads the measurement
        /// area, pixel positions and set point values from it, and pushes dragged set points into
        /// it.
        /// </summary>
        ctrlAnalogMode ctrlAnalogMode;
        private System.ComponentModel.Container components;
        System.Drawing.Color m_FillColor = Color.FromArgb(191, 192, 203);
        System.Drawing.Color m_BorderColor = Color.FromArgb(71, 86, 99);
        Int32 m_BorderWidth = 2;
        System.Drawing.Color m_DisabledLineColor = Color.FromArgb(127, 152, 165);
        System.Drawing.Color m_LineColor = Color.FromArgb(97, 117, 135);
        Int32 m_LineWidth = 2;
        System.Drawing.Color m_ArrowColor = Color.FromArgb(100, 201, 192);
        System.Drawing.Color m_DisabledArrowColor = Color.FromArgb(181, 192, 203);
        System.Drawing.Color m_ArrowBorderColor = Color.FromArgb(115, 154, 163);
        Int32 m_ArrowBorderWidth = 2;
        /// <summary>
        /// Closed outline in unit coordinates, starting and ending at the tip (0,0). It has a head
        /// widening to x = ±2 at y = 2 and a stem two units wide down to y = 6. DrawArrow scales it
        /// by height / 6, so it points upward from the given tip.
        /// </summary>
        List<Point> m_Arrow = new List<Point>(new Point[] { new Point(0, 0), new Point(2, 2), new Point(1, 2), new Point(1, 6), new Point(-1, 6), new Point(-1, 2), new Point(-2, 2), new Point(0, 0) });
        System.Drawing.Color m_ArrowHighColor = Color.FromArgb(110, 201, 192);
        System.Drawing.Color m_ArrowLowColor = Color.FromArgb(230, 234, 236);
        System.Drawing.Color m_GreenBarColor = Color.FromArgb(0, 165, 135);
        System.Drawing.Color m_BlueBarColor = Color.FromArgb(0, 112, 192);

        /// <summary>
        /// Names of the device variables to subscribe to. For the optional ones, OnInitialised
        /// skips registration when the name is left empty.
        /// </summary>
        String m_MeasurementRangeMinVariable = "";
        String m_MeasurementRangeMaxVariable = "";
        String m_DistanceVariable = "";
        String m_SwitchModeVariable = "";
        String m_SetPoint1Variable = "";
        String m_SetPoint2Variable = "";
        String m_PolarityVariable = "";
        String m_SetPointOffsetVariable = "";
        String m_MeasurementOffsetVariable = "";

        /// <summary>
        /// Latest device values, written only by UIDatatItem_Update. OnMouseMove uses the range
        /// limits for clamping and scaling; OnPaint draws the red line from the distance.
        /// </summary>
        Int32 m_MeasurementRangeMin;
        Int32 m_MeasurementRangeMax;
        Single m_Distance;
        Int32 m_SwitchMode;
        Single m_SetPoint1;
        Single m_SetPoint2;
        Int32 m_Polarity;
        Int32 m_SetPointOffset;
        Single m_MeasurementOffset;
        /// <summary>
        /// Set point value captured when the drag started. Each mouse move adds the total pixel
        /// offset from the press point to it, instead of adding up per-move deltas.
        /// </summary>
        Single m_MouseDownSetPosition;

        /// <summary>
        /// Measurement rectangle from the most recent OnPaint. Mouse hit-testing and scaling depend
        /// on it, so before the first paint it is Rectangle.Empty and no arrow can be hit.
        /// </summary>
        Rectangle m_DrawArea = Rectangle.Empty;
        Point m_MousDownPosition = Point.Empty;

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelRight;

        /// <summary>
        /// Arrow currently being dragged. Min is used as the "nothing grabbed" state: it is set on
        /// every press and reset on every release.
        /// </summary>
        enumSwitchXPoint m_MouseDownPoint;
        bool m_Online;

        /// <summary>
        /// Number of decimals a dragged set point is rounded to. It is derived from the resolution
        /// factor in UIDatatItem_Update.
        /// </summary>
        Int32 m_RoundNum;

        /// <summary>Event raised when set point has changed</summary>
        public event EventHandler<EventArgsSetPointChanged> SetPointChanged;
        /// <summary>Event raised when mouse has finished setting set point</summary>
        public event EventHandler<EventArgsSetPointChanged> SetPointChangedFinished;
        private void OnSetPointChanged(enumSetPoint setpoint, Single value)
        {
            // The delegate is copied to a local first, so a handler that unsubscribes between the
            // null check and the call cannot cause a null invocation.
            EventHandler<EventArgsSetPointChanged> evt = SetPointChanged;
            if (evt != null)
                evt(this, new EventArgsSetPointChanged(setpoint, value));
        }

        private void OnSetPointChangedFinished(enumSetPoint setpoint, Single value)
        {
            // Same local-copy pattern as OnSetPointChanged. It is raised once per drag, from
            // OnMouseUp.
            EventHandler<EventArgsSetPointChanged> evt = SetPointChangedFinished;
            if (evt != null)
                evt(this, new EventArgsSetPointChanged(setpoint, value));
        }

        /// <summary>Creates an instance of ctrlAnalogModeMeasurement</summary>
        public ctrlAnalogModeMeasurement()
        {
            // Designer setup must run first so the child control exists before the property
            // setters forward names to it.
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint skips the separate background erase, and
            // DoubleBuffer paints off-screen. Together they stop the bar flickering while an arrow
            // is dragged. Selectable false keeps the control out of focus handling.
            SetStyle(ControlStyles.UserPaint,                   true);
            SetStyle(ControlStyles.DoubleBuffer,                true);
            SetStyle(ControlStyles.Selectable,                  false);
            SetStyle(ControlStyles.AllPaintingInWmPaint,        true);
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Designer Code

        /// <summary>
        /// The child fills panelBottom except for the 11-pixel panelRight docked at its right edge
        /// (486 of 497 pixels in the designer sizes). panelBottom takes the bottom 42 pixels of the
        /// control, leaving the space above it for OnPaint.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctrlAnalogMode = new SELBERO.PF.R200Prt.UI.Controls.ctrlAnalogMode();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlAnalogMode
            // 
            this.ctrlAnalogMode.BackColor = System.Drawing.Color.Transparent;
            this.ctrlAnalogMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAnalogMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlAnalogMode.Location = new System.Drawing.Point(0, 0);
            this.ctrlAnalogMode.Name = "ctrlSwitchMode";
            this.ctrlAnalogMode.Size = new System.Drawing.Size(486, 42);
            this.ctrlAnalogMode.TabIndex = 0;
            this.ctrlAnalogMode.UseValidity = true;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.ctrlAnalogMode);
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


        #region Private Methods
        /// <summary>
        /// Draws Bar
        /// </summary>
        /// <param name="gr">Graphics</param>
        /// <param name="color">Color</param>
        /// <param name="xpos1">X Position 1</param>
        /// <param name="xpos2">X Position 2</param>
        /// <param name="ypos">Y Position</param>
        /// <param name="height">Height</param>
        /// <param name="drawarea">Draw Area</param>
        private void DrawBar(Graphics gr, Color color, Int32 xpos1, Int32 xpos2, Int32 ypos, Int32 height, Rectangle drawarea)
        {
            Brush brush = new SolidBrush(color);
            // The width comes from two absolute x positions, so the caller passes the left edge
            // first. With mode 1, for example, xpos1 = rect.X and xpos2 is the set point 1
            // position.
            Int32 width = xpos2 - xpos1;

            gr.FillRectangle(brush, xpos1, ypos, width, height);
            brush.Dispose(); brush = null;
        }

        /// <summary>
        /// Draws Arrow
        /// </summary>
        /// <param name="gr">Graphics</param>
        /// <param name="arrow">Arrow shape</param>
        /// <param name="xpos">X Position</param>
        /// <param name="ypos">Y Position</param>
        /// <param name="height">Height</param>
        /// <param name="enabled">Enabled</param>
        private void DrawArrow(Graphics gr, List<Point> arrow, Int32 xpos, Int32 ypos, Int32 height, Boolean enabled)
        {
            List<Point> points = new List<Point>();
            // Integer scale factor: a height of 30 gives 5, so the arrow is 20 pixels wide and 30
            // tall with its tip at (xpos, ypos). Any height below 6 gives 0, which collapses every
            // point onto the tip.
            Int32 ratio = height / 6;
            Pen pen = null;
            Brush brush = null;

            foreach (Point point in arrow)
                points.Add(new Point(xpos + point.X * ratio, ypos + point.Y * ratio));

            // The fill colour shows whether the set point is enabled. The border colour is the
            // same in both states.
            brush = new SolidBrush(enabled ? m_ArrowColor : m_DisabledArrowColor);
            gr.FillPolygon(brush, points.ToArray());
            brush.Dispose(); brush = null;
            pen = new Pen(m_ArrowBorderColor, m_ArrowBorderWidth);
            gr.DrawPolygon(pen, points.ToArray());
            pen.Dispose(); pen = null;
        }
        #endregion


        #region Protected Methods
        /// <summary>Gets createparameters</summary>
          protected override CreateParams CreateParams
          {
              get
              {
                  CreateParams cp = base.CreateParams;
                  // Adds the Win32 extended style WS_EX_COMPOSITED, which has Windows
                  // double-buffer the whole window including its child controls.
                  cp.ExStyle |= 0x02000000;
                  return cp;
              }
          }

        /// <summary>Called when mouse goes down</summary>
        /// <param name="e">event arguments</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The switch mode can be null. In that case no arrow is hit-tested and the press
            // leaves m_MouseDownPoint at Min.
            SwitchMode sm = ctrlAnalogMode.SwitchMode;

            m_MousDownPosition = new Point(e.X, e.Y);
            m_MouseDownPoint = enumSwitchXPoint.Min;

            if (sm != null)
            {                
                if (sm.SetPoint1Enabled)
                {
                    Int32 xpos = ctrlAnalogMode.GetXPosition(enumSwitchXPoint.SetPoint1, m_DrawArea, false);
                    Int32 arrowsize = m_DrawArea.Height;
                    // The hit box is centred on the set point x, is half the arrow size wide, and
                    // starts at the same y that OnPaint uses for the first arrow's tip. With a
                    // height of 30 and a border of 2, it covers x from xpos - 7 to xpos + 7 and y
                    // from 34 to 63.
                    Rectangle rect = new Rectangle(xpos - (arrowsize / 4), m_DrawArea.Height + 2 * m_BorderWidth, (arrowsize / 2), arrowsize);

                    if (rect.Contains(m_MousDownPosition))
                    {
                        m_MouseDownPoint = enumSwitchXPoint.SetPoint1;
                        m_MouseDownSetPosition = m_SetPoint1;
                    }
                }

                // Set point 2 is tested only if set point 1 was not hit, so where the boxes
                // overlap, set point 1 wins.
                if ((m_MouseDownPoint == enumSwitchXPoint.Min) && sm.SetPoint2Enabled)
                {
                    Int32 xpos = ctrlAnalogMode.GetXPosition(enumSwitchXPoint.SetPoint2, m_DrawArea, false);
                    Int32 arrowsize = m_DrawArea.Height;
                    // The second arrow row sits one arrow height and one more border width below
                    // the first, matching the second DrawArrow call in OnPaint.
                    Rectangle rect = new Rectangle(xpos - (arrowsize / 4), 2 * m_DrawArea.Height + 3 * m_BorderWidth, (arrowsize / 2), arrowsize);

                    if (rect.Contains(m_MousDownPosition))
                    {
                        m_MouseDownPoint = enumSwitchXPoint.SetPoint2;
                        m_MouseDownSetPosition = m_SetPoint2;
                    }
                }
            }

            base.OnMouseDown(e);
        }

        /// <summary>Called when mouse moves</summary>
        /// <param name="e">event arguments</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            Single value = 0;

            switch (m_MouseDownPoint)
            {
                case enumSwitchXPoint.Min:
                    break;
                case enumSwitchXPoint.SetPoint1:
                    // Without a positive maximum, the pixel-to-value scale is undefined, so the
                    // drag is ignored and no event is raised.
                    if (m_MeasurementRangeMax > 0)
                    {
                        // The left limit is computed in integers. With a width of 400, a minimum
                        // of 10 and a maximum of 100, it is X + 40. Left of that, the value snaps
                        // to the minimum; right of X + 400, it snaps to the maximum.
                        if (e.X < m_DrawArea.X + m_DrawArea.Width * m_MeasurementRangeMin / m_MeasurementRangeMax)
                            value = m_MeasurementRangeMin;
                        else if (e.X > m_DrawArea.X + m_DrawArea.Width)
                            value = m_MeasurementRangeMax;
                        else
                        {
                            // The value moves by the pixel offset scaled so the full width equals
                            // the maximum. A 40-pixel drag right from 50 with a width of 400 and a
                            // maximum of 100 gives 50 + 40 / 400 * 100 = 60. The float width
                            // avoids integer division here.
                            Single width   = e.X - m_MousDownPosition.X;
                            value = m_MouseDownSetPosition + (width / m_DrawArea.Width * m_MeasurementRangeMax);
                        }

                        // The rounded value is pushed into the child first, and the event reports
                        // the child's SetPoint1 rather than the local value.
                        ctrlAnalogMode.SetSetPoint1((Single)Math.Round(value, m_RoundNum));
                        OnSetPointChanged(enumSetPoint.SetPoint1, ctrlAnalogMode.SetPoint1);

                        Invalidate();
                    }
                    break;
                case enumSwitchXPoint.SetPoint2:
                    if (m_MeasurementRangeMax > 0)
                    {
                        // Same clamping and scaling as for set point 1, applied to the second
                        // arrow.
                        if (e.X < m_DrawArea.X + m_DrawArea.Width * m_MeasurementRangeMin / m_MeasurementRangeMax)
                            value = m_MeasurementRangeMin;
                        else if (e.X > m_DrawArea.X + m_DrawArea.Width)
                            value = m_MeasurementRangeMax;
                        else
                        {
                            Single width   = e.X - m_MousDownPosition.X;
                            value = m_MouseDownSetPosition + (width / m_DrawArea.Width * m_MeasurementRangeMax);
                        }

                        // As for set point 1, listeners receive the value read back from the
                        // child.
                        ctrlAnalogMode.SetSetPoint2((Single)Math.Round(value, m_RoundNum));
                        OnSetPointChanged(enumSetPoint.SetPoint2, ctrlAnalogMode.SetPoint2);

                        Invalidate();
                    }
                    break;
            }

            base.OnMouseMove(e);
        }

        /// <summary>Called when mouse goes up</summary>
        /// <param name="e">event arguments</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Only a drag that actually grabbed an arrow raises the finished event, carrying the
            // child's final value for that set point.
            switch (m_MouseDownPoint)
            {
                case enumSwitchXPoint.Min:
                    break;
                case enumSwitchXPoint.SetPoint1:
                    OnSetPointChangedFinished(enumSetPoint.SetPoint1, ctrlAnalogMode.SetPoint1);
                    break;
                case enumSwitchXPoint.SetPoint2:
                    OnSetPointChangedFinished(enumSetPoint.SetPoint2, ctrlAnalogMode.SetPoint2);
                    break;
            }

            // Reset so that later mouse moves without a new press change nothing.
            m_MouseDownPoint = enumSwitchXPoint.Min;

            base.OnMouseUp(e);
        }

        /// <summary>Called when paint occurs</summary>
        /// <param name="e">event arguments</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            Pen pen = null;
            Brush brush = null;
            // The area is fetched again on every paint and cached in m_DrawArea, so hit-testing
            // follows resizes and layout changes in the child.
            Rectangle rect = ctrlAnalogMode.GetMeasurementArea(gr);
            SwitchMode sm = ctrlAnalogMode.SwitchMode;
            Region savedregion = gr.Clip;

            m_DrawArea = rect;

            // The rectangle is shifted down by half the border width so the top half of the border
            // stroke, drawn later, stays inside the control.
            Int32 yoffset = m_BorderWidth / 2;
            brush = new SolidBrush(m_FillColor);

            clsExtendedGraphics.FillRoundRectangle(gr, brush, rect.X, yoffset, rect.Width, rect.Height, CRADIUS);
            brush.Dispose(); brush = null;

            // clip drawing to background
            Region clipregion = new Region(clsExtendedGraphics.GetRoundedRect(new RectangleF((Single)rect.X, (Single)yoffset, (Single)rect.Width, (Single)rect.Height), CRADIUS));
            // Clipping to the rounded shape makes the bar's ends follow the rounded corners
            // instead of squaring them off.
            gr.Clip = clipregion;

            if (sm != null)
            {
                Int32 xpos1 = 0;
                Int32 xpos2 = 0;

                // Mode 1 fills from the left edge to set point 1; modes 2 and 3 fill between set
                // point 2 and set point 1. Any other mode draws no bar.
                switch (sm.Mode)
                {
                    case 1:
                        DrawBar(gr, m_GreenBarColor, rect.X, ctrlAnalogMode.GetXPosition(enumSwitchXPoint.SetPoint1, rect, false), yoffset, rect.Height, rect);
                        break;
                    case 2:
                    case 3:
                        xpos1 = ctrlAnalogMode.GetXPosition(enumSwitchXPoint.SetPoint2, rect, true);
                        xpos2 = ctrlAnalogMode.GetXPosition(enumSwitchXPoint.SetPoint1, rect, true);
                        DrawBar(gr, m_GreenBarColor, xpos1, xpos2, yoffset, rect.Height, rect);
                        break;
                }

                // restore un-clipped drawing
                gr.Clip = savedregion;

                Pen disabledpen = new Pen(m_DisabledLineColor, m_LineWidth);
                disabledpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                pen = new Pen(m_LineColor, m_LineWidth);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                // Set points in the mode's line list get a full-height dotted line in the normal
                // colour.
                foreach (enumSwitchXPoint line in sm.LineList)
                {
                    Int32 xpos = ctrlAnalogMode.GetXPosition(line, rect, false);
                    gr.DrawLine(pen, xpos, 0, xpos, this.Height);
                }

                // A set point missing from the list gets a dotted line in the disabled colour
                // instead. It reaches down to the measurement height for set point 1 and to twice
                // that height for set point 2, towards its own arrow row.
                if (!sm.LineList.Contains(enumSwitchXPoint.SetPoint1))
                {
                    Int32 xpos = ctrlAnalogMode.GetXPosition(enumSwitchXPoint.SetPoint1, rect, false);
                    gr.DrawLine(disabledpen, xpos, 0, xpos, rect.Height);
                }

                if (!sm.LineList.Contains(enumSwitchXPoint.SetPoint2))
                {
                    Int32 xpos = ctrlAnalogMode.GetXPosition(enumSwitchXPoint.SetPoint2, rect, false);
                    gr.DrawLine(disabledpen, xpos, 0, xpos, 2 * rect.Height);
                }

                // Both arrows are always drawn, enabled or not, at the same y positions that
                // OnMouseDown tests.
                DrawArrow(gr, m_Arrow, ctrlAnalogMode.GetXPosition(enumSwitchXPoint.SetPoint1, rect, false), rect.Height + 2 * m_BorderWidth, rect.Height, sm.SetPoint1Enabled);
                DrawArrow(gr, m_Arrow, ctrlAnalogMode.GetXPosition(enumSwitchXPoint.SetPoint2, rect, false), 2 * rect.Height + 3 * m_BorderWidth, rect.Height, sm.SetPoint2Enabled);

                disabledpen.Dispose(); disabledpen = null;
                pen.Dispose(); pen = null;
            }
            else
            {
                gr.Clip = savedregion;
            }
            // Both regions are disposed only after the clip has been set back to the saved region
            // on both paths.
            clipregion.Dispose();
            savedregion.Dispose();


            pen = new Pen(m_BorderColor, m_BorderWidth);
            // The border is drawn after the fill and bar so it covers their edges.
            clsExtendedGraphics.DrawRoundRectangle(gr, pen, rect.X, yoffset, rect.Width, rect.Height, CRADIUS);
            pen.Dispose(); pen = null;

            // The live distance marker is shown only while connected, so OnConnectionStatusChange
            // repaints whenever the state flips.
            if (m_Online)
            {
                Int32 xpos = ctrlAnalogMode.GetPosition(m_Distance, rect);

                using (Pen p = new Pen(Color.Red, 2.0f))
                {
                    gr.DrawLine(p, xpos, 0, xpos, rect.Height);
                }
            }

            base.OnPaint(e);
        }

        /// <summary>Called when connection status has changed.</summary>
        /// <param name="connected">True if connected; false if not</param>
        protected override void OnConnectionStatusChange(bool connected)
        {
            base.OnConnectionStatusChange(connected);
            // The flag is stored before the repaint is requested, so the next paint shows or hides
            // the distance marker.
            m_Online = connected;
            Invalidate();
        }

        /// <summary>Called when control has been inintalised</summary>
        protected override void OnInitialised()
        {
            base.OnInitialised();

            // The range limits come from the identification dataset and are registered only when
            // named. The distance comes from the process dataset. Every other variable uses this
            // control's own Dataset, and all of them report to UIDatatItem_Update.
            if (m_MeasurementRangeMaxVariable != "")
	            DisplayManager.AddUIDataItem(enumDataset.Identification, m_MeasurementRangeMaxVariable, UIDatatItem_Update, enumVarAttribute.DeviceValue);
            if (m_MeasurementRangeMinVariable != "")
	            DisplayManager.AddUIDataItem(enumDataset.Identification, m_MeasurementRangeMinVariable, UIDatatItem_Update, enumVarAttribute.DeviceValue);

            DisplayManager.AddUIDataItem(enumDataset.Process, m_DistanceVariable, UIDatatItem_Update, enumVarAttribute.DeviceValue);

            DisplayManager.AddUIDataItem(Dataset, m_SwitchModeVariable, UIDatatItem_Update, enumVarAttribute.DeviceValue);
            if (m_SetPoint1Variable != "")
	            DisplayManager.AddUIDataItem(Dataset, m_SetPoint1Variable, UIDatatItem_Update, enumVarAttribute.DeviceValue);
            if (m_SetPoint2Variable != "")
	            DisplayManager.AddUIDataItem(Dataset, m_SetPoint2Variable, UIDatatItem_Update, enumVarAttribute.DeviceValue);
            DisplayManager.AddUIDataItem(Dataset, m_PolarityVariable, UIDatatItem_Update, enumVarAttribute.DeviceValue);
            if (m_SetPointOffsetVariable != "")
                DisplayManager.AddUIDataItem(Dataset, m_SetPointOffsetVariable, UIDatatItem_Update, enumVarAttribute.DeviceValue);
            DisplayManager.AddUIDataItem(Dataset, m_MeasurementOffsetVariable, UIDatatItem_Update, enumVarAttribute.DeviceValue);

            // The resolution factor is always registered. Its update only sets the rounding
            // precision for dragged set points and does not request a repaint.
            DisplayManager.AddUIDataItem(enumDataset.Identification, VAR.VarResolutionFactor.ToString(), UIDatatItem_Update, enumVarAttribute.DeviceValue);
        }
        #endregion


        #region Private Methods
        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            // Updates can arrive after the control is gone, and touching a disposed control would
            // fail, so those updates are dropped.
            if (!this.IsDisposed)
            {
                // When called off the UI thread, the same method is queued onto it with
                // BeginInvoke and returns at once. The queued call then does the work.
                if (this.InvokeRequired)
                    this.BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), new Object[] { item, attribute });
                else
                {
                    if (attribute == enumVarAttribute.DeviceValue)
                    {
                        Boolean repaint = false;

                        // The first matching name wins. If two properties were given the same
                        // variable name, only the earlier branch in this chain is updated.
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
                            // The fractional value is kept, as for the measurement offset below.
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
                        else if (item.VariableName == m_PolarityVariable)
                        {
                            m_Polarity = Convert.ToInt32(item.Value);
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
                            Int32 factor = (Int32)item.Value;
                            m_RoundNum = 0;

                            // Counts how many times the factor divides by 10 while it stays above
                            // 10. A factor of 1000 gives 2 decimals, 100 gives 1, and 10 or less
                            // gives 0.
                            while (factor > 10)
                            {
                                m_RoundNum++;
                                factor = factor / 10;
                            }
                        }

                        // The control repaints once per update, and only when a value that affects
                        // drawing changed.
                        if(repaint)
                            this.Invalidate();
                    }
                }
            }
        }
        #endregion


        #region Public Properties
        /// <summary>Gets, sets Measurement Range Max variable</summary>
        [System.ComponentModel.DefaultValue("")]
        public String MeasurementRangeMaxVariable
        {
            get { return m_MeasurementRangeMaxVariable; }
            set 
            {
                m_MeasurementRangeMaxVariable = value;
                // The name is forwarded to the child too, which also reads these range limits. The
                // local copy is what OnInitialised registers.
                ctrlAnalogMode.MeasurementRangeMaxVariable = value;
            }
        }

        /// <summary>Gets, sets Measurement Range Min variable</summary>
        [System.ComponentModel.DefaultValue("")]
        public String MeasurementRangeMinVariable
        {
            get { return m_MeasurementRangeMinVariable; }
            set 
            { 
                m_MeasurementRangeMinVariable = value;
                ctrlAnalogMode.MeasurementRangeMinVariable = value;
            }
        }

        /// <summary>Gets, sets distance variable</summary>
        [System.ComponentModel.DefaultValue("")]
        public String DistanceVariable
        {
            get { return m_DistanceVariable; }
            // Unlike the other names, the distance variable is kept only here. It feeds just the
            // red online marker drawn by OnPaint.
            set { m_DistanceVariable = value; }
        }

        /// <summary>Gets, sets switch mode variable</summary>
        [System.ComponentModel.DefaultValue("")]
        public String SwitchModeVariable
        {
            get { return m_SwitchModeVariable; }
            set 
            { 
                m_SwitchModeVariable = value;
                // Forwarded to the child as well. The local copy is registered in OnInitialised,
                // so it has to be set before initialisation to be subscribed.
                ctrlAnalogMode.SwitchModeVariable = value;
            }
        }

        /// <summary>Gets, sets set point 1 variable</summary>
        [System.ComponentModel.DefaultValue("")]
        public String SetPoint1Variable
        {
            get { return m_SetPoint1Variable; }
            set 
            { 
                m_SetPoint1Variable = value;
                // Mirrored into the child, whose set point 1 value is what dragging changes and
                // what the events report.
                ctrlAnalogMode.SetPoint1Variable = value;
            }
        }

        /// <summary>Gets, sets set point 2 variable</summary>
        [System.ComponentModel.DefaultValue("")]
        public String SetPoint2Variable
        {
            get { return m_SetPoint2Variable; }
            set 
            { 
                m_SetPoint2Variable = value;
                // Mirrored into the child, whose set point 2 value is what dragging changes and
                // what the events report.
                ctrlAnalogMode.SetPoint2Variable = value;
            }
        }

        /// <summary>Gets, sets set point offset variable</summary>
        [System.ComponentModel.DefaultValue("")]
        public String SetPointOffsetVariable
        {
            get { return m_SetPointOffsetVariable; }
            set 
            { 
                m_SetPointOffsetVariable = value;
                // Mirrored into the child. When left empty, OnInitialised skips registering it.
                ctrlAnalogMode.SetPointOffsetVariable = value;
            }
        }

        /// <summary>Gets, sets measurement offset variable</summary>
        [System.ComponentModel.DefaultValue("")]
        public String MeasurementOffsetVariable
        {
            get { return m_MeasurementOffsetVariable; }
            set 
            { 
                m_MeasurementOffsetVariable = value;
                // Mirrored into the child. Unlike the set point offset, OnInitialised registers
                // this name even when it is empty.
                ctrlAnalogMode.MeasurementOffsetVariable = value;
            }
        }
        #endregion
    }
}
