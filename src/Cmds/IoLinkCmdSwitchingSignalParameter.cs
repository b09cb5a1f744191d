/*
 * Converts two switching setpoints between member floats and device integers scaled by the
 * resolution factor. GetCmdData writes one setpoint as 4 bytes for sub-index 1 or 2, or both
 * setpoints as 8 bytes otherwise. SetCmdData reads both back from an 8-byte response and divides
 * by the same factor. Setpoint 1 sits in bytes 0 to 3 and setpoint 2 in bytes 4 to 7.
 */
using System.Runtime.InteropServices;

using SELBERO.DTM;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.General;

using CWGenericBase;
using SELBERO.PROTOCOL.IOLINK.Cmds;

namespace SELBERO.PF.R200Prt.Cmds
{
    [ComVisible(false)]
    public class IoLinkCmdSwitchingSignalParameter : IoLinkBaseCmd
    {
        /// <summary>
        /// Positions in the base variable list: varswitchpoint1, then varswitchpoint2.
        /// </summary>
        private const int CVARSWITCHPOINT1 = 0;
        private const int CVARSWITCHPOINT2 = 1;

        /// <summary>
        /// Multiplier on write and divisor on read, replaced by the constructor argument.
        /// </summary>
        private int m_ResFactor = 10;

        // Constructor
        public IoLinkCmdSwitchingSignalParameter(BaseBo bo, ushort iolinkindex, int resfactor, int varswitchpoint1, int varswitchpoint2)
            : base(bo, iolinkindex, varswitchpoint1, new int[] { varswitchpoint2 })
        {
            m_ResFactor = resfactor;
        }

        // Get command data
        protected override byte[] GetCmdData(byte iolinksubindex)
        {
            byte[] data = null;
            CWGenericDataType cwObject = null;
            int i = 0;

            // Allocate buffer
            if (iolinksubindex == 1 ||                  // setpoint 1
                iolinksubindex == 2)                    // setpoint 2
            {
                // A single setpoint goes alone into a 4-byte buffer that starts at index 0.
                data = new byte[4];
            }
            else
            {
                data = new byte[8];                     // data buffer
                // Any other sub-index becomes 0, so both setpoints are packed in order.
                iolinksubindex = 0;                     // all sub-indexes
            }

            // Prepare Setpoint 1 data
            if (iolinksubindex == 0 ||
                iolinksubindex == 1)
            {
                cwObject = GetObject(CVARSWITCHPOINT1);
                if (cwObject != null)
                {
                    // The int cast truncates toward zero: 12.34 with factor 10 gives 123.4, which
                    // is sent as 123, bytes 00 00 00 7B.
                    long setpoint = (int)(cwObject.Float * m_ResFactor);
                    int word = ToolFunctions.HighWord(setpoint);
                    data[i++] = ToolFunctions.HighByte(word);      // MSB
                    data[i++] = ToolFunctions.LowByte(word);       // LSB
                    word = ToolFunctions.LowWord(setpoint);
                    data[i++] = ToolFunctions.HighByte(word);      // MSB
                    data[i++] = ToolFunctions.LowByte(word);       // LSB
                }
            }

            // Prepare Setpoint 2 data
            if (iolinksubindex == 0 ||
                iolinksubindex == 2)
            {
                cwObject = GetObject(CVARSWITCHPOINT2);
                if (cwObject != null)
                {
                    // Uses the same scaling and byte order as setpoint 1.
                    long presetpoint = (int)(cwObject.Float * m_ResFactor);
                    int word = ToolFunctions.HighWord(presetpoint);
                    data[i++] = ToolFunctions.HighByte(word);      // MSB
                    data[i++] = ToolFunctions.LowByte(word);       // LSB
                    word = ToolFunctions.LowWord(presetpoint);
                    data[i++] = ToolFunctions.HighByte(word);      // MSB
                    data[i++] = ToolFunctions.LowByte(word);       // LSB
                }
            }

            // Return command buffer
            return data;
        }

        // Parse switching signal parameter response
        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            bool suc = false;
            // Both setpoints must be present, so a response shorter than 8 bytes returns false.
            if (response != null && response.Length >= 8)
            {
                CWGenericDataType cwObject = null;
                cwObject = GetObject(CVARSWITCHPOINT1);
                if (cwObject != null)
                {
                    // Raw 123 with factor 10 reads back as 12.3, so digits finer than the factor's
                    // resolution are lost in a write and read round trip.
                    cwObject.Value = ((float)(ToolFunctions.MakeDWord(ToolFunctions.MakeWord(response[0], response[1]), ToolFunctions.MakeWord(response[2], response[3])))) / m_ResFactor;
                }
                cwObject = GetObject(CVARSWITCHPOINT2);
                if (cwObject != null)
                {
                    cwObject.Value = ((float)(ToolFunctions.MakeDWord(ToolFunctions.MakeWord(response[4], response[5]), ToolFunctions.MakeWord(response[6], response[7])))) / m_ResFactor;
                }
                suc = true;
            }

            // Return result
            return suc;
        }
    }
}
