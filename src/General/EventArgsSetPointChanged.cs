/*
 * Carries which set point changed and its new float value to event subscribers. Both are set once
 * in the constructor and cannot be changed from outside the class.
 */
using System;

namespace SELBERO.PF.R200Prt.General
{
    internal class EventArgsSetPointChanged : EventArgs
    {
        public EventArgsSetPointChanged (enumSetPoint setpoint, float value)
        {
            SetPoint = setpoint;
            Value = value;
        }

        public enumSetPoint SetPoint { get; private set; }
        public float Value { get; private set; }
    }
}
