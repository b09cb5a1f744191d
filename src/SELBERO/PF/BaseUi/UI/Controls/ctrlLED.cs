using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SELBERO.DTM.General;

namespace SELBERO.PF.BaseUi.UI.Controls
{
    /// <summary>
    /// A lamp. Value 0 is off; without a fixed colour the values 1 (warning, yellow), 2 (ok,
    /// green) and 5 (error, red) are states; with FixColor every other value lights the lamp in
    /// that colour. With a VariableName the lamp shows the variable's value.
    /// </summary>
    public class ctrlLED : BaseVariableControl
    {
        /// <summary>Fixed colours of a lamp (values of FixColor).</summary>
        public static class LEDColor
        {
            public const int None = 0;
            public const int Orange = 1;
            public const int Red = 2;
        }

        private int m_Value;
        private Dictionary<int, Color[]> m_Colors = new Dictionary<int, Color[]>();

        public ctrlLED()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            SetColorValue(0, Color.Gainsboro, Color.Gray);
            SetColorValue(1, Color.Yellow, Color.Goldenrod);
            SetColorValue(2, Color.LimeGreen, Color.DarkGreen);
            SetColorValue(5, Color.Red, Color.DarkRed);
            DrawBorder = true;
        }

        /// <summary>The colour the lamp lights in for any value but 0; None uses the state colours.</summary>
        public int FixColor { get; set; }

        public bool GradientFill { get; set; }

        public bool InvertedBorder { get; set; }

        /// <summary>True for a rectangular lamp, else round.</summary>
        public bool Rectangular { get; set; }

        public bool DrawBorder { get; set; }

        /// <summary>The state of the lamp.</summary>
        public int Value
        {
            get { return m_Value; }
            set
            {
                m_Value = value;
                Invalidate();
            }
        }

        /// <summary>Sets the fill colour and the border colour of a state value.</summary>
        public void SetColorValue(int value, Color fill, Color border)
        {
            m_Colors[value] = new Color[] { fill, border };
            Invalidate();
        }

        protected override void OnInitialised()
        {
            base.OnInitialised();
            if (VariableName != "")
            {
                DisplayManager.AddUIDataItem(Dataset, VariableName, UIDataItem_Update, enumVarAttribute.Value);
            }
        }

        private void UIDataItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (!VariableControlHelper.OnUiThread(this, delegate { UIDataItem_Update(item, attribute); }))
            {
                return;
            }
            Value = ToolFunctions.ToInt(item.Value);
        }

        private Color[] CurrentColors()
        {
            Color[] colors;
            if (m_Value != 0 && FixColor != LEDColor.None)
            {
                return FixColor == LEDColor.Red ? m_Colors[5] : new Color[] { Color.Orange, Color.DarkOrange };
            }
            return m_Colors.TryGetValue(m_Value, out colors) ? colors : m_Colors[0];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color[] colors = CurrentColors();
            Rectangle r = new Rectangle(1, 1, Width - 3, Height - 3);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush fill = GradientFill ? (Brush)new LinearGradientBrush(r, Color.White, colors[0], 45f) : new SolidBrush(colors[0]))
            using (Pen border = new Pen(InvertedBorder ? colors[0] : colors[1]))
            {
                if (Rectangular)
                {
                    e.Graphics.FillRectangle(fill, r);
                    if (DrawBorder)
                    {
                        e.Graphics.DrawRectangle(border, r);
                    }
                }
                else
                {
                    e.Graphics.FillEllipse(fill, r);
                    if (DrawBorder)
                    {
                        e.Graphics.DrawEllipse(border, r);
                    }
                }
            }
            base.OnPaint(e);
        }
    }
}
