namespace SELBERO.BaseUI.General
{
    /// <summary>
    /// A method with two arguments; the callback type of the data item notifications.
    /// </summary>
    public delegate void Action<T1, T2>(T1 arg1, T2 arg2);
}
