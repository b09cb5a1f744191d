/*
 * Maps one data item to a one-byte ISDU record. GetCmdData writes the item's integer as a single
 * byte, and SetCmdData stores the first response byte back as an int; both ignore the subindex.
 */
using SELBERO.DTM.BusinessObject;
using CWGenericBase;

namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
    /// <summary>
    /// A record of one byte holding one number.
    /// </summary>
    public class IoLinkCmdByte : IoLinkBaseCmd
    {
        public IoLinkCmdByte(BaseBo bo, ushort iolinkindex, int var)
            : base(bo, iolinkindex, var)
        {
        }

        protected override byte[] GetCmdData(byte iolinksubindex)
        {
            CWGenericDataType val = GetObject(0);
            // The cast keeps only the low eight bits, so 300 is written as 44.
            return val == null ? null : new byte[] { (byte)val.Int };
        }

        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            if (response.Length < 1)
            {
                return false;
            }
            CWGenericDataType val = GetObject(0);
            if (val != null)
            {
                val.Value = (int)response[0];
            }
            return true;
        }
    }
}
