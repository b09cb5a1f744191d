/*
 * Turns one raw bulk process-data response into values on bound device members: a scaled distance
 * and its text, two signal quality members, two switching-state bits, a mode switch state and a
 * button bit. It also writes timestamped "NAME=value" strings to a trend member. The base class is
 * given the list of variable ids, and SetCmdData reaches each member through GetObject with the
 * CVAR index of its position in that list. Missing members are skipped, and parsing happens only
 * when the response holds at least 10 bytes. Every member except the trend member is written only
 * when its new value differs from the current one.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Globalization;

using SELBERO.DTM;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.General;

using CWGenericBase;
using SELBERO.PROTOCOL.IOLINK.Cmds;

namespace SELBERO.PF.R200Prt.Cmds
{
    /// <summary>
    /// Read-only command: only SetCmdData is overridden here, so all of its work is parsing a
    /// response.
    /// </summary>
    [ComVisible(false)]
    public class IoLinkCmdBulkData : IoLinkBaseCmd
    {
        /// <summary>
        /// Indices into the variable list handed to the base constructor. Index 0 is vardistance,
        /// the first id argument, and 1 to 8 follow the order of the array, ending with vartrendata
        /// at 8.
        /// </summary>
        private const int CVARDISTANCE = 0;
        private const int CVARDISTANCETEXT = 1;
        private const int CVARSIGNALQUALITY = 2;
        private const int CVARSIGNALQUALITYSMALL = 3;
        private const int CVARSSC1 = 4;
        private const int CVARSSC2 = 5;
        private const int CVARMODESWITCHSTATE = 6;
        private const int CVARBUTTONSTATE = 7;
        private const int CVARTRENDDATA = 8;

        /// <summary>
        /// Divisor between raw device counts and the displayed distance; with 10, a raw 1234
        /// becomes 123.4. The constructor replaces this default with the caller's value.
        /// </summary>
        private int m_ResFactor = 10;

        // Constructor
        public IoLinkCmdBulkData(BaseBo bo, ushort iolinkindex
            , int resfactor, int vardistance, int vardistancetext, int varswitchingquality, int varswitchingqualitysmall
            , int varssc1, int varssc2, int varmodeswitchstate, int varbuttonstate
            , int vartrendata)
            : base(bo, iolinkindex, vardistance, new int[] { 
                vardistancetext, varswitchingquality, varswitchingqualitysmall, 
                varssc1, varssc2, varmodeswitchstate, varbuttonstate,
                vartrendata })
        {
            m_ResFactor = resfactor;
        }

        // Execute Read Bulk command
        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            bool suc = false;
            // A null or shorter response returns false without touching any member; bytes 0 to 7
            // are read below.
            if (response != null && response.Length >= 10)
            {
                CWGenericDataType cwObject = null;
                byte b = 0;
                CWGenericDataType trendObject = null;
                string fdate = "";
                // Taken once per call, so every trend string from this response carries the same
                // time, formatted as yyyy/MM/dd HH:mm:ss.fff.
                DateTime ftimestamp = DateTime.Now;
                int bit = 0;
                float distance = 0;
                string format = "0";
                int factor = m_ResFactor;
                string text = "";

                // Build number format from the resolution factor
                if (factor > 1)
                {
                    // Gives one decimal per power of ten in the factor. 10 gives "0.0"; 100 gives
                    // "0.00", because the loop runs once and takes factor from 100 to 10; 1000
                    // gives "0.000". A factor of 1 or less keeps "0".
                    format += ".0";
                    for (; factor > 10; factor /= 10)
                    {
                        format += "0";
                    }
                }

                // Time stamp of trend entries
                fdate = ftimestamp.ToString("yyyy") + "/" + ftimestamp.ToString("MM") + "/" + ftimestamp.ToString("dd") + " "
                    + ftimestamp.ToString("HH") + ":" + ftimestamp.ToString("mm") + ":" + ftimestamp.ToString("ss") + "." + ftimestamp.ToString("fff");

                // Trend data member
                trendObject = GetObject(CVARTRENDDATA);

                // Get distance member and validate member using the value
                long value = ToolFunctions.MakeDWord(ToolFunctions.MakeWord(response[0], response[1]), ToolFunctions.MakeWord(response[2], response[3]));
                // The 32-bit value from bytes 0 to 3 feeds the distance, the distance text and the
                // distance trend entry below, so value must not be reassigned before the trend
                // block.
                cwObject = GetObject(CVARDISTANCE);
                if (cwObject != null)
                {
                    // Raw values from 2147483640 up are status markers rather than distances, so
                    // they show as 0.
                    if (value < 2147483640L)
                    {
                        // Example with factor 10: a raw 2500 gives 250.0.
                        distance = (float)value / (float)m_ResFactor;
                    }
                    else
                    {
                        distance = 0;
                    }
                    // Assigns only on change, so an unchanged reading leaves the member as it is.
                    if (cwObject.Float != distance)
                    {
                        cwObject.Value = distance;
                    } 
                }

                // Get distance text member and validate member using the value
                cwObject = GetObject(CVARDISTANCETEXT);
                if (cwObject != null)
                {
                    // Three raw marker values map to fixed texts. 2147483640 is caught here before
                    // the in-range test, so the numeric text only covers 0 to 2147483639.
                    if (value == 2147483640L)
                    {
                        text = "> range";
                    }
                    else if (value == 2147483644L)
                    {
                        text = "no value";
                    }
                    else if (value == 2147483656L)
                    {
                        text = "< range";
                    }
                    else if (value >= 0L && value <= 2147483640L)
                    {
                        // No culture is passed, so the decimal separator follows the current
                        // culture, unlike the trend entry, which uses the invariant culture.
                        text = ((float)value / (float)m_ResFactor).ToString(format);
                    }
                    else
                    {
                        // Any other raw value, for example a negative one or 2147483641, is shown
                        // as INV: followed by the raw number.
                        text = "INV:" + value.ToString();
                    }
                    if (cwObject.String != text)
                    {
                        cwObject.Value = text;
                    }
                }

                // Add distance to trend data
                if (trendObject != null)
                {
                    // Every marker and out-of-range value is logged as DISTANCE=0.0. Only 0 to
                    // 2147483639 is logged scaled, since 2147483640 matches an earlier branch.
                    if (value == -2147483640L)
                    {
                        trendObject.Value = fdate + ": DISTANCE=0.0";
                    }
                    else if (value == 2147483640L)
                    {
                        trendObject.Value = fdate + ": DISTANCE=0.0";
                    }
                    else if (value == 2147483644L)
                    {
                        trendObject.Value = fdate + ": DISTANCE=0.0";
                    }
                    else if (value >= 0L && value <= 2147483640L)
                    {
                        // The invariant culture keeps a '.' separator in trend strings whatever
                        // the current culture is.
                        trendObject.Value = fdate + ": DISTANCE=" + ((float)value / (float)m_ResFactor).ToString(format, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        trendObject.Value = fdate + ": DISTANCE=0.0";
                    }
                }

                // Get signal quality member and validate member using the value
                value = response[4];
                // Byte 4 is copied unscaled, as 0 to 255, into both the quality member and the
                // small quality member.
                cwObject = GetObject(CVARSIGNALQUALITY);
                if (cwObject != null)
                {
                    if (cwObject.Int != value)
                    {
                        cwObject.Value = value;
                    }
                }
                // Get small signal quality member and validate member using the value
                cwObject = GetObject(CVARSIGNALQUALITYSMALL);
                if (cwObject != null)
                {
                    if (cwObject.Int != value)
                    {
                        cwObject.Value = value;
                    }
                }
                // Add signal quality to trend data
                if (trendObject != null)
                {
                    // The trend member is assigned again for each quantity, each time with a
                    // "timestamp: NAME=value" string.
                    trendObject.Value = fdate + ": SIGNALQUALITY=" + value.ToString("0");
                }

                // Get binary switching state bit 0 and validate member using the value
                b = response[5];
                // Switching state 1 is bit 0 of byte 5; b is kept so bit 1 can be read from it
                // below.
                bit = ToolFunctions.GetBit(b, 0);
                cwObject = GetObject(CVARSSC1);
                if (cwObject != null)
                {
                    // Maps the bit to 0 or 1 in value so it can be compared with the member's
                    // integer.
                    if (bit == 1)
                    {
                        value = 1;
                    }
                    else
                    {
                        value = 0;
                    }
                    if (cwObject.Int != value)
                    {
                        cwObject.Value = value;         // Send value back
                    }
                }
                if (trendObject != null)
                {
                    // Logged even when the SSC1 member is missing, because bit is read before the
                    // member check.
                    trendObject.Value = fdate + ": SWSIGNAL1=" + bit.ToString("0");
                }

                // Get binary switching state bit 1 and validate member using the value
                cwObject = GetObject(CVARSSC2);
                // Bit 1 of the same byte 5 gives switching state 2.
                bit = ToolFunctions.GetBit(b, 1);
                if (cwObject != null)
                {
                    if (bit == 1)
                    {
                        value = 1;
                    }
                    else
                    {
                        value = 0;
                    }
                    if (cwObject.Int != value)
                    {
                        cwObject.Value = value;         // Send value back
                    }
                }
                if (trendObject != null)
                {
                    trendObject.Value = fdate + ": SWSIGNAL2=" + bit.ToString("0");
                }

                // Get bit enumeration in byte 7 and validate member using the value
                b = response[7];
                // Byte 7 holds both the mode switch state in its low bits and the button state in
                // bit 7. Neither is added to the trend.
                cwObject = GetObject(CVARMODESWITCHSTATE);
                if (cwObject != null)
                {
                    // GetBitRange with the arguments 0 and 2 selects the low bits of byte 7.
                    value = ToolFunctions.GetBitRange(b, 0, 2);
                    if (cwObject.Int != value)
                    {
                        cwObject.Value = value;
                    }
                }
                // Get bit enumeration in byte 7 and validate member using the value
                cwObject = GetObject(CVARBUTTONSTATE);
                if (cwObject != null)
                {
                    // The button state is bit 7 of the same byte.
                    value = ToolFunctions.GetBit(b, 7);
                    if (cwObject.Int != value)
                    {
                        cwObject.Value = value;
                    }
                }
                // Success depends only on the length check, not on how many members were found.
                suc = true;
            }

            // Return result
            return suc;
        }
    }
}
