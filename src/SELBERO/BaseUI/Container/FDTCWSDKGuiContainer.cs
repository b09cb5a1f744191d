using System.Collections.Generic;
using CWBaseDefinitions;
using SDKTYPELIBLib;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SELBERO.DTM.BusinessObject;
using XPComponent.CustomSDK1Manager;

namespace SELBERO.BaseUI.Container
{
    /// <summary>
    /// A DTM window whose controls bind to the DTM's data items: on Init it binds the SDK manager
    /// of the DTM, initialises its bound child controls and tells them each connection change. It
    /// is the data access (IDisplayManager) of its controls.
    /// </summary>
    public class FDTCWSDKGuiContainer : FDTGuiContainerControl, IDisplayManager
    {
        private DisplayManager m_Manager;
        private List<IBaseVariableManager2> m_Followers = new List<IBaseVariableManager2>();

        /// <summary>The SDK manager of the DTM; null before Init.</summary>
        protected XPCustomManager SDKManager { get; private set; }

        /// <summary>The data access of the window; null before Init.</summary>
        protected DisplayManager Manager
        {
            get { return m_Manager; }
        }

        /// <summary>The connection state of the DTM.</summary>
        protected enumSDKConnectionState CurrentConnectionState
        {
            get { return Connected ? enumSDKConnectionState.SDKConnectionState_eConnect : enumSDKConnectionState.SDKConnectionState_eDisconnect; }
        }

        protected override void OnInit()
        {
            base.OnInit();
            SDKManager = (XPCustomManager)DTMModule.Components.GetComponent("SDKManager");
            SDKManager.Initialize(DTMModule);
            m_Manager = new DisplayManager((BaseBo)DTMModule.BOModule);
            DTMModule.Delegates.DelegateStateChanged += OnStateChanged;
            OnInitialized();
        }

        protected override void OnRelease()
        {
            DTMModule.Delegates.DelegateStateChanged -= OnStateChanged;
            base.OnRelease();
        }

        /// <summary>
        /// Called once the window is bound: initialises the bound child controls. Derived windows
        /// add their own controls first and call the base.
        /// </summary>
        protected virtual void OnInitialized()
        {
            VariableControlHelper.InitializeChildren(this, this);
        }

        /// <summary>Also tells a control that is not a child of the window about connection changes.</summary>
        protected void AddConnectionFollower(IBaseVariableManager2 follower)
        {
            m_Followers.Add(follower);
        }

        private void OnStateChanged(FDT_STATE oldState, FDT_STATE newState)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new System.Windows.Forms.MethodInvoker(OnConnectionChanged));
            }
            else
            {
                OnConnectionChanged();
            }
        }

        private void OnConnectionChanged()
        {
            bool connected = Connected;
            VariableControlHelper.ConnectionChildren(this, connected);
            foreach (IBaseVariableManager2 follower in m_Followers)
            {
                follower.OnConnectionStatusChange(connected);
            }
        }

        #region IDisplayManager

        public void AddUIDataItem(enumDataset dataset, string variableName, General.Action<UIDataItem, enumVarAttribute> callback, params enumVarAttribute[] attributes)
        {
            m_Manager.AddUIDataItem(dataset, variableName, callback, attributes);
        }

        public UIDataItem GetUIDataItem(string variableName)
        {
            return m_Manager.GetUIDataItem(variableName);
        }

        public bool WriteVariable(enumDataset dataset, string displayName, string variableName, object value, bool validate)
        {
            return m_Manager.WriteVariable(dataset, displayName, variableName, value, validate);
        }

        public bool Connected
        {
            get { return m_Manager != null && m_Manager.Connected; }
        }

        #endregion
    }
}
