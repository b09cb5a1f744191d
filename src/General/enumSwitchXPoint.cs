/*
 * Six x-axis positions, ordered from Min to Max and numbered 0 to 5.
 */
namespace SELBERO.PF.R200Prt.General
{
    internal enum enumSwitchXPoint
    {
        Min = 0,
        SetPoint1PreOffset = 1,
        SetPoint1 = 2,
        SetPoint1PostOffset = 3,
        SetPoint2 = 4,
        Max = 5,
    }
}
