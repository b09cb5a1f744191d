/*
 * Decodes the identification bytes of a read direct parameter page into ten data items, one for
 * each variable given to the constructor. SetCmdData splits the packed fields, and CycleTime and
 * ProcessDataBits decode the bytes that hold a time or a length. GetCmdData is not overridden, so
 * the command yields no data to write.
 */
using System.Globalization;
using SELBERO.DTM.BusinessObject;
using CWGenericBase;

namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
    /// <summary>
    /// Reads the direct parameter page 1 (16 bytes) into display texts: vendor and device id in
    /// decimal and hex, protocol revision, cycle times in ms, process data lengths in bits and
    /// SIO support (0/1).
    /// </summary>
    public class IoLinkCmdIdParameter : IoLinkBaseCmd
    {
        /// <summary>
        /// Slot numbers follow the order of the constructor's variable arguments.
        /// </summary>
        private const int CVARVENDORID = 0;
        private const int CVARVENDORIDHEX = 1;
        private const int CVARDEVICEID = 2;
        private const int CVARDEVICEIDHEX = 3;
        private const int CVARREVISION = 4;
        private const int CVARMINCYCLETIME = 5;
        private const int CVARMASTERCYCLETIME = 6;
        private const int CVARPDINBITS = 7;
        private const int CVARPDOUTBITS = 8;
        private const int CVARSIOSUPPORT = 9;

        public IoLinkCmdIdParameter(BaseBo bo, ushort iolinkindex, int varVendorId, int varVendorIdHex, int varDeviceId, int varDeviceIdHex,
            int varProtocolRevision, int varMinCycleTime, int varMasterCycleTime, int varPdInBits, int varPdOutBits, int varSioSupport)
            : base(bo, iolinkindex, varVendorId, varVendorIdHex, varDeviceId, varDeviceIdHex, varProtocolRevision,
                  varMinCycleTime, varMasterCycleTime, varPdInBits, varPdOutBits, varSioSupport)
        {
        }

        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            // Fields up to byte 11 are read, so a shorter page is refused before any item is set.
            if (response.Length < 12)
            {
                return false;
            }
            // The vendor id is big-endian over bytes 7-8 and the device id over bytes 9-11. For
            // example, bytes 01 2C give vendor id 300, whose hex text is "012C".
            int vendorId = (response[7] << 8) | response[8];
            int deviceId = (response[9] << 16) | (response[10] << 8) | response[11];
            Set(CVARVENDORID, vendorId.ToString(CultureInfo.InvariantCulture));
            Set(CVARVENDORIDHEX, vendorId.ToString("X4"));
            Set(CVARDEVICEID, deviceId.ToString(CultureInfo.InvariantCulture));
            Set(CVARDEVICEIDHEX, deviceId.ToString("X6"));
            // The high nibble is the major revision and the low nibble the minor one, so 0x11
            // gives "1.1".
            Set(CVARREVISION, (response[4] >> 4) + "." + (response[4] & 0x0F));
            Set(CVARMINCYCLETIME, CycleTime(response[2]).ToString("0.0", CultureInfo.InvariantCulture));
            Set(CVARMASTERCYCLETIME, CycleTime(response[1]).ToString("0.0", CultureInfo.InvariantCulture));
            Set(CVARPDINBITS, ProcessDataBits(response[5]).ToString(CultureInfo.InvariantCulture));
            Set(CVARPDOUTBITS, ProcessDataBits(response[6]).ToString(CultureInfo.InvariantCulture));
            // SIO support is bit 6 of the same byte whose low five bits give the input length.
            Set(CVARSIOSUPPORT, (response[5] >> 6) & 1);
            return true;
        }

        private void Set(int slot, object value)
        {
            CWGenericDataType val = GetObject(slot);
            if (val != null)
            {
                val.Value = value;
            }
        }

        /// <summary>
        /// Cycle time of the IO-Link coding: bits 7-6 time base, bits 5-0 multiplier.
        /// </summary>
        private static float CycleTime(byte code)
        {
            // Example: code 0x4A has time base 1 and multiplier 10, which gives 6.4 + 0.4 * 10 =
            // 10.4 ms.
            int multiplier = code & 0x3F;
            switch (code >> 6)
            {
                case 0:
                    return 0.1f * multiplier;
                case 1:
                    return 6.4f + 0.4f * multiplier;
                // Time bases 2 and 3 both fall into this branch.
                default:
                    return 32f + 1.6f * multiplier;
            }
        }

        /// <summary>
        /// Process data length: bit 7 set gives (bits 4-0 + 1) bytes, else bits 4-0 are bits.
        /// </summary>
        private static int ProcessDataBits(byte code)
        {
            int length = code & 0x1F;
            // Code 0x87 gives (7 + 1) * 8 = 64 bits, while code 0x10 gives 16 bits.
            return (code & 0x80) != 0 ? (length + 1) * 8 : length;
        }
    }
}
