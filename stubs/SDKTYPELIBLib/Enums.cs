// Stand-in for SDKTYPELIBLib, the COM type library of the frame SDK: the enumerations its user
// interface controls use.
namespace SDKTYPELIBLib
{
    /// <summary>
    /// Connection state of a DTM as the SDK reports it.
    /// </summary>
    public enum enumSDKConnectionState
    {
        SDKConnectionState_eDisconnect = 0,
        SDKConnectionState_eConnect = 1,
    }

    /// <summary>
    /// Kind of an SDK attribute notification.
    /// </summary>
    public enum enumSDKStdAttributeObserver
    {
        SDKStdAttributeObserver_eValue = 0,
    }
}
