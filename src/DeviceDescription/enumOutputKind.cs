/*
 * Output kinds: Switch as 0 and Analog as 1.
 */
namespace SELBERO.PF.R200Prt.DeviceDescription
{
    public enum enumOutputKind
    {
        Switch = 0,
        Analog = 1,
    }
}
