/*
 * Only two y positions are named: Min as 0 and Max as 3.
 */
namespace SELBERO.PF.R200Prt.General
{
    internal enum enumSwitchYPoint
    {
        Min = 0,
        Max = 3,
    }
}
