/*
 * Queues periodic reads of one command through the DTM's communication module, with at most one
 * read queued or running at a time. Start creates a threading timer whose Tick claims the shared
 * m_Pending flag, then hands the command's operational read to the module wrapped in a CyclicRead.
 * Once the inner read has run, CyclicRead clears the flag. Stop disposes the timer, and Start and
 * Stop lock on the instance so they see a consistent m_Timer.
 */
using System.Threading;
using CWBaseDefinitions;
using CWGenericBase;
using Jigfdt.Fdt100;

namespace SELBERO.DTM.Cmds
{
    /// <summary>
    /// Reads a command periodically while the DTM is online. A read is only queued when the
    /// previous one has run.
    /// </summary>
    public class CyclicCmdReader
    {
        private CWBaseDTM m_Dtm;
        private BaseCmd m_Cmd;
        private int m_Period;
        private Timer m_Timer;
        /// <summary>
        /// 0 means free and 1 means a read is queued or running; the timer thread and the
        /// transaction's Execute both write it.
        /// </summary>
        private int m_Pending;

        public CyclicCmdReader(CWBaseDTM dtm, BaseCmd cmd, int periodMs)
        {
            m_Dtm = dtm;
            m_Cmd = cmd;
            m_Period = periodMs;
        }

        internal void Start()
        {
            lock (this)
            {
                if (m_Timer == null)
                {
                    // Clearing the flag here means a read left marked pending before Stop cannot
                    // hold back the new timer's ticks.
                    m_Pending = 0;
                    // A due time of 0 makes the first tick fire at once, and later ticks follow
                    // every m_Period milliseconds.
                    m_Timer = new Timer(Tick, null, 0, m_Period);
                }
            }
        }

        internal void Stop()
        {
            lock (this)
            {
                if (m_Timer != null)
                {
                    m_Timer.Dispose();
                    m_Timer = null;
                }
            }
        }

        private void Tick(object state)
        {
            // Atomically turns 0 into 1; any other old value means a read is still outstanding, so
            // this tick does nothing.
            if (Interlocked.CompareExchange(ref m_Pending, 1, 0) != 0)
            {
                return;
            }
            CWBaseComm comm = m_Dtm.CommModule;
            BaseTransactionInfo read = m_Cmd.GetReadTransaction(comm.CommunicationReference, TRANSACTION_TYPE.OPERATIONAL);
            if (!comm.TransactionRequest(new CyclicRead(this, read), m_Dtm.BOModule))
            {
                m_Pending = 0;
            }
        }

        /// <summary>
        /// A read of the reader; it frees the reader for its next read when it has run.
        /// </summary>
        private class CyclicRead : BaseTransactionInfo
        {
            private CyclicCmdReader m_Reader;
            private BaseTransactionInfo m_Read;

            public CyclicRead(CyclicCmdReader reader, BaseTransactionInfo read)
                : base(read.CommunicationReference)
            {
                m_Reader = reader;
                m_Read = read;
            }

            public override bool Execute(IFdtCommunication channel)
            {
                try
                {
                    return m_Read.Execute(channel);
                }
                finally
                {
                    // In finally, so the flag is cleared even when the inner read throws.
                    m_Reader.m_Pending = 0;
                }
            }
        }
    }
}
