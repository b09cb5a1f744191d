// Stand-in for the transaction part of CWGenericBase, the third-party DTM base library.
using Jigfdt.Fdt100;

namespace CWGenericBase
{
    /// <summary>
    /// One communication transaction with the device. CWBaseComm runs it on its worker thread.
    /// </summary>
    public abstract class BaseTransactionInfo
    {
        private string m_CommunicationReference;

        protected BaseTransactionInfo(object communicationReference)
        {
            m_CommunicationReference = communicationReference as string;
        }

        /// <summary>The connection the transaction belongs to.</summary>
        public string CommunicationReference
        {
            get { return m_CommunicationReference; }
        }

        /// <summary>Runs the transaction on the channel; false on a communication error.</summary>
        public abstract bool Execute(IFdtCommunication channel);
    }

    /// <summary>
    /// Base of the protocol specific converters between the DTM and the FDT XML of its frame.
    /// </summary>
    public abstract class CWBaseXMLConverter
    {
        private string m_SystemTag;

        protected CWBaseXMLConverter(string systemTag)
        {
            m_SystemTag = systemTag;
        }

        /// <summary>The system tag of the DTM the converter works for.</summary>
        public string SystemTag
        {
            get { return m_SystemTag; }
        }
    }
}
