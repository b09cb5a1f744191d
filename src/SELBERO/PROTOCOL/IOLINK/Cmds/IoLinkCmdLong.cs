/*
 * Converts one data item to and from a four-byte big-endian ISDU record; the subindex is not used.
 */
using System;
using System.Globalization;
using SELBERO.DTM.BusinessObject;
using CWGenericBase;

namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
    /// <summary>
    /// A record of four bytes holding one unsigned number, most significant byte first.
    /// </summary>
    public class IoLinkCmdLong : IoLinkBaseCmd
    {
        public IoLinkCmdLong(BaseBo bo, ushort iolinkindex, int var)
            : base(bo, iolinkindex, var)
        {
        }

        protected override byte[] GetCmdData(byte iolinksubindex)
        {
            CWGenericDataType val = GetObject(0);
            if (val == null)
            {
                return null;
            }
            // Convert.ToUInt32 throws for a negative value, a value above uint.MaxValue or text
            // that is not a number.
            uint value = Convert.ToUInt32(val.Value, CultureInfo.InvariantCulture);
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            // A response shorter than four bytes fails without touching the item.
            if (response.Length < 4)
            {
                return false;
            }
            CWGenericDataType val = GetObject(0);
            if (val != null)
            {
                // Shifting as long keeps values from 2^31 upward positive, so bytes 80 00 00 01
                // give 2147483649.
                val.Value = ((long)response[0] << 24) | ((long)response[1] << 16) | ((long)response[2] << 8) | response[3];
            }
            return true;
        }
    }
}
