namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// What a label shows of its variable, or how a state marker presents itself.
    /// </summary>
    public enum EnumBaseLabelType
    {
        /// <summary>The language text of the variable (the default).</summary>
        Caption = 0,
        /// <summary>The value of the variable (its enumeration text where it has one).</summary>
        Value,
        Default,
        Normal,
        Process,
        CurrentValueLabel,
        PARAMETER,
        Custom,
        /// <summary>The value formatted with LabelFormat.</summary>
        Analog,
        /// <summary>The value on the read-only background.</summary>
        BGColorRead,
        /// <summary>The value on a background that follows the read-only state.</summary>
        BGColorReadWrite,
        /// <summary>The unit of the variable.</summary>
        Unit,
        UnitLabel,
        UNITONLY,
        Bare,
        BasicLabel,
        /// <summary>The unit, drawn without a frame.</summary>
        NoBorder,
        /// <summary>The designer text stays.</summary>
        PresentationOnly,
        /// <summary>The value text as caption (check boxes); for state markers: a short text.</summary>
        ShortText,
        Text,
        Enum,
        Variable,
        LabelAsTwoTrackLabel,
        PictureBox,
        DeviceModule,
    }

    /// <summary>
    /// How a drop-down lists the values of an enumerated variable.
    /// </summary>
    public enum enumSDKShowEnumItems
    {
        /// <summary>The value texts.</summary>
        All,
        ENUM_DISPLAYTEXT,
        ItemsOnly,
        OnValidity,
        ShowEnumName,
        Text,
        /// <summary>The value text followed by the value in brackets.</summary>
        FriendlyNameAndValue,
        /// <summary>The value followed by its text.</summary>
        Value,
        ItemValue,
    }
}
