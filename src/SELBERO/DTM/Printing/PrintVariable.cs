using System.Text;
using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.DataItems;

namespace SELBERO.DTM.Printing
{
    /// <summary>
    /// A variable of the print tree: its caption, its value and unit.
    /// </summary>
    public class PrintVariable : PrintNode
    {
        private DATASET m_Dataset;

        public PrintVariable(Tracer tracer, string varName)
            : this(tracer, varName, DATASET.CURRENT, null)
        {
        }

        public PrintVariable(Tracer tracer, string varName, DATASET dataset)
            : this(tracer, varName, dataset, null)
        {
        }

        /// <summary>
        /// altVarName names a related variable; it does not change the line, which always shows
        /// the caption and value of varName.
        /// </summary>
        public PrintVariable(Tracer tracer, string varName, DATASET dataset, string altVarName)
            : base(tracer, varName)
        {
            m_Dataset = dataset;
        }

        internal override void Print(BaseBo bo, StringBuilder text, int depth)
        {
            DataItemBase item = bo.GetDataItem(Name);
            string value = GetText(bo, item);
            text.Append(' ', depth * 2).Append(bo.GetLangString(Name, Name)).Append(": ").Append(value);
            if (item != null && !string.IsNullOrEmpty(item.Unit))
            {
                text.Append(' ').Append(item.Unit);
            }
            text.AppendLine();
        }

        /// <summary>The value text of the item in the data set of the node ("" without an item).</summary>
        private string GetText(BaseBo bo, DataItemBase item)
        {
            if (item == null)
            {
                return "";
            }
            // A volatile value is what the device holds; the current data set holds the DTM's value.
            object value = m_Dataset == DATASET.VOLATILE ? item.ObjectValueOnline : item.ObjectValue;
            return bo.GetValueText(item, value);
        }
    }
}
