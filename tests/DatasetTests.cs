/*
 * Builds DTMs the way a frame does, with InitNew and a device type, and checks the dataset and
 * commands DtmBo creates for analog, switching and pin5 types. Also parses a device descriptor
 * from inline XML and checks how the set point command scales values to and from device bytes.
 */
using System.Xml;
using CWBaseDefinitions;
using SELBERO.DTM.DataItems;
using SELBERO.PF.R200Prt.Cmds;
using SELBERO.PF.R200Prt.DeviceDescription;
using SELBERO.PF.R200Prt.Dtm;
using Xunit;

namespace R200Prt.Tests
{
    /// <summary>
    /// The DTM as a frame creates it, and the dataset DtmBo builds for each device type.
    /// </summary>
    public class DatasetTests
    {
        /// <summary>
        /// InitNew must succeed here; ConfigurationTests also uses this helper for its DTMs.
        /// </summary>
        internal static DtmMain CreateDtm(string deviceType)
        {
            DtmMain dtm = new DtmMain();
            Assert.True(dtm.InitNew(deviceType));
            return dtm;
        }

        [Theory]
        [InlineData("OQT3000S", false, false)]
        [InlineData("OMT400A", true, false)]
        [InlineData("OQT3000P", false, true)]
        public void InitNewBuildsTheDatasetOfTheDeviceType(string deviceType, bool analog, bool pin5)
        {
            DtmMain dtm = CreateDtm(deviceType);
            DtmBo bo = (DtmBo)dtm.BOModule;

            // The function list holds an entry with id "100" for every device type.
            Assert.Contains("id=\"100\"", dtm.GetFunctions(null));
            Assert.Equal(analog, bo.GetDataItem(VAR.VarSetPointAnalog1) != null);
            Assert.Equal(analog, bo.FindCmd((int)VAR.VarAnalogMode) != null);
            Assert.Equal(!analog, bo.FindCmd((int)VAR.VarIQType) != null);
            Assert.Equal(pin5, bo.FindCmd((int)VAR.VarInputType) != null);
            // The input type data item exists for every type; only its visibility depends on pin5.
            Assert.True(bo.GetDataItem(VAR.VarInputType).IsVisible == pin5);
            // The averaging filter is visible only for types whose name starts with OMT.
            Assert.Equal(deviceType.StartsWith("OMT"), bo.GetDataItem(VAR.VarSignalFilterAveraging).IsVisible);
            Assert.NotNull(bo.FindCmd((int)VAR.VarDistance));

            // The print tree is built last: its last group shows the whole init ran.
            Assert.Contains(bo.GetLangString(VAR.LabelDeviceDiagnosis.ToString(), ""), dtm.GetDocumentation(null));
        }

        [Fact]
        public void ValidationValuesOnlyWidenTheRange()
        {
            DtmBo pin5 = (DtmBo)CreateDtm("OQT3000P").BOModule;
            // The pin5 type gets 30..4000, a wider range than the plain type's 50..3000.
            Assert.Equal(4000, pin5.GetDataItem<int>(VAR.VarRangeMax).Value);
            Assert.Equal(30, pin5.GetDataItem<int>(VAR.VarRangeMin).Value);

            DtmBo plain = (DtmBo)CreateDtm("OQT3000S").BOModule;
            Assert.Equal(3000, plain.GetDataItem<int>(VAR.VarRangeMax).Value);
            Assert.Equal(50, plain.GetDataItem<int>(VAR.VarRangeMin).Value);
        }

        [Fact]
        public void DescriptorAttributesAreParsedWithTheirDefaults()
        {
            XmlDocument doc = new XmlDocument();
            // The ids are decimal: 4660 is 0x1234 and 1193046 is 0x123456, split into bytes most
            // significant first. SPOffsetMin uses a comma as its decimal separator.
            doc.LoadXml("<Device Id='X' Name='X' VendorId='4660' DeviceId='1193046' OutputType='analog' InputType='pin5' Type='xyz' SPOffsetMin='-1,5' RangeMax='12' />");
            OQTDeviceDescriptor desc = new OQTDeviceDescriptor(doc.DocumentElement, ".", "X");

            Assert.Equal(enumOutputKind.Analog, desc.OutputType);
            Assert.Equal(enumInputKind.Pin5, desc.InputType);
            // An analog descriptor whose Type attribute is 'xyz' still yields the OMT device type;
            // ResolutionFactor is 10 with no attribute given.
            Assert.Equal("OMT", desc.DeviceType);
            Assert.Equal(10, desc.ResolutionFactor);
            Assert.Equal(-1.5f, desc.SPOffsetMin);
            Assert.Equal(12, desc.RangeMax);
            Assert.Equal(new byte[] { 0x12, 0x34, 0x12, 0x34, 0x56 },
                new byte[] { desc.IoLinkVendorId1, desc.IoLinkVendorId2, desc.IoLinkDeviceId1, desc.IoLinkDeviceId2, desc.IoLinkDeviceId3 });
        }

        [Fact]
        public void SetPointRecordIsScaledByTheResolutionFactor()
        {
            DtmBo bo = (DtmBo)CreateDtm("OQT3000S").BOModule;
            DataItem<float> sp1 = bo.GetDataItem<float>(VAR.VarSetPoint11);
            DataItem<float> sp2 = bo.GetDataItem<float>(VAR.VarSetPoint21);
            IoLinkCmdSwitchingSignalParameter cmd = (IoLinkCmdSwitchingSignalParameter)bo.FindCmd((int)VAR.VarSetPoint11);

            sp1.Value = 12.37f;
            sp2.Value = 300f;
            // With factor 10, 12.37 becomes 123 (truncated) and 300 becomes 3000, or 0x0BB8; both
            // set points form an 8-byte record, and offset 2 gives only the last 4 bytes.
            Assert.Equal(new byte[] { 0, 0, 0, 123, 0, 0, 0x0B, 0xB8 }, cmd.BuildCmdData(0));
            Assert.Equal(new byte[] { 0, 0, 0x0B, 0xB8 }, cmd.BuildCmdData(2));

            // An operational read only refreshes the device value; a notifying read also the dataset.
            Assert.True(cmd.ParseCmdData(new byte[] { 0, 0, 0, 0x7B, 0, 0, 0x01, 0xF4 }, TRANSACTION_TYPE.OPERATIONAL));
            // 0x7B is 123, divided by 10 gives 12.3; 0x01F4 is 500, giving 50.
            Assert.Equal(12.3f, sp1.ValueOnline);
            Assert.Equal(12.37f, sp1.Value);
            Assert.True(cmd.ParseCmdData(new byte[] { 0, 0, 0, 0x7B, 0, 0, 0x01, 0xF4 }, TRANSACTION_TYPE.NOTIFY));
            Assert.Equal(50f, sp2.Value);
            // A 4-byte reply is too short for both set points, so parsing fails.
            Assert.False(cmd.ParseCmdData(new byte[] { 0, 0, 0, 0x7B }, TRANSACTION_TYPE.NOTIFY));
        }
    }
}
