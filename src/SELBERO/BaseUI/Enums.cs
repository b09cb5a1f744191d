namespace SELBERO.BaseUI
{
    /// <summary>
    /// The role of the value a control shows. The DTM keeps one data set, so every control shows
    /// the data set value of its item (and the device value where it asks for DeviceValue); the
    /// member only tells which kind of value the page presents.
    /// </summary>
    public enum enumDataset
    {
        None,
        Parameter,
        Data,
        Dataset,
        Device,
        DeviceConfig,
        Identification,
        Always,
        Online,
        System,
        Process,
        Connection,
        ReadValue,
        MonitorData,
    }

    /// <summary>
    /// How the values of a control or window are written.
    /// </summary>
    public enum enumWriteValueMode
    {
        /// <summary>The control does not write.</summary>
        None,
        Dependent,
        Static,
        String,
        Change,
        /// <summary>Edits go into the data set; Apply writes the changed values to the device.</summary>
        WriteAll,
        /// <summary>Edits are meant for the device at once.</summary>
        WriteToDevice,
    }

    /// <summary>
    /// How a control uses the language text of its variable.
    /// </summary>
    public enum enumLabelUsage
    {
        /// <summary>The control shows no caption of its own.</summary>
        None,
        Symbol,
        /// <summary>The caption is the language text of the variable.</summary>
        FullName,
        VariableLabel,
        Description,
        UsedLonger,
        UsageSwitchTab,
        UseAsNormalControl,
        DefaultbehaviourBaseOnEnumOfVariable,
    }

    /// <summary>
    /// What a control does while its item is read-only.
    /// </summary>
    public enum enumReadonlyHandlingMode
    {
        /// <summary>Nothing: the control looks the same.</summary>
        None = 0,
        /// <summary>The control is disabled (greyed out).</summary>
        Disabled = 1,
    }

    /// <summary>
    /// Raised by a page when the user changed a value on it.
    /// </summary>
    public delegate void DelegateOnChanged(string displayName, string variableName);
}
