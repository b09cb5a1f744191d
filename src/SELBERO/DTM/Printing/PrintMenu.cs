using System.Collections.Generic;
using System.Text;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;

namespace SELBERO.DTM.Printing
{
    /// <summary>
    /// A group of the print tree: its caption followed by its sub nodes.
    /// </summary>
    public class PrintMenu : PrintNode
    {
        private List<PrintNode> m_SubNodes = new List<PrintNode>();

        public PrintMenu(Tracer tracer, string name)
            : base(tracer, name)
        {
        }

        /// <summary>Appends a group or a variable.</summary>
        public void AddSubNode(PrintNode node)
        {
            m_SubNodes.Add(node);
        }

        internal override void Print(BaseBo bo, StringBuilder text, int depth)
        {
            text.Append(' ', depth * 2).AppendLine(bo.GetLangString(Name, Name));
            foreach (PrintNode node in m_SubNodes)
            {
                node.Print(bo, text, depth + 1);
            }
        }
    }

    /// <summary>
    /// The root of a print tree.
    /// </summary>
    public class PrintRootMenu : PrintMenu
    {
        public PrintRootMenu(Tracer tracer, string name)
            : base(tracer, name)
        {
        }
    }
}
