using SELBERO.BaseUI.Classes;

namespace SELBERO.BaseUI
{
    /// <summary>
    /// A control that binds itself and its children to data items once it gets its manager.
    /// </summary>
    public interface IBaseVariableManager
    {
        /// <summary>Hands the control its data access; the control registers its variables.</summary>
        void InitializeControl(IDisplayManager manager);
    }

    /// <summary>
    /// A control that follows the connection state of the device.
    /// </summary>
    public interface IBaseVariableManager2
    {
        /// <summary>Called when the device connects (true) or disconnects (false).</summary>
        void OnConnectionStatusChange(bool connected);
    }

    /// <summary>
    /// Data access of the controls of a window.
    /// </summary>
    public interface IDisplayManager
    {
        /// <summary>
        /// Registers callback for the given attributes of a variable (the value when none is
        /// given). It is called at once with the current state and then on each change, possibly
        /// on a worker thread. Names without data item deliver their label only.
        /// </summary>
        void AddUIDataItem(enumDataset dataset, string variableName, General.Action<UIDataItem, enumVarAttribute> callback, params enumVarAttribute[] attributes);

        /// <summary>The current state of a variable, or null when it has no data item.</summary>
        UIDataItem GetUIDataItem(string variableName);

        /// <summary>
        /// Sets a variable as the user entered it on the page displayName; with validate the value is
        /// checked against the variable's limits first. False when refused.
        /// </summary>
        bool WriteVariable(enumDataset dataset, string displayName, string variableName, object value, bool validate);

        /// <summary>True while the device is connected.</summary>
        bool Connected { get; }
    }
}
