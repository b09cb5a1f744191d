// Stand-in for the business object base of CWGenericBase, the third-party DTM base library. It
// is the part of the business object the base library calls; the DTM framework derives from it.
using System.Xml;
using CWBaseDefinitions;

namespace CWGenericBase
{
    /// <summary>
    /// Business object of a DTM as the base library sees it.
    /// </summary>
    public abstract class CWBaseBo
    {
        /// <summary>The DTM the business object belongs to.</summary>
        public CWBaseDTM DTMModule { get; private set; }

        internal void Attach(CWBaseDTM dtm)
        {
            DTMModule = dtm;
        }

        /// <summary>Id of the device type of the data set, or null before one is created.</summary>
        public abstract string DeviceTypeId { get; }

        /// <summary>Creates the data set for the device type with the given id (null: the first).</summary>
        public abstract bool InitNew(string deviceType);

        /// <summary>The functions of the DTM as XML.</summary>
        public abstract string GetFunctions();

        /// <summary>The DTM information and its device types as XML.</summary>
        public abstract string GetInformation();

        /// <summary>The printable document of the data set.</summary>
        public abstract string GetDocumentation();

        /// <summary>Writes the variables of the data set into the export document.</summary>
        public virtual bool ExportVariables(XmlDocument xmldoc, XmlNode rootNode, EXPORT exportMode)
        {
            return true;
        }

        /// <summary>Called after the FDT state of the DTM changed.</summary>
        protected internal virtual void OnStateChanged(FDT_STATE oldState, FDT_STATE newState)
        {
        }

        /// <summary>Called on the communication thread when a transaction has run.</summary>
        protected internal virtual void OnTransactionDone(BaseTransactionInfo transaction, bool success)
        {
        }
    }
}
