using System.Text;
using SELBERO.DTM.BusinessObject;
using CWGenericBase;

namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
    /// <summary>
    /// A record holding one UTF-8 text of at most a maximum length in bytes.
    /// </summary>
    public class IoLinkCmdString : IoLinkBaseCmd
    {
        private int m_MaxLength;

        /// <summary>A text of at most 64 bytes.</summary>
        public IoLinkCmdString(BaseBo bo, ushort iolinkindex, int var)
            : this(bo, 64, iolinkindex, var)
        {
        }

        /// <summary>A text of at most maxLength bytes; longer texts are cut.</summary>
        public IoLinkCmdString(BaseBo bo, int maxLength, ushort iolinkindex, int var)
            : base(bo, iolinkindex, var)
        {
            m_MaxLength = maxLength;
        }

        protected override byte[] GetCmdData(byte iolinksubindex)
        {
            CWGenericDataType val = GetObject(0);
            return val == null ? null : Limit(Encoding.UTF8.GetBytes(val.String ?? ""));
        }

        protected override bool SetCmdData(byte iolinksubindex, byte[] response)
        {
            CWGenericDataType val = GetObject(0);
            if (val != null)
            {
                val.Value = Encoding.UTF8.GetString(Limit(response)).TrimEnd('\0');
            }
            return true;
        }

        private byte[] Limit(byte[] data)
        {
            if (data.Length <= m_MaxLength)
            {
                return data;
            }
            byte[] limited = new byte[m_MaxLength];
            System.Array.Copy(data, limited, m_MaxLength);
            return limited;
        }
    }
}
