/*
 * Runs the DTM against a simulated sensor reached through a simulated IO-Link port, connecting
 * with OnlineRequest and going offline in Dispose after every test. Buttons are pressed by writing
 * 1 to their data items, and their reads and writes finish later, so tests poll with WaitFor until
 * the dataset or the sensor shows the result. Sensor values are accessed by index and subindex as
 * big-endian bytes, and set points come through as tenths: bytes 00 00 30 39 give 12345, which set
 * point 11 shows as 1234.5.
 */
using System;
using System.Linq;
using System.Threading;
using CWBaseDefinitions;
using Jigfdt.Fdt100;
using SELBERO.DTM.DataItems;
using SELBERO.PF.R200Prt.Dtm;
using Stubs.Sensor;
using Xunit;

namespace R200Prt.Tests
{
    /// <summary>
    /// The DTM online with the simulated sensor, connected as a frame does it.
    /// </summary>
    public class OnlineTests : IDisposable
    {
        private TestFrame m_Frame = new TestFrame();
        /// <summary>
        /// Built with 66051, the device id GoOnline waits to see read back.
        /// </summary>
        private SimulatedSensor m_Sensor = new SimulatedSensor(1234, 66051, 50, 3000, 10);
        private DtmMain m_Dtm = new DtmMain();
        private DtmBo m_Bo;

        public OnlineTests()
        {
            ((IDtm2)m_Dtm).Environment2("Sensor 1", m_Frame, "");
            Assert.True(m_Dtm.InitNew("OQT3000S"));
            m_Dtm.SetCommunication(new SimulatedIoLinkPort(m_Sensor));
            m_Bo = (DtmBo)m_Dtm.BOModule;
        }

        public void Dispose()
        {
            // Ends the connection a test opened, so no online activity carries into the next test.
            m_Dtm.OfflineRequest();
        }

        /// <summary>A big-endian number the sensor answers.</summary>
        private static int Number(byte[] data)
        {
            // Shifts each byte in from the right, so four bytes fill the int: FF FF FF E7 gives
            // -25 (offset -2.5), and 00 00 4E 20 gives 20000.
            return data.Aggregate(0, (value, b) => (value << 8) | b);
        }

        /// <summary>Connects; returns when the reads of the connect have run (the id page is read last).</summary>
        private void GoOnline()
        {
            Assert.True(m_Dtm.OnlineRequest());
            TestFrame.WaitFor(() => m_Bo.GetDataItem<string>(VAR.VarIOLinkDeviceId).Value == "66051");
        }

        private void Press(VAR button)
        {
            Assert.True(m_Bo.GetDataItem(button).SetValueFromUI(1));
        }

        [Fact]
        public void UploadBringsWhatTheSensorHoldsIntoTheDataset()
        {
            Assert.True(m_Sensor.Write(60, 1, new byte[] { 0, 0, 0x30, 0x39 }));
            // A negative switch offset comes in two's complement.
            Assert.True(m_Sensor.Write(66, 0, new byte[] { 0xFF, 0xFF, 0xFF, 0xE7 }));
            GoOnline();
            Press(VAR.ButtonUpload);
            // The offset's record is read after the set points'.
            TestFrame.WaitFor(() => m_Bo.GetDataItem<float>(VAR.VarSetPointOffset1).Value == -2.5f);
            Assert.Equal(1234.5f, m_Bo.GetDataItem<float>(VAR.VarSetPoint11).Value);
        }

        [Fact]
        public void DownloadPutsAnEditedSetPointIntoTheSensor()
        {
            GoOnline();
            Assert.True(m_Bo.GetDataItem(VAR.VarSetPoint21).SetValueFromUI("2000"));
            Press(VAR.ButtonDownload);
            // The edited 2000 reaches index 60 subindex 2 as 20000.
            TestFrame.WaitFor(() => Number(m_Sensor.Read(60, 2)) == 20000);
        }

        [Fact]
        public void SensorWithAnotherDeviceIdIsRefused()
        {
            m_Sensor.DeviceId = 66052;
            Assert.False(m_Dtm.OnlineRequest());
            Assert.Equal(FDT_STATE.OFFLINE, m_Dtm.State);
            Assert.Equal(m_Bo.GetLangStringMsg("MsgConnectRefused"), Assert.Single(m_Frame.Messages));

            // The refused connection was closed: the right sensor connects on the same port.
            m_Sensor.DeviceId = 66051;
            Assert.True(m_Dtm.OnlineRequest());
        }

        [Fact]
        public void DistanceFollowsTheSensorWhileOnlineAndResetsOffline()
        {
            DataItem<string> text = m_Bo.GetDataItem<string>(VAR.VarDistanceText);
            m_Sensor.FixedDistance = 1500f;
            GoOnline();
            // The distance is read while online: the new fixed distance appears in the text
            // without any button press. Going offline resets the text to -/- and signal quality to
            // -1.
            TestFrame.WaitFor(() => m_Bo.GetDataItem<float>(VAR.VarDistance).Value == 1500f);
            m_Sensor.FixedDistance = 812.5f;
            TestFrame.WaitFor(() => text.Value == 812.5f.ToString("0.0"));

            Assert.True(m_Dtm.OfflineRequest());
            Assert.Equal("-/-", text.Value);
            Assert.Equal(-1, m_Bo.GetDataItem<int>(VAR.VarSignalQuality).Value);
        }

        [Fact]
        public void TeachInSetsTheSetPointOfItsChannelToTheCurrentDistance()
        {
            m_Sensor.FixedDistance = 1700f;
            GoOnline();
            Press(VAR.ButtonTeachSetPoint12);
            // Teaching set point 12 writes 17000 (1700 in tenths) to index 62 subindex 1. Index 60
            // subindex 1 keeps its 15250, untouched by the teach-in.
            TestFrame.WaitFor(() => m_Bo.GetDataItem<float>(VAR.VarSetPoint12).Value == 1700f);
            Assert.Equal(17000, Number(m_Sensor.Read(62, 1)));
            Assert.Equal(15250, Number(m_Sensor.Read(60, 1)));
        }

        [Fact]
        public void TeachInWithoutAMeasurementTellsTheUser()
        {
            // At a fixed distance of 5000 the teach-in gets no measurement, and the user is told.
            m_Sensor.FixedDistance = 5000f;
            GoOnline();
            Press(VAR.ButtonTeachSetPoint11);
            TestFrame.WaitFor(() => m_Frame.Messages.Contains(m_Bo.GetLangStringMsg("MsgReadTeachInFailed")));
        }

        [Fact]
        public void FailuresOfASilentSensorAreToldOncePerAction()
        {
            GoOnline();
            m_Frame.Answer = MSGBOXBTN.MSGBOX_YES;
            // With Answer Yes the back-to-box question is accepted. The expected list shows the
            // sensor then failing the upload's read, the download's write and the next connect's
            // read, each with one message.
            Press(VAR.ButtonBackToBox);
            Press(VAR.ButtonUpload);
            Press(VAR.ButtonDownload);
            // Going offline runs what is queued; cyclic reads failed all the while without a message.
            Assert.True(m_Dtm.OfflineRequest());
            Assert.False(m_Dtm.OnlineRequest());
            Assert.Equal(new[] { "MsgBackToBox", "MsgReadCmdFail", "MsgWriteCmdFail", "MsgReadCmdFail" }.Select(m_Bo.GetLangStringMsg), m_Frame.Messages);
        }

        [Fact]
        public void RestoreFactorySettingsResetsTheSensorOnlyWhenConfirmed()
        {
            Assert.True(m_Sensor.Write(60, 1, new byte[] { 0, 0, 0x30, 0x39 }));
            GoOnline();
            // Answer is still No here, so the sensor keeps 12345 at index 60 subindex 1.
            Press(VAR.ButtonRestoreFactorySettings);
            // An upload queued after No still finds the sensor's value.
            Press(VAR.ButtonUpload);
            TestFrame.WaitFor(() => m_Bo.GetDataItem<float>(VAR.VarSetPoint11).Value == 1234.5f);

            m_Frame.Answer = MSGBOXBTN.MSGBOX_YES;
            Press(VAR.ButtonRestoreFactorySettings);
            // With Yes the sensor's set point is reset to 15250, and the question is counted
            // twice, once per press.
            TestFrame.WaitFor(() => Number(m_Sensor.Read(60, 1)) == 15250);
            Assert.Equal(2, m_Frame.Messages.Count(m => m == m_Bo.GetLangStringMsg("MsgRestoreFactorySettings")));
        }

        [Fact]
        public void SingleWritesReachTheSensor()
        {
            GoOnline();
            Press(VAR.VarLocatorIndication);
            m_Bo.GetDataItem<int>(VAR.VarDelayMode1).Value = 1;
            // VarWriteValue takes the name of a data item and writes only that item: delay mode 1
            // lands in index 64 subindex 3, and the locator in index 127 subindex 0.
            Assert.True(m_Bo.GetDataItem(VAR.VarWriteValue).SetValueFromUI(VAR.VarDelayMode1.ToString()));
            TestFrame.WaitFor(() => m_Sensor.Read(127, 0)[0] == 1 && m_Sensor.Read(64, 3)[0] == 1);
        }

        [Fact]
        public void ProcessDataOutputSwitchesTheEmitterOff()
        {
            GoOnline();
            Assert.True(m_Bo.GetDataItem(VAR.VarProcessDataOutput).SetValueFromUI("02"));
            TestFrame.WaitFor(() => m_Bo.GetDataItem<string>(VAR.VarDistanceText).Value == "no value");
        }
    }
}
