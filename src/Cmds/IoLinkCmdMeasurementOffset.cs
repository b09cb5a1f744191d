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
    /// Implements the command read/write Measurementoffset. 
    /// </summary>
    [ComVisible(false)]
    public class IoLinkCmdMeasurementOffset : IoLinkBaseCmd
    {
        private const int CVARMEASUREMENTOFFSET = 0;
        /// <summary>
        /// Divisor between the float shown to the user and the integer sent to the device; 0 would
        /// make the read path divide by zero.
        /// </summary>
        private int m_ResFactor = 10;

        /// <summary>
        /// Constructor for IoLinkCmdMeasurementOffset.
        /// </summary>
        /// <param name="bo">BusinessObject of the dataitems.</param>
        /// <param name="iolinkindex">IoLink Index.</param>
        /// <param name="resfactor">res factor of float value</param> 
        /// <param name="varmeasurementoffset"> varible for measurement offset.</param>
        public IoLinkCmdMeasurementOffset(BaseBo bo, ushort iolinkindex, int resfactor, int varmeasurementoffset)
            : base(bo, iolinkindex, varmeasurementoffset)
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

            val = GetObject(CVARMEASUREMENTOFFSET);
            if (val != null)
            {
                // The float is scaled and truncated toward zero; for example 1.25 with factor 10
                // becomes 12.
                long offset = ((long)(val.Float * (float)m_ResFactor));

                // The scaled value goes out as four big endian bytes, high word first, so 12
                // becomes 00 00 00 0C.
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
                val = GetObject(CVARMEASUREMENTOFFSET);
                if (val != null)
                {
                    // The bytes are reversed because BitConverter reads in machine order while the
                    // device sends big endian; the signed Int32 keeps negative offsets, for
                    // example FF FF FF F6 with factor 10 reads as -1.0.
                    byte[] resbyte = new byte[] { response[3], response[2], response[1], response[0] };
                    val.Value = (float)BitConverter.ToInt32(resbyte, 0) / (float)m_ResFactor;
                    success = true;
                }
            }
            return success;
        }

    }
}
