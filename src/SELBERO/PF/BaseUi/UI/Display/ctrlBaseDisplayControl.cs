using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.BaseUi.UI.Display
{
    /// <summary>
    /// Base of the pages of the configuration window: a page named by its menu variable whose
    /// edits are reported to the window.
    /// </summary>
    public class ctrlBaseDisplayControl : BaseDisplayControl
    {
        protected ctrlBaseDisplayControl(string displayName)
            : base(displayName, true)
        {
        }

        /// <summary>Gives the page another name.</summary>
        public void SetDisplayName(string displayName)
        {
            DisplayName = displayName;
        }

        /// <summary>Sets a variable at once as if the user entered it on page displayName.</summary>
        protected bool WriteVariable(enumDataset dataset, string displayName, string variableName, string value)
        {
            return ((IDisplayManager)this).WriteVariable(dataset, displayName, variableName, value, false);
        }
    }
}
