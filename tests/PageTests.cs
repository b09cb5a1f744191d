/*
 * Binds a switching-signal parameter page to a fresh OQT3000S data set through a DisplayManager
 * and checks the two-way link. Data item changes show in the controls at once, and controls write
 * back only values the item accepts. Controls are found by name anywhere in the page's control
 * tree.
 */
using System.Linq;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.Classes;
using SELBERO.BaseUI.GenericControl;
using SELBERO.DTM.DataItems;
using SELBERO.PF.R200Prt.Dtm;
using SELBERO.PF.R200Prt.UI.Controls;
using SELBERO.PF.R200Prt.UI.Display;
using Xunit;

namespace R200Prt.Tests
{
    /// <summary>
    /// A page bound to the data items of a DTM, as the configuration window hosts it.
    /// </summary>
    public class PageTests
    {
        private readonly DtmBo m_Bo = (DtmBo)DatasetTests.CreateDtm("OQT3000S").BOModule;
        private readonly ctrlDisplayParameterSwitchingSignal m_Page = new ctrlDisplayParameterSwitchingSignal(VAR.MenuParameterSwitchingSignal1.ToString());

        public PageTests()
        {
            ((IBaseVariableManager)m_Page).InitializeControl(new DisplayManager(m_Bo));
        }

        private T Find<T>(string name) where T : Control
        {
            return m_Page.Controls.Find(name, true).OfType<T>().First();
        }

        [Fact]
        public void TextBoxShowsAndWritesTheSetPoint()
        {
            BaseTextBox box = Find<BaseTextBox>("txtSetPoint1");
            DataItem<float> setPoint = m_Bo.GetDataItem<float>(VAR.VarSetPoint11);
            // The box shows the value with one decimal in the current culture, so expected texts
            // are formatted the same way rather than written as literals.
            Assert.Equal(50f.ToString("0.0"), box.Text);

            setPoint.Value = 123.4f;
            Assert.Equal(123.4f.ToString("0.0"), box.Text);

            box.Text = 1234.5f.ToString();
            Assert.True(box.WriteValue());
            Assert.Equal(1234.5f, setPoint.Value);
        }

        [Fact]
        public void TeachButtonShowsItsLanguageText()
        {
            Assert.Equal("Teach", Find<BaseButton>("btTeachSetPoint1").Text);
        }

        [Fact]
        public void OutOfRangeEntryIsRefusedAndNamed()
        {
            BaseTextBox box = Find<BaseTextBox>("txtSetPoint1");
            box.Text = "99999";
            // 99999 is refused: the item keeps 50, the box reverts to it, and
            // VarLastValidationFailVariable records which item failed.
            Assert.False(box.WriteValue());
            Assert.Equal(50f, m_Bo.GetDataItem<float>(VAR.VarSetPoint11).Value);
            Assert.Equal(50f.ToString("0.0"), box.Text);
            Assert.Equal("VarSetPoint11", m_Bo.GetDataItem<string>(VAR.VarLastValidationFailVariable).Value);
        }

        [Fact]
        public void SwitchModeDrawingFollowsTheSwitchModeItem()
        {
            ctrlSwitchMode drawing = Find<ctrlSwitchMode>("ctrlSwitchMode");
            // Setting switch mode 1 to 2 updates the drawing's mode and enables its second set
            // point without touching the page.
            m_Bo.GetDataItem<int>(VAR.VarSwitchMode1).Value = 2;
            Assert.Equal(2, drawing.SwitchMode.Mode);
            Assert.True(drawing.SwitchMode.SetPoint2Enabled);
        }
    }
}
