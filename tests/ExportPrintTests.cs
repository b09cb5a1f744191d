/*
 * Checks the two documents a frame can ask of a DTM: the XML export from GetParameters and the
 * printable text from GetDocumentation. Both are built from a fresh data set in which one set
 * point was edited, so the output must carry the edited value rather than an initial one.
 */
using System.Xml.Linq;
using Jigfdt.Fdt100;
using SELBERO.PF.R200Prt.Dtm;
using Xunit;

namespace R200Prt.Tests
{
    /// <summary>
    /// The export and the print of a data set, as a frame asks for them.
    /// </summary>
    public class ExportPrintTests
    {
        /// <summary>
        /// Set point 11 is changed to 777.7 so the tests can tell current values from initial ones.
        /// </summary>
        private static DtmMain CreateEdited(string deviceType)
        {
            DtmMain dtm = DatasetTests.CreateDtm(deviceType);
            ((DtmBo)dtm.BOModule).GetDataItem<float>(VAR.VarSetPoint11).Value = 777.7f;
            return dtm;
        }

        [Fact]
        public void ExportCarriesTheDeviceIdsAndTheVariables()
        {
            XElement export = XElement.Parse(((IDtmParameter)CreateEdited("OQT3000S")).GetParameters(null));

            XElement deviceType = export.Element("DtmDeviceType");
            Assert.Equal("OQT3000S", (string)deviceType.Attribute("id"));
            Assert.Equal("1234", (string)deviceType.Attribute("manufacturerId"));
            Assert.Equal("66051", (string)deviceType.Attribute("deviceTypeId"));
            Assert.Contains(export.Element("Variables").Elements("Variable"),
                v => (string)v.Attribute("name") == "VarSetPoint11" && (string)v.Attribute("value") == "777.7");
        }

        /// <summary>
        /// Only the OMT400A data set is expected to print an analog output section. Both device
        /// types print the sensor section and the edited set point with its unit.
        /// </summary>
        [Theory]
        [InlineData("OQT3000S", false)]
        [InlineData("OMT400A", true)]
        public void PrintHoldsTheCaptionsWithTheCurrentValues(string deviceType, bool analog)
        {
            DtmMain dtm = CreateEdited(deviceType);
            string print = ((IDtmDocumentation)dtm).GetDocumentation(null);

            Assert.Contains("Sensor information", print);
            Assert.Contains("Set point 1: 777.7 mm", print);
            Assert.Equal(analog, print.Contains("Analog output"));
        }

        [Fact]
        public void PrintLinesShowTheirOwnValues()
        {
            string print = ((IDtmDocumentation)DatasetTests.CreateDtm("OQT3000S")).GetDocumentation(null);
            Assert.Contains("Operating hours: -/- h", print);
            Assert.DoesNotContain("OQT 3000 switching", print);
        }
    }
}
