/*
 * A composite WinForms control that shows a switch-mode strip with two set-point value labels, one
 * above and one below it, plus unit labels and an LED. On initialisation it registers with
 * DisplayManager for online updates of the resolution factor, the measurement range bounds and
 * both set points. UIDatatItem_Update moves each update onto the UI thread, passes the value to
 * ctrlSwitchMode, moves the matching label and invalidates. OnPaint takes the measurement area
 * from ctrlSwitchMode, caches it in m_DrawArea and draws a dotted line from each visible label
 * across the strip. The variable-name properties must be set before OnInitialised runs, because
 * registration reads them at that point.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SELBERO.BaseUI.General;
using SELBERO.PF.R200Prt.Dtm;

#endregion

namespace SELBERO.PF.R200Prt.UI.Controls
{
    [ComVisible(false)]
    public class ctrlMeasurementSwitch : BaseVariableControl
    {
        private const int CRADIUS = 4;

        private System.ComponentModel.Container components;
        private SELBERO.PF.BaseUi.UI.Controls.ctrlLED ctrlLED;
        private ctrlSwitchMode ctrlSwitchMode;
        private BaseLabel lblSwitch1;
        private BaseLabel lblSwitch2;
        private BaseLabel lblCSwitch1Unit;
        private BaseLabel lblCSwitch2Unit;

        //PropertyErgänzungen
        private Color m_LineColor = Color.FromArgb(127, 152, 165);
        /// <summary>
        /// Pen width, in pixels, of the dotted set-point lines drawn in OnPaint.
        /// </summary>
        private int m_LineWidth = 2;
        /// <summary>
        /// Range bounds are kept as whole numbers (Convert.ToInt32) and are 0 until the first
        /// online update arrives; both are always sent to the strip together.
        /// </summary>
        private int m_MeasurementRangeMax;
        /// <summary>
        /// Variable names are registered with DisplayManager in OnInitialised and are compared
        /// against incoming item names in UIDatatItem_Update.
        /// </summary>
        private string m_MeasurementRangeMaxVariable = string.Empty;
        private int m_MeasurementRangeMin;
        private string m_MeasurementRangeMinVariable = string.Empty;
        private string m_SetPoint1Variable = string.Empty;
        private string m_SetPoint2Variable = string.Empty;
        private float m_SetPoint1;
        private float m_SetPoint2;

        /// <summary>
        /// Stays empty until the first OnPaint; UpdateSwitchPosition1/2 do nothing while it is
        /// empty.
        /// </summary>
        private Rectangle m_DrawArea = Rectangle.Empty;
        /// <summary>
        /// The default resolution factor of 10 matches the default format: 10 is greater than 1,
        /// giving "0.0", and the loop stops because 10 is not greater than 10.
        /// </summary>
        private int m_ResFactor = 10;
        private string m_FormatStr = "0.0";

        public ctrlMeasurementSwitch()
        {
            InitializeComponent();
            // User-painted and double-buffered so that the labels and dotted lines redraw without
            // flicker; the control itself never takes focus.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Puts the set-point labels at the top of the sibling z-order, so they stay visible
            // when they slide sideways over the unit labels on the same rows.
            lblSwitch1.BringToFront();
            lblSwitch2.BringToFront();

            lblSwitch1.BackColor = SELBERO.PF.BaseUi.General.UiConsts.CCOLOR_READONLY;
            lblSwitch2.BackColor = SELBERO.PF.BaseUi.General.UiConsts.CCOLOR_READONLY;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the upper labels sit on row y=0 and the lower labels on row y=72. The
        /// strip spans x 14 to 289 at y 28, and the LED sits to the right at x 314.
        /// </summary>
        private void InitializeComponent()
        {
            lblCSwitch2Unit = new BaseLabel();
            lblCSwitch1Unit = new BaseLabel();
            lblSwitch2 = new BaseLabel();
            lblSwitch1 = new BaseLabel();
            ctrlLED = new SELBERO.PF.BaseUi.UI.Controls.ctrlLED();
            this.ctrlSwitchMode = new ctrlSwitchMode();
            SuspendLayout();
            // 
            // lblCSwitch2Unit
            // 
            lblCSwitch2Unit.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            lblCSwitch2Unit.LabelFormat = "";
            lblCSwitch2Unit.LabelType =
                SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PresentationOnly;
            lblCSwitch2Unit.Location = new Point(301, 72);
            lblCSwitch2Unit.Name = "lblCSwitch2Unit";
            lblCSwitch2Unit.ReadonlyHandlingMode =
                SELBERO.BaseUI.enumReadonlyHandlingMode.None;
            lblCSwitch2Unit.Size = new Size(41, 20);
            lblCSwitch2Unit.TabIndex = 100;
            lblCSwitch2Unit.Text = "mm";
            lblCSwitch2Unit.TextAlign = ContentAlignment.MiddleCenter;
            lblCSwitch2Unit.UseHandling = true;
            lblCSwitch2Unit.UseValidity = false;
            lblCSwitch2Unit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // lblCSwitch1Unit
            // 
            lblCSwitch1Unit.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            lblCSwitch1Unit.LabelFormat = "";
            lblCSwitch1Unit.LabelType =
                SELBERO.BaseUI.GenericControl.EnumBaseLabelType.PresentationOnly;
            lblCSwitch1Unit.Location = new Point(301, 0);
            lblCSwitch1Unit.Name = "lblCSwitch1Unit";
            lblCSwitch1Unit.ReadonlyHandlingMode =
                SELBERO.BaseUI.enumReadonlyHandlingMode.None;
            lblCSwitch1Unit.Size = new Size(41, 20);
            lblCSwitch1Unit.TabIndex = 99;
            lblCSwitch1Unit.Text = "mm";
            lblCSwitch1Unit.TextAlign = ContentAlignment.MiddleCenter;
            lblCSwitch1Unit.UseHandling = true;
            lblCSwitch1Unit.UseValidity = false;
            lblCSwitch1Unit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // lblSwitch2
            // 
            lblSwitch2.BorderStyle = BorderStyle.FixedSingle;
            lblSwitch2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            lblSwitch2.LabelFormat = "0.0";
            lblSwitch2.LabelType = EnumBaseLabelType.Analog;
            lblSwitch2.Location = new Point(0, 72);
            lblSwitch2.Name = "lblSwitch2";
            lblSwitch2.ReadonlyHandlingMode =
                SELBERO.BaseUI.enumReadonlyHandlingMode.None;
            lblSwitch2.Size = new Size(50, 21);
            lblSwitch2.TabIndex = 98;
            lblSwitch2.Text = "9999,9";
            lblSwitch2.TextAlign = ContentAlignment.MiddleCenter;
            lblSwitch2.UseHandling = true;
            lblSwitch2.UseValidity = false;
            lblSwitch2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // lblSwitch1
            // 
            lblSwitch1.BorderStyle = BorderStyle.FixedSingle;
            lblSwitch1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            lblSwitch1.LabelFormat = "0.0";
            lblSwitch1.LabelType = EnumBaseLabelType.Analog;
            lblSwitch1.Location = new Point(0, 0);
            lblSwitch1.Name = "lblSwitch1";
            lblSwitch1.ReadonlyHandlingMode =
                SELBERO.BaseUI.enumReadonlyHandlingMode.None;
            lblSwitch1.Size = new Size(50, 21);
            lblSwitch1.TabIndex = 97;
            lblSwitch1.Text = "9999,9";
            lblSwitch1.TextAlign = ContentAlignment.MiddleCenter;
            lblSwitch1.UseHandling = true;
            lblSwitch1.UseValidity = false;
            lblSwitch1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.None;
            // 
            // ctrlLED
            // 
            ctrlLED.BackColor = Color.Transparent;
            ctrlLED.FixColor = SELBERO.PF.BaseUi.UI.Controls.ctrlLED.LEDColor.Orange;
            ctrlLED.GradientFill = false;
            ctrlLED.InvertedBorder = true;
            ctrlLED.Location = new Point(314, 28);
            ctrlLED.Margin = new Padding(3, 2, 3, 2);
            ctrlLED.Name = "ctrlLED";
            ctrlLED.Rectangular = true;
            ctrlLED.Size = new Size(15, 37);
            ctrlLED.TabIndex = 10;
            ctrlLED.Value = 0;
            // 
            // ctrlSwitchMode
            // 
            this.ctrlSwitchMode.BackColor = Color.Transparent;
            this.ctrlSwitchMode.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.ctrlSwitchMode.Location = new Point(14, 28);
            this.ctrlSwitchMode.Margin = new Padding(3, 2, 3, 2);
            this.ctrlSwitchMode.Name = "ctrlSwitchMode";
            this.ctrlSwitchMode.Size = new Size(275, 37);
            this.ctrlSwitchMode.TabIndex = 11;
            this.ctrlSwitchMode.UseValidity = true;
            // 
            // ctrlMeasurementSwitch
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblCSwitch2Unit);
            Controls.Add(lblCSwitch1Unit);
            Controls.Add(lblSwitch2);
            Controls.Add(this.ctrlSwitchMode);
            Controls.Add(ctrlLED);
            Controls.Add(lblSwitch1);
            Margin = new Padding(3, 2, 3, 2);
            Name = "ctrlMeasurementSwitch";
            Size = new Size(345, 93);
            ResumeLayout(false);
        }

        /// <summary>
        /// Centres the upper label on SetPoint1's x position. GetXPosition returns strip
        /// coordinates, so ctrlSwitchMode.Left is added. Example: Left 14, xpos 100, width 50 gives
        /// 14+100-25 = 89.
        /// </summary>
        private void UpdateSwitchPosition1()
        {
            if (m_DrawArea != Rectangle.Empty)
            {
                int xpos = ctrlSwitchMode.GetXPosition(
                    SELBERO.PF.R200Prt.General.enumSwitchXPoint.SetPoint1,
                    m_DrawArea, false);
                lblSwitch1.Left = ctrlSwitchMode.Left + xpos - lblSwitch1.Width/2;
            }
        }

        /// <summary>
        /// Does the same as UpdateSwitchPosition1 for the lower label and SetPoint2.
        /// </summary>
        private void UpdateSwitchPosition2()
        {
            if (m_DrawArea != Rectangle.Empty)
            {
                int xpos = ctrlSwitchMode.GetXPosition(
                    SELBERO.PF.R200Prt.General.enumSwitchXPoint.SetPoint2,
                    m_DrawArea, false);
                lblSwitch2.Left = ctrlSwitchMode.Left + xpos - lblSwitch2.Width/2;
            }
        }

        /// <summary>
        /// Fills a band from xpos1 to xpos2 at the given height; the width is simply xpos2 - xpos1.
        /// </summary>
        private void DrawBar(Graphics gr, Color color, int xpos1, int xpos2,
                             int ypos, int height, Rectangle drawarea)
        {
            Brush brush = new SolidBrush(color);
            int width = xpos2 - xpos1;
            gr.FillRectangle(brush, xpos1, ypos, width, height);
            brush.Dispose();
            brush = null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            // Must be read before m_DrawArea is overwritten below, otherwise the first paint could
            // not be detected.
            bool firstPaint = (m_DrawArea == Rectangle.Empty);
            Pen pen = null;

            // The area is recomputed on every paint from the current Graphics, so the cache always
            // reflects the latest layout.
            Rectangle drawArea = ctrlSwitchMode.GetMeasurementArea(gr);
            m_DrawArea = drawArea;

            // Position updates that arrived before the first paint were skipped because the area
            // was empty, so the labels are placed here once.
            if (firstPaint == true)
            {
                UpdateSwitchPosition1();
                UpdateSwitchPosition2();
            }

            //Linie zeichnen
            pen = new Pen(m_LineColor, m_LineWidth);
            pen.DashStyle = DashStyle.Dot;

            //Sollwertlinie1 zeichnen
            if (lblSwitch1.Visible == true)
            {
                // Converts the strip-relative x position into this control's coordinates.
                int xpos = ctrlSwitchMode.GetXPosition(
                    SELBERO.PF.R200Prt.General.enumSwitchXPoint.SetPoint1,
                    drawArea, false) + ctrlSwitchMode.Left;

                // Runs from the bottom edge of the upper label down to the bottom of the strip, so
                // the line crosses the whole strip.
                gr.DrawLine(pen, xpos,
                            lblSwitch1.Top + lblSwitch1.Height,
                            xpos,
                            ctrlSwitchMode.Top + ctrlSwitchMode.Height);
            }

            //Sollwertlinie2 zeichnen
            if (lblSwitch2.Visible == true)
            {
                int xpos = ctrlSwitchMode.GetXPosition(
                    SELBERO.PF.R200Prt.General.enumSwitchXPoint.SetPoint2,
                    drawArea, false) + ctrlSwitchMode.Left;

                // Runs from the top edge of the lower label up to the top of the strip.
                gr.DrawLine(pen, xpos,
                            lblSwitch2.Top,
                            xpos,
                            ctrlSwitchMode.Top);
            }

            pen.Dispose();
            pen = null;

            // The base paint runs after the custom drawing.
            base.OnPaint (e);
        }

        #region Overridacle Methods

        /// <summary>
        /// All five registrations use the same handler, which tells them apart only by
        /// VariableName. The names are read now, so a name changed later is not registered again.
        /// </summary>
        protected override void OnInitialised()
        {
            base.OnInitialised();

            // Register on Display manager to be notified if some data has changed
            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online,
                                         VAR.VarResolutionFactor.ToString(),
                                         UIDatatItem_Update,
                                         new enumVarAttribute[1]);

            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online,
                                         m_MeasurementRangeMaxVariable,
                                         UIDatatItem_Update,
                                         new enumVarAttribute[1]);
            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online,
                                         m_MeasurementRangeMinVariable,
                                         UIDatatItem_Update,
                                         new enumVarAttribute[1]);

            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online,
                                         m_SetPoint1Variable,
                                         UIDatatItem_Update,
                                         new enumVarAttribute[1]);

            DisplayManager.AddUIDataItem(SELBERO.BaseUI.enumDataset.Online,
                                         m_SetPoint2Variable,
                                         UIDatatItem_Update,
                                         new enumVarAttribute[1]);
        }

        /// <summary>
        /// Can be called from a non-UI thread. In that case it reposts itself with BeginInvoke and
        /// returns. Updates that arrive after disposal are ignored.
        /// </summary>
        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (IsDisposed == false)
            {
                if (InvokeRequired == true)
                {
                    BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update),
                                item, attribute);
                } else
                {
                    bool refresh = false;
                    bool updateposition1 = false;
                    bool updateposition2 = false;

                    // Check if the changed vartiable is of interest for us
                    if (item.VariableName == VAR.VarResolutionFactor.ToString())
                    {
                        // The format is rebuilt only when the factor changes. Up to 1 gives "0".
                        // Above 1 it starts at "0.0" and adds one "0" per further division by 10,
                        // e.g. 100 gives "0.00" and 1000 gives "0.000".
                        if (((int) item.Value) != m_ResFactor)
                        {
                            int resolution = ((int) item.Value);
                            m_ResFactor = resolution;

                            m_FormatStr = "0";
                            if (resolution > 1)
                            {
                                m_FormatStr += ".0";
                                while (resolution > 10)
                                {
                                    resolution = resolution/10;
                                    m_FormatStr += "0";
                                }
                            }

                            // Only the labels receive the new format here; no repositioning or
                            // refresh flag is set for this branch.
                            lblSwitch1.LabelFormat = m_FormatStr;
                            lblSwitch2.LabelFormat = m_FormatStr;
                        }
                    }
                    else if (item.VariableName == m_MeasurementRangeMaxVariable)
                    {
                        // Because this is an else-if chain, a name shared by two bound variables
                        // is handled only by the first matching branch.
                        m_MeasurementRangeMax =
                            Convert.ToInt32(item.Value);
                        // The strip always gets the current min and max as a pair, so both labels
                        // must be repositioned afterwards.
                        ctrlSwitchMode.SetMeasurementRange(m_MeasurementRangeMin,
                                                            m_MeasurementRangeMax);
                        refresh = true;
                        updateposition1 = updateposition2 = true;
                    }
                    else if (item.VariableName == m_MeasurementRangeMinVariable)
                    {
                        m_MeasurementRangeMin =
                            Convert.ToInt32(item.Value);
                        ctrlSwitchMode.SetMeasurementRange(m_MeasurementRangeMin,
                                                            m_MeasurementRangeMax);
                        refresh = true;
                        updateposition1 = updateposition2 = true;
                    }
                    else if (item.VariableName == m_SetPoint1Variable)
                    {
                        m_SetPoint1 =
                            Convert.ToSingle(item.Value);

                        // The strip gets the new value before the label is moved, so GetXPosition
                        // already uses it.
                        ctrlSwitchMode.SetSetPoint1(m_SetPoint1);

                        updateposition1 = true;
                        refresh = true;
                    }
                    else if (item.VariableName == m_SetPoint2Variable)
                    {
                        m_SetPoint2 =
                            Convert.ToSingle(item.Value);

                        ctrlSwitchMode.SetSetPoint2(m_SetPoint2);

                        updateposition2 = true;
                        refresh = true;
                    }

                    // Repositioning happens after the strip has been updated, and before
                    // Invalidate redraws the dotted lines at the same x positions.
                    if (updateposition1 == true)
                    {
                        UpdateSwitchPosition1();
                    }

                    if (updateposition2 == true)
                    {
                        UpdateSwitchPosition2();
                    }

                    if (refresh == true)
                    {
                        Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// The dataset is passed to every data-bound child, but not to the unit labels.
        /// </summary>
        protected override void OnDatasetChanged()
        {
            base.OnDatasetChanged();

            ctrlSwitchMode.Dataset = Dataset;
            ctrlLED.Dataset = Dataset;
            lblSwitch1.Dataset = Dataset;
            lblSwitch2.Dataset = Dataset;
        }

        /// <summary>
        /// Only the strip receives the scope.
        /// </summary>
        protected override void OnScopeChanged()
        {
            base.OnScopeChanged();

            ctrlSwitchMode.Scope = Scope;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The bottom edge of the lower label: 72 + 21 = 93, which equals the designed control
        /// height.
        /// </summary>
        public int OriginalHeight
        {
            get { return (lblSwitch2.Top + lblSwitch2.Height); }
        }

        /// <summary>
        /// The setter keeps a local copy for registration and comparison, and passes the name on to
        /// the strip.
        /// </summary>
        [DefaultValue("")]
        public string MeasurementRangeMaxVariable
        {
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
        public string SwitchModeVariable
        {
            get { return ctrlSwitchMode.SwitchModeVariable; }
            set { ctrlSwitchMode.SwitchModeVariable = value; }
        }


        /// <summary>
        /// Also binds the upper value label and its unit label to the same variable, so they
        /// display the set point directly.
        /// </summary>
        [DefaultValue("")]
        public string SetPoint1Variable
        {
            get { return m_SetPoint1Variable; }
            set
            {
                m_SetPoint1Variable = value;
                ctrlSwitchMode.SetPoint1Variable = value;
                
                lblSwitch1.VariableName = value;
                lblCSwitch1Unit.VariableName = value;
            }
        }

        /// <summary>
        /// Also binds the lower value label and its unit label to the same variable.
        /// </summary>
        [DefaultValue("")]
        public string SetPoint2Variable
        {
            get { return m_SetPoint2Variable; }
            set
            {
                m_SetPoint2Variable = value;
                ctrlSwitchMode.SetPoint2Variable = value;

                lblSwitch2.VariableName = value;
                lblCSwitch2Unit.VariableName = value;
            }
        }

        [DefaultValue("")]
        public string PolarityVariable
        {
            get { return ctrlSwitchMode.PolarityVariable; }
            set { ctrlSwitchMode.PolarityVariable = value; }
        }

        [DefaultValue("")]
        public string SetPointOffsetVariable
        {
            get { return ctrlSwitchMode.SetPointOffsetVariable; }
            set { ctrlSwitchMode.SetPointOffsetVariable = value; }
        }

        [DefaultValue("")]
        public string MeasurementOffsetVariable
        {
            get { return ctrlSwitchMode.MeasurementOffsetVariable; }
            set { ctrlSwitchMode.MeasurementOffsetVariable = value; }
        }

        /// <summary>
        /// Binds the LED to this variable.
        /// </summary>
        [DefaultValue("")]
        public string SSCVariableName
        {
            get { return ctrlLED.VariableName; }
            set { ctrlLED.VariableName = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the area cached by the last paint, which is Rectangle.Empty before the first
        /// paint.
        /// </summary>
        public Rectangle GetDrawingArea()
        {
            return m_DrawArea;
        }

        /// <summary>
        /// The strip's offset inside this control; add it to strip-relative positions to get
        /// control coordinates.
        /// </summary>
        public Point GetDrawinAreaOffset()
        {
            return new Point(ctrlSwitchMode.Left, ctrlSwitchMode.Top);
        }

        /// <summary>
        /// Passes the call straight to the strip, so the result is relative to the strip, not to
        /// this control.
        /// </summary>
        public int GetPosition(float position, Rectangle drawarea)
        {
            return ctrlSwitchMode.GetPosition(position, drawarea);
        }

        #endregion
    }
}
