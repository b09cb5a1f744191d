using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWGenericBase;
using Jigfdt.Fdt100;
using Microsoft.Win32;

namespace SELBERO.BaseUI.Container
{
    /// <summary>
    /// A user interface control of a DTM that a frame creates from its ProgId and binds to the DTM
    /// with Init. Its COM registration writes the class id and ProgId of the control.
    /// </summary>
    public class FDTGuiContainerControl : UserControl, IDtmActiveXControl
    {
        private CWBaseDTM m_Dtm;
        private int m_FunctionId;

        /// <summary>The DTM the control belongs to; null before Init.</summary>
        protected CWBaseDTM DTMModule
        {
            get { return m_Dtm; }
        }

        /// <summary>Binds the control to its DTM; the function call holds the function id.</summary>
        public bool Init(IDtm dtm, string functionCall)
        {
            m_Dtm = dtm as CWBaseDTM;
            if (m_Dtm == null)
            {
                return false;
            }
            int.TryParse(functionCall, out m_FunctionId);
            OnInit();
            m_Dtm.ActiveX.Notify(true, m_FunctionId, Name);
            return true;
        }

        /// <summary>Releases the control from its DTM.</summary>
        public bool PrepareToRelease()
        {
            if (m_Dtm != null)
            {
                OnRelease();
                m_Dtm.ActiveX.Notify(false, m_FunctionId, Name);
                m_Dtm = null;
            }
            return true;
        }

        /// <summary>Called when the control is bound to its DTM.</summary>
        protected virtual void OnInit()
        {
        }

        /// <summary>Called before the control is released from its DTM.</summary>
        protected virtual void OnRelease()
        {
        }

        #region registration

        /// <summary>
        /// Writes the COM entries of a control class (class id, ProgId, control) below
        /// HKEY_CURRENT_USER\Software\Classes.
        /// </summary>
        public static void ComRegisterGui(Type t)
        {
            string progId = ((ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute))).Value;
            using (RegistryKey clsid = Registry.CurrentUser.CreateSubKey(ClassKey(t)))
            {
                clsid.SetValue("", t.FullName);
                using (RegistryKey prog = clsid.CreateSubKey("ProgID"))
                {
                    prog.SetValue("", progId);
                }
                clsid.CreateSubKey("Control").Close();
            }
            using (RegistryKey prog = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + progId + @"\CLSID"))
            {
                prog.SetValue("", t.GUID.ToString("B").ToUpperInvariant());
            }
        }

        /// <summary>Removes the entries ComRegisterGui wrote.</summary>
        public static void ComUnregisterGui(Type t)
        {
            string progId = ((ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute))).Value;
            Registry.CurrentUser.DeleteSubKeyTree(ClassKey(t), false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\" + progId, false);
        }

        private static string ClassKey(Type t)
        {
            return @"Software\Classes\CLSID\" + t.GUID.ToString("B").ToUpperInvariant();
        }

        #endregion
    }
}
