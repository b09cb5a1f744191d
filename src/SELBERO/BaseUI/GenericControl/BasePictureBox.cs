/*
 * Shows the picture whose file path is held as a string in the value of a Parameter variable,
 * registered once the window hands the box its manager. Each value update is moved to the UI
 * thread first. The file is then read and decoded, and with UseValidity the box is shown only
 * while the file exists.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// A picture box showing the picture file its variable names; with UseValidity it is hidden
    /// while there is no such file.
    /// </summary>
    public class BasePictureBox : PictureBox, IBaseVariableManager, IBaseVariableManager2
    {
        private string m_VariableName = "";

        public string VariableName
        {
            get { return m_VariableName; }
            set { m_VariableName = value ?? ""; }
        }

        public bool UseValidity { get; set; }

        void IBaseVariableManager.InitializeControl(IDisplayManager manager)
        {
            if (m_VariableName != "")
            {
                // Only the value attribute is requested. An empty VariableName registers nothing,
                // so the box keeps whatever Image it already has.
                manager.AddUIDataItem(enumDataset.Parameter, m_VariableName, UIDataItem_Update, enumVarAttribute.Value);
            }
        }

        void IBaseVariableManager2.OnConnectionStatusChange(bool connected)
        {
        }

        private void UIDataItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (!VariableControlHelper.OnUiThread(this, delegate { UIDataItem_Update(item, attribute); }))
            {
                return;
            }
            string file = item.Value as string;
            bool exists = !string.IsNullOrEmpty(file) && File.Exists(file);
            // The image is decoded from a copy of the file's bytes in memory. A null, empty or
            // missing path clears the picture.
            Image = exists ? Image.FromStream(new MemoryStream(File.ReadAllBytes(file))) : null;
            if (UseValidity)
            {
                Visible = exists;
            }
        }
    }
}
