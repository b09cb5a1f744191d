// Stand-in for the FDT frame application (the host): its window, which shows one function of the
// DTM with Connect and Disconnect, and its dialog services (IFdtContainer), which the DTM calls.
using System;
using System.Windows.Forms;
using CWBaseDefinitions;
using Jigfdt.Fdt100;

namespace Stubs.Frame
{
    /// <summary>
    /// A window of the frame holding one control of the DTM.
    /// </summary>
    internal class FrameWindow : Form
    {
        private IDtm m_Dtm;
        private Control m_Control;
        private string m_FunctionId;
        private bool m_ConnectAtStart;
        private ToolStripLabel m_Status = new ToolStripLabel();

        /// <summary>
        /// Creates the window for the control of a function; with connectAtStart it goes online
        /// once it is shown.
        /// </summary>
        public FrameWindow(IDtm dtm, Control control, string functionId, bool connectAtStart)
        {
            m_Dtm = dtm;
            m_Control = control;
            m_FunctionId = functionId;
            m_ConnectAtStart = connectAtStart;

            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add(new ToolStripButton("Connect", null, (s, e) => Connect()));
            toolStrip.Items.Add(new ToolStripButton("Disconnect", null, (s, e) => Disconnect()));
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add(m_Status);
            m_Control.Dock = DockStyle.Fill;
            Controls.Add(m_Control);
            Controls.Add(toolStrip);
            ClientSize = new System.Drawing.Size(900, 650);
            ShowStatus(false);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ((IDtmActiveXControl)m_Control).Init(m_Dtm, m_FunctionId);
            if (m_ConnectAtStart)
            {
                Connect();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            ((IDtmActiveXControl)m_Control).PrepareToRelease();
            m_Dtm.OfflineRequest();
            base.OnFormClosing(e);
        }

        private void Connect()
        {
            ShowStatus(m_Dtm.OnlineRequest());
        }

        private void Disconnect()
        {
            m_Dtm.OfflineRequest();
            ShowStatus(false);
        }

        private void ShowStatus(bool online)
        {
            m_Status.Text = online ? "Online" : "Offline";
        }
    }

    /// <summary>
    /// The dialogs of the frame. Without a window (export and print) messages go to the error
    /// output and take their default button, and file dialogs are cancelled.
    /// </summary>
    internal class FrameContainer : IFdtContainer
    {
        private bool m_Batch;

        /// <summary>Creates the dialogs; batch for a frame without a window.</summary>
        public FrameContainer(bool batch)
        {
            m_Batch = batch;
        }

        /// <summary>The window the dialogs belong to; they are shown on its thread.</summary>
        public Form Owner { get; set; }

        /// <summary>Shows a message box and returns the button pressed.</summary>
        public MSGBOXBTN UserMessageBox(string text, MSGBOXTYPE type, MSGBOXBTNGROUP buttons, MSGBOXBTN defaultButton)
        {
            if (m_Batch || Owner == null)
            {
                Console.Error.WriteLine(type + ": " + text);
                return defaultButton;
            }
            MessageBoxIcon icon = type == MSGBOXTYPE.MSGBOX_ERROR ? MessageBoxIcon.Error
                : type == MSGBOXTYPE.MSGBOX_WARNING ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            bool yesNo = buttons == MSGBOXBTNGROUP.MSGBOX_YESNO;
            MessageBoxDefaultButton first = defaultButton == MSGBOXBTN.MSGBOX_NO ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1;
            DialogResult result = (DialogResult)Owner.Invoke(new Func<DialogResult>(() => MessageBox.Show(Owner, text, Owner.Text,
                yesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, icon, first)));
            return !yesNo ? MSGBOXBTN.MSGBOX_OK : result == DialogResult.Yes ? MSGBOXBTN.MSGBOX_YES : MSGBOXBTN.MSGBOX_NO;
        }

        /// <summary>Asks for a file to save or to open; its path, or null when cancelled.</summary>
        public string UserFileDialog(bool save, string filter, string fileName)
        {
            if (m_Batch || Owner == null)
            {
                return null;
            }
            return (string)Owner.Invoke(new Func<string>(() =>
            {
                using (FileDialog dialog = save ? (FileDialog)new SaveFileDialog() : new OpenFileDialog())
                {
                    dialog.Filter = filter;
                    dialog.FileName = fileName ?? "";
                    return dialog.ShowDialog(Owner) == DialogResult.OK ? dialog.FileName : null;
                }
            }));
        }
    }
}
