using System;
using System.Collections.Generic;
using CWGenericBase;
using SELBERO.DTM.Communication;

namespace SELBERO.PROTOCOL.IOLINK.Communication
{
    /// <summary>
    /// Accepts an IO-Link device whose vendor id and device id in the direct parameter page 1
    /// (index 0: bytes 7-8 vendor id, 9-11 device id) equal the expected ones.
    /// </summary>
    public class IOLinkConnectValidator : ConnectValidator
    {
        private byte[] m_Identification;
        private IList<ushort> m_CustomPolls;
        private Predicate<byte[]> m_ExtendedChecks;

        /// <summary>
        /// customPolls are ISDU indexes that must also answer; extendedChecks gets the direct
        /// parameter page and may refuse the device.
        /// </summary>
        public IOLinkConnectValidator(CWBaseDTM dtm, byte vendorId1, byte vendorId2, byte deviceId1, byte deviceId2, byte deviceId3,
            IList<ushort> customPolls = null, Predicate<byte[]> extendedChecks = null)
            : base(dtm)
        {
            m_Identification = new byte[] { vendorId1, vendorId2, deviceId1, deviceId2, deviceId3 };
            m_CustomPolls = customPolls;
            m_ExtendedChecks = extendedChecks;
        }

        public override bool Validate(CWBaseComm comm)
        {
            byte[] page = comm.Channel.ReadParameter(comm.CommunicationReference, 0, 0);
            NoAnswer = page == null;
            if (page == null || page.Length < 12)
            {
                return false;
            }
            for (int i = 0; i < m_Identification.Length; i++)
            {
                if (page[7 + i] != m_Identification[i])
                {
                    return false;
                }
            }
            if (m_CustomPolls != null)
            {
                foreach (ushort index in m_CustomPolls)
                {
                    if (comm.Channel.ReadParameter(comm.CommunicationReference, index, 0) == null)
                    {
                        return false;
                    }
                }
            }
            return m_ExtendedChecks == null || m_ExtendedChecks(page);
        }
    }
}
