/*
 * Draws a switch-mode characteristic curve: a border, then a polyline across a measurement area,
 * with filled arrowheads where the curve's points ask for them. OnInitialised subscribes the
 * configured variable names with DisplayManager. UIDatatItem_Update stores each incoming value in
 * the matching field and invalidates the control. OnPaint then looks up the current mode in a
 * fixed table keyed 0 to 3, asks GetMeasurementArea for the plotting rectangle and maps each mode
 * point through GetXPosition. The range, set points and offsets are shared fields written by the
 * update callback or the internal setters and read only during painting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.R200Prt.General;


namespace SELBERO.PF.R200Prt.UI.Controls
{
	/// <summary>
	/// Summary description for ctrlAnalogMode.
	/// </summary>
	[ComVisible(false)]
	public class ctrlAnalogMode : BaseVariableControl
    {
        /// <summary>
        /// Margin in pixels that GetMeasurementArea keeps around the plotting rectangle and uses in
        /// its font-fit test.
        /// </summary>
        const int CRAND = 5;

        private System.ComponentModel.Container components;

        //Variables
        private int m_MeasurementRangeMin;
        private int m_MeasurementRangeMax;
        private int m_SwitchMode;
        private float m_SetPoint1;
        private float m_SetPoint2;
        private int m_SetPointOffset;
        private float m_MeasurementOffset;

        private Color m_SwitchModeColor = Color.FromArgb(0, 112, 192);
        private int m_SwitchModeWidth = 3;
        private Color m_BorderColor = Color.FromArgb(181, 192, 203);
        private int m_BorderWidth = 2;

        /// <summary>
        /// Fixed table of curve shapes, filled once in the constructor; the SwitchMode property
        /// indexes it by the numeric mode value received from the data source.
        /// </summary>
        private Dictionary<int, SwitchMode> m_SwitchModeList;
        /// <summary>
        /// Bold font created lazily by GetMeasurementArea and kept for the life of the control. It
        /// is not recreated when the control is resized.
        /// </summary>
        private Font m_Font;
        //Variables urn
        private string m_MeasurementRangeMinVariable = "";
        private string m_MeasurementRangeMaxVariable = "";
        private string m_SwitchModeVariable = "";
        private string m_SetPoint1Variable = "";
        private string m_SetPoint2Variable = "";
        private string m_SetPointOffsetVariable = "";
        private string m_MeasurementOffsetVariable = "";

        public ctrlAnalogMode()
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Style
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // UserPaint and AllPaintingInWmPaint together with OptimizedDoubleBuffer make all
            // drawing happen in OnPaint on a buffered surface, so repaints on each value update do
            // not flicker.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            m_SwitchModeList = new Dictionary<int, SwitchMode>();
            // Mode 0 is a single straight line from the bottom-left to the top-right corner, with
            // no set points.
            m_SwitchModeList.Add(0, new SwitchMode(0, false, false, new List<enumSwitchXPoint>(), new SwitchModePoint[] { 
                                                        	new SwitchModePoint(enumSwitchXPoint.Min, enumSwitchYPoint.Min), 
                                                            new SwitchModePoint(enumSwitchXPoint.Max, enumSwitchYPoint.Max)}));
            // Mode 1 rises from bottom-left to the top at SetPoint1, then runs flat along the top
            // to the right edge.
            m_SwitchModeList.Add(1, new SwitchMode(1, true, false, new List<enumSwitchXPoint>() {enumSwitchXPoint.SetPoint1}, new SwitchModePoint[] { 
                                                        	new SwitchModePoint(enumSwitchXPoint.Min, enumSwitchYPoint.Min), 
                                                        	new SwitchModePoint(enumSwitchXPoint.SetPoint1, enumSwitchYPoint.Max), 
                                                        	new SwitchModePoint(enumSwitchXPoint.Max, enumSwitchYPoint.Max)}));
            // Mode 2 stays at the bottom up to SetPoint2, rises to the top at SetPoint1, then
            // stays at the top.
            m_SwitchModeList.Add(2, new SwitchMode(2, true, true, new List<enumSwitchXPoint>() { enumSwitchXPoint.SetPoint1, enumSwitchXPoint.SetPoint2 }, new SwitchModePoint[] { 
                                                        	new SwitchModePoint(enumSwitchXPoint.Min, enumSwitchYPoint.Min), 
															new SwitchModePoint(enumSwitchXPoint.SetPoint2, enumSwitchYPoint.Min), 
															new SwitchModePoint(enumSwitchXPoint.SetPoint1, enumSwitchYPoint.Max), 
                                                        	new SwitchModePoint(enumSwitchXPoint.Max, enumSwitchYPoint.Max)}));
            // Mode 3 is the mirror of mode 2: top up to SetPoint2, down to the bottom at
            // SetPoint1, then along the bottom.
            m_SwitchModeList.Add(3, new SwitchMode(3, true, true, new List<enumSwitchXPoint>() { enumSwitchXPoint.SetPoint1, enumSwitchXPoint.SetPoint2 }, new SwitchModePoint[] { 
                                                        	new SwitchModePoint(enumSwitchXPoint.Min, enumSwitchYPoint.Max), 
															new SwitchModePoint(enumSwitchXPoint.SetPoint2, enumSwitchYPoint.Max), 
                                                        	new SwitchModePoint(enumSwitchXPoint.SetPoint1, enumSwitchYPoint.Min), 
                                                        	new SwitchModePoint(enumSwitchXPoint.Max, enumSwitchYPoint.Min)}));
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

                if (m_Font != null)
                {
                    m_Font.Dispose();
                }
			}
            // The cached font is dropped even when not disposing, so a later GetMeasurementArea
            // call would build a new one rather than use a disposed object.
            m_Font = null;
			base.Dispose( disposing );
		}

        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // ctrlSwitchMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlSwitchMode";
            this.Size = new System.Drawing.Size(497, 61);
            this.ResumeLayout(false);

		}
		#endregion

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended window style bit to the handle created for this control,
                // alongside the transparent-back-colour style set in the constructor.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            Pen pen = null;
            Brush brush = null;
            Rectangle drawarea = GetMeasurementArea(gr);

            pen = new Pen(m_BorderColor, m_BorderWidth);
            // The rectangle is inset by half the pen width so the stroke, which is centred on the
            // path, stays inside the control. With width 2 it is drawn at (1,1) with size Width-2
            // by Height-2.
            gr.DrawRectangle(pen, new Rectangle(m_BorderWidth/2, m_BorderWidth/2, Width - m_BorderWidth, Height- m_BorderWidth));
            pen.Dispose();
            pen = null;

            SwitchMode SwitchModeCurrent = this.SwitchMode;
            // An unknown mode number yields null here, so only the border is painted.
            if (SwitchModeCurrent != null)
            {
                List<Point> points = new List<Point>();
                List<List<Point>> arrowpoints = new List<List<Point>>();
                // With the default line width of 3 this gives 9-pixel arrowheads: 9 pixels long
                // and 8 pixels wide, since half of 9 truncates to 4.
                float arrowwidth = 3 * m_SwitchModeWidth;
                Point lastpoint = Point.Empty;
                foreach (SwitchModePoint modepoint in SwitchModeCurrent.PointList)
                {
                    Point point = new Point();
                    point.X = GetXPosition(modepoint.X, drawarea, SwitchModeCurrent.SetPoint2Enabled);
                    switch(modepoint.Y)
                    {
                        case enumSwitchYPoint.Min:
                            // Min maps to the value of the area's height and Max to the area's
                            // top, so higher output values are drawn nearer the top of the
                            // control.
                            point.Y = drawarea.Height;
				            break;
                        case enumSwitchYPoint.Max:
                            point.Y = drawarea.Y;
                            break;
                    }
                    points.Add(point);
                    if (modepoint.ArrowFlag)
                    {
                        // The first point has no predecessor and so gets no arrow. A previous
                        // point that lands exactly on (0,0) is treated the same way, because
                        // Point.Empty equals that point.
                        if (lastpoint != Point.Empty)
                        {
                            List<Point> arrowpoint = new List<Point>();
                            arrowpoint.Add(point);
                            // Each arrowhead is a triangle with its tip on the current point and
                            // its base arrowwidth pixels back toward the previous point. The four
                            // branches cover segments going up, down, right and left.
                            if (point.X == lastpoint.X)
                            {
                                if (point.Y < lastpoint.Y)
                                {
                                    arrowpoint.Add(new Point(point.X - (int)(arrowwidth / 2), point.Y + (int)(arrowwidth)));
                                    arrowpoint.Add(new Point(point.X + (int)(arrowwidth / 2), point.Y + (int)(arrowwidth)));
                                }
                                else
                                {
                                    arrowpoint.Add(new Point(point.X - (int)(arrowwidth / 2), point.Y - (int)(arrowwidth)));
                                    arrowpoint.Add(new Point(point.X + (int)(arrowwidth / 2), point.Y - (int)(arrowwidth)));
                                }
                            }
                            else if (point.X > lastpoint.X)
                            {
                                arrowpoint.Add(new Point(point.X - (int)(arrowwidth), point.Y + (int)(arrowwidth / 2)));
                                arrowpoint.Add(new Point(point.X - (int)(arrowwidth), point.Y - (int)(arrowwidth / 2)));
                            }
                            else
                            {
                                arrowpoint.Add(new Point(point.X + (int)(arrowwidth), point.Y + (int)(arrowwidth / 2)));
                                arrowpoint.Add(new Point(point.X + (int)(arrowwidth), point.Y - (int)(arrowwidth / 2)));
                            }
                            arrowpoints.Add(arrowpoint);
                        }                        
                    }
                    lastpoint = point;
                }
                pen = new Pen(m_SwitchModeColor, m_SwitchModeWidth);
				// DrawLines needs at least two points; every mode in the table supplies two or
				// more.
				gr.DrawLines(pen, points.ToArray());
                pen.Dispose();
                pen = null;

                if (arrowpoints.Count > 0)
                {
                    brush = new SolidBrush(m_SwitchModeColor);
                    foreach (List<Point> arrowpoint in arrowpoints)
                    {
                        gr.FillPolygon(brush, arrowpoint.ToArray());
                    }
                    brush.Dispose();
                    brush = null;
                }
            }           
            base.OnPaint(e);
        }

        protected override void OnInitialised()
        {
            base.OnInitialised();
            // The range variables are subscribed without a dataset, while the switch-mode,
            // set-point and offset variables use the control's own Dataset. The range and
            // set-point subscriptions are skipped when their names are empty.
            if (m_MeasurementRangeMaxVariable != "")
            {
                DisplayManager.AddUIDataItem(enumDataset.None, m_MeasurementRangeMaxVariable, UIDatatItem_Update, enumVarAttribute.Value);
            }
            if (m_MeasurementRangeMinVariable != "")
            {
                DisplayManager.AddUIDataItem(enumDataset.None, m_MeasurementRangeMinVariable, UIDatatItem_Update, enumVarAttribute.Value);
            }
            // The switch-mode and both offset variables are subscribed even when their names are
            // empty.
            DisplayManager.AddUIDataItem(Dataset, m_SwitchModeVariable, UIDatatItem_Update, enumVarAttribute.Value);
            if (m_SetPoint1Variable != "")
            {
                DisplayManager.AddUIDataItem(Dataset, m_SetPoint1Variable, UIDatatItem_Update, enumVarAttribute.Value);
            }
            if (m_SetPoint2Variable != "")
            {
                DisplayManager.AddUIDataItem(Dataset, m_SetPoint2Variable, UIDatatItem_Update, enumVarAttribute.Value);
            }
            DisplayManager.AddUIDataItem(Dataset, m_SetPointOffsetVariable, UIDatatItem_Update, enumVarAttribute.Value);
            DisplayManager.AddUIDataItem(Dataset, m_MeasurementOffsetVariable, UIDatatItem_Update, enumVarAttribute.Value);
        }

        /// <summary>
        /// Callback for every subscribed variable. Calls from other threads are re-posted to the UI
        /// thread with BeginInvoke, and calls arriving after disposal are ignored.
        /// </summary>
        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), new object[] { item, attribute });
                    return;
                }

                if (attribute == enumVarAttribute.Value)
                {
                    bool invalidate = false;
                    // Matching goes in this fixed order and stops at the first hit. If two
                    // properties are set to the same variable name, only the earlier field in the
                    // chain receives its value.
                    if (item.VariableName == m_MeasurementRangeMaxVariable)
                    {
                        // Convert throws when the incoming value cannot be converted. A
                        // floating-point value given to ToInt32 is rounded to the nearest integer.
                        m_MeasurementRangeMax = Convert.ToInt32(item.Value);
                        invalidate = true;
                    }
                    else if (item.VariableName == m_MeasurementRangeMinVariable)
                    {
                        m_MeasurementRangeMin = Convert.ToInt32(item.Value);
                        invalidate = true;
                    }
                    else if (item.VariableName == m_SwitchModeVariable)
                    {
                        m_SwitchMode = Convert.ToInt32(item.Value);
                        invalidate = true;
                    }
                    else if (item.VariableName == m_SetPoint1Variable)
                    {
                        m_SetPoint1 = Convert.ToSingle(item.Value);
                        invalidate = true;
                    }
                    else if (item.VariableName == m_SetPoint2Variable)
                    {
                        m_SetPoint2 = Convert.ToSingle(item.Value);
                        invalidate = true;
                    }
                    else if (item.VariableName == m_SetPointOffsetVariable)
                    {
                        m_SetPointOffset = Convert.ToInt32(item.Value);
                        invalidate = true;
                    }
                    else if (item.VariableName == m_MeasurementOffsetVariable)
                    {
                        m_MeasurementOffset = Convert.ToSingle(item.Value);
                        invalidate = true;
                    }
                    // The control is repainted only when a field actually took the value. Other
                    // attributes and unmatched names leave the display unchanged.
                    if (invalidate)
                    {
                        this.Invalidate();
                    }
                }
            }
        }

        internal float SetPoint1
        {
            get
            {
                return m_SetPoint1;
            }
        }

        internal float SetPoint2
        {
            get
            {
                return m_SetPoint2;
            }
        }

        internal SwitchMode SwitchMode
        {
            get
            {
                SwitchMode mode = null;
                // Values outside 0 to 3 find no entry, and the property returns null rather than
                // throwing.
                if (m_SwitchModeList.ContainsKey(m_SwitchMode))
                {
                    mode = m_SwitchModeList[m_SwitchMode];
                }
                return mode;
            }
        }

        [DefaultValue("")]
        public string MeasurementRangeMaxVariable
        {
            get
            {
                return m_MeasurementRangeMaxVariable;
            }
            set
            {
                m_MeasurementRangeMaxVariable = value;
            }
        }
        [DefaultValue("")]
        public string MeasurementRangeMinVariable
        {
            get
            {
                return m_MeasurementRangeMinVariable;
            }
            set
            {
                m_MeasurementRangeMinVariable = value;
            }
        }
        [DefaultValue("")]
        public string SwitchModeVariable
        {
            get
            {
                return m_SwitchModeVariable;
            }
            set
            {
                m_SwitchModeVariable = value;
            }
        }

        [DefaultValue("")]
        public string SetPoint1Variable
        {
            get
            {
                return m_SetPoint1Variable;
            }
            set
            {
                m_SetPoint1Variable = value;
            }
        }

        [DefaultValue("")]
        public string SetPoint2Variable
        {
            get
            {
                return m_SetPoint2Variable;
            }
            set
            {
                m_SetPoint2Variable = value;
            }
        }

        [DefaultValue("")]
        public string SetPointOffsetVariable
        {
            get
            {
                return m_SetPointOffsetVariable;
            }
            set
            {
                m_SetPointOffsetVariable = value;
            }
        }

        [DefaultValue("")]
        public string MeasurementOffsetVariable
        {
            get
            {
                return m_MeasurementOffsetVariable;
            }
            set
            {
                m_MeasurementOffsetVariable = value;
            }
        }

        internal void SetSetPoint1(float value)
        {
            // The value is held only until the next update for SetPoint1Variable arrives from the
            // data source, which overwrites it.
            m_SetPoint1 = value;
            Invalidate();
        }

        internal void SetSetPoint2(float value)
        {
            m_SetPoint2 = value;
            Invalidate();
        }

        /// <summary>
        /// Stores both bounds without checking their order. GetXPosition treats a maximum of zero
        /// or less as 100.
        /// </summary>
        internal void SetMeasurementRange(int valuemin, int valuemax)
        {
            m_MeasurementRangeMin = valuemin;
            m_MeasurementRangeMax = valuemax;
            Invalidate();
        }

        /// <summary>
        /// Maps a curve x-coordinate to a pixel column. Set points are clamped into [min, max],
        /// optionally ordered, shifted by the measurement offset and then scaled by Width / max.
        /// For example, with the area at X=20 and Width=400 and a max of 0 (so 100 is used),
        /// SetPoint1 = 30 gives 20 + 30*400/100 = 140, and SetPoint1 = 150 is clamped to 100,
        /// giving 420, the same as Max.
        /// </summary>
        internal int GetXPosition(enumSwitchXPoint x, Rectangle drawarea, bool normalized)
        {
            int result = 0;
            float setpoint1 = m_SetPoint1;
            float setpoint2 = m_SetPoint2;
            float rngmax = m_MeasurementRangeMax;
            float rngmin = m_MeasurementRangeMin;
            // A missing or non-positive maximum falls back to 100, so the divisions below never
            // divide by zero.
            if (rngmax <= 0)
            {
                rngmax = 100;
            }
            if (setpoint1 < rngmin)
            {
                setpoint1 = rngmin;
            }
            else if (setpoint1 > rngmax)
            {
                setpoint1 = rngmax;
            }
            if (setpoint2 < rngmin)
            {
                setpoint2 = rngmin;
            }
            else if (setpoint2 > rngmax)
            {
                setpoint2 = rngmax;
            }
            // The caller passes the mode's SetPoint2Enabled flag. When it is set, the two set
            // points are swapped if needed so that setpoint1 is the larger one, keeping SetPoint2
            // left of or on SetPoint1 in the drawn curve.
            if (normalized)
            {
                if (setpoint2 > setpoint1)
                {
                    float ftemp = setpoint1;
                    setpoint1 = setpoint2;
                    setpoint2 = ftemp;
                }
            }
            // The measurement offset is added after clamping, so an offset can move a set point
            // past either edge of the area.
            setpoint1 = setpoint1 + m_MeasurementOffset;
            setpoint2 = setpoint2 + m_MeasurementOffset;

            switch (x)
            {
                case enumSwitchXPoint.Min:
                    result = drawarea.X;
                    break;
                case enumSwitchXPoint.Max:
                    result = drawarea.X + drawarea.Width;
                    break;
                case enumSwitchXPoint.SetPoint1PreOffset:
                    // The pre- and post-offset variants shift SetPoint1 left or right by the
                    // set-point offset in measurement units. With max 100, Width 400 and an offset
                    // of 5, that is 20 pixels either way.
                    result = drawarea.X + (int)((setpoint1 - m_SetPointOffset) * drawarea.Width / rngmax);
                    break;
                case enumSwitchXPoint.SetPoint1:
                    result = drawarea.X + (int)(setpoint1 * drawarea.Width / rngmax);
                    break;
                case enumSwitchXPoint.SetPoint1PostOffset:
                    result = drawarea.X + (int)((setpoint1 + m_SetPointOffset) * drawarea.Width / rngmax);
                    break;
                case enumSwitchXPoint.SetPoint2:
                    result = drawarea.X + (int)(setpoint2 * drawarea.Width / rngmax);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Maps a raw measurement to a pixel column, clamped to [0, max] rather than to the
        /// configured minimum. For example, a position of 50 with max 200, X=10 and Width=400 gives
        /// 10 + 50*400/200 = 210.
        /// </summary>
        internal int GetPosition(float position, Rectangle drawarea)
        {
            float rngmax = m_MeasurementRangeMax;
            if (rngmax <= 0)
            {
                rngmax = 100;
            }
            if (position < 0)
            {
                position = 0;
            }
            else if (position > rngmax)
            {
                position = rngmax;
            }
            return drawarea.X + (int)(position * drawarea.Width / rngmax);
        }

        public Rectangle GetMeasurementArea(Graphics gr)
        {            

            // On first use the font starts at the control's font size and shrinks in 0.25-point
            // steps while two digit heights plus 2*CRAND exceed the control height. The loop stops
            // after ten steps or at 4 points, so it may end with text that still does not fit.
            if (m_Font == null)
            {
                int loop = 0;
                m_Font = new Font("Arial", Font.Size, FontStyle.Bold);
                SizeF size = gr.MeasureString("0", m_Font);
                while (loop < 10 && (CRAND + size.Height) > (this.Height - CRAND - size.Height) && m_Font.Size > 4)
                {
                    float curSize = m_Font.Size;
                    m_Font.Dispose();
                    m_Font = new Font("Arial", curSize - 0.25f, FontStyle.Bold);
                    size = gr.MeasureString("0", m_Font);
                    loop++;
                }
            }
            SizeF s = gr.MeasureString("0", m_Font);
            // Leaves room on the left for one digit plus CRAND+10 pixels, and starts half a digit
            // height below CRAND at the top. For a digit measuring 8 by 14 on the default 497 by
            // 61 control, this gives x=23, y=12 and a 469 by 49 rectangle.
            int x = CRAND + 10 + (int)s.Width;
            int y = CRAND + (int)(s.Height/2);
            // The right margin is CRAND and the rectangle runs to the control's bottom edge.
            return new Rectangle(x, y, this.Width - CRAND - x, this.Height - y)
            ;            
        }
    }
}
