/*
 * Input kinds: Standard as 0 and Pin5 as 1.
 */
namespace SELBERO.PF.R200Prt.DeviceDescription
{
    public enum enumInputKind
    {
        Standard = 0,
        Pin5 = 1,
    }
}
