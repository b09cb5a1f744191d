using System;

namespace SELBERO.DTM.Functions
{
    /// <summary>
    /// Kind of a DTM function.
    /// </summary>
    public enum enumUIStandardType
    {
        /// <summary>A user interface the frame offers in its menu.</summary>
        MenuControlUserInterface = 0,
    }

    /// <summary>
    /// A function of the DTM: a user interface control the frame creates from its ProgId.
    /// </summary>
    public class UIStandardFunction
    {
        private int m_FunctionId;
        private string m_ProgId;
        private enumUIStandardType m_Type;

        public UIStandardFunction(int functionId, string progId, enumUIStandardType type)
        {
            m_FunctionId = functionId;
            m_ProgId = progId;
            m_Type = type;
        }

        public int FunctionId
        {
            get { return m_FunctionId; }
        }

        /// <summary>ProgId of the control of the function.</summary>
        public string ProgId
        {
            get { return m_ProgId; }
        }

        public enumUIStandardType Type
        {
            get { return m_Type; }
        }

        /// <summary>
        /// The variable that names the function; it is also the name of the function's print tree.
        /// </summary>
        public Enum PrintVariable { get; set; }
    }
}
