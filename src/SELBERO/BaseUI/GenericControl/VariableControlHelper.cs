using System.Windows.Forms;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// Hands the manager and the connection state on to the bound controls below a control.
    /// </summary>
    internal static class VariableControlHelper
    {
        /// <summary>Initialises each bound control below parent; a bound control hands on to its own children.</summary>
        public static void InitializeChildren(Control parent, IDisplayManager manager)
        {
            foreach (Control child in parent.Controls)
            {
                IBaseVariableManager bound = child as IBaseVariableManager;
                if (bound != null)
                {
                    bound.InitializeControl(manager);
                }
                else
                {
                    InitializeChildren(child, manager);
                }
            }
        }

        /// <summary>Tells each bound control below parent the connection state.</summary>
        public static void ConnectionChildren(Control parent, bool connected)
        {
            foreach (Control child in parent.Controls)
            {
                IBaseVariableManager2 bound = child as IBaseVariableManager2;
                if (bound != null)
                {
                    bound.OnConnectionStatusChange(connected);
                }
                else
                {
                    ConnectionChildren(child, connected);
                }
            }
        }

        /// <summary>Runs action on the thread of the control; false when the control is gone.</summary>
        public static bool OnUiThread(Control control, MethodInvoker action)
        {
            if (control.IsDisposed)
            {
                return false;
            }
            if (control.InvokeRequired)
            {
                try
                {
                    control.BeginInvoke(action);
                }
                catch (System.InvalidOperationException)
                {
                    // The window handle is gone meanwhile.
                }
                return false;
            }
            return true;
        }
    }
}
