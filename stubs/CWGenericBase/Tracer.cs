// Stand-in for the tracing part of CWGenericBase, the third-party DTM base library.
using System;
using System.Diagnostics;

namespace CWGenericBase
{
    /// <summary>
    /// Trace category of an entry.
    /// </summary>
    public enum TRACE_MODULE
    {
        TRACE_COMMON = 0,
        BO_USER_GENERICSVR = 1,
    }

    /// <summary>
    /// Writes method entry, exit and exceptions of one DTM to the diagnostic trace.
    /// </summary>
    public class Tracer
    {
        private string m_Name;

        /// <summary>
        /// Creates a tracer whose entries carry the given name.
        /// </summary>
        public Tracer(string name)
        {
            m_Name = name;
        }

        /// <summary>Marks the entry of the calling method.</summary>
        public void TraceIn()
        {
            Trace.WriteLine(m_Name + " > " + new StackFrame(1).GetMethod().Name);
        }

        /// <summary>Marks the exit of the calling method.</summary>
        public void TraceOut()
        {
            Trace.WriteLine(m_Name + " < " + new StackFrame(1).GetMethod().Name);
        }

        /// <summary>Reports an exception; it is also written to the error output.</summary>
        public void Exception(TRACE_MODULE module, Exception e)
        {
            string text = m_Name + " " + module + ": " + e;
            Trace.WriteLine(text);
            Console.Error.WriteLine(text);
        }
    }
}
