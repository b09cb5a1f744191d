/*
 * Selects setpoint 1 or setpoint 2, numbered 0 and 1.
 */
namespace SELBERO.PF.R200Prt.General
{
    public enum enumSetPoint
    {
        SetPoint1 = 0,
        SetPoint2 = 1,
    }
}
