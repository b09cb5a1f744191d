using CWGenericBase;

namespace SELBERO.DTM.Communication
{
    /// <summary>
    /// Checks on connect that the device at the channel is one the data set was made for.
    /// </summary>
    public abstract class ConnectValidator
    {
        private CWBaseDTM m_Dtm;

        protected ConnectValidator(CWBaseDTM dtm)
        {
            m_Dtm = dtm;
        }

        /// <summary>The DTM that connects.</summary>
        protected CWBaseDTM Dtm
        {
            get { return m_Dtm; }
        }

        /// <summary>True when the device did not answer the last validation.</summary>
        public bool NoAnswer { get; protected set; }

        /// <summary>Reads what it needs through the open connection; false refuses the device.</summary>
        public abstract bool Validate(CWBaseComm comm);
    }
}
