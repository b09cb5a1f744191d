// Stand-in for CWBaseComm of CWGenericBase, the third-party DTM base library: the communication
// module of a DTM. It owns the connection to the frame's channel and runs the transactions of
// the DTM one after another on a worker thread.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Jigfdt.Fdt100;

namespace CWGenericBase
{
    /// <summary>
    /// Communication module of a DTM.
    /// </summary>
    public abstract class CWBaseComm
    {
        private CWConfiguration m_Configuration = new CWConfiguration();
        private BlockingCollection<Tuple<BaseTransactionInfo, CWBaseBo>> m_Queue;
        private Thread m_Worker;

        /// <summary>The business object of the DTM.</summary>
        public CWBaseBo BOModule { get; internal set; }

        /// <summary>The DTM the module belongs to.</summary>
        public CWBaseDTM DTMModule { get; internal set; }

        /// <summary>Communication settings.</summary>
        public CWConfiguration Configuration
        {
            get { return m_Configuration; }
        }

        /// <summary>The channel the frame handed to the DTM.</summary>
        public IFdtCommunication Channel { get; internal set; }

        /// <summary>The reference of the open connection; null while offline.</summary>
        public string CommunicationReference { get; private set; }

        /// <summary>
        /// Queues a transaction; its result is reported to bo. False while offline.
        /// </summary>
        public bool TransactionRequest(BaseTransactionInfo transaction, CWBaseBo bo)
        {
            BlockingCollection<Tuple<BaseTransactionInfo, CWBaseBo>> queue = m_Queue;
            if (transaction == null || queue == null)
            {
                return false;
            }
            try
            {
                queue.Add(Tuple.Create(transaction, bo));
                return true;
            }
            catch (InvalidOperationException)
            {
                // The connection was closed meanwhile.
                return false;
            }
        }

        /// <summary>
        /// Called after the connection is open and before the DTM goes online; false closes it
        /// again.
        /// </summary>
        protected virtual bool OnConnect()
        {
            return true;
        }

        internal bool Connect()
        {
            if (CommunicationReference != null)
            {
                return true;
            }
            if (!m_Configuration.DirectConnect || Channel == null)
            {
                return false;
            }
            string reference = Channel.ConnectRequest();
            if (reference == null)
            {
                return false;
            }
            CommunicationReference = reference;
            m_Queue = new BlockingCollection<Tuple<BaseTransactionInfo, CWBaseBo>>();
            m_Worker = new Thread(Work);
            m_Worker.IsBackground = true;
            m_Worker.Name = "DTM communication";
            m_Worker.Start(m_Queue);
            if (!OnConnect())
            {
                Disconnect();
                return false;
            }
            return true;
        }

        internal void Disconnect()
        {
            BlockingCollection<Tuple<BaseTransactionInfo, CWBaseBo>> queue = m_Queue;
            m_Queue = null;
            if (queue != null)
            {
                queue.CompleteAdding();
                if (m_Worker != Thread.CurrentThread)
                {
                    m_Worker.Join(5000);
                }
            }
            if (CommunicationReference != null)
            {
                Channel.DisconnectRequest(CommunicationReference);
                CommunicationReference = null;
            }
        }

        private void Work(object state)
        {
            BlockingCollection<Tuple<BaseTransactionInfo, CWBaseBo>> queue = (BlockingCollection<Tuple<BaseTransactionInfo, CWBaseBo>>)state;
            foreach (Tuple<BaseTransactionInfo, CWBaseBo> request in queue.GetConsumingEnumerable())
            {
                bool success;
                try
                {
                    success = request.Item1.Execute(Channel);
                }
                catch (Exception e)
                {
                    DTMModule.Tracer.Exception(TRACE_MODULE.TRACE_COMMON, e);
                    success = false;
                }
                if (request.Item2 != null)
                {
                    request.Item2.OnTransactionDone(request.Item1, success);
                }
            }
        }
    }
}
