using System;

namespace SELBERO.DTM.General
{
    /// <summary>
    /// Event arguments carrying one value.
    /// </summary>
    public class BaseEventArgs<T> : EventArgs
    {
        private T m_Value;

        public BaseEventArgs(T value)
        {
            m_Value = value;
        }

        /// <summary>The value of the event.</summary>
        public T Value
        {
            get { return m_Value; }
        }
    }
}
