#region Using Directives
using System;

using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.Communication;
using SELBERO.DTM.DeviceDescription;
using SELBERO.DTM.General;

using SELBERO.PROTOCOL.IOLINK.Cmds;
using SELBERO.PROTOCOL.IOLINK.Communication;

using CWGenericBase;
using System.Runtime.InteropServices;
#endregion

 namespace SELBERO.PF.R200Prt.Cmds
{
    /// <summary>
    /// Implements a command to read/write special parameter via IoLink protocol. 
    /// </summary>
    [ComVisible(false)]
    public class IoLinkCmdSwitchingSignalConfigurationExtended : IoLinkBaseCmd
    {
        /// <summary>
        /// Positions of the three variables in the order passed to the base constructor, which must
        /// match the record layout: off delay, on delay, delay mode.
        /// </summary>
        private const int CVAROFFDELAYTIME = 0;
        private const int CVARONDELAYTIME = 1;
        private const int CVARDELAYMODE = 2;

        /// <summary>
        /// Constructor for IoLinkCmdIoLinkCmdSwitchingSignalConfigurationExtended.
        /// </summary>
        /// <param name="bo">BusinessObject of the dataitems</param>
        /// <param name="iolinkindex">IoLink Index</param>
        /// <param name="varOffDelay"> Variable for OffDelayTime.</param>
        /// <param name="varOnDelayTime"> Variable for OnDelayTime.</param>
        /// <param name="varDelayTimerMode"> Variable for DelayTimerMode.</param>
        public IoLinkCmdSwitchingSignalConfigurationExtended(BaseBo bo, ushort iolinkindex,int varOffDelay, int varOnDelayTime, int varDelayTimerMode)
            : base(bo, iolinkindex, varOffDelay, varOnDelayTime, varDelayTimerMode)
        {
        }

        /// <summary>
        /// Override the GetCmdData.
        /// </summary>
        /// <param name="iolinksubindex">IO-Link subindex</param>
        /// <returns>Returns array of byte with cmddata.</returns>
        protected override byte[] GetCmdData(byte iolinksubindex)
        {
            byte[] cmddata = null;
            CWGenericDataType val = null;

            int index = 0;

            // Subindices 1 and 2 address the two byte delay times; subindex 3 addresses the one
            // byte mode. Any other subindex is treated as the full five byte record.
            if (iolinksubindex == 1 || iolinksubindex == 2)
                cmddata = new byte[2];
            else if (iolinksubindex == 3)
                cmddata = new byte[1];
            else
            {
                cmddata = new byte[5];
                iolinksubindex = 0;
            }

            if (iolinksubindex == 0 || iolinksubindex == 1)
            {
                val = GetObject(CVAROFFDELAYTIME);
                if (val != null)
                {
                    // Delay times are written big endian, so 300 becomes 01 2C.
                    cmddata[index++] = ToolFunctions.HighByte(val.Int);
                    cmddata[index++] = ToolFunctions.LowByte(val.Int);
                }
            }

            if (iolinksubindex == 0 || iolinksubindex == 2)
            {
                val = GetObject(CVARONDELAYTIME);
                if (val != null)
                {
                    cmddata[index++] = ToolFunctions.HighByte(val.Int);
                    cmddata[index++] = ToolFunctions.LowByte(val.Int);
                }
            }

            if (iolinksubindex == 0 || iolinksubindex == 3)
            {
                val = GetObject(CVARDELAYMODE);
                if (val != null)
                {
                    cmddata[index++] = (byte)val.Int;
                }
            }

            return cmddata;
        }

        /// <summary>
        /// Override the SetCmdData.
        /// </summary>
        /// <param name="iolinksubindex">IO-Link subindex.</param>
        /// <param name="response">Parameter data to be set.</param>
        /// <returns>Returns success of the method. True:OK</returns>
        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            bool success = false;
            // Only a full five byte reply is decoded, whatever subindex was requested; each delay
            // is rebuilt from its big endian pair and the mode from the last byte.
            if (response != null && response.Length >= 5)
            {
                CWGenericDataType val = null;

                val = GetObject(CVAROFFDELAYTIME);
                if (val != null)
                    val.Value = (float)ToolFunctions.MakeWord(response[0], response[1]);
                val = GetObject(CVARONDELAYTIME);
                if (val != null)
                    val.Value = (float)ToolFunctions.MakeWord(response[2], response[3]);
                val = GetObject(CVARDELAYMODE);
                if (val != null)
                    val.Value = response[4];
                success = true;
            }
            return success;
        }

    }
}
