/*
 * Draws a register of m_BitRange bits as a row of hex digits and, above it, a row of single bits.
 * It colours the bits of up to three packed fields and of a status area at the right end, decodes
 * the first field as an unsigned number and the second as a signed power of ten, and boxes three
 * text labels that point down at the last bits. Values and label texts arrive through
 * DisplayManager callbacks registered in OnInitialised. UIDatatItem_Update moves them onto the UI
 * thread and stores them, and InternalSetValue repaints only when the bytes really change. Each
 * OnPaint rebuilds the per-bit hit rectangles that OnMouseDown uses to raise BitClicked with the
 * clicked bit's column index.
 */
using SELBERO.BaseUI.Classes;
using SELBERO.DTM.General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELBERO.PF.R200Prt.UI.Controls
{
    /// <summary>
    /// Control that shows one byte-array process value bit by bit. Bit column k, counted from the
    /// left, is bit 7 - k % 8 of byte k / 8, so the most significant bit of byte 0 is column 0.
    /// </summary>
    [ComVisible(false)]
    public class ctrlProcessData : SELBERO.BaseUI.GenericControl.BaseVariableControl
    {
        /// <summary>
        /// Designer container; InitializeComponent adds nothing to it, and Dispose checks it for
        /// null before disposing it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Current raw value, most significant bit of byte 0 first. Null means no value: the hex
        /// and bit rows stay empty, no bit is clickable and the decoded field values are not drawn.
        /// </summary>
        private byte[] m_Value = null;
        /// <summary>
        /// Width in bits of the scale field, which starts right after the measurement field at
        /// column m_BitNumberRange.
        /// </summary>
        private int m_BitScaleRange = 0;
        /// <summary>
        /// Width in bits of the measurement field at columns 0 to m_BitNumberRange - 1. Its bits
        /// are shifted into one uint, so with more than 32 bits the leading ones are shifted out.
        /// </summary>
        private int m_BitNumberRange = 0;
        /// <summary>
        /// Width of the unused field after the scale field; it is only coloured and captioned,
        /// never decoded. A width of zero for any of the three fields skips that field's colour,
        /// tick and caption.
        /// </summary>
        private int m_BitNotUsedRange = 0;
        /// <summary>
        /// Number of non-empty updates of the main variable still to be dropped. The Value setter
        /// sets it to 3, UIDatatItem_Update counts it down, and an empty update resets it to 0.
        /// </summary>
        private int m_IgnoreCount = 0;

        /// <summary>
        /// Names of the variables whose labels become the three box texts; an empty name is never
        /// registered. A non-empty m_VariableValue3 also turns on the third box and the two-cell
        /// status colour.
        /// </summary>
        string m_VariableValue1 = "";
        string m_VariableValue2 = "";
        string m_VariableValue3 = "";
        /// <summary>
        /// Variable names whose labels replace the captions of the measurement, unused and scale
        /// fields.
        /// </summary>
        string m_VariableNumberRange = "";
        string m_VariableNotUsed = "";
        string m_VariableScaleRange = "";

        /// <summary>
        /// Texts drawn in the label boxes and field captions until UIDatatItem_Update replaces them
        /// with the label of the matching variable.
        /// </summary>
        string m_LabelValue1 = "#Value1#";
        string m_LabelValue2 = "#Value2#";
        string m_LabelValue3 = "#Value3#";
        string m_NumberRangeStr = "#MeasurementValue#";
        string m_NotUsedStr = "#NotUsed#";
        string m_ScaleRangeStr = "#Scale#";
        /// <summary>
        /// Total number of bit columns. The hex row uses m_BitRange / 4 columns and the status area
        /// and captions use the last four, so a multiple of 4 keeps the rows aligned.
        /// </summary>
        int m_BitRange = 16;
        /// <summary>
        /// Hit rectangles of the bit-row cells from the last paint, added in column order so that
        /// the list index equals the bit column. The list stays empty while m_Value is null.
        /// </summary>
        List<Rectangle> m_ClickAreaList = new List<Rectangle>();

        public ctrlProcessData()
            : base()
        {
            InitializeComponent();
            // Double buffering, with all painting done in WM_PAINT, keeps the full repaint on
            // every Invalidate from flickering.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region Components Designer generated code
        /// <summary>
        /// Releases the designer container and then the base control; with disposing false only the
        /// base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets DPI auto-scaling from a 96 dpi design and a default size of 576 by 167 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96, 96);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ctrlProcessData";
            this.Size = new System.Drawing.Size(576, 167);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Raised from OnMouseDown with the column index of the clicked bit cell, 0 being the most
        /// significant bit of byte 0.
        /// </summary>
        public event EventHandler<BaseEventArgs<int>> BitClicked;
        /// <summary>
        /// Paints from the bottom up: MSB/LSB captions, hex row, bit row with field and status
        /// colours, field bracket with decoded values, then the label boxes on the right. y holds
        /// the bottom edge of the next row and shrinks as each row is drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            // Cleared on every paint so that the hit rectangles always match the current cell size
            // and value.
            m_ClickAreaList.Clear();

            using (Font f = new Font("Arial", 10.0f))
            {
                // Cell size comes from the text size of two wide letters: the height is the text
                // height and the width the larger of height and width, both rounded, so a digit
                // always fits. The same bitWidth sets every other offset in the layout.
                SizeF siz = g.MeasureString("WZ", f);
                int bitHeight = (int)(siz.Height + 0.5f);
                int bitWidth = (int)((siz.Height > siz.Width? siz.Height : siz.Width) + 0.5f);
                // One StringFormat is reused for every string and disposed by hand at the end of
                // the paint.
                StringFormat fmt = new StringFormat();
                Rectangle rect = Rectangle.Empty;

                using (Font f1 = new Font("Arial", 8.0f, FontStyle.Bold))
                {
                    using (Brush b = new SolidBrush(Color.FromArgb(100, 120, 178)))
                    {
                        fmt.LineAlignment = StringAlignment.Near;
                        fmt.Alignment = StringAlignment.Near;
                        // MSB sits under the left end of the rows and LSB under the right end,
                        // each in a box four cells wide on the bottom bitHeight strip.
                        rect = new Rectangle(0, this.Height - bitHeight, bitWidth * 4, bitHeight);
                        g.DrawString("MSB", f1, b, rect, fmt);

                        fmt.LineAlignment = StringAlignment.Near;
                        fmt.Alignment = StringAlignment.Far;
                        rect = new Rectangle((m_BitRange - 4) * bitWidth, this.Height - bitHeight, bitWidth * 4, bitHeight);
                        g.DrawString("LSB", f1, b, rect, fmt);
                    }
                }

                using (Brush b = new SolidBrush(Color.Black))
                {
                    // y now marks the bottom of the hex row, just above the MSB/LSB strip.
                    int y = this.Height - bitHeight;
                    using (Pen p = new Pen(Color.Black))
                    {
                        byte curValue = 0;
                        string curStr = "";

                        g.DrawLine(p, 0, y, m_BitRange * bitWidth, y);
                        // One separator every four cells frames each hex digit; the loop runs to
                        // m_BitRange / 4 inclusive so the right edge is drawn too.
                        for (int k = 0; k <= m_BitRange / 4; k++)
                        {
                            g.DrawLine(p, k * bitWidth * 4, y, k * bitWidth * 4, y - bitWidth);
                        }

                        fmt.LineAlignment = StringAlignment.Center;
                        fmt.Alignment = StringAlignment.Near;
                        // Row captions start a fifth of a cell to the right of the last column.
                        rect = new Rectangle((m_BitRange) * bitWidth + bitWidth / 5, y - bitWidth, bitWidth * 4, bitWidth);
                        g.DrawString("hex", f, b, rect, fmt);

                        if (null != m_Value)
                        {
                            fmt.LineAlignment = StringAlignment.Center;
                            fmt.Alignment = StringAlignment.Center;
                            // Each hex column covers four bits. Even columns load byte k / 2 and
                            // show GetBitRange(4, 7); odd columns reuse curValue from the even
                            // column before and show GetBitRange(0, 3). Example: byte 0x3C shows 3
                            // in column 0 and C in column 1. Bytes past the end of m_Value read as
                            // 0.
                            for (int k = 0; k < m_BitRange / 4; k++)
                            {
                                rect = new Rectangle(k * bitWidth * 4, y - bitWidth, bitWidth * 4, bitWidth);
                                if (k % 2 == 0)
                                {
                                    if (m_Value.Length > k / 2)
                                    {
                                        curValue = m_Value[k / 2];
                                    }
                                    else
                                    {
                                        curValue = 0;
                                    }
                                    curStr = curValue.GetBitRange(4, 7).ToString("X");
                                }
                                else
                                {
                                    curStr = curValue.GetBitRange(0, 3).ToString("X");
                                }
                                g.DrawString(curStr, f, b, rect, fmt);
                            }
                        }
                        // Moves up to the bit row.
                        y -= bitWidth;

                        // Field backgrounds go left to right: measurement from column 0, scale
                        // after it, unused after that. Example: widths 10, 4 and 2 colour columns
                        // 0-9, 10-13 and 14-15.
                        if (m_BitNumberRange > 0)
                        {
                            using (Brush b1 = new SolidBrush(Color.FromArgb(110, 201, 192)))
                            {
                                g.FillRectangle(b1, new Rectangle(0, y - bitWidth, m_BitNumberRange * bitWidth, bitWidth));
                            }
                        }
                        if (m_BitScaleRange > 0)
                        {
                            using (Brush b1 = new SolidBrush(Color.FromArgb(255, 140, 140)))
                            {
                                g.FillRectangle(b1, new Rectangle(m_BitNumberRange * bitWidth, y - bitWidth, m_BitScaleRange * bitWidth, bitWidth));
                            }
                        }
                        if (m_BitNotUsedRange > 0)
                        {
                            using (Brush b1 = new SolidBrush(Color.FromArgb(100, 120, 137)))
                            {
                                g.FillRectangle(b1, new Rectangle((m_BitNumberRange + m_BitScaleRange) * bitWidth, y - bitWidth, m_BitNotUsedRange * bitWidth, bitWidth));
                            }
                        }
                        // The status colours come from the last byte of m_Value, and only when the
                        // array holds at least m_BitRange / 8 bytes; otherwise the status cells
                        // stay grey.
                        bool isReadable = false;
                        Color color1 = Color.FromArgb(230, 234, 236);
                        if (null != m_Value && m_Value.Length >= m_BitRange / 8)
                        {
                            curValue = m_Value[m_Value.Length - 1];
                            isReadable = true;
                        }

                        // With a third label variable, the two cells at columns m_BitRange - 4 and
                        // m_BitRange - 3 show GetBitRange(2, 3) of the last byte: 0 red, 1 yellow,
                        // any other value green.
                        if ("" != m_VariableValue3)
                        {
                            if (isReadable)
                            {
                                switch (curValue.GetBitRange(2, 3))
                                {
                                    case 0:
                                        color1 = Color.FromArgb(255, 128, 128);
                                        break;
                                    case 1:
                                        color1 = Color.FromArgb(255, 255, 128);
                                        break;
                                    default:
                                        color1 = Color.FromArgb(128, 255, 128);
                                        break;
                                }
                            }
                            else
                            {
                                color1 = Color.FromArgb(230, 234, 236);
                            }
                            using (Brush b1 = new SolidBrush(color1))
                            {
                                g.FillRectangle(b1, new Rectangle((m_BitRange - 4) * bitWidth, y - bitWidth, bitWidth * 2, bitWidth));
                            }
                        }

                        // Column m_BitRange - 2 turns yellow when GetBit(1) of the last byte is 1,
                        // and column m_BitRange - 1 when GetBit(0) is 1. Both cells are painted
                        // even without a third label variable.
                        if (isReadable)
                        {
                            if (curValue.GetBit(1) == 1)
                                color1 = Color.FromArgb(255, 255, 128);
                            else
                                color1 = Color.FromArgb(230, 234, 236);
                        }
                        else
                        {
                            color1 = Color.FromArgb(230, 234, 236);
                        }
                        using (Brush b1 = new SolidBrush(color1))
                        {
                            g.FillRectangle(b1, new Rectangle((m_BitRange - 2) * bitWidth, y - bitWidth, bitWidth, bitWidth));
                        }
                        if (isReadable)
                        {
                            if (curValue.GetBit(0) == 1)
                                color1 = Color.FromArgb(255, 255, 128);
                            else
                                color1 = Color.FromArgb(230, 234, 236);
                        }
                        else
                        {
                            color1 = Color.FromArgb(230, 234, 236);
                        }
                        using (Brush b1 = new SolidBrush(color1))
                        {
                            g.FillRectangle(b1, new Rectangle((m_BitRange - 1) * bitWidth, y - bitWidth, bitWidth, bitWidth));
                        }

                        // The grid is drawn after the fills so the cell borders stay on top of the
                        // colours.
                        g.DrawLine(p, 0, y, m_BitRange * bitWidth, y);
                        for (int k = 0; k <= m_BitRange; k++)
                        {
                            g.DrawLine(p, k * bitWidth, y, k * bitWidth, y - bitWidth);
                        }

                        fmt.LineAlignment = StringAlignment.Center;
                        fmt.Alignment = StringAlignment.Near;
                        rect = new Rectangle((m_BitRange) * bitWidth + bitWidth / 5, y - bitWidth, bitWidth * 4, bitWidth);
                        g.DrawString("bin", f, b, rect, fmt);

                        fmt.LineAlignment = StringAlignment.Center;
                        fmt.Alignment = StringAlignment.Center;
                        if (null != m_Value)
                        {
                            // Each cell is added as a hit rectangle before it is drawn, so list
                            // index k is its bit column. A new byte is loaded at every eighth
                            // column, and the digit shown is bit 7 - k % 8, most significant
                            // first; bytes past the array end show 0.
                            for (int k = 0; k < m_BitRange; k++)
                            {
                                rect = new Rectangle(k * bitWidth, y - bitWidth, bitWidth, bitWidth);
                                m_ClickAreaList.Add(rect);
                                if (k % 8 == 0)
                                {
                                    if (m_Value.Length > k / 8)
                                    {
                                        curValue = m_Value[k / 8];
                                    }
                                    else
                                    {
                                        curValue = 0;
                                    }
                                }
                                curStr = curValue.GetBit((byte)(7 - k % 8)).ToString();
                                g.DrawString(curStr, f, b, rect, fmt);
                            }
                        }
                        // Moves up to the top edge of the bit row.
                        y -= bitWidth;
                        g.DrawLine(p, 0, y, m_BitRange * bitWidth, y);
                    }
                    using (Pen p1 = new Pen(Color.FromArgb(100, 120, 178)))
                    {
                        using (Brush b1 = new SolidBrush(Color.FromArgb(230, 234, 236)))
                        {
                            // Height of the bracket and label rows, a quarter cell taller than a
                            // bit cell: with bitWidth 20, gap is 25.
                            int gap = 10 * bitWidth / 8;
                            // The bracket is drawn only when at least one field has a width;
                            // otherwise the label boxes start directly above the bit row.
                            if (m_BitNumberRange + m_BitNotUsedRange + m_BitScaleRange > 0)
                            {
                                int curIndex2 = 0;
                                // Leaves a small margin above the bit row, then draws a base line
                                // across all fields and ticks at the left edge and at the end of
                                // each non-empty field.
                                y -= bitWidth / 8;

                                curIndex2 = m_BitNumberRange + m_BitScaleRange + m_BitNotUsedRange;
                                g.DrawLine(p1, 0, y, curIndex2 * bitWidth, y);
                                g.DrawLine(p1, 0, y, 0, y - gap);
                                curIndex2 = 0;
                                if (m_BitNumberRange > 0)
                                {
                                    curIndex2 += m_BitNumberRange;
                                    g.DrawLine(p1, curIndex2 * bitWidth, y, curIndex2 * bitWidth, y - gap);
                                }
                                if (m_BitScaleRange > 0)
                                {
                                    curIndex2 += m_BitScaleRange;
                                    g.DrawLine(p1, curIndex2 * bitWidth, y, curIndex2 * bitWidth, y - gap);
                                }
                                if (m_BitNotUsedRange > 0)
                                {
                                    curIndex2 += m_BitNotUsedRange;
                                    g.DrawLine(p1, curIndex2 * bitWidth, y, curIndex2 * bitWidth, y - gap);
                                }

                                // y moves to the top of the caption row, whose top line spans all
                                // fields.
                                y -= gap;
                                g.DrawLine(p1, 0, y, curIndex2 * bitWidth, y);

                                if (m_BitNumberRange > 0)
                                {
                                    fmt.LineAlignment = StringAlignment.Center;
                                    fmt.Alignment = StringAlignment.Near;
                                    // The caption sits at the left of the field; the value box
                                    // fills the field's last four columns, inset by an eighth of a
                                    // cell on each side.
                                    rect = new Rectangle((bitWidth / 8), y, bitWidth * m_BitNumberRange, gap);
                                    g.DrawString(m_NumberRangeStr, f, b, rect, fmt);

                                    rect = new Rectangle(bitWidth * (m_BitNumberRange - 4) + (bitWidth / 8), y + (bitWidth / 8), bitWidth * 4 - 2 * (bitWidth / 8), gap - 2 * (bitWidth / 8));
                                    g.FillRectangle(b1, rect);
                                    g.DrawRectangle(p1, rect);

                                    if (null != m_Value)
                                    {
                                        // Reads columns 0 to m_BitNumberRange - 1 most significant
                                        // first, shifting each bit in. Example: bytes 0x12, 0x34
                                        // with a 12-bit field give 0001 0010 0011, shown as 291.
                                        uint dataValue2 = 0;
                                        byte readValue = 0;
                                        for (int k = 0; k < m_BitNumberRange; k++)
                                        {
                                            if (k % 8 == 0)
                                            {
                                                if (m_Value.Length > k / 8)
                                                {
                                                    readValue = m_Value[k / 8];
                                                }
                                                else
                                                {
                                                    readValue = 0;
                                                }
                                            }
                                            dataValue2 = (dataValue2 << 1) + readValue.GetBit((byte)(7 - k % 8));
                                        }


                                        fmt.LineAlignment = StringAlignment.Center;
                                        fmt.Alignment = StringAlignment.Far;
                                        g.DrawString(dataValue2.ToString(), f, b, rect, fmt);
                                    }
                                }
                                if (m_BitScaleRange > 0)
                                {
                                    fmt.LineAlignment = StringAlignment.Center;
                                    fmt.Alignment = StringAlignment.Near;
                                    rect = new Rectangle((bitWidth * m_BitNumberRange) + (bitWidth / 8), y, bitWidth * m_BitScaleRange, gap);
                                    g.DrawString(m_ScaleRangeStr, f, b, rect, fmt);

                                    // Value box over the last four columns of the scale field.
                                    rect = new Rectangle(bitWidth * (m_BitNumberRange + m_BitScaleRange - 4) + (bitWidth / 8), y + (bitWidth / 8), bitWidth * 4 - 2 * (bitWidth / 8), gap - 2 * (bitWidth / 8));
                                    g.FillRectangle(b1, rect);
                                    g.DrawRectangle(p1, rect);

                                    if (null != m_Value)
                                    {
                                        // Same shifting as for the measurement field, but starting
                                        // at column m_BitNumberRange; a byte is loaded on the
                                        // first bit and at every byte boundary after it.
                                        uint dataValue2 = 0;
                                        byte readValue = 0;
                                        for (int k = 0; k < m_BitScaleRange; k++)
                                        {
                                            if (k == 0 || (m_BitNumberRange + k) % 8 == 0)
                                            {
                                                // The scale field starts right after the measurement
                                                // field, so its byte offset and the bit index inside
                                                // the byte both count from m_BitNumberRange + k.
                                                int offset1 = (m_BitNumberRange + k) / 8;
                                                if (m_Value.Length > offset1)
                                                {
                                                    readValue = m_Value[offset1];
                                                }
                                                else
                                                {
                                                    readValue = 0;
                                                }
                                            }
                                            dataValue2 = (dataValue2 << 1) + readValue.GetBit((byte)(7 - (m_BitNumberRange + k) % 8));
                                        }

                                        int showValue = (int)dataValue2;
                                        // The scale field is shown as a signed byte: a raw value
                                        // of 200 shows as -56 and a raw 128 as -128.
                                        if (showValue >= 128)
                                            showValue -= 256;
                                        string displayValue = showValue.ToString();

                                        // The exponent is drawn small in the top right of the box.
                                        // The box is then narrowed on both sides by the exponent's
                                        // width less 2 and given back its height, so "10" drawn
                                        // right-aligned ends just left of the exponent. A raw 254
                                        // therefore shows as 10 with exponent -2.
                                        using (Font f2 = new Font("Arial", 7.0f, FontStyle.Regular))
                                        {
                                            fmt.LineAlignment = StringAlignment.Near;
                                            fmt.Alignment = StringAlignment.Far;
                                            rect.Inflate(0, -2);
                                            g.DrawString(displayValue, f2, b, rect, fmt);
                                            rect.Inflate(-(int)g.MeasureString(displayValue, f2).Width + 2, 2);
                                        }
                                        fmt.LineAlignment = StringAlignment.Center;
                                        fmt.Alignment = StringAlignment.Far;
                                        g.DrawString("10", f, b, rect, fmt);
                                    }
                                }
                                if (m_BitNotUsedRange > 0)
                                {
                                    fmt.LineAlignment = StringAlignment.Center;
                                    fmt.Alignment = StringAlignment.Near;
                                    // The unused field gets only its caption; it has no value box.
                                    rect = new Rectangle(bitWidth * (m_BitScaleRange + m_BitNumberRange) + (bitWidth / 8), y, bitWidth * m_BitNotUsedRange, gap);
                                    g.DrawString(m_NotUsedStr, f, b, rect, fmt);
                                }
                            }

                            // Label box width: the space right of the bit columns less 2, raised
                            // to 100 when that is 50 or less, then widened to the widest label
                            // text that will be shown.
                            int width = this.Width - bitWidth * m_BitRange - 2;
                            if (width <= 50)
                                width = 100;
                            siz = g.MeasureString(m_LabelValue1, f);
                            if (siz.Width > width)
                                width = (int)siz.Width;
                            siz = g.MeasureString(m_LabelValue2, f);
                            if (siz.Width > width)
                                width = (int)siz.Width;
                            if ("" != m_VariableValue3)
                            {
                                siz = g.MeasureString(m_LabelValue3, f);
                                if (siz.Width > width)
                                    width = (int)siz.Width;
                            }
                            // The first box sits level with the topmost row drawn so far. Its
                            // connector runs from the middle of the box's left side to the centre
                            // of the last bit column, then down to the top of the bit row.
                            rect = new Rectangle(bitWidth * m_BitRange, y + (bitWidth / 8), width, gap - 2 * (bitWidth / 8));
                            g.FillRectangle(b1, rect);
                            g.DrawRectangle(p1, rect);
                            g.DrawLine(p1, bitWidth * m_BitRange - (bitWidth) / 2, y + gap / 2, bitWidth * m_BitRange, y + gap / 2);

                            g.DrawLine(p1, bitWidth * m_BitRange - (bitWidth) / 2, y + gap + (bitWidth / 8), bitWidth * m_BitRange - (bitWidth) / 2, y + gap / 2);

                            rect = new Rectangle(bitWidth * m_BitRange + (bitWidth / 8), y + (bitWidth / 8), width, gap - 2 * (bitWidth / 8));
                            fmt.LineAlignment = StringAlignment.Center;
                            fmt.Alignment = StringAlignment.Near;
                            g.DrawString(m_LabelValue1, f, b, rect, fmt);

                            // The second box is one gap higher. Its connector drops at the centre
                            // of column m_BitRange - 2, passing beside the first box to the top of
                            // the bit row.
                            y -= gap;
                            rect = new Rectangle(bitWidth * m_BitRange, y + (bitWidth / 8), width, gap - 2 * (bitWidth / 8));
                            g.FillRectangle(b1, rect);
                            g.DrawRectangle(p1, rect);
                            g.DrawLine(p1, bitWidth * (m_BitRange - 1) - (bitWidth) / 2, y + gap / 2, bitWidth * m_BitRange, y + gap / 2);
                            g.DrawLine(p1, bitWidth * (m_BitRange - 1) - (bitWidth) / 2, y + gap * 2 + (bitWidth / 8), bitWidth * (m_BitRange - 1) - (bitWidth) / 2, y + gap / 2);
                            rect = new Rectangle(bitWidth * m_BitRange + (bitWidth / 8), y + (bitWidth / 8), width, gap - 2 * (bitWidth / 8));
                            fmt.LineAlignment = StringAlignment.Center;
                            fmt.Alignment = StringAlignment.Near;
                            g.DrawString(m_LabelValue2, f, b, rect, fmt);

                            // The third box is drawn one more gap higher, and only with a third
                            // label variable. Its line drops along the border between columns
                            // m_BitRange - 4 and m_BitRange - 3 to half a gap above the bit row,
                            // where a short bar with two drops reaches the centres of both status
                            // cells.
                            if ("" != m_VariableValue3)
                            {
                                y -= gap;
                                rect = new Rectangle(bitWidth * m_BitRange, y + (bitWidth / 8), width, gap - 2 * (bitWidth / 8));
                                g.FillRectangle(b1, rect);
                                g.DrawRectangle(p1, rect);
                                g.DrawLine(p1, bitWidth * (m_BitRange - 3), y + gap / 2, bitWidth * m_BitRange, y + gap / 2);
                                g.DrawLine(p1, bitWidth * (m_BitRange - 3), y + gap * 2 + (gap / 2) + (bitWidth / 8), bitWidth * (m_BitRange - 3), y + gap / 2);

                                g.DrawLine(p1, bitWidth * (m_BitRange - 4) + (bitWidth) / 2, y + gap * 2 + (gap / 2) + (bitWidth / 8), bitWidth * (m_BitRange - 3) + ((bitWidth) / 2), y + gap * 2 + (gap / 2) + (bitWidth / 8));

                                g.DrawLine(p1, bitWidth * (m_BitRange - 3) + (bitWidth) / 2, y + gap * 2 + (gap / 2) + (bitWidth / 8), bitWidth * (m_BitRange - 3) + (bitWidth) / 2, y + gap * 3 + (bitWidth / 8));

                                g.DrawLine(p1, bitWidth * (m_BitRange - 4) + (bitWidth) / 2, y + gap * 2 + (gap / 2) + (bitWidth / 8), bitWidth * (m_BitRange - 4) + (bitWidth) / 2, y + gap * 3 + (bitWidth / 8));


                                rect = new Rectangle(bitWidth * m_BitRange + (bitWidth / 8), y + (bitWidth / 8), width, gap - 2 * (bitWidth / 8));
                                fmt.LineAlignment = StringAlignment.Center;
                                fmt.Alignment = StringAlignment.Near;
                                g.DrawString(m_LabelValue3, f, b, rect, fmt);
                            }
                        }
                    }
                }
                // fmt was not created in a using block, so it is disposed here once all strings
                // are drawn.
                fmt.Dispose();
            }
        }
        /// <summary>
        /// Hit-tests the click against the cells from the last paint and raises BitClicked for the
        /// first cell hit, with its column index. Clicks outside the bit row, or while no value is
        /// shown, do nothing.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            for (int k = 0; k < m_ClickAreaList.Count; k++)
            {
                if (m_ClickAreaList[k].Contains(e.X, e.Y))
                {
                    if (null == BitClicked)
                    {
                        return;
                    }
                    BitClicked(this, new BaseEventArgs<int>(k));
                    return;
                }
            }
        }

        /// <summary>
        /// Registers each non-empty variable name with DisplayManager, the main variable for its
        /// value and the others for their labels, all routed to UIDatatItem_Update. Names set after
        /// this call are not registered by this control.
        /// </summary>
        protected override void OnInitialised()
        {
            base.OnInitialised();

            if (VariableName != "")
                DisplayManager.AddUIDataItem(Dataset, VariableName, UIDatatItem_Update, enumVarAttribute.Value);
            if (m_VariableValue1 != "")
                DisplayManager.AddUIDataItem(Dataset, m_VariableValue1, UIDatatItem_Update, enumVarAttribute.Label);

            if (m_VariableValue2 != "")
                DisplayManager.AddUIDataItem(Dataset, m_VariableValue2, UIDatatItem_Update, enumVarAttribute.Label);

            if ("" != m_VariableValue3)
                DisplayManager.AddUIDataItem(Dataset, m_VariableValue3, UIDatatItem_Update, enumVarAttribute.Label);

            if ("" != m_VariableNumberRange)
                DisplayManager.AddUIDataItem(Dataset, m_VariableNumberRange, UIDatatItem_Update, enumVarAttribute.Label);

            if ("" != m_VariableNotUsed)
                DisplayManager.AddUIDataItem(Dataset, m_VariableNotUsed, UIDatatItem_Update, enumVarAttribute.Label);

            if ("" != m_VariableScaleRange)
                DisplayManager.AddUIDataItem(Dataset, m_VariableScaleRange, UIDatatItem_Update, enumVarAttribute.Label);
        }
        /// <summary>
        /// Callback from DisplayManager. Off the UI thread it queues itself through BeginInvoke
        /// with the same arguments; on the UI thread it applies the update. Nothing happens once
        /// the control is disposed.
        /// </summary>
        private void UIDatatItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new SELBERO.BaseUI.General.Action<UIDataItem, enumVarAttribute>(UIDatatItem_Update), new object[] { item, attribute });
                }
                else
                {
                    bool isInvalidate = false;
                    // The main variable is checked first, so a name shared with a label variable
                    // only updates the value. Value changes repaint through InternalSetValue;
                    // label changes set isInvalidate instead.
                    if (item.VariableName == VariableName)
                    {
                        // An empty value clears the display and ends any pending ignore count.
                        if (item.Value.ToString() == "")
                        {
                            InternalSetValue(null);
                            m_IgnoreCount = 0;
                        }
                        else
                        {
                            // While the ignore count is positive, a non-empty value is dropped and
                            // the count goes down by one, so the fourth such update after a Value
                            // set is the first one applied.
                            if (m_IgnoreCount > 0)
                                m_IgnoreCount--;
                            else
                            {
                                InternalSetValue(ToolFunctions.ConvertStringToByteArray(item.Value.ToString()));
                            }
                        }
                    }
                    else if (item.VariableName == m_VariableValue1)
                    {
                        // Each label variable replaces only its own text; the change becomes
                        // visible at the repaint requested below.
                        m_LabelValue1 = item.Label;
                        isInvalidate = true;
                    }
                    else if (item.VariableName == m_VariableValue2)
                    {
                        m_LabelValue2 = item.Label;
                        isInvalidate = true;
                    }
                    else if (item.VariableName == m_VariableValue3)
                    {
                        m_LabelValue3 = item.Label;
                        isInvalidate = true;
                    }
                    else if (item.VariableName == m_VariableNumberRange)
                    {
                        m_NumberRangeStr = item.Label;
                        isInvalidate = true;
                    }
                    else if (item.VariableName == m_VariableNotUsed)
                    {
                        m_NotUsedStr = item.Label;
                        isInvalidate = true;
                    }
                    else if (item.VariableName == m_VariableScaleRange)
                    {
                        m_ScaleRangeStr = item.Label;
                        isInvalidate = true;
                    }
                    if (isInvalidate)
                        this.Invalidate();
                }
            }
        }

        /// <summary>
        /// The getter returns the stored array itself. The setter arms the ignore count even when
        /// the new bytes equal the old ones, and repaints only if InternalSetValue finds a
        /// difference.
        /// </summary>
        [DefaultValue(null)]
        public byte[] Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_IgnoreCount = 3;      //将新值发送出去后，收到返回前，可能会收到之前设置的值，忽略后3次刷新
                InternalSetValue(value);
            }
        }
        /// <summary>
        /// Setting any of the four widths repaints at once; the values are stored as given and used
        /// directly in the layout arithmetic.
        /// </summary>
        public int BitRange
        {
            get
            {
                return m_BitRange;
            }
            set
            {
                m_BitRange = value;
                this.Invalidate();
            }
        }
        public int BitScaleRange
        {
            get
            {
                return m_BitScaleRange;
            }
            set
            {
                m_BitScaleRange = value;
                this.Invalidate();
            }
        }
        public int BitNumberRange
        {
            get
            {
                return m_BitNumberRange;
            }
            set
            {
                m_BitNumberRange = value;
                this.Invalidate();
            }
        }
        public int BitNotUsedRange
        {
            get
            {
                return m_BitNotUsedRange;
            }
            set
            {
                m_BitNotUsedRange = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The six variable-name properties only store the name; registration with DisplayManager
        /// happens in OnInitialised, and setting them does not repaint.
        /// </summary>
        [DefaultValue("")]
        public string Value1VariableName
        {
            get
            {
                return m_VariableValue1;
            }
            set
            {
                m_VariableValue1 = value;
            }
        }

        [DefaultValue("")]
        public string Value2VariableName
        {
            get
            {
                return m_VariableValue2;
            }
            set
            {
                m_VariableValue2 = value;
            }
        }
        [DefaultValue("")]
        public string Value3VariableName
        {
            get
            {
                return m_VariableValue3;
            }
            set
            {
                m_VariableValue3 = value;
            }
        }
        [DefaultValue("")]
        public string NumberRangeVariableName
        {
            get
            {
                return m_VariableNumberRange;
            }
            set
            {
                m_VariableNumberRange = value;
            }
        }
        [DefaultValue("")]
        public string NotUsedVariableName
        {
            get
            {
                return m_VariableNotUsed;
            }
            set
            {
                m_VariableNotUsed = value;
            }
        }
        [DefaultValue("")]
        public string ScaleRangeVariableName
        {
            get
            {
                return m_VariableScaleRange;
            }
            set
            {
                m_VariableScaleRange = value;
            }
        }
        /// <summary>
        /// Stores newvalue and repaints only on a change: a switch between null and non-null, a
        /// different length, or any differing byte. Equal contents keep the old array. Example:
        /// {1,2} followed by {1,2} does nothing, while {1,3} is stored and repaints.
        /// </summary>
        private void InternalSetValue(byte[] newvalue)
        {
            if ((null == m_Value && null != newvalue)
                || (null != m_Value && null == newvalue))
            {
                // In the null-to-array case the block below then compares the array with itself
                // and finds no difference, so only one repaint is requested.
                m_Value = newvalue;
                this.Invalidate();
            }
            if (null != m_Value && null != newvalue)
            {
                if (m_Value.Length != newvalue.Length)
                {
                    m_Value = newvalue;
                    this.Invalidate();
                    return;
                }
                for (int k = 0; k < m_Value.Length; k++)
                {
                    if (m_Value[k] != newvalue[k])
                    {
                        m_Value = newvalue;
                        this.Invalidate();
                        break;
                    }
                }
            }
        }
    }
}
