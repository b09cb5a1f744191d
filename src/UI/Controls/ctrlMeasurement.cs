/*
 * Draws a distance overlay above two ctrlMeasurementSwitch children and passes its designer
 * settings on to them. The range min/max and measurement offset variable names go to both
 * switches, and each numbered property (switch mode, setpoints, polarity, setpoint offset, SSC)
 * goes to one switch. Dataset and Scope go to both. On initialisation it subscribes to
 * VariableName (the distance) and to the measurement offset variable; each update stores a float
 * and invalidates. OnPaint converts distance + offset and zero into pixels using switch1's scale
 * and draws bars, arrows and red lines, but only while connected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.R200Prt.General;

namespace SELBERO.PF.R200Prt.UI.Controls
{
    /// <summary>
    /// A display item used to view the switchpoints and delay in a measurement range
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlMeasurement : BaseVariableControl
    {
        private System.ComponentModel.Container components;
        
        private float m_Distance = 0.0F;          //measured distance sent from the device (sensor reading)
        /// <summary>
        /// OnPaint places the marker at m_Distance + m_MeasurementOffset; both start at 0, so
        /// before any update the marker sits at the zero position.
        /// </summary>
        private float m_MeasurementOffset = 0.0F; //measurement offset sent from controller. Is offset between setpoint and Teached setpoint

        /// <summary>
        /// Fill, disabled fill and border colours, and the border width, used by the DrawArrow
        /// overload that takes an enabled flag.
        /// </summary>
        private Color m_ArrowColor = Color.FromArgb(0x64, 0xC9, 0xC0);
        private Color m_DisabledArrowColor = Color.FromArgb(0xB5, 0xC0, 0xCB);
        private Color m_ArrowBorderColor = Color.FromArgb(0x73, 0x9A, 0xA3);
        private int m_ArrowBorderWidth = 2;
        /// <summary>
        /// In the designer layout switch1 covers y 61-155, panel1 covers y 155-173 and switch2
        /// covers y 173-256, which leaves a top strip that OnPaint draws into.
        /// </summary>
        private ctrlMeasurementSwitch ctrlMeasurementSwitch2;
        private ctrlMeasurementSwitch ctrlMeasurementSwitch1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Gates all overlay drawing in OnPaint and stays false until OnConnectionStatusChange
        /// reports a connection.
        /// </summary>
        private bool m_Online = false;
        /// <summary>
        /// Compared against item.VariableName in UIDatatItem_Update to recognise offset updates.
        /// </summary>
        private string m_MeasurementOffsetVariable = "";

        private const int CRADIUS = 4;

        /// <summary>
        /// Function to create a new instance. Also enables double buffering
        /// </summary>
        public ctrlMeasurement()
        {
            InitializeComponent();

            // Enable double buffering
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            // This control should not be tabstop
            SetStyle(ControlStyles.Selectable, false);

            // AllPaintingInWmPaint together with UserPaint and DoubleBuffer paints background and
            // foreground in one buffered pass, which avoids flicker when each value update
            // invalidates the control.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Attached after InitializeComponent, so layout passes raised while the designer code
            // builds the children do not reach the handler.
            this.ctrlMeasurementSwitch1.Layout += new System.Windows.Forms.LayoutEventHandler(this.ctrlMeasurementSwitch1_Layout);
        }

        /// <summary>
        /// On every layout of switch1, both switches are reset to switch1.OriginalHeight so they
        /// keep the same height. The control is then invalidated because the overlay positions
        /// depend on switch1's drawing area.
        /// </summary>
        void ctrlMeasurementSwitch1_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            ctrlMeasurementSwitch1.Height = ctrlMeasurementSwitch1.OriginalHeight;
            ctrlMeasurementSwitch2.Height = ctrlMeasurementSwitch1.OriginalHeight;
            Invalidate();
        }

        /// <summary>
        /// Function to dispose the the object
        /// </summary>
        /// <param name="disposing"></param>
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

        #region Component Designer generated code
        /// <summary>
        /// Function to initialise the component
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ctrlMeasurementSwitch1 = new SELBERO.PF.R200Prt.UI.Controls.ctrlMeasurementSwitch();
            this.ctrlMeasurementSwitch2 = new SELBERO.PF.R200Prt.UI.Controls.ctrlMeasurementSwitch();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 155);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(405, 18);
            this.panel1.TabIndex = 2;
            // 
            // ctrlMeasurementSwitch1
            // 
            this.ctrlMeasurementSwitch1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlMeasurementSwitch1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrlMeasurementSwitch1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlMeasurementSwitch1.Location = new System.Drawing.Point(0, 61);
            this.ctrlMeasurementSwitch1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ctrlMeasurementSwitch1.Name = "ctrlMeasurementSwitch1";
            this.ctrlMeasurementSwitch1.Size = new System.Drawing.Size(405, 94);
            this.ctrlMeasurementSwitch1.TabIndex = 1;
            this.ctrlMeasurementSwitch1.UseValidity = true;
            // 
            // ctrlMeasurementSwitch2
            // 
            this.ctrlMeasurementSwitch2.BackColor = System.Drawing.Color.Transparent;
            this.ctrlMeasurementSwitch2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrlMeasurementSwitch2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlMeasurementSwitch2.Location = new System.Drawing.Point(0, 173);
            this.ctrlMeasurementSwitch2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ctrlMeasurementSwitch2.Name = "ctrlMeasurementSwitch2";
            this.ctrlMeasurementSwitch2.Size = new System.Drawing.Size(405, 83);
            this.ctrlMeasurementSwitch2.TabIndex = 0;
            this.ctrlMeasurementSwitch2.UseValidity = true;
            // 
            // ctrlMeasurement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrlMeasurementSwitch1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ctrlMeasurementSwitch2);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ctrlMeasurement";
            this.Size = new System.Drawing.Size(405, 256);
            this.ResumeLayout(false);

        }
        #endregion

        #region Drawing
        /// <summary>
        /// Fills a bar from xpos1 to xpos2; for example, 10 and 40 give a 30-pixel-wide bar
        /// starting at x 10.
        /// </summary>
        private void DrawBar(Graphics gr, System.Drawing.Color color, int xpos1, int xpos2, int ypos, int height, Rectangle drawarea)
        {
            Brush brush = new SolidBrush(color);

            int w = xpos2 - xpos1;
            gr.FillRectangle(brush, xpos1, ypos, w, height);
            brush.Dispose();
            brush = null;
        }

        /// <summary>
        /// Scales each shape point by height / 6 using integer division and adds the origin. For
        /// example, height 30 gives s = 5, so point (2,1) at origin (100,20) becomes (110,25). A
        /// height below 6 gives s = 0, which collapses every point onto the origin.
        /// </summary>
        private void DrawArrow(Graphics gr, List<Point> arrow, int xpos, int ypos, int height, bool enabled)
        {
            List<Point> l = new List<Point>();
            int s = height / 6; //scale factor
            Pen pen = null;
            Brush brush = null;
            foreach (Point p in arrow)
            {
                l.Add(new Point(xpos + p.X * s, ypos + p.Y * s));
            }

            brush = new SolidBrush(enabled ? m_ArrowColor : m_DisabledArrowColor);
            gr.FillPolygon(brush, l.ToArray());
            brush.Dispose();
            brush = null;

            // The border is drawn after the fill so that it stays on top of the filled arrow.
            pen = new Pen(m_ArrowBorderColor, m_ArrowBorderWidth);
            gr.DrawPolygon(pen, l.ToArray());
            pen.Dispose();
            pen = null;
        }

        /// <summary>
        /// Scales points by the full height and only fills, with no border. For example, height 5
        /// maps point (1,-1) at origin (x,y) to (x+5,y-5).
        /// </summary>
        private void DrawArrow(Graphics gr, List<Point> arrow, Color color, int xpos, int ypos, int height)
        {
            List<Point> l = new List<Point>();
            int s = height;//scale factor
            Brush brush = null;
            foreach (Point p in arrow)
            {
                l.Add(new Point(xpos + p.X * s, ypos + p.Y * s));
            }
            brush = new SolidBrush(color);
            gr.FillPolygon(brush, l.ToArray());
            brush.Dispose();
            brush = null;
        }
        #endregion

        /// <summary>
        /// Function to handle any repainting of the control
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            // Both the marker and the zero position are mapped through switch1's drawing area, so
            // they share one scale.
            Rectangle r1 = this.ctrlMeasurementSwitch1.GetDrawingArea();

            // Nothing is drawn while offline or when switch1 returns an empty area; base.OnPaint
            // still runs in either case.
            if (m_Online && r1 != Rectangle.Empty)
            {
                Point offset = this.ctrlMeasurementSwitch1.GetDrawinAreaOffset();
                // GetPosition returns a position within switch1's area; adding offset.X shifts it
                // into the coordinates this Graphics uses.
                int x1 = this.ctrlMeasurementSwitch1.GetPosition(m_Distance + m_MeasurementOffset, r1) + offset.X;
                
                //draw grey bar
                using (Pen p = new Pen(Color.FromArgb(100, 120, 178)))
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(0xE6, 0xEA, 0xEC)))
                    {
                        // The grey marker is 15 pixels wide and 50 pixels high, with its left edge
                        // at the measured position.
                        Rectangle l = new Rectangle(x1, 0, 15, 50);
                        gr.FillRectangle(brush, l);
                        gr.DrawRectangle(p, l);
                    }
                }

                //draw green bar from zero
                int x0 = this.ctrlMeasurementSwitch1.GetPosition(0.0F, r1) + offset.X;
                // x0 is the pixel position of value 0. The three fills that follow all lie left of
                // it: green from x0-25 to x0-10, slate from x0-10 to x0, and an 11x11 square at
                // x0-18 below them starting at y 51.
                using (Brush brush = new SolidBrush(Color.FromArgb(0x00, 0xA5, 0x87)))
                {
                    gr.FillRectangle(brush, new Rectangle(x0 - 25, 0, 15, 51));
                }

                using (Brush brush = new SolidBrush(Color.FromArgb(0x64, 0x78, 0x89)))
                {
                    gr.FillRectangle(brush, new Rectangle(x0 - 10, 0, 10, 51));
                }

                using (Brush brush = new SolidBrush(Color.FromArgb(0xB5, 0xC0, 0xCB)))
                {
                    gr.FillRectangle(brush, new Rectangle(x0 - 18, 51, 11, 11));
                }

                // Arrowheads are drawn only when the marker is at least 5 pixels right of zero.
                // For example, x0 = 40 and x1 = 43 draws only the horizontal line, and when x1 is
                // left of x0 only the vertical line is drawn.
                if (x1 - x0 >= 5)
                {
                    DrawHelper.DrawArrow(gr, DrawHelper.LeftArrow, Color.Red, x0, 21, 5);
                    DrawHelper.DrawArrow(gr, DrawHelper.RightArrow, Color.Red, x1, 21, 5);
                }

                // The vertical line's end y adds switch1's area bottom (r1.Top + r1.Height) and
                // offset.Y to switch2.Top, so it runs from the top strip down across the switch
                // panels.
                using (Pen p = new Pen(Color.Red, 2))
                {
                    if (x1 - x0 > 0)
                    {
                        // horizontal red line
                        gr.DrawLine(p, x0, 21, x1, 21);
                    }
                    // vertical red line
                    gr.DrawLine(p, x1, 0, x1, ctrlMeasurementSwitch2.Top + offset.Y +  r1.Top + r1.Height);
                }
            }
            // Runs after the overlay, so anything the base class or Paint handlers draw lands on
            // top of it.
            base.OnPaint(e);
        }

        /// <summary>
        /// Function to handle the initial loading of the screen 
        /// </summary>
        protected override void OnInitialised()
        {
            base.OnInitialised();
            //link to plugin variables
            if (this.VariableName != "")
            {
                this.DisplayManager.AddUIDataItem(this.Dataset, this.VariableName, this.UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Value });
            }
            // The offset variable is registered even when VariableName is empty; both
            // registrations share one handler and are told apart by name.
            this.DisplayManager.AddUIDataItem(this.Dataset, this.m_MeasurementOffsetVariable, this.UIDatatItem_Update, new enumVarAttribute[] { enumVarAttribute.Value });
        }

        /// <summary>
        /// Function to handle when property values are updated
        /// </summary>
        /// <param name="item"></param>
        /// <param name="attribute"></param>
        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    // Re-posts the call asynchronously to the UI thread, where the else branch
                    // handles it.
                    BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(this.UIDatatItem_Update), new Object[] { item, attribute });
                }
                else
                {
                    Boolean repaint = false;
                    // If both names are equal the distance branch wins; an item that matches
                    // neither name is ignored without a repaint.
                    if (item.VariableName == this.VariableName)
                    {
                        // Convert.ToSingle turns a null value into 0 and throws on a value it
                        // cannot convert.
                        m_Distance = Convert.ToSingle(item.Value); //Measured Value
                        repaint = true;
                    }
                    else if (item.VariableName == this.m_MeasurementOffsetVariable)
                    {
                        m_MeasurementOffset = Convert.ToSingle(item.Value);
                        repaint = true;
                    }

                    if (repaint)
                    {
                        this.Invalidate();
                    }
                }
            }
        }

        protected override void OnDatasetChanged()
        {
            base.OnDatasetChanged();

            // Keeps both children on this control's Dataset every time it changes.
            ctrlMeasurementSwitch1.Dataset = Dataset;
            ctrlMeasurementSwitch2.Dataset = Dataset;
        }

        protected override void OnScopeChanged()
        {
            base.OnScopeChanged();

            // Keeps both children on this control's Scope every time it changes.
            ctrlMeasurementSwitch1.Scope = Scope;
            ctrlMeasurementSwitch2.Scope = Scope;
        }

 
        /// <summary>
        /// Property - the maximum value which the maximum draws to
        /// </summary>
        [DefaultValue("")]
        public string MeasurementRangeMaxVariable
        {
            get
            {
                return ctrlMeasurementSwitch1.MeasurementRangeMaxVariable;
            }
            set
            {
                // Both switches get the same range so they draw on one scale; the getter reads
                // only switch1.
                ctrlMeasurementSwitch1.MeasurementRangeMaxVariable = value;
                ctrlMeasurementSwitch2.MeasurementRangeMaxVariable = value;
            }
        }

        /// <summary>
        /// Property - sets the minimum value which the graph draws to
        /// </summary>
        [DefaultValue("")]
        public string MeasurementRangeMinVariable
        {
            get
            {
                return ctrlMeasurementSwitch1.MeasurementRangeMinVariable;
            }
            set
            {
                ctrlMeasurementSwitch1.MeasurementRangeMinVariable = value;
                ctrlMeasurementSwitch2.MeasurementRangeMinVariable = value;
            }
        }

        /// <summary>
        /// Property - gets or sets the measurement offset variable
        /// </summary>
        [DefaultValue("")]
        public string MeasurementOffsetVariable
        {
            get
            {
                return m_MeasurementOffsetVariable;
            }
            set
            {
                // Stored locally to match offset updates in UIDatatItem_Update, and also handed to
                // both switches.
                m_MeasurementOffsetVariable = value;
                ctrlMeasurementSwitch1.MeasurementOffsetVariable = value;
                ctrlMeasurementSwitch2.MeasurementOffsetVariable = value;
            }
        }

        /// <summary>
        ///  Property - Switchmode variable
        /// </summary>
        [DefaultValue("")]
        public string SwitchMode1Variable
        {
            get
            {
                return ctrlMeasurementSwitch1.SwitchModeVariable;
            }
            set
            {
                // Properties ending in 1 configure switch1 only and those ending in 2 configure
                // switch2 only.
                ctrlMeasurementSwitch1.SwitchModeVariable = value;
            }
        }

        /// <summary>
        /// Property - gets or sets the name of the variable for the switch mode
        /// </summary>
        [DefaultValue("")]
        public string SwitchMode2Variable
        {
            get
            {
                return ctrlMeasurementSwitch2.SwitchModeVariable;
            }
            set
            {
                ctrlMeasurementSwitch2.SwitchModeVariable = value;
            }
        }

        /// <summary>
        /// Property - gets or sets the name of the setpoint variable 1
        /// </summary>
        [DefaultValue("")]
        public string SetPoint11Variable
        {
            get
            {
                // In SetPointXYVariable, X selects the setpoint on the switch and Y selects the
                // switch; for example, SetPoint12Variable maps to switch2.SetPoint1Variable.
                return ctrlMeasurementSwitch1.SetPoint1Variable;
            }
            set
            {
                ctrlMeasurementSwitch1.SetPoint1Variable = value;
            }
        }

        /// <summary>
        /// Property - Sets the variable name for the 2nd setpoint
        /// </summary>
        [DefaultValue("")]
        public string SetPoint12Variable
        {
            get
            {
                return ctrlMeasurementSwitch2.SetPoint1Variable;
            }
            set
            {
                ctrlMeasurementSwitch2.SetPoint1Variable = value;
            }
        }

        /// <summary>
        /// Property - Gets or Sets the variable name for the setpoint 2 (switch 1)
        /// </summary>
        [DefaultValue("")]
        public string SetPoint21Variable
        {
            get
            {
                return ctrlMeasurementSwitch1.SetPoint2Variable;
            }
            set
            {
                ctrlMeasurementSwitch1.SetPoint2Variable = value;
            }
        }

        /// <summary>
        /// Property - Gets or sets the variable name for the setpoint 2 (switch 2)
        /// </summary>
        [DefaultValue("")]
        public string SetPoint22Variable
        {
            get
            {
                return ctrlMeasurementSwitch2.SetPoint2Variable;
            }

            set
            {
                ctrlMeasurementSwitch2.SetPoint2Variable = value;
            }
        }

        /// <summary>
        /// Property - Variable name for the switch's polarity (NPN or PNP)
        /// </summary>
        [DefaultValue("")]
        public string Polarity1Variable
        {
            get
            {
                return ctrlMeasurementSwitch1.PolarityVariable;
            }
            set
            {
                ctrlMeasurementSwitch1.PolarityVariable = value;
            }
        }

        /// <summary>
        /// Property - Variable name for the switch's polarity (NPN or PNP)
        /// </summary>
        [DefaultValue("")]
        public string Polarity2Variable
        {
            get
            {
                return ctrlMeasurementSwitch2.PolarityVariable;
            }
            set
            {
                ctrlMeasurementSwitch2.PolarityVariable = value;
            }
        }

        /// <summary>
        /// Property - the variable which is the offset for the delay (delay = teach position + offset
        /// </summary>
        [DefaultValue("")]
        public string SetPointOffset1Variable
        {
            get
            {
                return ctrlMeasurementSwitch1.SetPointOffsetVariable;
            }
            set
            {
                ctrlMeasurementSwitch1.SetPointOffsetVariable = value;
            }
        }

        /// <summary>
        /// Property - the variable which is the offset for the delay (delay = teach position + offset
        /// </summary>
        [DefaultValue("")]
        public string SetPointOffset2Variable
        {
            get
            {
                return ctrlMeasurementSwitch2.SetPointOffsetVariable;
            }

            set
            {
                ctrlMeasurementSwitch2.SetPointOffsetVariable = value;
            }
        }

        /// <summary>
        /// Property - function to set the locking variable name for the switch setting pane (ssc)
        /// </summary>
        [DefaultValue("")]
        public string SSC1VariableName
        {
            get
            {
                return ctrlMeasurementSwitch1.SSCVariableName;
            }
            set
            {
                ctrlMeasurementSwitch1.SSCVariableName = value;
            }
        }

        /// <summary>
        /// Property - function to set the locking variable name for the switch setting pane (ssc)
        /// </summary>
        [DefaultValue("")]
        public string SSC2VariableName
        {
            get
            {
                return ctrlMeasurementSwitch2.SSCVariableName;
            }
            set
            {
                ctrlMeasurementSwitch2.SSCVariableName = value;
            }
        }

        /// <summary>
        /// Function to process any change in communcation status (online/offline)
        /// </summary>
        /// <param name="connected"></param>
        protected override void OnConnectionStatusChange(bool connected)
        {
            // The flag set here is the only thing that decides whether OnPaint draws the overlay.
            base.OnConnectionStatusChange(connected);
            // A repaint is requested so the overlay appears or vanishes at once.
            m_Online = connected;
            Invalidate();
        }
    }
}
