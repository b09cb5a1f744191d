using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CWBaseDefinitions;
using Jigfdt.Fdt100;
using SELBERO.PF.R200Prt.Dtm;
using Xunit;

// The tests drive windows and the DTM's timers; they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace R200Prt.Tests
{
    /// <summary>
    /// The frame side of the tests: its dialogs answer with Answer and File and keep the message
    /// texts; it opens the DTM's functions as a frame does.
    /// </summary>
    internal class TestFrame : IFdtContainer
    {
        public MSGBOXBTN Answer = MSGBOXBTN.MSGBOX_NO;
        public string File;
        public List<string> Messages = new List<string>();

        public MSGBOXBTN UserMessageBox(string text, MSGBOXTYPE type, MSGBOXBTNGROUP buttons, MSGBOXBTN defaultButton)
        {
            lock (Messages)
            {
                Messages.Add(text);
            }
            return Answer;
        }

        public string UserFileDialog(bool save, string filter, string fileName)
        {
            return File;
        }

        /// <summary>Creates the control of a function from its ProgId, shows it in a form and binds it to the DTM.</summary>
        public static Control OpenFunction(DtmMain dtm, int functionId)
        {
            string progId = System.Xml.Linq.XElement.Parse(dtm.GetFunctions(null)).Elements()
                .First(f => (string)f.Attribute("id") == functionId.ToString()).Attribute("progId").Value;
            Type type = typeof(DtmMain).Assembly.GetTypes().First(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false)
                .Cast<ProgIdAttribute>().Any(a => a.Value == progId));
            Control control = (Control)Activator.CreateInstance(type);
            Form form = new Form();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Assert.True(((IDtmActiveXControl)control).Init(dtm, functionId.ToString()));
            Application.DoEvents();
            return control;
        }

        /// <summary>Waits up to 5 s for a condition, letting the window process its messages.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime deadline = DateTime.Now.AddSeconds(5);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
