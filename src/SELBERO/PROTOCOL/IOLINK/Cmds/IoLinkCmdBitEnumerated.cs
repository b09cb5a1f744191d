using SELBERO.DTM.BusinessObject;
using CWGenericBase;

namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
    /// <summary>
    /// A record of one or two bytes whose bits are flags: the variable of slot i is bit i of the
    /// record read as one number, most significant byte first (-1 leaves the bit unused). Subindex
    /// k addresses the bit of slot k-1 as one byte 0 or 1.
    /// </summary>
    public abstract class IoLinkCmdBitEnumerated : IoLinkBaseCmd
    {
        private int m_Length;

        protected IoLinkCmdBitEnumerated(BaseBo bo, ushort iolinkindex, int length, int[] bitVars)
            : base(bo, iolinkindex, bitVars[0], Rest(bitVars))
        {
            m_Length = length;
        }

        private static int[] Rest(int[] bitVars)
        {
            int[] rest = new int[bitVars.Length - 1];
            System.Array.Copy(bitVars, 1, rest, 0, rest.Length);
            return rest;
        }

        protected override byte[] GetCmdData(byte iolinksubindex)
        {
            if (iolinksubindex > 0 && iolinksubindex <= VarList.Length)
            {
                CWGenericDataType bit = GetObject(iolinksubindex - 1);
                return bit == null ? null : new byte[] { (byte)(bit.Int != 0 ? 1 : 0) };
            }
            int value = 0;
            for (int i = 0; i < VarList.Length; i++)
            {
                CWGenericDataType bit = GetObject(i);
                if (bit != null && bit.Int != 0)
                {
                    value |= 1 << i;
                }
            }
            byte[] data = new byte[m_Length];
            for (int i = 0; i < m_Length; i++)
            {
                data[i] = (byte)(value >> (8 * (m_Length - 1 - i)));
            }
            return data;
        }

        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            if (response.Length < m_Length)
            {
                return false;
            }
            int value = 0;
            for (int i = 0; i < m_Length; i++)
            {
                value = (value << 8) | response[i];
            }
            for (int i = 0; i < VarList.Length; i++)
            {
                CWGenericDataType bit = GetObject(i);
                if (bit != null)
                {
                    bit.Value = (value >> i) & 1;
                }
            }
            return true;
        }
    }

    /// <summary>A one-byte record of flags; up to 8 bits.</summary>
    public class IoLinkCmdBitEnumerated1Byte : IoLinkCmdBitEnumerated
    {
        public IoLinkCmdBitEnumerated1Byte(BaseBo bo, ushort iolinkindex, params int[] bitVars)
            : base(bo, iolinkindex, 1, bitVars)
        {
        }
    }

    /// <summary>A two-byte record of flags; up to 16 bits.</summary>
    public class IoLinkCmdBitEnumerated2Byte : IoLinkCmdBitEnumerated
    {
        public IoLinkCmdBitEnumerated2Byte(BaseBo bo, ushort iolinkindex, params int[] bitVars)
            : base(bo, iolinkindex, 2, bitVars)
        {
        }
    }
}
