/*
 * Exposes the DTM to COM under a fixed ProgId and GUID and registers it through the shared base
 * class. At construction it builds its components: a DtmComm, a DtmBo rooted at the DTM data path,
 * then an SDK manager. The IDtm2 and IDtmInformation2 members are explicit implementations that
 * pass each call to the base-class method of the same name.
 */
using System;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using System.Runtime.InteropServices;

using CWGenericBase;
using XPComponent.CustomSDK1Manager;
using SELBERO.PROTOCOL.IOLINK.Communication;
using SELBERO.PROTOCOL.IOLINK.Dtm;


namespace SELBERO.PF.R200Prt.Dtm
{
	 [ComVisible(true), ProgId("LorreNo.DtmMain"), Guid("039E9C50-6CF4-4DBE-9EFF-0B423C3881AD")]
	public class DtmMain : IoLinkDeviceDTM, IDtm2, IDtmInformation2
	{
		#region registration

			/// <summary>
			/// .NET calls this on COM registration; CCLASSID holds the same GUID as the Guid
			/// attribute above, so the two must change together.
			/// </summary>
			[ComRegisterFunction]
			public static void RegisterClass(string key)
			{
				CWBaseDTM.RegisterAll(key, DtmVersionConsts.CCLASSID);
			}

			[ComUnregisterFunction]
			private static void UnregisterClass(string key)
			{
				CWBaseDTM.UnregisterAll(key, DtmVersionConsts.CCLASSID);
			}

		#endregion

		#region constructor destructor

			public DtmMain() 
			{
				try
				{
                    Tracer.TraceIn();

                    // A false result only shows a message box; construction goes on, and the SDK
                    // manager is still added.
                    if ( InitializeComponents(new DtmComm(), new DtmBo(this.DtmDataPath)  )  == false )
					{
						MessageBox.Show("Environment could not be initialized!");
					}

					// add the SDKManager to the FDT manager list
					Components.AddComponent ("SDKManager", new XPCustomManager());

                    Tracer.TraceOut();
				}
				catch ( Exception e )
				{
                    // Exceptions are traced and not rethrown, so the object is still created,
                    // possibly without its components.
                    Tracer.Exception(TRACE_MODULE.TRACE_COMMON, e);
                }
			}
		#endregion

        #region IDtm2 Members

        bool IDtm2.Environment2(string systemTag, IFdtContainer container, string frameInfo)
        {
            return base.Environment2(systemTag, container, frameInfo);
        }

        bool IDtm2.SetSystemGuiLabel(string systemGuiLabel)
        {
            return base.SetSystemGuiLabel(systemGuiLabel);
        }

        #endregion

        #region IDtmInformation2 Members

        string IDtmInformation2.GetDeviceIdentificationInformation(string request, string protocolId)
        {
            return base.GetDeviceIdentificationInformation(request, protocolId);
        }
        #endregion
    }
}
