using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.Container;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.BaseUi.UI.Controls;
using SELBERO.PF.BaseUi.UI.Display;

namespace SELBERO.PF.BaseUi.UI.Container
{
    /// <summary>
    /// The configuration window: a header, a menu tree whose nodes open the pages of the DTM, the
    /// buttons below the tree (extended functions, upload, download), the online view, and Apply
    /// and Discard for the values the user changed. Nodes whose variables were changed are shown
    /// bold; a value the DTM refused is named in the status line and its node shown red.
    /// </summary>
    public abstract class ctrlBaseContainerWithTree : FDTCWSDKGuiContainer
    {
        /// <summary>Variables of the Apply and Discard buttons.</summary>
        public const string CVARAPPLY = "ButtonApply";
        public const string CVARDISCARD = "ButtonDiscard";
        private const string CMSGVALIDATIONFAILED = "MsgValidationFailed";

        /// <summary>A node of the tree: the page it opens and the variables it covers.</summary>
        private class TreeEntry
        {
            public string DisplayName;
            public string[] Variables;
        }

        private string m_LastValidationFailVariable;
        private string m_WriteMenu;
        private ctrlHeaderControl m_Header = new ctrlHeaderControl();
        private TreeView m_Tree = new TreeView();
        private Label m_TreeCaption = new Label();
        private Panel m_LeftPanel = new Panel();
        private Panel m_TreeButtons = new Panel();
        private Panel m_OnlineViewPanel = new Panel();
        private Panel m_ExtendedPanel = new Panel();
        private Panel m_PagePanel = new Panel();
        private Panel m_BottomPanel = new Panel();
        private BaseButton m_ExtendedButton = new BaseButton();
        private BaseButton m_UploadButton = new BaseButton();
        private BaseButton m_DownloadButton = new BaseButton();
        private Button m_ApplyButton = new Button();
        private Button m_DiscardButton = new Button();
        private Label m_Status = new Label();
        private ctrlBaseDisplayExtendedFunctions m_ExtendedFunctions;
        private List<BaseDisplayControl> m_InitializedPages = new List<BaseDisplayControl>();
        private List<TreeNode> m_Levels = new List<TreeNode>();
        private bool m_Initialized;

        /// <summary>
        /// A window that shows a failed validation of the variable named by the value of
        /// lastValidationFailVariable.
        /// </summary>
        protected ctrlBaseContainerWithTree(string lastValidationFailVariable)
        {
            m_LastValidationFailVariable = lastValidationFailVariable;
            SuspendLayout();

            m_Header.Dock = DockStyle.Top;
            m_Header.Height = 80;

            m_LeftPanel.Dock = DockStyle.Left;
            m_LeftPanel.Width = 200;
            m_Tree.Dock = DockStyle.Fill;
            m_Tree.HideSelection = false;
            m_Tree.AfterSelect += OnTreeSelect;
            m_TreeButtons.Dock = DockStyle.Bottom;
            m_TreeButtons.Height = 34;
            BaseButton[] buttons = { m_ExtendedButton, m_UploadButton, m_DownloadButton };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SetBounds(2 + i * 66, 4, 64, 26);
                m_TreeButtons.Controls.Add(buttons[i]);
            }
            m_ExtendedButton.Click += OnExtendedFunctions;
            m_ExtendedPanel.Dock = DockStyle.Bottom;
            m_ExtendedPanel.Visible = false;
            m_OnlineViewPanel.Dock = DockStyle.Bottom;
            m_OnlineViewPanel.Height = 140;
            m_TreeCaption.Dock = DockStyle.Top;
            m_TreeCaption.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            m_LeftPanel.Controls.Add(m_Tree);
            m_LeftPanel.Controls.Add(m_TreeCaption);
            m_LeftPanel.Controls.Add(m_ExtendedPanel);
            m_LeftPanel.Controls.Add(m_TreeButtons);
            m_LeftPanel.Controls.Add(m_OnlineViewPanel);

            m_BottomPanel.Dock = DockStyle.Bottom;
            m_BottomPanel.Height = 34;
            m_Status.Dock = DockStyle.Fill;
            m_Status.ForeColor = Color.Red;
            m_Status.TextAlign = ContentAlignment.MiddleLeft;
            m_ApplyButton.Dock = DockStyle.Right;
            m_ApplyButton.Width = 90;
            m_ApplyButton.Enabled = false;
            m_ApplyButton.Click += delegate { ApplyChanges(); };
            m_DiscardButton.Dock = DockStyle.Right;
            m_DiscardButton.Width = 90;
            m_DiscardButton.Enabled = false;
            m_DiscardButton.Click += delegate { DiscardChanges(); };
            m_BottomPanel.Controls.Add(m_Status);
            m_BottomPanel.Controls.Add(m_ApplyButton);
            m_BottomPanel.Controls.Add(m_DiscardButton);

            m_PagePanel.Dock = DockStyle.Fill;

            Controls.Add(m_PagePanel);
            Controls.Add(m_BottomPanel);
            Controls.Add(m_LeftPanel);
            Controls.Add(m_Header);
            ResumeLayout(false);
        }

        #region set up by the DTM

        /// <summary>How Apply writes: WriteAll also writes the changed values to a connected device.</summary>
        public enumWriteValueMode DefaultWriteValueMode { get; set; }

        /// <summary>The variable that names what the window writes (its function's print tree); its text is the caption of the tree.</summary>
        public void SetWriteMenu(string variable)
        {
            m_WriteMenu = variable;
        }

        /// <summary>The variables of the device name and the device family in the header.</summary>
        public void SetHeaderVariables(string deviceNameVariable, string deviceFamilyVariable)
        {
            m_Header.VariableDeviceName = deviceNameVariable;
            m_Header.VariableDeviceFamily = deviceFamilyVariable;
        }

        /// <summary>The variables of the buttons below the tree.</summary>
        public void SetTreeButttonVariables(string extendedFunctionsVariable, string uploadVariable, string downloadVariable)
        {
            m_ExtendedButton.VariableName = extendedFunctionsVariable;
            m_UploadButton.VariableName = uploadVariable;
            m_DownloadButton.VariableName = downloadVariable;
        }

        /// <summary>Shows the always visible online view below the tree.</summary>
        protected void SetOnlineViewDisplay(BaseDisplayControl view)
        {
            view.Dock = DockStyle.Fill;
            m_OnlineViewPanel.Controls.Add(view);
            AddConnectionFollower(view);
        }

        /// <summary>
        /// Adds a node to the tree at level (0 = top). Its text is the language text of name; it
        /// opens the page displayName (name when null) and covers the given variables.
        /// </summary>
        protected void AddTreeItem(string name, int level, string displayName = null, params string[] variables)
        {
            TreeNode node = new TreeNode(Manager.Bo.GetLangString(name, name));
            node.Name = name;
            node.Tag = new TreeEntry() { DisplayName = displayName ?? name, Variables = variables };
            if (level == 0 || m_Levels.Count < level)
            {
                m_Tree.Nodes.Add(node);
                level = 0;
            }
            else
            {
                m_Levels[level - 1].Nodes.Add(node);
            }
            m_Levels.RemoveRange(level, m_Levels.Count - level);
            m_Levels.Add(node);
            node.EnsureVisible();
        }

        /// <summary>Selects the node of a page (the first one opening it) and shows the page.</summary>
        protected void ShowDisplay(string displayName)
        {
            TreeNode node = FindNode(m_Tree.Nodes, delegate (TreeEntry entry) { return entry.DisplayName == displayName; });
            if (node != null && m_Tree.SelectedNode != node)
            {
                m_Tree.SelectedNode = node;
            }
            else
            {
                ShowPage(displayName);
            }
        }

        /// <summary>Returns the page of a display name (created or cached), or null.</summary>
        protected abstract ctrlBaseDisplayControl GetControl(string displayname);

        /// <summary>Returns the extended functions panel.</summary>
        protected abstract ctrlBaseDisplayExtendedFunctions GetExtendedFunctionsControl();

        /// <summary>Called after the unsaved changes were discarded.</summary>
        protected virtual void OnDiscardUnsavedChanges(bool success)
        {
        }

        #endregion

        protected override void OnInitialized()
        {
            m_ApplyButton.Text = Manager.Bo.GetLangString(CVARAPPLY, CVARAPPLY);
            m_DiscardButton.Text = Manager.Bo.GetLangString(CVARDISCARD, CVARDISCARD);
            m_TreeCaption.Text = Manager.Bo.GetLangString(m_WriteMenu, m_WriteMenu ?? "");
            AddUIDataItem(enumDataset.Parameter, m_LastValidationFailVariable, OnValidationFailed, enumVarAttribute.Value);
            m_Initialized = true;
            base.OnInitialized();
        }

        /// <summary>The page shown now, or null.</summary>
        protected BaseDisplayControl CurrentDisplay
        {
            get { return m_PagePanel.Controls.Count > 0 ? m_PagePanel.Controls[0] as BaseDisplayControl : null; }
        }

        private void OnTreeSelect(object sender, TreeViewEventArgs e)
        {
            ShowPage(((TreeEntry)e.Node.Tag).DisplayName);
        }

        private void ShowPage(string displayName)
        {
            BaseDisplayControl page = GetControl(displayName);
            if (page == null || page == CurrentDisplay)
            {
                return;
            }
            m_PagePanel.Controls.Clear();
            m_PagePanel.Controls.Add(page);
            if (m_Initialized && !m_InitializedPages.Contains(page))
            {
                m_InitializedPages.Add(page);
                AddConnectionFollower(page);
                ((IBaseVariableManager)page).InitializeControl(this);
            }
        }

        private void OnExtendedFunctions(object sender, System.EventArgs e)
        {
            if (m_ExtendedFunctions == null)
            {
                m_ExtendedFunctions = GetExtendedFunctionsControl();
                m_ExtendedFunctions.Dock = DockStyle.Fill;
                m_ExtendedPanel.Height = m_ExtendedFunctions.Height;
                m_ExtendedPanel.Controls.Add(m_ExtendedFunctions);
                ((IBaseVariableManager)m_ExtendedFunctions).InitializeControl(this);
            }
            m_ExtendedPanel.Visible = !m_ExtendedPanel.Visible;
        }

        #region changes

        /// <summary>
        /// A page reports a value the user changed: Apply and Discard become usable and the nodes
        /// covering the variable are shown bold.
        /// </summary>
        protected void OnDisplayChanged(string displayName, string variableName)
        {
            m_ApplyButton.Enabled = Manager.HasUnsavedChanges;
            m_DiscardButton.Enabled = Manager.HasUnsavedChanges;
            Font bold = new Font(m_Tree.Font, FontStyle.Bold);
            MarkNodes(m_Tree.Nodes, variableName, delegate (TreeNode node) { node.NodeFont = bold; });
        }

        /// <summary>Keeps the changes; with WriteAll they are written to a connected device.</summary>
        protected void ApplyChanges()
        {
            Manager.ApplyChanges(DefaultWriteValueMode == enumWriteValueMode.WriteAll);
            ResetMarks();
        }

        /// <summary>Sets the changed values back.</summary>
        protected void DiscardChanges()
        {
            Manager.DiscardChanges();
            ResetMarks();
            OnDiscardUnsavedChanges(true);
        }

        private void ResetMarks()
        {
            m_ApplyButton.Enabled = false;
            m_DiscardButton.Enabled = false;
            MarkNodes(m_Tree.Nodes, null, delegate (TreeNode node) { node.NodeFont = null; });
        }

        private void OnValidationFailed(UIDataItem item, enumVarAttribute attribute)
        {
            if (!VariableControlHelper.OnUiThread(this, delegate { OnValidationFailed(item, attribute); }))
            {
                return;
            }
            string variable = item.Value as string;
            MarkNodes(m_Tree.Nodes, null, delegate (TreeNode node) { node.ForeColor = Color.Empty; });
            if (string.IsNullOrEmpty(variable))
            {
                m_Status.Text = "";
                return;
            }
            m_Status.Text = Manager.Bo.GetLangStringMsg(CMSGVALIDATIONFAILED) + " " + Manager.Bo.GetLangString(variable, variable);
            MarkNodes(m_Tree.Nodes, variable, delegate (TreeNode node) { node.ForeColor = Color.Red; });
        }

        /// <summary>Applies mark to the nodes covering variableName (all nodes for null).</summary>
        private static void MarkNodes(TreeNodeCollection nodes, string variableName, System.Action<TreeNode> mark)
        {
            foreach (TreeNode node in nodes)
            {
                TreeEntry entry = (TreeEntry)node.Tag;
                if (variableName == null || System.Array.IndexOf(entry.Variables, variableName) >= 0)
                {
                    mark(node);
                }
                MarkNodes(node.Nodes, variableName, mark);
            }
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, System.Predicate<TreeEntry> match)
        {
            foreach (TreeNode node in nodes)
            {
                if (match((TreeEntry)node.Tag))
                {
                    return node;
                }
                TreeNode found = FindNode(node.Nodes, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        #endregion
    }
}
