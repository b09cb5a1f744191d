/*
 * Channel selector: None as 0, SCC1 as 1 and SCC2 as 2.
 */
namespace SELBERO.DTM.DataItems
{
    internal enum enumSCCChannel
    {
        None = 0,
        SCC1 = 1,
        SCC2 = 2,
    }
}
