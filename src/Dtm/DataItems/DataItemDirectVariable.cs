/*
 * Keeps an integer data item in step with the device both ways: an online read overwrites its
 * value, and each user edit is downloaded at once as volatile data through the business object.
 */
using SELBERO.DTM.DataItems;
using CWBaseDefinitions;

namespace SELBERO.PF.R200Prt.Dtm.DataItems
{
    class DataItemDirectVariable : DataItem<int>
	{
        private DtmBo m_Bo = null;
			
		#region constructor destructor
			public DataItemDirectVariable(VAR variable,DtmBo bo) : base(variable,0,true)
			{
				m_Bo = bo;
                
            }
		#endregion

		public override void OnOnlineItemChanged()
		{
            base.OnOnlineItemChanged();
            base.Value = this.ValueOnline;
		}


        public override void OnUIItemChanged()
        {
            base.OnUIItemChanged();
            m_Bo.DownloadValue(this.Id, DATASET.VOLATILE);
        }

	}
}
