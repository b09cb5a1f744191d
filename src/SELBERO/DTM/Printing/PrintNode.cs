using System.Text;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;

namespace SELBERO.DTM.Printing
{
    /// <summary>
    /// A node of a print tree, named by a variable whose language text is its caption.
    /// </summary>
    public abstract class PrintNode : BaseClass
    {
        private string m_Name;

        protected PrintNode(Tracer tracer, string name)
            : base(tracer)
        {
            m_Name = name;
        }

        /// <summary>The variable name of the node.</summary>
        public string Name
        {
            get { return m_Name; }
        }

        /// <summary>Appends the node as text, indented by its depth.</summary>
        internal abstract void Print(BaseBo bo, StringBuilder text, int depth);
    }
}
