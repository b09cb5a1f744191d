using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.BaseUi.UI.Display
{
    /// <summary>
    /// Base of the extended functions panel of the configuration window: a headline, the panel
    /// panelData for the DTM's buttons, and the button that sets the data set back to its
    /// defaults (variable ButtonDefault).
    /// </summary>
    public class ctrlBaseDisplayExtendedFunctions : BaseDisplayControl
    {
        /// <summary>Name of the variable of the defaults button.</summary>
        public const string CVARDEFAULT = "ButtonDefault";

        /// <summary>Holds the buttons of the DTM.</summary>
        protected Panel panelData;
        private BaseLabel m_Headline;
        private BaseButton m_Default;

        /// <summary>
        /// A panel named displayName whose headline shows the language text of headlineVariable
        /// ("" for no headline).
        /// </summary>
        public ctrlBaseDisplayExtendedFunctions(string displayName, string headlineVariable)
            : base(displayName, false)
        {
            m_Headline = new BaseLabel();
            m_Headline.VariableName = headlineVariable;
            m_Headline.Dock = DockStyle.Top;
            m_Headline.Height = headlineVariable == "" ? 0 : 20;
            m_Headline.Font = new Font("Arial", 9.75F, FontStyle.Bold);

            panelData = new Panel();
            panelData.Dock = DockStyle.Top;

            m_Default = new BaseButton();
            m_Default.VariableName = CVARDEFAULT;
            m_Default.Location = new Point(15, 4);
            m_Default.Size = new Size(71, 34);
            Panel panelDefault = new Panel();
            panelDefault.Dock = DockStyle.Top;
            panelDefault.Height = 42;
            panelDefault.Controls.Add(m_Default);

            Controls.Add(panelDefault);
            Controls.Add(panelData);
            Controls.Add(m_Headline);
        }
    }
}
