/*
 * Sets how the offset, set point and teach items of one switch channel may be edited offline,
 * driven by this int item's switch mode. The constructor chooses the channel from the variable it
 * is given and the allowed mode values from the descriptor's DeviceType. VarSwitchMode1 selects
 * the items ending in 1; any other variable selects those ending in 2. On each change,
 * OnItemChanged maps the current value to a fixed pattern of ReadWrite, ReadOnly and Forbidden
 * across the five chosen items. Modes 128, 129 and 130 share one pattern.
 */
#region Using Directives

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
    /// Implements a special dataitem for sensor switchmode.
    /// </summary>
    internal class DataItemSwitchMode : DataItem<int>
    {
        /// <summary>
        /// Business object used to look up the five dependent items each time the value changes.
        /// </summary>
        private DtmBo m_Bo;
        /// <summary>
        /// The five VAR keys below are fixed once in the constructor, so a single OnItemChanged
        /// body serves both switch channels.
        /// </summary>
        private VAR m_VarOffset;
        private VAR m_VarPoint1;
        private VAR m_VarPoint2;
        private VAR m_VarTeach1;
        private VAR m_VarTeach2;

        /// <summary>
        /// DataItemSwitchMode constructer. 
        /// </summary>
        /// <param name="variable">Enumerator for this dataitem.</param>
        /// <param name="bo">DtmBo of this DataItem. </param>
        /// <param name="desc">OQTDeviceDescriptor of this DataItem. </param>
        public DataItemSwitchMode(VAR variable, DtmBo bo, OQTDeviceDescriptor desc)
            : base(variable, 0, true)
        {
            m_Bo = bo;

            // OQTDeviceDescriptor turns any Type attribute other than "OQT" into "OMT" and
            // defaults to "OMT", so this branch covers every device not marked OQT.
            if (desc.DeviceType == "OMT")
            {
                SetValidEnums(new int[] { 0, 1, 2, 3, 128 });
            }
            else
            {
                // OQT devices additionally accept modes 129 and 130, which are handled the same
                // way as 128.
                SetValidEnums(new int[] { 0, 1, 2, 3, 128, 129, 130 });
            }

            // Any other variable falls to the second channel. For example, VarSwitchMode2 maps to
            // VarSetPointOffset2, VarSetPoint12, VarSetPoint22 and teach buttons 12 and 22.
            if (variable == VAR.VarSwitchMode1)
            {
                m_VarOffset = VAR.VarSetPointOffset1;
                m_VarPoint1 = VAR.VarSetPoint11;
                m_VarPoint2 = VAR.VarSetPoint21;

                m_VarTeach1 = VAR.ButtonTeachSetPoint11;
                m_VarTeach2 = VAR.ButtonTeachSetPoint21;
            }
            else
            {
                m_VarOffset = VAR.VarSetPointOffset2;
                m_VarPoint1 = VAR.VarSetPoint12;
                m_VarPoint2 = VAR.VarSetPoint22;

                m_VarTeach1 = VAR.ButtonTeachSetPoint12;
                m_VarTeach2 = VAR.ButtonTeachSetPoint22;
            }
        }

        /// <summary>
        /// Listen to value changed internal event.
        /// </summary>
        /// <param name="frompersistentdata">From persistent data.</param>
        public override void OnItemChanged(bool frompersistentdata)
        {
            // The base handling runs first; the switch then reads Value after that call.
            base.OnItemChanged(frompersistentdata);

            // There is no default branch, so a value with no case leaves all five items with
            // whatever handling the previous value gave them.
            switch (Value)
            {
                // All five items are editable, and both teach buttons can be used.
                case 0://on/off
                    {
                        m_Bo.GetDataItem(m_VarOffset).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
                        m_Bo.GetDataItem(m_VarPoint1).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
                        m_Bo.GetDataItem(m_VarPoint2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        m_Bo.GetDataItem(m_VarTeach1).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
                        m_Bo.GetDataItem(m_VarTeach2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        break;
                    }
                // Set point 1 is locked and its teach button forbidden, while the offset, set
                // point 2 and teach button 2 stay editable.
                case 1://window
                    {
                        m_Bo.GetDataItem(m_VarOffset).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
                        m_Bo.GetDataItem(m_VarPoint1).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(m_VarPoint2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        m_Bo.GetDataItem(m_VarTeach1).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
                        m_Bo.GetDataItem(m_VarTeach2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        break;
                    }
                // Both set points are locked and both teach buttons forbidden; only the offset
                // remains editable.
                case 2://two points
                    {

                        m_Bo.GetDataItem(m_VarOffset).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
                        m_Bo.GetDataItem(m_VarPoint1).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(m_VarPoint2).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;

                        m_Bo.GetDataItem(m_VarTeach1).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
                        m_Bo.GetDataItem(m_VarTeach2).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;

                        break;
                    }
                // The same pattern as case 2.
                case 3://Applicator mode
                    {
                        m_Bo.GetDataItem(m_VarOffset).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;
                        m_Bo.GetDataItem(m_VarPoint1).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(m_VarPoint2).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;

                        m_Bo.GetDataItem(m_VarTeach1).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
                        m_Bo.GetDataItem(m_VarTeach2).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;

                        break;
                    }
                // Unlike modes 0 to 3, the offset is locked here, while set point 2 and its teach
                // button remain editable.
                case 128://Teaching mode
                    {

                        m_Bo.GetDataItem(m_VarOffset).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(m_VarPoint1).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(m_VarPoint2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        m_Bo.GetDataItem(m_VarTeach1).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
                        m_Bo.GetDataItem(m_VarTeach2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        break;
                    }
                // This repeats the case 128 pattern exactly; it is reachable as a valid value only
                // for OQT devices.
                case 129://Teaching mode
                    {

                        m_Bo.GetDataItem(m_VarOffset).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(m_VarPoint1).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(m_VarPoint2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        m_Bo.GetDataItem(m_VarTeach1).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
                        m_Bo.GetDataItem(m_VarTeach2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        break;
                    }
                // This is also identical to case 128 and is valid only for OQT devices.
                case 130://Teaching mode
                    {

                        m_Bo.GetDataItem(m_VarOffset).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(m_VarPoint1).ReadOnlyOffline = enumReadOnlyHandling.ReadOnly;
                        m_Bo.GetDataItem(m_VarPoint2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        m_Bo.GetDataItem(m_VarTeach1).ReadOnlyOffline = enumReadOnlyHandling.Forbidden;
                        m_Bo.GetDataItem(m_VarTeach2).ReadOnlyOffline = enumReadOnlyHandling.ReadWrite;

                        break;
                    }
            }
        }
    }

}
