/*
 * Shows or hides the input-function and output-function items each time this item changes, using
 * the input and output kinds that the device descriptor gives once, at construction. A Pin5 input
 * keeps both items visible whatever the value. A switch output shows exactly one of them, chosen
 * by this item's value.
 */
using SELBERO.DTM.DataItems;
using CWGenericBase;
using CWBaseDefinitions;
using SELBERO.DTM.General;
using SELBERO.DTM.BusinessObject;

namespace SELBERO.PF.R200Prt.Dtm.DataItems
{
    class DataItemIQType : DataItem<int>
	{
        private DtmBo m_Bo = null;
        private bool m_IsSwitch;
        private bool m_IsPin5Input;

        #region constructor destructor
		
        public DataItemIQType(VAR variable, DtmBo bo, DeviceDescription.OQTDeviceDescriptor desc)
            : base(variable, 0, true)
        {
            m_Bo = bo;
            m_IsSwitch = desc.OutputType == DeviceDescription.enumOutputKind.Switch;
            m_IsPin5Input = desc.InputType == DeviceDescription.enumInputKind.Pin5;
        }
		
        #endregion

        public override void OnItemChanged(bool frompersistentdata)
        {
            base.OnItemChanged(frompersistentdata);

            // Pin5 is checked first, so it wins when both kinds hold; when neither holds,
            // visibility is left as it is.
            if (m_IsPin5Input)
            {
                m_Bo.GetDataItem(VAR.VarOutputFunction).IsVisible = true;
                m_Bo.GetDataItem(VAR.VarInputFunction).IsVisible = true;
            }
            else if (m_IsSwitch)
            {
                // Example: value 0 shows VarOutputFunction and hides VarInputFunction; 1, or any
                // other non-zero value, does the reverse.
                if (base.Value == 0)
                {
                    m_Bo.GetDataItem(VAR.VarOutputFunction).IsVisible = true;
                    m_Bo.GetDataItem(VAR.VarInputFunction).IsVisible = false;
                }
                else
                {
                    m_Bo.GetDataItem(VAR.VarOutputFunction).IsVisible = false;
                    m_Bo.GetDataItem(VAR.VarInputFunction).IsVisible = true;
                }
            }
        }

    }
}
