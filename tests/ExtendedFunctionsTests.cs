/*
 * Drives the extended functions panel through its buttons as a user would. The test frame's file
 * dialog returns one temporary path, and its message boxes answer No unless Answer is set. Saving
 * and loading go through that same file, so data saved by one DTM can be offered to a DTM of
 * another device type. Messages from every DTM in a test gather in the one frame, which lets the
 * tests count them. The last test calls the COM register and unregister methods directly, three of
 * them by reflection because they are not public.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CWBaseDefinitions;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.R200Prt.UI.Container;
using Xunit;

namespace R200Prt.Tests
{
    /// <summary>
    /// The extended functions panel of the configuration window (save, load, defaults) and the
    /// COM registration of the DTM and its windows.
    /// </summary>
    public class ExtendedFunctionsTests
    {
        /// <summary>
        /// Shared by every panel a test opens, so the second DTM in a test loads the file the first
        /// one saved.
        /// </summary>
        private readonly TestFrame m_Frame = new TestFrame() { File = Path.GetTempFileName() };

        /// <summary>Opens the configuration window of a new DTM and its extended functions panel.</summary>
        private Control OpenPanel(string deviceType, out DtmBo bo)
        {
            DtmMain dtm = DatasetTests.CreateDtm(deviceType);
            ((IDtm2)dtm).Environment2("Sensor 1", m_Frame, "");
            bo = (DtmBo)dtm.BOModule;
            Control window = TestFrame.OpenFunction(dtm, DtmVersionConsts.CFUNCID_CONFIGURATION);
            Button(window, VAR.MenuExtendedFunctions).PerformClick();
            return window;
        }

        /// <summary>
        /// Searches depth first: a direct child button whose VariableName matches wins; otherwise
        /// each child's subtree is searched in order. Returns null when nothing matches.
        /// </summary>
        private static BaseButton Button(Control parent, VAR variable)
        {
            return parent.Controls.OfType<BaseButton>().FirstOrDefault(b => b.VariableName == variable.ToString())
                ?? parent.Controls.Cast<Control>().Select(c => Button(c, variable)).FirstOrDefault(b => b != null);
        }

        [Fact]
        public void SavedDataLoadsBackAndAnotherDeviceTypeIsRefused()
        {
            DtmBo bo;
            Control window = OpenPanel("OQT3000S", out bo);
            bo.GetDataItem<float>(VAR.VarSetPoint11).Value = 777.7f;
            Button(window, VAR.ButtonSaveData).PerformClick();
            bo.GetDataItem<float>(VAR.VarSetPoint11).Value = 100f;
            Button(window, VAR.ButtonLoadData).PerformClick();
            Assert.Equal(777.7f, bo.GetDataItem<float>(VAR.VarSetPoint11).Value);
            Assert.Empty(m_Frame.Messages);

            // The OMT400A DTM loads the file just saved by the OQT3000S one. Its set point stays
            // at its own initial 30, and exactly one message names the wrong device type, because
            // the save and load above raised none.
            DtmBo analog;
            Control analogWindow = OpenPanel("OMT400A", out analog);
            Button(analogWindow, VAR.ButtonLoadData).PerformClick();
            Assert.Equal(30f, analog.GetDataItem<float>(VAR.VarSetPoint11).Value);
            Assert.Equal(analog.GetLangStringMsg("MsgImportWrongDeviceType"), Assert.Single(m_Frame.Messages));
        }

        [Fact]
        public void FileThatIsNoDataSetIsRefused()
        {
            DtmBo bo;
            Control window = OpenPanel("OQT3000S", out bo);
            // Overwriting the temporary file makes the load meet text that is no data set. It is
            // refused with the same wrong-device-type message, and the edited value survives.
            File.WriteAllText(m_Frame.File, "not a data set");
            bo.GetDataItem<float>(VAR.VarSetPoint11).Value = 777.7f;
            Button(window, VAR.ButtonLoadData).PerformClick();
            Assert.Equal(777.7f, bo.GetDataItem<float>(VAR.VarSetPoint11).Value);
            Assert.Equal(bo.GetLangStringMsg("MsgImportWrongDeviceType"), Assert.Single(m_Frame.Messages));
        }

        [Fact]
        public void DefaultResetsTheDatasetOnlyWhenConfirmed()
        {
            DtmBo bo;
            Control window = OpenPanel("OQT3000S", out bo);
            bo.GetDataItem<float>(VAR.VarSetPoint11).Value = 777.7f;
            // Answer is still No, so the confirmation is declined and the value stays. With Yes,
            // the second click resets it to 50, and the question was asked both times.
            Button(window, VAR.ButtonDefault).PerformClick();
            Assert.Equal(777.7f, bo.GetDataItem<float>(VAR.VarSetPoint11).Value);

            m_Frame.Answer = MSGBOXBTN.MSGBOX_YES;
            Button(window, VAR.ButtonDefault).PerformClick();
            Assert.Equal(50f, bo.GetDataItem<float>(VAR.VarSetPoint11).Value);
            Assert.Equal(2, m_Frame.Messages.Count(m => m == bo.GetLangStringMsg("MsgResetDtmToDefaults")));
        }

        [Fact]
        public void RegistrationWritesAndRemovesTheClassEntries()
        {
            string key = @"HKEY_CLASSES_ROOT\CLSID\{" + DtmVersionConsts.CCLASSID + "}";
            string guiKey = @"Software\Classes\CLSID\{" + DtmVersionConsts.CGUI_CLASSID_CONFIGURATION + "}";
            MethodInfo guiRegister = typeof(ctrlConfiguration).GetMethod("ComRegister", BindingFlags.Static | BindingFlags.NonPublic);
            MethodInfo guiUnregister = typeof(ctrlConfiguration).GetMethod("ComUnregister", BindingFlags.Static | BindingFlags.NonPublic);

            DtmMain.RegisterClass(key);
            guiRegister.Invoke(null, new object[] { typeof(ctrlConfiguration) });
            Assert.Equal("{" + DtmVersionConsts.CCLASSID + "}", Registry.CurrentUser.OpenSubKey(@"Software\Classes\LorreNo.DtmMain\CLSID").GetValue(""));
            Assert.Equal("PFR200PrtDtm.ConfigurationControl", Registry.CurrentUser.OpenSubKey(guiKey + @"\ProgID").GetValue(""));

            typeof(DtmMain).GetMethod("UnregisterClass", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { key });
            guiUnregister.Invoke(null, new object[] { typeof(ctrlConfiguration) });
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Classes\LorreNo.DtmMain"));
            Assert.Null(Registry.CurrentUser.OpenSubKey(guiKey));
        }
    }
}
