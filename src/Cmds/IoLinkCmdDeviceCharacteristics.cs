/*
 * Reads the device characteristics record. The sensing range minimum and maximum come from two
 * 32-bit values divided by the resolution factor and are stored as formatted text. A 16-bit supply
 * current is optional, and its variable id decides whether the minimum response length is 8 or 10
 * bytes.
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
    public class IoLinkCmdDeviceCharacteristics : IoLinkBaseCmd
    {
        /// <summary>
        /// Positions in the base variable list: 0 is varsensingrangemin, and 1 and 2 follow the
        /// order of the array.
        /// </summary>
        private const int CVARSENSINGRANGEMIN = 0;
        private const int CVARSENSINGRANGEMAX = 1;
        private const int CVARSUPPLYCURRENT = 2;

        /// <summary>
        /// Divisor for both range values, replaced by the constructor argument.
        /// </summary>
        private int m_ResFactor = 10;

        // Constructor
        public IoLinkCmdDeviceCharacteristics(BaseBo bo, ushort iolinkindex, int resfactor, int varsensingrangemin, int varsensingrangemax, int varsupplycurrent)
            : base(bo, iolinkindex, varsensingrangemin, new int[] { varsensingrangemax, varsupplycurrent })
        {
            m_ResFactor = resfactor;
        }

        // Execute Get Data command
        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            bool suc = false;
            int expectedlen = 8;        // sensing range min. and max.
            // A negative variable id at position 2 drops the supply current from the required
            // length, leaving 8 bytes; otherwise 10 bytes are required.
            if (VarList[CVARSUPPLYCURRENT]>=0)
            {
                // Supply current is available      
                expectedlen += sizeof(short);
            }
            if (response != null && response.Length >= expectedlen)
            {
                CWGenericDataType cwObject = null;
                float value;
                
                string format = "0";     // Empty resolution (same as default results)
                if (m_ResFactor > 1)
                {
                    // Integer division happens before the float conversion. Factor 10 gives scale
                    // 1 and "0.0"; 100 gives scale 10, one loop pass and "0.00"; 1000 gives
                    // "0.000".
                    float scale = m_ResFactor / 10;
                    format += ".0";
                    while (scale > 1)
                    {
                        scale /= 10;
                        format += "0";
                    }
                }

                // Parse Sensing range min.
                value = (float) ToolFunctions.MakeDWord(ToolFunctions.MakeWord(response[0], response[1]), ToolFunctions.MakeWord(response[2], response[3])) / (float) m_ResFactor;            
                cwObject = GetObject(CVARSENSINGRANGEMIN);
                if (cwObject != null)
                {
                    // Written as current-culture text without a change check; raw 1500 with factor
                    // 10 gives "150.0".
                    cwObject.Value = value.ToString(format);
                }

                // Parse Sensing range max.
                value = (float)ToolFunctions.MakeDWord(ToolFunctions.MakeWord(response[4], response[5]), ToolFunctions.MakeWord(response[6], response[7])) / (float)m_ResFactor;
                cwObject = GetObject(CVARSENSINGRANGEMAX);
                if (cwObject != null )
                {
                    cwObject.Value = value.ToString(format);
                }

                // Parse Standby supply current
                cwObject = GetObject(CVARSUPPLYCURRENT);
                // This length check guards byte 9 even when 8 bytes were enough to pass the
                // earlier check.
                if (cwObject != null && response.Length >= 10)
                {
                    // The supply current is not divided by the resolution factor: raw 35 is stored
                    // as "35".
                    value = ToolFunctions.MakeWord(response[8], response[9]);
                    cwObject.Value = value.ToString();
                }
                suc = true;
            }

            // Return result
            return suc;
        }

    }
}
