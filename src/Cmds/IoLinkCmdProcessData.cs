#region Using Directives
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
    /// Command for readonly cyle_parameter via IO-Link protocol. 
    /// </summary>
    [ComVisible(false)]
    public class IoLinkCmdProcessData : IoLinkBaseCmd
    {
        /// <summary>
        /// Process data is only read, so only SetCmdData is overridden.
        /// </summary>
        private const int CVARPROCESSDATA = 0;
        /// <summary>
        /// Constructor for IoLinkCmdProcessData.
        /// </summary>
        /// <param name="bo">BusinessObject of the dataitem.</param>
        /// <param name="direction">IoLink direction.</param>
        /// <param name="varprocessdata">Variablr.</param>
        public IoLinkCmdProcessData(BaseBo bo, enumIOLinkDirection direction, int varprocessdata)
            : base(bo, direction, varprocessdata)
        {
        }

        /// <summary>
        /// Override the SetCmdData.
        /// </summary>
        /// <param name="iolinksubindex">IO-Link subindex.</param>
        /// <param name="response">Parameterdata to be read.</param>
        /// <returns>Returns success of the method. True:ok</returns>
        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            bool success = false;
            if (response != null && response.Length >= 1)
            {
                CWGenericDataType val = null;

                val = GetObject(CVARPROCESSDATA);
                if (val != null)
                    val.Value = ToolFunctions.ConvertByteArrayToString(response, 0, 0);
                success = true;
            }
            return success;
        }
    }
}
