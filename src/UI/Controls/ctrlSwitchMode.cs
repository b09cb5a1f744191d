/*
 * A WinForms control that draws a two-level switching characteristic: a step line at level 1 or 0
 * across a measurement range, with its transitions placed at set points and offsets. OnInitialised
 * registers variable names with the DisplayManager. UIDatatItem_Update moves each callback onto
 * the UI thread, stores the value in a field and invalidates the control. OnPaint then looks up
 * the SwitchMode for m_SwitchMode in the table built by the constructor and maps its points
 * through GetMeasurementArea and GetXPosition. GetMeasurementArea must run before m_Font is used,
 * because it creates the font lazily on the first paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;

using SELBERO.PF.R200Prt.General;
using System.Collections.Generic;

namespace SELBERO.PF.R200Prt.UI.Controls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlSwitchMode : BaseVariableControl
    {
        #region 常數
        /// <summary>
        /// Pixel margin used to place the "1" and "0" labels, to test whether the font fits, and to
        /// set the right edge of the measurement area.
        /// </summary>
        private const int CRAND = 5;
        #endregion

        /// <summary>
        /// Designer container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.Container components;

        #region 本地變數
        /// <summary>
        /// Range bounds in measurement units; a maximum of 0 or less is replaced by 100 in
        /// GetXPosition and GetPosition.
        /// </summary>
        private int m_MeasurementRangeMin = 0;
        private int m_MeasurementRangeMax = 0;
        private int m_Distance = 0;
        /// <summary>
        /// Key into m_SwitchModeList; a code with no entry makes the SwitchMode property return
        /// null, so only the border and labels are painted.
        /// </summary>
        private int m_SwitchMode = 0;
        private float m_SetPoint1 = 0f;
        private float m_SetPoint2 = 0f;
        /// <summary>
        /// 0 puts the Max level at the top of the measurement area; any other value swaps top and
        /// bottom.
        /// </summary>
        private int m_Polarity = 0;
        /// <summary>
        /// In range units; subtracted from SetPoint1 for SetPoint1PreOffset and added for
        /// SetPoint1PostOffset.
        /// </summary>
        private int m_SetPointOffset = 0;
        /// <summary>
        /// Added to both set points after they are clamped and ordered, so it can shift them past
        /// the range limits.
        /// </summary>
        private float m_MeasurementOffset = 0f;

        private Color m_SwitchModeColor = Color.FromArgb(0, 112, 192);

        /// <summary>
        /// Pen width of the characteristic line; arrowheads are three times this size.
        /// </summary>
        private int m_SwitchModeWidth = 3;

        private Color m_BorderColor = Color.FromArgb(181, 192, 203);
        private int m_BorderWidth = 2;

        /// <summary>
        /// Variable names bound in OnInitialised; the min, max and both set-point names are skipped
        /// when empty, and the others are registered unconditionally.
        /// </summary>
        private string m_MeasurementRangeMinVariable = "";
        private string m_MeasurementRangeMaxVariable = "";
        private string m_DistanceVariable = "";
        private string m_SwitchModeVariable = "";
        private string m_SetPoint1Variable = "";
        private string m_SetPoint2Variable = "";
        private string m_PolarityVariable = "";
        private string m_SetPointOffsetVariable = "";
        private string m_MeasurementOffsetVariable = "";

        /// <summary>
        /// Characteristic table keyed by mode code; OnPaint reads PointList and SetPoint2Enabled
        /// from the chosen entry.
        /// </summary>
        Dictionary<int, SwitchMode> m_SwitchModeList;
        #endregion

        /// <summary>
        /// Label font owned by this control, created and shrunk to fit in GetMeasurementArea and
        /// released in Dispose.
        /// </summary>
        private Font m_Font;

        public ctrlSwitchMode()
            : base()
        {
            InitializeComponent();

            // User painting with double buffering, and no focus because the control is
            // display-only.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            m_SwitchModeList = new Dictionary<int, SwitchMode>();
            // Mode 0: a flat line at the Min level from the left edge to the right edge.
            m_SwitchModeList.Add(0, new SwitchMode(0,false,false, new List<enumSwitchXPoint>() { }, new SwitchModePoint[] {
                new SwitchModePoint(enumSwitchXPoint.Min,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.Max,enumSwitchYPoint.Min,false),
            }));
            // Mode 1: Max from the left edge to SetPoint1, then a drop to Min and a line on to the
            // right edge.
            m_SwitchModeList.Add(1, new SwitchMode(1, true, false, new List<enumSwitchXPoint>() { enumSwitchXPoint.SetPoint1 }, new SwitchModePoint[] {
                new SwitchModePoint(enumSwitchXPoint.Min,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.Max,enumSwitchYPoint.Min,false),
            }));
            // Mode 2: a window that is Max only between SetPoint1 and SetPoint2 and Min outside
            // it.
            m_SwitchModeList.Add(2, new SwitchMode(2, true, true, new List<enumSwitchXPoint>() { enumSwitchXPoint.SetPoint1, enumSwitchXPoint.SetPoint2 }, new SwitchModePoint[] {
                new SwitchModePoint(enumSwitchXPoint.Min,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint2,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint2,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.Max,enumSwitchYPoint.Min,false),
            }));
            // Mode 3: a hysteresis loop drawn as one polyline. It is high up to SetPoint2 and
            // drops there (arrow), runs along Min to the right edge, returns along Min to
            // SetPoint1 and rises there (arrow). The return pass overlaps the low segment already
            // drawn.
            m_SwitchModeList.Add(3, new SwitchMode(3, true, true, new List<enumSwitchXPoint>() { enumSwitchXPoint.SetPoint1, enumSwitchXPoint.SetPoint2 }, new SwitchModePoint[] {
                new SwitchModePoint(enumSwitchXPoint.Min,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint2,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint2,enumSwitchYPoint.Min,true),
                new SwitchModePoint(enumSwitchXPoint.Max,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1,enumSwitchYPoint.Max,true),
            }));

            // Mode 128: a window centred on SetPoint1 that is high between SetPoint1 minus and
            // plus m_SetPointOffset.
            m_SwitchModeList.Add(128, new SwitchMode(128, true, false, new List<enumSwitchXPoint>() { enumSwitchXPoint.SetPoint1PreOffset, enumSwitchXPoint.SetPoint1PostOffset }, new SwitchModePoint[] {
                new SwitchModePoint(enumSwitchXPoint.Min,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1PreOffset,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1PreOffset,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1PostOffset,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1PostOffset,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.Max,enumSwitchYPoint.Min,false),
            }));
            // Mode 129: high from the left edge to SetPoint1 plus the offset, then low.
            m_SwitchModeList.Add(129, new SwitchMode(129, true, false, new List<enumSwitchXPoint>() { enumSwitchXPoint.SetPoint1PostOffset }, new SwitchModePoint[] {
                new SwitchModePoint(enumSwitchXPoint.Min,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1PostOffset,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1PostOffset,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.Max,enumSwitchYPoint.Min,false),

            }));
            // Mode 130: low up to SetPoint1 minus the offset, then high to the right edge.
            m_SwitchModeList.Add(130, new SwitchMode(130, true, false, new List<enumSwitchXPoint>() { enumSwitchXPoint.SetPoint1PreOffset}, new SwitchModePoint[] {
                new SwitchModePoint(enumSwitchXPoint.Min,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1PreOffset,enumSwitchYPoint.Min,false),
                new SwitchModePoint(enumSwitchXPoint.SetPoint1PreOffset,enumSwitchYPoint.Max,false),
                new SwitchModePoint(enumSwitchXPoint.Max,enumSwitchYPoint.Max,false),

            }));

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // m_Font is created by GetMeasurementArea rather than the designer, so it is
                // released here by hand.
                if (m_Font != null)
                    m_Font.Dispose();
            }

            m_Font = null;

            base.Dispose(disposing);
        }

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

        /// <summary>
        /// Adds the Win32 extended style 0x20 (WS_EX_TRANSPARENT) so that windows beneath are
        /// painted before this control.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle = cp.ExStyle | 0x20;
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            Pen oPen = null;
            Brush oBrush = null;
            Rectangle drawarea;
            SwitchMode sm = null;

            // Must come before m_Font is used below, because the first call creates the font.
            Rectangle measurearea = this.GetMeasurementArea(gr);
            SizeF sz = gr.MeasureString("0", m_Font);

            // Labels at the top-left and bottom-left margins mark the two output levels.
            gr.DrawString("1", m_Font, Brushes.Black, new PointF(CRAND, CRAND));
            gr.DrawString("0", m_Font, Brushes.Black, new PointF(CRAND, this.Height - CRAND - sz.Height));

            //畫四給界限
            oPen = new Pen(m_BorderColor, m_BorderWidth);
            // A pen draws centred on the outline, so the rectangle is inset by half the pen width
            // to keep the stroke inside the client area; with width 2 it starts at (1,1) and is
            // Width-2 by Height-2.
            drawarea=new Rectangle(m_BorderWidth/2,m_BorderWidth/2,this.Width-m_BorderWidth,this.Height-m_BorderWidth);
            gr.DrawRectangle(oPen,drawarea);
            oPen.Dispose();
            oPen = null;

            sm = this.SwitchMode;
            if (sm != null)
            {
                List<Point> spl = new List<Point>();
                List<List<Point>> sarr = new List<List<Point>>();
                Point findpoint = Point.Empty;
                // Arrowhead length in pixels; with the default line width of 3 it is 9.
                float arrointsize = 3 * m_SwitchModeWidth;

                foreach (SwitchModePoint smp in sm.PointList)
                {
                    Point pnt = new Point();
                    // Mode 2 and mode 3 pass SetPoint2Enabled, which makes GetXPosition swap the
                    // set points so that SetPoint1 is the lower one.
                    pnt.X = this.GetXPosition(smp.X, measurearea, sm.SetPoint2Enabled);
                    // Min uses measurearea.Height, which equals the control height minus the
                    // area's Y. The low line therefore sits as far above the bottom as the high
                    // line sits below the top; with Height 61 and Y 13, Max is at y 13 and Min at
                    // y 48.
                    if (m_Polarity == 0)
                    {
                        switch (smp.Y)
                        {
                            case enumSwitchYPoint.Min:
                                pnt.Y = measurearea.Height;
                                break;
                            case enumSwitchYPoint.Max:
                                pnt.Y = measurearea.Y;
                                break;
                        }
                    }
                    else
                    {
                        switch (smp.Y)
                        {
                            case enumSwitchYPoint.Min:
                                pnt.Y = measurearea.Y;
                                break;
                            case enumSwitchYPoint.Max:
                                pnt.Y = measurearea.Height;
                                break;
                        }
                    }

                    spl.Add(pnt);

                    // An arrow needs the previous point to find its direction, so the first point
                    // in the list never gets one.
                    if (smp.ArrowFlag && findpoint != Point.Empty)
                    {
                        List<Point> subarr = new List<Point>();
                        subarr.Add(pnt);

                        // For a vertical segment the tip sits at pnt and the base lies arrointsize
                        // back along the direction of travel. Going up with size 9 and tip
                        // (100,13), the base corners are (96,22) and (104,22).
                        if (pnt.X == findpoint.X)//上下方向
                        {
                            if (pnt.Y < findpoint.Y)//A->Ｂ
                            {
                                subarr.Add(new Point(pnt.X - (int)(arrointsize / 2), pnt.Y + (int)arrointsize));
                                subarr.Add(new Point(pnt.X + (int)(arrointsize / 2), pnt.Y + (int)arrointsize));
                            }
                            else//A<-Ｂ
                            {
                                subarr.Add(new Point(pnt.X - (int)(arrointsize / 2), pnt.Y - (int)arrointsize));
                                subarr.Add(new Point(pnt.X + (int)(arrointsize / 2), pnt.Y - (int)arrointsize));
                            }
                        }
                        else if (pnt.X > findpoint.X)
                        {
                            // The segment runs rightward, so the base lies to the left of the tip;
                            // (int)9/2 gives a half-width of 4.
                            subarr.Add(new Point(pnt.X - (int)arrointsize, pnt.Y + (int)(arrointsize)/2));
                            subarr.Add(new Point(pnt.X - (int)arrointsize, pnt.Y - (int)(arrointsize) / 2));
                        }
                        else
                        {
                            subarr.Add(new Point(pnt.X + (int)arrointsize , pnt.Y + (int)(arrointsize)/2));
                            subarr.Add(new Point(pnt.X + (int)arrointsize, pnt.Y - (int)(arrointsize) / 2));
                        }

                        sarr.Add(subarr);
                    }

                    // Kept as the start of the next segment for the arrow direction test.
                    findpoint = pnt;
                }

                oPen = new Pen(m_SwitchModeColor, m_SwitchModeWidth);
                // Every table entry has at least two points, which DrawLines requires.
                gr.DrawLines(oPen, spl.ToArray());
                oPen.Dispose();
                oPen = null;

                // Arrowheads are filled after the line so that they sit on top of it.
                if (sarr.Count > 0)
                {
                    oBrush = new SolidBrush(m_SwitchModeColor);
                    foreach (List<Point> lpnt in sarr)
                    {
                        gr.FillPolygon(oBrush, lpnt.ToArray());
                    }
                    oBrush.Dispose();
                    oBrush = null;
                }
            }
            

            // Raises the Paint event after the control's own drawing.
            base.OnPaint(e);
        }


        /// <summary>
        /// Variable names must be set before this runs, because registration happens only here. The
        /// range variables are bound to the Parameter dataset and all the others to this.Dataset.
        /// </summary>
        protected override void OnInitialised()
        {
            base.OnInitialised();
            if (this.m_MeasurementRangeMaxVariable != "")
            {
                this.DisplayManager.AddUIDataItem(enumDataset.Parameter, m_MeasurementRangeMaxVariable, UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Current });
            }

            if (this.m_MeasurementRangeMinVariable != "")
            {
                this.DisplayManager.AddUIDataItem(enumDataset.Parameter, m_MeasurementRangeMinVariable, UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Current });
            }

            this.DisplayManager.AddUIDataItem(this.Dataset, m_DistanceVariable, UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Current });
            this.DisplayManager.AddUIDataItem(this.Dataset, m_SwitchModeVariable, UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Current });

            if (this.m_SetPoint1Variable != "")
            {
                this.DisplayManager.AddUIDataItem(this.Dataset, m_SetPoint1Variable, UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Current });
            }

            if (this.m_SetPoint2Variable != "")
            {
                this.DisplayManager.AddUIDataItem(this.Dataset, m_SetPoint2Variable, UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Current });
            }

            this.DisplayManager.AddUIDataItem(this.Dataset, m_PolarityVariable, UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Current });
            this.DisplayManager.AddUIDataItem(this.Dataset, m_SetPointOffsetVariable, UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Current });
            this.DisplayManager.AddUIDataItem(this.Dataset, m_MeasurementOffsetVariable, UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Current });
        }

        /// <summary>
        /// Callbacks can arrive from another thread. BeginInvoke queues this same method on the UI
        /// thread and returns without waiting. Updates that arrive after disposal are dropped.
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

                // Only changes to the Current attribute are applied; other attributes are ignored.
                if (attribute == enumVarAttribute.Current)
                {

                    bool redraw = false;
                    // The first matching name wins, so if two properties share a variable name,
                    // only the earlier branch receives the value.
                    if (item.VariableName == this.m_MeasurementRangeMaxVariable)
                    {
                        m_MeasurementRangeMax = Convert.ToInt32(item.Value);

                        redraw = true;
                    }
                    else if (item.VariableName == this.m_MeasurementRangeMinVariable)
                    {
                        m_MeasurementRangeMin = Convert.ToInt32(item.Value);

                        redraw = true;
                    }
                    else if (item.VariableName == this.m_DistanceVariable)
                    {
                        m_Distance = Convert.ToInt32(item.Value);

                        redraw = true;
                    }
                    else if (item.VariableName == this.m_SwitchModeVariable)
                    {
                        m_SwitchMode = Convert.ToInt32(item.Value);

                        redraw = true;
                    }
                    else if (item.VariableName == this.m_SetPoint1Variable)
                    {
                        // Set points are kept as floats; the other values are converted with
                        // Convert.ToInt32.
                        m_SetPoint1 = Convert.ToSingle(item.Value);

                        redraw = true;
                    }
                    else if (item.VariableName == this.m_SetPoint2Variable)
                    {
                        m_SetPoint2 = Convert.ToSingle(item.Value);

                        redraw = true;
                    }
                    else if (item.VariableName == this.m_PolarityVariable)
                    {
                        m_Polarity = Convert.ToInt32(item.Value);

                        redraw = true;
                    }
                    else if (item.VariableName == this.m_SetPointOffsetVariable)
                    {
                        m_SetPointOffset = Convert.ToInt32(item.Value);

                        redraw = true;
                    }
                    else if (item.VariableName == this.m_MeasurementOffsetVariable)
                    {
                        m_MeasurementOffset = Convert.ToInt32(item.Value);

                        redraw = true;
                    }
                    // Repaints only when the item matched one of the bound names.
                    if (redraw)
                    {
                        this.Invalidate();
                    }
                }
            }
        }


        /// <summary>
        /// Returns the stored set point as received, before the clamping and offset applied in
        /// GetXPosition.
        /// </summary>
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

        /// <summary>
        /// Returns null when m_SwitchMode has no table entry; OnPaint then skips the
        /// characteristic.
        /// </summary>
        internal SwitchMode SwitchMode
        {
            get
            {
                SwitchMode sm = null;

                if (m_SwitchModeList.ContainsKey(m_SwitchMode))
                {
                    sm = m_SwitchModeList[m_SwitchMode];
                }

                return sm;
            }
        }

        /// <summary>
        /// An empty default means the designer does not serialize the property until it is set.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string MeasurementRangeMaxVariable
        {
            get { return m_MeasurementRangeMaxVariable; }
            set { m_MeasurementRangeMaxVariable = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string MeasurementRangeMinVariable
        {
            get { return m_MeasurementRangeMinVariable; }
            set { m_MeasurementRangeMinVariable = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string DistanceVariable
        {
            get { return m_DistanceVariable; }
            set { m_DistanceVariable = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string SwitchModeVariable
        {
            get { return m_SwitchModeVariable; }
            set { m_SwitchModeVariable = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string SetPoint1Variable
        {
            get { return m_SetPoint1Variable; }
            set { m_SetPoint1Variable = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string SetPoint2Variable
        {
            get { return m_SetPoint2Variable; }
            set { m_SetPoint2Variable = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string PolarityVariable
        {
            get { return m_PolarityVariable; }
            set { m_PolarityVariable = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string SetPointOffsetVariable
        {
            get { return m_SetPointOffsetVariable; }
            set { m_SetPointOffsetVariable = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string MeasurementOffsetVariable
        {
            get { return m_MeasurementOffsetVariable; }
            set { m_MeasurementOffsetVariable = value; }
        }

        /// <summary>
        /// Lets other code set the value directly; a later update of SetPoint1Variable overwrites
        /// it.
        /// </summary>
        internal void SetSetPoint1(float value)
        {
            m_SetPoint1 = value;
            this.Invalidate();
        }

        internal void SetSetPoint2(float value)
        {
            m_SetPoint2 = value;
            this.Invalidate();
        }

        /// <summary>
        /// Sets both bounds and repaints; later variable updates for either bound overwrite them.
        /// </summary>
        internal void SetMeasurementRange(int valuemin, int valuemax)
        {
            m_MeasurementRangeMin = valuemin;
            m_MeasurementRangeMax = valuemax;
            this.Invalidate();
        }

        /// <summary>
        /// Maps a symbolic x point to a pixel column. Set points are clamped to the range,
        /// optionally ordered, shifted by the measurement offset and scaled by rangemax alone.
        /// Example: range 0 to 100, area X 27 and Width 465, SetPoint1 40, offset 5: PostOffset
        /// gives 27 + (int)(45*465/100) = 27 + 209 = 236.
        /// </summary>
        internal int GetXPosition(enumSwitchXPoint x, Rectangle drawarea,bool normalized)
        {
            int result=0;

            float setpoint1 = m_SetPoint1;
            float setpoint2 = m_SetPoint2;
            float rangemax = m_MeasurementRangeMax;
            float rangemin = m_MeasurementRangeMin;

            // Keeps the divisor positive; an unset maximum behaves as a range of 100.
            if (rangemax <= 0)
            {
                rangemax = 100;
            }

            // Clamps each set point into the range; a value of 130 with maximum 100 becomes 100.
            if (setpoint1 < rangemin)
            {
                setpoint1 = rangemin;
            }
            else if (setpoint1 > rangemax)
            {
                setpoint1 = rangemax;
            }
            if (setpoint2 < rangemin)
            {
                setpoint2 = rangemin;
            }
            else if (setpoint2 > rangemax)
            {
                setpoint2 = rangemax;
            }


            // With normalized set and the set points reversed, for example 60 and 20, they are
            // swapped so that SetPoint1 is 20 and SetPoint2 is 60.
            if (normalized && setpoint2 < setpoint1)
            {
                float ftemp = setpoint1;
                setpoint1 = setpoint2;
                setpoint2 = ftemp;
            }


            // Applied after clamping, so the result can land outside the drawn area.
            setpoint1 += this.m_MeasurementOffset;
            setpoint2 += this.m_MeasurementOffset;

            switch (x)
            {
                case enumSwitchXPoint.Min:
                    result = drawarea.X;
                    break;
                case enumSwitchXPoint.Max:
                    // Right edge of the area, which sits CRAND pixels inside the control.
                    result = drawarea.X + drawarea.Width;
                    break;
                case enumSwitchXPoint.SetPoint1PreOffset:
                    result = drawarea.X + (int)((setpoint1 - this.m_SetPointOffset) * drawarea.Width / rangemax);
                    break;
                case enumSwitchXPoint.SetPoint1:
                    result = drawarea.X + (int)(setpoint1 * drawarea.Width / rangemax);
                    break;
                case enumSwitchXPoint.SetPoint1PostOffset:
                    result = drawarea.X + (int)((setpoint1 + this.m_SetPointOffset) * drawarea.Width / rangemax);
                    break;
                case enumSwitchXPoint.SetPoint2:
                    result = drawarea.X + (int)(setpoint2 * drawarea.Width / rangemax);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Maps a raw value to a pixel column; the value is clamped to 0 through rangemax, not to
        /// m_MeasurementRangeMin. Example: value 150 with maximum 100 on an area X 27 and Width 465
        /// gives 27 + 465 = 492.
        /// </summary>
        internal int GetPosition(float position, Rectangle drawarea)
        {
            float rangemax = m_MeasurementRangeMax;

            if (rangemax <= 0)
            {
                rangemax = 100;
            }

            if (position < 0)
            {
                position = 0;
            }
            else if (position > rangemax)
            {
                position = rangemax;
            }

            return drawarea.X + (int)(position * drawarea.Width / rangemax);
        }

        /// <summary>
        /// On first use, creates a bold Arial font and shrinks it by 0.25 points until two label
        /// heights plus two margins fit the height, that is until 2h + 10 is at most Height. It
        /// stops after 10 steps or at 4 points, so 8.25 can fall to 5.75 at most. The fitted font
        /// is kept on later calls, even after a resize.
        /// </summary>
        public Rectangle GetMeasurementArea(Graphics gr)
        {
            SizeF szf;
            if (m_Font == null)
            {
                int count=0;
                m_Font = new Font("Arial", this.Font.Size, FontStyle.Bold);
                szf = gr.MeasureString("0", m_Font);
                while (count < 10 && CRAND + szf.Height > this.Height - CRAND - szf.Height && m_Font.Size > 4)
                {
                    float size=m_Font.Size;
                    m_Font.Dispose();
                    m_Font = new Font("Arial", size - 0.25f, FontStyle.Bold);
                    szf = gr.MeasureString("0", m_Font);
                    count++;
                }
            }
            else
            {
                szf = gr.MeasureString("0", m_Font);
            }

            // The left edge leaves 15 pixels plus one digit width for the labels. The top is half
            // a label height below the margin, so the high line meets the middle of the "1" label.
            // The area extends to CRAND from the right edge and to the bottom of the control.
            int xpos=15+(int)szf.Width;
            int ypos=CRAND+(int)(szf.Height/2);
            return new Rectangle(xpos, ypos, this.Width-CRAND-xpos, this.Height-ypos);
        }
    }
}
