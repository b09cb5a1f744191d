using CWGenericBase;

namespace SELBERO.PROTOCOL.IOLINK.Dtm
{
    /// <summary>
    /// Base class of the DTM object of an IO-Link device; the FDT interfaces come from CWBaseDTM.
    /// </summary>
    public abstract class IoLinkDeviceDTM : CWBaseDTM
    {
    }
}
