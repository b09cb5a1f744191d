/*
 * Builds write data for, and parses read data of, the switching signal configuration: polarity,
 * switching mode and a 32-bit hysteresis. GetCmdData serves a single sub-index or the whole 6-byte
 * record. SetCmdData always parses the whole record. Both use the same layout: polarity at byte 0,
 * mode at byte 1 and hysteresis at bytes 2 to 5.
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
    public class IoLinkCmdSwitchingSignalConfiguration : IoLinkBaseCmd
    {
        /// <summary>
        /// Positions in the base variable list: polarity first, then switch mode and hysteresis
        /// from the array.
        /// </summary>
        private const int CVARPOLARITY = 0;
        private const int CVARSWICHMODE = 1;
        private const int CVARHYSTERESIS = 2;

        // Constructor
        public IoLinkCmdSwitchingSignalConfiguration(BaseBo bo, ushort iolinkindex, int varpolarity, int varswitchmode, int varhysteresis)
            : base(bo, iolinkindex, varpolarity, new int[] { varswitchmode, varhysteresis })
        {
        }

        // Get command data
        protected override byte[] GetCmdData(byte iolinksubindex)
        {
            byte[] data = null;
            CWGenericDataType cwObject = null;
            int i = 0;

            // Allocate buffer
            if (iolinksubindex == 1 ||                  // polarity
                iolinksubindex == 2)                    // switching mode
            {
                // Sub-index 1 or 2 sends a single byte.
                data = new byte[1];
            }
            else if (iolinksubindex == 3)               // hysteresis
            {
                // Sub-index 3 sends only the 4 hysteresis bytes, so i starts them at 0.
                data = new byte[4];
            }
            else
            {
                data = new byte[6];                     // data buffer
                // Any other sub-index, including 0, is treated as 0, so all three fields below are
                // written into the 6-byte buffer in order.
                iolinksubindex = 0;                     // all sub-indexes
            }

            // Prepare Polarity data
            if (iolinksubindex == 0 ||
                iolinksubindex == 1)
            {
                cwObject = GetObject(CVARPOLARITY);
                if (cwObject != null)
                {
                    // The cast to byte keeps only the low 8 bits of the integer: 258 becomes 2.
                    data[i++] = (byte)cwObject.Int;
                }
            }
            
            // Prepare Switching mode data
            if (iolinksubindex == 0 ||
                iolinksubindex == 2)
            {
                cwObject = GetObject(CVARSWICHMODE);
                if (cwObject != null)
                {
                    data[i++] = (byte)cwObject.Int;
                }
            }

            // Prepare Hysteresis data
            if (iolinksubindex == 0 ||
                iolinksubindex == 3)
            {
                cwObject = GetObject(CVARHYSTERESIS);
                if (cwObject != null)
                {
                    // Written high word first, then low word, each MSB first: 300 gives 00 00 01
                    // 2C.
                    long value = cwObject.Int;
                    int word = ToolFunctions.HighWord(value);
                    data[i++] = ToolFunctions.HighByte(word);      // MSB
                    data[i++] = ToolFunctions.LowByte(word);       // LSB
                    word = ToolFunctions.LowWord(value);
                    data[i++] = ToolFunctions.HighByte(word);      // MSB
                    data[i++] = ToolFunctions.LowByte(word);       // LSB
                }
            }

            // Return command buffer
            return data;
        }

        // Parse switching signal configuration response
        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            bool suc = false;
            // A full 6-byte record is required whatever the sub-index. Shorter or null input
            // returns false and leaves the members as they are.
            if (response != null && response.Length >= 6)
            {
                CWGenericDataType cwObject = null;
                cwObject = GetObject(CVARPOLARITY);
                if (cwObject != null)
                {
                    // Written without a change check.
                    cwObject.Value = response[0];
                }
                cwObject = GetObject(CVARSWICHMODE);
                if (cwObject != null)
                {
                    cwObject.Value = response[1];
                }
                cwObject = GetObject(CVARHYSTERESIS);
                if (cwObject != null)
                {
                    // Bytes 2 to 5 are recombined in the same order that GetCmdData writes them.
                    cwObject.Value = ToolFunctions.MakeDWord(ToolFunctions.MakeWord(response[2], response[3]), ToolFunctions.MakeWord(response[4], response[5]));
                }
                suc = true;
            }

            // Return result
            return suc;
        }
    }
}
