using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// Base of a page: it hands its bound controls its own data access, which forwards to the
    /// window's and tells the window (OnChanged) about each value the user changed on the page.
    /// </summary>
    public class BaseDisplayControl : UserControl, IBaseVariableManager, IBaseVariableManager2, IDisplayManager
    {
        private IDisplayManager m_Manager;
        private string m_DisplayName;
        private bool m_TrackChanges;
        private Color m_BorderColor = Color.Empty;

        /// <summary>
        /// A page named displayName; with trackChanges its edits raise OnChanged.
        /// </summary>
        public BaseDisplayControl(string displayName, bool trackChanges)
        {
            m_DisplayName = displayName;
            m_TrackChanges = trackChanges;
        }

        /// <summary>Raised after the user changed a value on the page.</summary>
        public event DelegateOnChanged OnChanged;

        /// <summary>The name of the page (a menu variable).</summary>
        public string DisplayName
        {
            get { return m_DisplayName; }
            protected set { m_DisplayName = value; }
        }

        /// <summary>Colour of the frame around the page; Empty draws none.</summary>
        public Color BorderColor
        {
            get { return m_BorderColor; }
            set
            {
                m_BorderColor = value;
                Invalidate();
            }
        }

        /// <summary>The data access of the page; null before initialisation.</summary>
        protected IDisplayManager DisplayManager
        {
            get { return m_Manager == null ? null : this; }
        }

        /// <summary>Called once the page has its data access: register variables here.</summary>
        protected virtual void OnInitialised()
        {
        }

        /// <summary>Called when the device connects (true) or disconnects.</summary>
        protected virtual void OnConnectionStatusChange(bool connected)
        {
        }

        void IBaseVariableManager.InitializeControl(IDisplayManager manager)
        {
            if (m_Manager != null)
            {
                // Already bound, e.g. by its window before the window's base bound its children.
                return;
            }
            m_Manager = manager;
            OnInitialised();
            VariableControlHelper.InitializeChildren(this, this);
            ((IBaseVariableManager2)this).OnConnectionStatusChange(manager.Connected);
        }

        void IBaseVariableManager2.OnConnectionStatusChange(bool connected)
        {
            OnConnectionStatusChange(connected);
            VariableControlHelper.ConnectionChildren(this, connected);
        }

        #region IDisplayManager

        void IDisplayManager.AddUIDataItem(enumDataset dataset, string variableName, General.Action<UIDataItem, enumVarAttribute> callback, params enumVarAttribute[] attributes)
        {
            m_Manager.AddUIDataItem(dataset, variableName, callback, attributes);
        }

        UIDataItem IDisplayManager.GetUIDataItem(string variableName)
        {
            return m_Manager.GetUIDataItem(variableName);
        }

        bool IDisplayManager.WriteVariable(enumDataset dataset, string displayName, string variableName, object value, bool validate)
        {
            bool written = m_Manager.WriteVariable(dataset, displayName ?? m_DisplayName, variableName, value, validate);
            DelegateOnChanged handler = OnChanged;
            if (written && m_TrackChanges && handler != null)
            {
                handler(displayName ?? m_DisplayName, variableName);
            }
            return written;
        }

        bool IDisplayManager.Connected
        {
            get { return m_Manager.Connected; }
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_BorderColor != Color.Empty)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, m_BorderColor, ButtonBorderStyle.Solid);
            }
        }
    }
}
