// Stand-in for BaseClass of CWGenericBase, the third-party DTM base library.
using System;

namespace CWGenericBase
{
    /// <summary>
    /// Disposable base class carrying the tracer of its DTM.
    /// </summary>
    public abstract class BaseClass : IDisposable
    {
        private Tracer m_Tracer;

        protected BaseClass(Tracer tracer)
        {
            m_Tracer = tracer;
        }

        /// <summary>The tracer of the DTM.</summary>
        public Tracer Tracer
        {
            get { return m_Tracer; }
        }

        /// <summary>Releases the object.</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Releases the object's resources; returns true when done.</summary>
        protected virtual bool Dispose(bool disposing)
        {
            return true;
        }
    }
}
