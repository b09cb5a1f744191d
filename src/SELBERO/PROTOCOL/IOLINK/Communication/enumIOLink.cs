namespace SELBERO.PROTOCOL.IOLINK.Communication
{
    /// <summary>
    /// Direction of IO-Link process data.
    /// </summary>
    public enum enumIOLinkDirection
    {
        /// <summary>From the device to the master.</summary>
        Input = 0,
        /// <summary>From the master to the device.</summary>
        Output = 1,
    }

    /// <summary>
    /// Codes of the configurable I/Q pin of a device.
    /// </summary>
    public enum enumIOLinkQType
    {
        /// <summary>PNP switching output.</summary>
        PNP = 0,
        /// <summary>NPN switching output with pin 5 used as input.</summary>
        NPNPIN5IN = 3,
    }
}
