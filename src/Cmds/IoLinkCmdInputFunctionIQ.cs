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
    /// Implements a command for inputfunctionIQ. 
    /// </summary>
    [ComVisible(false)]
    public class IoLinkCmdInputFunctionIQ : IoLinkBaseCmd
    {
        /// <summary>
        /// Only position of the single input function variable passed to the base constructor.
        /// </summary>
        private const int CVARINPUTFUNCTION = 0;

        /// <summary>
        /// Constructor for IoLinkCmdInputFunctionIQ.
        /// </summary>
        /// <param name="bo">BusinessObject of the dataitems.</param>
        /// <param name="iolinkindex">IoLink Index.</param>
        /// <param name="varinputfunction">Variable for InputFunction.</param>
        public IoLinkCmdInputFunctionIQ(BaseBo bo, ushort iolinkindex, int varinputfunction)
            : base(bo, iolinkindex, varinputfunction)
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

            // The one byte payload is sent for every subindex; a missing object sends 0.
            cmddata = new byte[1];

            val = GetObject(CVARINPUTFUNCTION);
            if (val != null)
                cmddata[0] = (byte)val.Int;

            return cmddata;
        }

        /// <summary>
        /// Override the SetCmdData.
        /// </summary>
        /// <param name="iolinksubindex">IO-Link subindex.</param>
        /// <param name="response">ParameterData to be set.</param>
        /// <returns>Returns success of the method. True:OK</returns>
        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            bool success = false;
            // Success is reported once a byte is present even when the object lookup returns null.
            if (response != null && response.Length >= 1)
            {
                CWGenericDataType val = null;

                val = GetObject(CVARINPUTFUNCTION);
                if (val != null)
                    val.Value = response[0];
                success = true;
            }
            return success;
        }
    }
}
