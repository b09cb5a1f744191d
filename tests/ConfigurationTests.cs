/*
 * Opens the DTM's configuration and about functions through TestFrame and checks the windows they
 * build, walking control and tree-node hierarchies with small recursive helpers. A DTM comes from
 * DatasetTests.CreateDtm, and online tests attach a SimulatedIoLinkPort around a SimulatedSensor
 * before calling OnlineRequest, so values flow between the simulated device and the window's
 * controls. Each online test waits with TestFrame.WaitFor for the background exchange to show the
 * expected value, then calls OfflineRequest. Edits and clicks are made on the controls themselves,
 * and the result is read back from the simulated sensor's memory or process data.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SELBERO.BaseUI.GenericControl;
using SELBERO.DTM.General;
using SELBERO.PF.BaseUi.UI.Controls;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.R200Prt.UI.Controls;
using SELBERO.PF.R200Prt.Ui.Controls;
using SELBERO.PF.R200Prt.UI.Display;
using Stubs.Sensor;
using Xunit;

namespace R200Prt.Tests
{
    /// <summary>
    /// The configuration window and the about window, opened through the DTM's functions.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// Lists every node in pre-order, each node before its children, so the first match by name
        /// is the highest one in the tree.
        /// </summary>
        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));
        }

        /// <summary>
        /// Checks the parent's direct children before any deeper control, then searches each
        /// child's subtree in turn; returns null when no control of type T exists.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(c => FindAll<T>(c))).FirstOrDefault();
        }

        /// <summary>
        /// Lazily yields the direct children of type T, then every match inside each child in child
        /// order, at any depth.
        /// </summary>
        private static IEnumerable<T> FindAll<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(c => FindAll<T>(c)));
        }

        [Theory]
        [InlineData("OQT3000S", false, typeof(ctrlDisplaySensorProcessData))]
        [InlineData("OMT400A", true, typeof(ctrlDisplaySensorProcessData))]
        [InlineData("OQT3000P", false, typeof(ctrlDisplaySensorProcessDataPin5))]
        public void TreeShowsTheDeviceTypesPages(string deviceType, bool analog, System.Type processDataPage)
        {
            DtmMain dtm = DatasetTests.CreateDtm(deviceType);
            Control window = TestFrame.OpenFunction(dtm, DtmVersionConsts.CFUNCID_CONFIGURATION);
            TreeView tree = Find<TreeView>(window);
            // The page panel is found by layout: among the controls beside the tree's parent, the
            // last one that is a Panel docked to Fill.
            Panel pages = (Panel)tree.Parent.Parent.Controls.Cast<Control>().Last(c => c is Panel && c.Dock == DockStyle.Fill);

            // The window opens with the sensor information node selected and its page already
            // shown.
            Assert.Equal(VAR.MenuSensorInformation.ToString(), tree.SelectedNode.Name);
            Assert.IsType<ctrlDisplaySensorInformation>(pages.Controls[0]);
            // Only the analog device type (OMT400A here) has an analog output node.
            Assert.Equal(analog, AllNodes(tree.Nodes).Any(n => n.Name == VAR.LabelAnalogOutput.ToString()));
            // The node list is taken once before the loop, so the loop visits the tree as it stood
            // when the window opened, even while nodes are being selected.
            foreach (TreeNode node in AllNodes(tree.Nodes).ToList())
            {
                tree.SelectedNode = node;
                // Selecting any node replaces the page rather than adding one, so the panel always
                // holds exactly one control.
                Assert.Single(pages.Controls);
                // A state marker that writes on a click names its variable and the write variable.
                foreach (ctrlDeviceValueState marker in FindAll<ctrlDeviceValueState>(pages.Controls[0]).Where(m => m.AutoWrite))
                {
                    // The marker's own name is the assertion message, so a failure points to the
                    // marker that has no variable.
                    Assert.False(string.IsNullOrEmpty(marker.VariableName), marker.Name);
                    Assert.Equal(VAR.VarWriteValue.ToString(), marker.WriteVariableName);
                }
                if (node.Name == VAR.MenuSensorProcessData.ToString())
                {
                    // The pin5 type (OQT3000P) gets the Pin5 variant of the process data page; the
                    // other types get the plain one.
                    Assert.IsType(processDataPage, pages.Controls[0]);
                }
            }
        }

        [Fact]
        public void OnlineViewShowsNoDistanceWhileOffline()
        {
            Control window = TestFrame.OpenFunction(DatasetTests.CreateDtm("OQT3000S"), DtmVersionConsts.CFUNCID_CONFIGURATION);
            // With no communication set, the gauge stays at 0 and the quality view shows "-/-" in
            // its only label.
            Assert.Equal(0, Find<ctrlGauge>(window).Value);
            Assert.Equal("-/-", FindAll<BaseLabel>(Find<ctrlQuality>(window)).Single().Text);
        }

        [Fact]
        public void OnlineViewDrawsTheDistanceBar()
        {
            // FixedDistance makes the sensor report 2000 on every read, so the gauge value must
            // become nonzero.
            SimulatedSensor sensor = new SimulatedSensor(1234, 66051, 50, 3000, 10) { FixedDistance = 2000f };
            DtmMain dtm = DatasetTests.CreateDtm("OQT3000S");
            dtm.SetCommunication(new SimulatedIoLinkPort(sensor));
            Assert.True(dtm.OnlineRequest());
            ctrlGauge gauge = Find<ctrlGauge>(TestFrame.OpenFunction(dtm, DtmVersionConsts.CFUNCID_CONFIGURATION));
            // Process data arrives asynchronously after the window opens, so the test waits until
            // the gauge leaves 0.
            TestFrame.WaitFor(() => gauge.Value != 0);
            using (Bitmap bar = new Bitmap(gauge.Width, gauge.Height))
            {
                gauge.DrawToBitmap(bar, new Rectangle(0, 0, bar.Width, bar.Height));
                // The pixel two columns from the left edge at half height must be the bar colour,
                // showing a bar is drawn from the left.
                Assert.Equal(gauge.BarColor.ToArgb(), bar.GetPixel(2, gauge.Height / 2).ToArgb());
            }
            // Ends the online session the test started.
            dtm.OfflineRequest();
        }

        [Fact]
        public void ApplyWritesAnEditedValueToTheDevice()
        {
            SimulatedSensor sensor = new SimulatedSensor(1234, 66051, 50, 3000, 10);
            DtmMain dtm = DatasetTests.CreateDtm("OQT3000S");
            dtm.SetCommunication(new SimulatedIoLinkPort(sensor));
            Assert.True(dtm.OnlineRequest());
            Control window = TestFrame.OpenFunction(dtm, DtmVersionConsts.CFUNCID_CONFIGURATION);
            TreeView tree = Find<TreeView>(window);
            // The set point text box is only created on the switching signal 1 page, so that node
            // is selected first.
            tree.SelectedNode = AllNodes(tree.Nodes).First(n => n.Name == VAR.LabelSwitchingSignal1.ToString());

            BaseTextBox box = FindAll<BaseTextBox>(window).First(b => b.Name == "txtSetPoint1");
            box.Text = "1234.5";
            Assert.True(box.WriteValue());
            // After a write to the dataset, the selected node's font turns bold to mark an edit
            // that has not yet been sent.
            Assert.Equal(System.Drawing.FontStyle.Bold, tree.SelectedNode.NodeFont.Style);
            FindAll<Button>(window).First(b => b.Text == "Apply").PerformClick();
            // Apply transfers the value in the background; the bytes at 60, 1 are combined most
            // significant first, and 1234.5 times the resolution factor of 10 gives 12345.
            TestFrame.WaitFor(() => sensor.Read(60, 1).Aggregate(0, (v, b) => (v << 8) | b) == 12345);
            dtm.OfflineRequest();
        }

        [Fact]
        public void OutputBitLabelledHoldModeHoldsTheDistance()
        {
            SimulatedSensor sensor = new SimulatedSensor(1234, 66051, 50, 3000, 10);
            DtmMain dtm = DatasetTests.CreateDtm("OQT3000S");
            dtm.SetCommunication(new SimulatedIoLinkPort(sensor));
            Assert.True(dtm.OnlineRequest());
            Control window = TestFrame.OpenFunction(dtm, DtmVersionConsts.CFUNCID_CONFIGURATION);
            TreeView tree = Find<TreeView>(window);
            tree.SelectedNode = AllNodes(tree.Nodes).First(n => n.Name == VAR.MenuDiagnosisProcessData.ToString());
            // The process data control bound to the output variable is picked, since the page can
            // hold more than one.
            ctrlProcessData output = FindAll<ctrlProcessData>(window).First(c => c.VariableName == VAR.VarProcessDataOutput.ToString());
            // Waits for the first process data read so the control has a value before a bit is
            // clicked.
            TestFrame.WaitFor(() => output.Value != null);

            // The first label is drawn at the LSB, the rightmost of the eight bit columns.
            Assert.Equal("Hold mode", ((DtmBo)dtm.BOModule).GetLangString(output.Value1VariableName, ""));
            // BitClicked is a private field of the control, so it is read by reflection and
            // invoked as if the user clicked a bit column.
            System.EventHandler<BaseEventArgs<int>> click = (System.EventHandler<BaseEventArgs<int>>)typeof(ctrlProcessData)
                .GetField("BitClicked", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(output);
            // Column 7 is the rightmost column, the LSB, so the click sets bit 0 and the first
            // output byte becomes 1.
            click(output, new BaseEventArgs<int>(7));
            TestFrame.WaitFor(() => sensor.ReadProcessData(false)[0] == 1);
            dtm.OfflineRequest();
        }

        [Fact]
        public void AboutWindowShowsTheVersionAndBuildDate()
        {
            Control about = TestFrame.OpenFunction(DatasetTests.CreateDtm("OQT3000S"), DtmVersionConsts.CFUNCID_ABOUT);
            List<string> texts = FindAll<BaseLabel>(about).Select(l => l.Text).ToList();
            // The about window shows the version, the build date from DtmVersionConsts in short
            // date form, and the device name, each as a label text.
            Assert.Contains("1.1.1.0", texts);
            Assert.Contains(DtmVersionConsts.CDEV_DATE.ToShortDateString(), texts);
            Assert.Contains("OQT 3000 switching", texts);
        }
    }
}
