/*
 * Draws a horizontal gauge: a gray frame holding a coloured bar whose length is Value's share of
 * the range from MinValue to MaxValue. Each property setter invalidates the control, so the next
 * OnPaint redraws the bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELBERO.PF.BaseUi.UI.Controls
{
    /// <summary>
    /// A horizontal bar showing Value between MinValue and MaxValue.
    /// </summary>
    public class ctrlGauge : UserControl
    {
        private int m_MinValue;
        private int m_MaxValue = 100;
        private int m_Value;
        private Color m_BarColor = Color.Green;

        public ctrlGauge()
        {
            // ResizeRedraw repaints on every size change, because the bar length is computed from
            // Width.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color BarColor
        {
            get { return m_BarColor; }
            set { m_BarColor = value; Invalidate(); }
        }

        public int MinValue
        {
            get { return m_MinValue; }
            set { m_MinValue = value; Invalidate(); }
        }

        public int MaxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; Invalidate(); }
        }

        /// <summary>The value; values outside the range are drawn at its ends.</summary>
        public int Value
        {
            get { return m_Value; }
            set { m_Value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle frame = new Rectangle(0, 0, Width - 1, Height - 1);
            // Working in long keeps the subtraction from overflowing. A span of at least 1 avoids
            // a division by zero when MaxValue is not above MinValue.
            long span = Math.Max(1L, (long)m_MaxValue - m_MinValue);
            long part = Math.Min(span, Math.Max(0L, (long)m_Value - m_MinValue));
            // With Width 101, a range of 0 to 100 and Value 50, frame.Width is 100, so the bar is
            // 99 * 50 / 100 = 49 pixels wide. A control narrower than three pixels gets no bar.
            int width = (int)((frame.Width - 1) * part / span);
            if (width > 0)
            {
                using (Brush bar = new SolidBrush(m_BarColor))
                {
                    e.Graphics.FillRectangle(bar, 1, 1, width, frame.Height - 1);
                }
            }
            e.Graphics.DrawRectangle(Pens.Gray, frame);
        }
    }
}
