/*
 * Sets how other data items may be edited offline, driven by this int item's analog mode. Whenever
 * the value changes, OnItemChanged sets the offline read-only handling of five items on the
 * business object passed in: the substituted value, both analog set points and both analog teach
 * buttons. Value 0 opens all five to editing. Value 1 locks the substituted value and set point 1
 * and forbids teach button 1. Any other value locks all three values and forbids both teach
 * buttons.
 */
#region Using Directives
 using System;

 using SELBERO.DTM.BusinessObject;



 
 using SELBERO.DTM.DeviceDescription;
 
 using SELBERO.DTM.DataItems; 
 using SELBERO.DTM.General;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.R200Prt.DeviceDescription;
 using CWGenericBase;
#endregion


 namespace SELBERO.PF.R200Prt.Dtm.DataItems
{
    /// <summary>
    /// Implements a special dataitem for analog mode change.
    /// </summary>
    internal class DataItemAnalogMode : DataItem<int>
    {
        /// <summary>
        /// Business object held from construction so that OnItemChanged can look up the dependent
        /// items by their VAR key.
        /// </summary>
        private DtmBo m_Bo;

        /// <summary>
        /// DataItemAnalogMode constructer. 
        /// </summary>
        /// <param name="variable">Enumerator for this dataitem.</param>
        /// <param name="bo">DtmBo of this DataItem. </param>
        public DataItemAnalogMode(Enum variable, DtmBo bo)
            : base(variable, 0, true)
        {
            m_Bo = bo;
        }

        /// <summary>
        /// Listen to value changed internal event,process readonly status in UI.
        /// </summary>
        /// <param name="frompersistentdata">From persistent data.</param>
        public override void OnItemChanged(bool frompersistentdata)
        {
            // The base handling runs first; the switch below then reads Value as it stands after
            // that call.
            base.OnItemChanged(frompersistentdata);

            // Every case sets all five items, so the outcome depends only on the current value and
            // never on the mode that was active before.
            switch (Value)
            {
                case 0://PNP
                    {
                        m_Bo.GetDataItem(VAR.VarSubstitutedValues).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
                        m_Bo.GetDataItem(VAR.VarSetPointAnalog1).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
                        m_Bo.GetDataItem(VAR.VarSetPointAnalog2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        m_Bo.GetDataItem(VAR.ButtonTeachSetPointAnalog1).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
                        m_Bo.GetDataItem(VAR.ButtonTeachSetPointAnalog2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        break;
                    }
                // Only the second analog set point and its teach button stay usable in this mode.
                case 1://Vol
                    {
                        m_Bo.GetDataItem(VAR.VarSubstitutedValues).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(VAR.VarSetPointAnalog1).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(VAR.VarSetPointAnalog2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        m_Bo.GetDataItem(VAR.ButtonTeachSetPointAnalog1).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
                        m_Bo.GetDataItem(VAR.ButtonTeachSetPointAnalog2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        break;
                    }
                // Any value other than 0 and 1 lands here, whether it is 2 or an unexpected 7, and
                // locks everything.
                default://CUR
                    {
                        m_Bo.GetDataItem(VAR.VarSubstitutedValues).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(VAR.VarSetPointAnalog1).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(VAR.VarSetPointAnalog2).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;

                        m_Bo.GetDataItem(VAR.ButtonTeachSetPointAnalog1).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
                        m_Bo.GetDataItem(VAR.ButtonTeachSetPointAnalog2).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;

                        break;
                    }
            }
        }
    }
}
