// Stand-in for CWGenericDataType of CWGenericBase, the third-party DTM base library.
using System;
using System.Globalization;

namespace CWGenericBase
{
    /// <summary>
    /// Typed view of one value. Derived classes route Value to where the value is kept.
    /// </summary>
    public class CWGenericDataType
    {
        private object m_Value;

        /// <summary>The value.</summary>
        public virtual object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>The value as int; 0 when it is no number.</summary>
        public int Int
        {
            get
            {
                try
                {
                    return Convert.ToInt32(Value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        /// <summary>The value as float; 0 when it is no number.</summary>
        public float Float
        {
            get
            {
                try
                {
                    return Convert.ToSingle(Value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return 0f;
                }
            }
        }

        /// <summary>The value as text.</summary>
        public string String
        {
            get { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
        }
    }
}
