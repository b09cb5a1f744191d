/*
 * Wraps a BaseComboBox docked inside a 2-pixel padding and passes VariableName, Dataset,
 * ShowEnumItems and ReadOnlyBackColor through to it. The inner box is bound by BaseVariableControl
 * right after OnInitialised, when it hands the manager to its children. This control itself
 * registers for Value and DeviceValue only when ShowToBeWrittenState is set. Each update stores
 * whether the item differs from the device and repaints. OnPaint draws the orange frame only while
 * that flag holds and the device is connected, and connection changes repaint so the frame appears
 * or vanishes.
 */
using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI.Classes;

namespace SELBERO.BaseUI.GenericControl
{
    /// <summary>
    /// A drop-down for an enumerated variable in a frame; with ShowToBeWrittenState the frame is
    /// drawn in orange while the value differs from the device's.
    /// </summary>
    public class ctrlSelectionComboBox : BaseVariableControl
    {
        private BaseComboBox m_ComboBox = new BaseComboBox();
        private bool m_ToBeWritten;

        public ctrlSelectionComboBox()
        {
            m_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            m_ComboBox.Dock = DockStyle.Fill;
            Controls.Add(m_ComboBox);
            // The padding keeps a strip around the docked drop-down free, so the frame drawn in
            // OnPaint is not hidden under it.
            Padding = new Padding(2);
        }

        public enumSDKShowEnumItems ShowEnumItems
        {
            get { return m_ComboBox.ShowEnumItems; }
            set { m_ComboBox.ShowEnumItems = value; }
        }

        public Color ReadOnlyBackColor
        {
            get { return m_ComboBox.ReadOnlyBackColor; }
            set { m_ComboBox.ReadOnlyBackColor = value; }
        }

        /// <summary>True to mark a value that is not yet written to the device.</summary>
        public bool ShowToBeWrittenState { get; set; }

        protected override void OnVariableNameChanged()
        {
            base.OnVariableNameChanged();
            m_ComboBox.VariableName = VariableName;
        }

        protected override void OnDatasetChanged()
        {
            base.OnDatasetChanged();
            m_ComboBox.Dataset = Dataset;
        }

        protected override void OnInitialised()
        {
            base.OnInitialised();
            // OnInitialised runs once, so ShowToBeWrittenState must already be set at
            // initialisation. Setting it later registers nothing.
            if (ShowToBeWrittenState && VariableName != "")
            {
                DisplayManager.AddUIDataItem(Dataset, VariableName, UIDataItem_Update, enumVarAttribute.Value, enumVarAttribute.DeviceValue);
            }
        }

        protected override void OnConnectionStatusChange(bool connected)
        {
            base.OnConnectionStatusChange(connected);
            Invalidate();
        }

        private void UIDataItem_Update(UIDataItem item, enumVarAttribute attribute)
        {
            if (!VariableControlHelper.OnUiThread(this, delegate { UIDataItem_Update(item, attribute); }))
            {
                return;
            }
            // Value and DeviceValue updates both recompute the flag from the item, so a change on
            // either side updates the mark.
            m_ToBeWritten = item.DiffersFromDevice;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowToBeWrittenState && m_ToBeWritten && Connected)
            {
                using (Pen pen = new Pen(Color.Orange, 2))
                {
                    // The rectangle is inset by one pixel. For a 100×24 control it spans 1,1 to
                    // 99,23, on the padding around the drop-down.
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
                }
            }
        }
    }
}
