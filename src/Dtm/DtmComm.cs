/*
 * Sets up device communication for a direct connection and supplies the two helpers the base class
 * asks for. The XML converter is tied to the system tag. The connect validator gets the vendor and
 * device ID bytes from the business object's descriptor, with no custom polls and no extended
 * checks.
 */
using SELBERO.DTM.Communication;
using SELBERO.PROTOCOL.IOLINK.Communication;
using CWGenericBase;
using System.Runtime.InteropServices;


using SELBERO.DTM.BusinessObject;
using SELBERO.PROTOCOL.IOLINK.DeviceDescription;

namespace SELBERO.PF.R200Prt.Dtm
{
	[ComVisible (false)]
	public class DtmComm : IoLinkDeviceComm
	{
		#region constructor destructor

			public DtmComm()
			{
				Configuration.DirectConnect = true;
			}
		
		#endregion

		#region overrides of base class

			protected override void GetCommunicationHelpers (out CWBaseXMLConverter xmlconverter, 
				out ConnectValidator connectvalidator)
			{
				// Both casts throw if BOModule is not a DtmBo or its descriptor is not an
				// IoLinkDeviceDescriptor.
				IoLinkDeviceDescriptor desc = (IoLinkDeviceDescriptor)((DtmBo)BOModule).DeviceDescriptor;
				
				xmlconverter = new IOLinkXMLConverter (DTMModule.SystemTag);
				
				connectvalidator = new IOLinkConnectValidator (DTMModule, 
					//Real device values!
					desc.IoLinkVendorId1,
					desc.IoLinkVendorId2,
					desc.IoLinkDeviceId1,
					desc.IoLinkDeviceId2,
					desc.IoLinkDeviceId3,
					//and no custom polls... 
					null,
					// no extended checks..., 
					null);
			}
		#endregion
	}
}
