using System.Collections.Generic;
using SELBERO.DTM.DataItems;

namespace SELBERO.BaseUI.Classes
{
    /// <summary>
    /// What a notification is about.
    /// </summary>
    public enum enumVarAttribute
    {
        /// <summary>The value of the data set.</summary>
        Value = 0,
        /// <summary>The current value of the data set, as the user edits it.</summary>
        Current = 1,
        /// <summary>The value last read from the device.</summary>
        DeviceValue = 2,
        /// <summary>The language text of the variable.</summary>
        Label = 3,
        /// <summary>The visibility of the variable.</summary>
        Variant = 4,
        /// <summary>The read-only handling of the variable.</summary>
        ReadOnly = 5,
    }

    /// <summary>
    /// The state of one variable as a control sees it.
    /// </summary>
    public class UIDataItem
    {
        internal UIDataItem(string variableName, string label)
        {
            VariableName = variableName;
            Label = label;
            IsVisible = true;
            Unit = "";
        }

        /// <summary>Name of the variable.</summary>
        public string VariableName { get; private set; }

        /// <summary>The value (for DeviceValue notifications: the device value).</summary>
        public object Value { get; internal set; }

        /// <summary>The value as text: its enumeration text, else the value.</summary>
        public string ValueText { get; internal set; }

        /// <summary>The language text of the variable.</summary>
        public string Label { get; private set; }

        public bool IsVisible { get; internal set; }

        public string Unit { get; internal set; }

        /// <summary>The read-only handling that applies now.</summary>
        public enumReadOnlyHandling ReadOnlyHandling { get; internal set; }

        /// <summary>True while the variable cannot be edited (read-only or forbidden).</summary>
        public bool IsReadOnly
        {
            get { return ReadOnlyHandling == enumReadOnlyHandling.ReadOnly || ReadOnlyHandling == enumReadOnlyHandling.Forbidden; }
        }

        /// <summary>True when the value differs from the value last read from the device.</summary>
        public bool DiffersFromDevice { get; internal set; }

        /// <summary>The value texts of an enumerated variable (restricted to its valid values), or null.</summary>
        public IDictionary<int, string> EnumTexts { get; internal set; }
    }
}
