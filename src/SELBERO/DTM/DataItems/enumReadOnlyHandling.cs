namespace SELBERO.DTM.DataItems
{
    /// <summary>
    /// How the user interface treats a data item.
    /// </summary>
    public enum enumReadOnlyHandling
    {
        /// <summary>Shown and editable.</summary>
        ReadWrite = 0,
        /// <summary>Shown, not editable.</summary>
        ReadOnly = 1,
        /// <summary>Not usable: greyed out.</summary>
        Forbidden = 2,
        /// <summary>Read-only handling switched off: the item stays usable.</summary>
        Disabled = 3,
    }

    /// <summary>
    /// Marks a data item that carries a value the frame asks for.
    /// </summary>
    public enum enumExtensionVariable
    {
        None = 0,
        /// <summary>The item holds the FDT device tag.</summary>
        DeviceTag = 1,
    }

    /// <summary>
    /// What changed on a data item.
    /// </summary>
    public enum enumDataItemChange
    {
        /// <summary>The value of the data set.</summary>
        Value = 0,
        /// <summary>The value last read from the device.</summary>
        OnlineValue = 1,
        /// <summary>The visibility.</summary>
        Visibility = 2,
        /// <summary>The read-only handling.</summary>
        ReadOnly = 3,
    }

    /// <summary>
    /// Called when a data item changed.
    /// </summary>
    public delegate void DataItemChangedHandler(DataItemBase item, enumDataItemChange change);
}
