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
    /// Implements a command to read/write analogmode and substiturevalue via IoLink protocol.
    /// </summary>
    [ComVisible(false)]
    public class IoLinkCmdAnalogSignalConfiguration : IoLinkBaseCmd
    {
        /// <summary>
        /// Positions of the two variables in the order they were passed to the base constructor.
        /// </summary>
        private const int CVARANALOGMODE = 0;
        private const int CVARSUBSTITUREDVALUS = 1;

        /// <summary>
        /// Constructor for IoLinkCmdAnalogSignalConfiguration.
        /// </summary>
        /// <param name="bo">BusinessObject of the dataitems.</param>
        /// <param name="iolinkindex">IoLink Index.</param>
        /// <param name="varanalogmode">Varible for AnalogMode.</param>
        /// <param name="varsubstitutedvalues">Varible for SubstitutedValues.</param>
        public IoLinkCmdAnalogSignalConfiguration(BaseBo bo, ushort iolinkindex, int varanalogmode, int varsubstitutedvalues)
            : base(bo, iolinkindex, varanalogmode, varsubstitutedvalues)
        {
        }

        /// <summary>
        /// Override the GetCmdData
        /// </summary>
        /// <param name="iolinksubindex">IO-Link subindex.</param>
        /// <returns>Returns array of byte with CmdData.</returns>
        protected override byte[] GetCmdData(byte iolinksubindex)
        {
            byte[] cmddata = null;
            CWGenericDataType val = null;

            int index = 0;


            // Subindex 1 or 2 addresses a single one byte field; any other value, including 0, is
            // treated as the whole record and reset to 0 so both fields are packed in two bytes.
            if (iolinksubindex == 1 || iolinksubindex == 2)
                cmddata = new byte[1];
            else
            {
                cmddata = new byte[2];
                iolinksubindex = 0;
            }

            // Bytes are packed in record order, analog mode then substituted value, with index
            // advancing past each field that is packed. A missing object leaves a zero byte in
            // its place.
            if (iolinksubindex == 0 || iolinksubindex == 1)
            {
                val = GetObject(CVARANALOGMODE);
                if (val != null)
                    cmddata[index] = (byte)val.Int;
                index++;

            }

            if (iolinksubindex == 0 || iolinksubindex == 2)
            {
                val = GetObject(CVARSUBSTITUREDVALUS);
                if (val != null)
                    cmddata[index++] = (byte)val.Int;
            }

            return cmddata;
        }

        /// <summary>
        /// Override the SetCmdData.
        /// </summary>
        /// <param name="iolinksubindex">IO-Link subindex.</param>
        /// <param name="response">ParameterData to be set</param>
        /// <returns>Returns success of the method.true:OK</returns>
        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            bool success = false;
            // A reply is decoded only when it holds the full two byte record, regardless of the
            // subindex requested; shorter replies return false and leave the values unchanged.
            if (response != null && response.Length >= 2)
            {
                CWGenericDataType val = null;

                val = GetObject(CVARANALOGMODE);
                if (val != null)
                    val.Value = response[0];
                val = GetObject(CVARSUBSTITUREDVALUS);
                if (val != null)
                    val.Value = response[1];

                success = true;
            }
            return success;
        }
    }
}
