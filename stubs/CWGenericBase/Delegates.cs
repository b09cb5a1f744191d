// Stand-in for the notification parts of CWGenericBase, the third-party DTM base library.
using System.Collections.Generic;
using CWBaseDefinitions;

namespace CWGenericBase
{
    /// <summary>Called when the FDT state of the DTM changes.</summary>
    public delegate void DelegateStateChanged(FDT_STATE oldState, FDT_STATE newState);

    /// <summary>Called when a user interface of the DTM opens or closes.</summary>
    public delegate void DelegateActiveXChange(bool bOpened, int functionId, string instanceId, int nInstances);

    /// <summary>
    /// The notifications a DTM raises.
    /// </summary>
    public class CWDelegates
    {
        /// <summary>Raised after each change of the FDT state.</summary>
        public event DelegateStateChanged DelegateStateChanged;

        internal void RaiseStateChanged(FDT_STATE oldState, FDT_STATE newState)
        {
            DelegateStateChanged handler = DelegateStateChanged;
            if (handler != null)
            {
                handler(oldState, newState);
            }
        }
    }

    /// <summary>
    /// Keeps count of the open user interfaces of a DTM and tells the registered delegates.
    /// </summary>
    public class CWActiveX
    {
        private List<DelegateActiveXChange> m_Delegates = new List<DelegateActiveXChange>();
        private int m_Instances;

        public void AddDelegate(DelegateActiveXChange d)
        {
            lock (m_Delegates)
            {
                m_Delegates.Add(d);
            }
        }

        public void RemoveDelegate(DelegateActiveXChange d)
        {
            lock (m_Delegates)
            {
                m_Delegates.Remove(d);
            }
        }

        /// <summary>
        /// Called by a user interface of the DTM when it is opened or closed.
        /// </summary>
        public void Notify(bool opened, int functionId, string instanceId)
        {
            DelegateActiveXChange[] delegates;
            lock (m_Delegates)
            {
                m_Instances += opened ? 1 : -1;
                delegates = m_Delegates.ToArray();
            }
            foreach (DelegateActiveXChange d in delegates)
            {
                d(opened, functionId, instanceId, m_Instances);
            }
        }
    }

    /// <summary>
    /// Named helper components of a DTM.
    /// </summary>
    public class CWComponents
    {
        private Dictionary<string, object> m_Components = new Dictionary<string, object>();

        public void AddComponent(string name, object component)
        {
            m_Components[name] = component;
        }

        /// <summary>Returns the component registered under the name, or null.</summary>
        public object GetComponent(string name)
        {
            object component;
            m_Components.TryGetValue(name, out component);
            return component;
        }
    }

    /// <summary>
    /// Communication settings of a DTM.
    /// </summary>
    public class CWConfiguration
    {
        /// <summary>
        /// True when the DTM opens the connection to its device itself. Connecting through a
        /// parent DTM is not part of this stand-in, so without it the DTM stays offline.
        /// </summary>
        public bool DirectConnect { get; set; }
    }
}
