using System.Drawing;
using System.Windows.Forms;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// Base of the controls bound to a variable. Derived controls register their variables with
    /// DisplayManager in OnInitialised, which runs once the window hands the control its manager;
    /// bound controls inside it are initialised after it.
    /// </summary>
    public class BaseVariableControl : UserControl, IBaseVariableManager, IBaseVariableManager2
    {
        private string m_VariableName = "";
        private enumDataset m_Dataset;
        private int m_Scope;
        private bool m_ShowBorder;
        private bool m_UseValidity = true;

        public BaseVariableControl()
        {
        }

        #region properties

        /// <summary>The variable the control shows ("" for none).</summary>
        public string VariableName
        {
            get { return m_VariableName; }
            set
            {
                m_VariableName = value ?? "";
                OnVariableNameChanged();
            }
        }

        /// <summary>The role of the value the control shows.</summary>
        public enumDataset Dataset
        {
            get { return m_Dataset; }
            set
            {
                m_Dataset = value;
                OnDatasetChanged();
            }
        }

        /// <summary>The scope of a chart, handed on from parent to child controls.</summary>
        public int Scope
        {
            get { return m_Scope; }
            set
            {
                m_Scope = value;
                OnScopeChanged();
            }
        }

        /// <summary>True to hide the control while its variable is not visible.</summary>
        public bool UseValidity
        {
            get { return m_UseValidity; }
            set { m_UseValidity = value; }
        }

        /// <summary>True to draw a frame around the control.</summary>
        public bool ShowBorder
        {
            get { return m_ShowBorder; }
            set
            {
                m_ShowBorder = value;
                Invalidate();
            }
        }

        /// <summary>The data access of the window; null before initialisation.</summary>
        protected IDisplayManager DisplayManager { get; private set; }

        /// <summary>True while the device is connected.</summary>
        protected bool Connected { get; private set; }

        #endregion

        #region overridables

        /// <summary>Called once the control has its DisplayManager: register the variables here.</summary>
        protected virtual void OnInitialised()
        {
        }

        /// <summary>Called when the device connects (true) or disconnects.</summary>
        protected virtual void OnConnectionStatusChange(bool connected)
        {
        }

        protected virtual void OnVariableNameChanged()
        {
        }

        protected virtual void OnDatasetChanged()
        {
        }

        protected virtual void OnScopeChanged()
        {
        }

        #endregion

        void IBaseVariableManager.InitializeControl(IDisplayManager manager)
        {
            DisplayManager = manager;
            Connected = manager.Connected;
            OnInitialised();
            VariableControlHelper.InitializeChildren(this, manager);
        }

        void IBaseVariableManager2.OnConnectionStatusChange(bool connected)
        {
            Connected = connected;
            OnConnectionStatusChange(connected);
            VariableControlHelper.ConnectionChildren(this, connected);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_ShowBorder)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
            }
        }
    }
}
