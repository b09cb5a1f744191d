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
    /// Implements a command to read/write SwitchOffset via IoLink protocol. 
    /// </summary>
    [ComVisible(false)]
    public class IoLinkCmdSwitchOffset : IoLinkBaseCmd
    {
        private const int CVARSWITCHOFFSET = 0;
        /// <summary>
        /// Scaling divisor as in the measurement offset command; 0 would break the read path.
        /// </summary>
        private int m_ResFactor = 10;

        /// <summary>
        /// Constructor for IoLinkCmdSwitchOffset.
        /// </summary>
        /// <param name="bo">BusinessObject of the dataitems.</param>
        /// <param name="iolinkindex">IoLink Index.</param>
        /// <param name="resfactor">res factor of float value</param>
        /// <param name="varswitchoffset"> varible for SwitchOffset.</param>
        public IoLinkCmdSwitchOffset(BaseBo bo, ushort iolinkindex,int resfactor, int varswitchoffset)
            : base(bo, iolinkindex, varswitchoffset)
        {
            m_ResFactor = resfactor;
        }

        /// <summary>
        /// Override the GetCmdData.
        /// </summary>
        /// <param name="iolinksubindex">IO-Link subindex</param>
        /// <returns>Returns array of byte with cmddata.</returns>
        protected override byte[] GetCmdData(byte iolinksubindex)
        {
            byte[] cmddata = null;
            int index = 0;
            CWGenericDataType val = null;

            cmddata = new byte[4];

            val = GetObject(CVARSWITCHOFFSET);
            if (val != null)
            {                
                // Scaling truncates through int before widening to long, so values beyond the
                // Int32 range wrap; 2.5 with factor 10 gives 25, sent as 00 00 00 19.
                long offset =((int)(val.Float * (float)m_ResFactor));

                int word = ToolFunctions.HighWord(offset);
                cmddata[index++] = ToolFunctions.HighByte(word);
                cmddata[index++] = ToolFunctions.LowByte(word);

                word = ToolFunctions.LowWord(offset);
                cmddata[index++] = ToolFunctions.HighByte(word);
                cmddata[index++] = ToolFunctions.LowByte(word);                
            }

            return cmddata;
        }


        /// <summary>
        /// Override the SetCmdData.
        /// </summary>
        /// <param name="iolinksubindex">IO-Link subindex.</param>
        /// <param name="response"> ParameterData to be set.</param>
        /// <returns>Returns success of the method. True:OK</returns>
        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            bool success = false;
            if (response != null && response.Length >= 4)
            {
                CWGenericDataType val = null;
                val = GetObject(CVARSWITCHOFFSET);
                if (val != null)
                {
                    // The four reply bytes are combined as high word from bytes 0 and 1 and low
                    // word from bytes 2 and 3 into a signed value, then divided by the resolution
                    // factor, so 00 00 00 19 with factor 10 reads back as 2.5 and FF FF FF E7 as -2.5.
                    val.Value = (float)(int)(ToolFunctions.MakeDWord(ToolFunctions.MakeWord(response[0], response[1]), ToolFunctions.MakeWord(response[2], response[3])))/(float)m_ResFactor;
                }
                success = true;
            }
            return success;
        }

    }
}
