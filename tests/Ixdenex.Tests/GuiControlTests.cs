/*
 * Unit tests of single GUI controls and DSP parameter models, built directly without the device
 * process or main window. Each control is bound to a model object, then driven by setting values,
 * committing typed text or calling protected event methods through Raise, and the tests check that
 * model and control follow each other. Field reads private members by reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.UserControls;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using Xunit;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.Tests
{
    public class GuiControlTests
    {
        private static T Field<T>(object owner, string name)
        {
            // Public or non-public instance field; a wrong name gives null and throws on GetValue.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Looked up on Control, so only its own protected methods are found; Invoke dispatches
            // virtually and so reaches the control's override.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        [Fact]
        public void LevelTrackBarFollowsItsValueWritesUserChangesBackAndClamps()
        {
            // The clamps below show the range -7200 to 1200; it starts at 0.
            var gain = new NotifyValue<short>(-7200, 1200, 0);
            var bar = new LevelTrackBar { Orientation = Orientation.Vertical, Size = new System.Drawing.Size(20, 150) };
            bar.DividedPoints = new[] { -7200, -4800, -2400, 0, 1200 };
            bar.Value = gain;

            // Model to bar: the bar shows the model value.
            gain.Value = -2400;
            Assert.Equal(-2400, bar.CurrentValue);
            // Bar to model: a change of 50 writes -2350 back.
            bar.CurrentValue += 50;
            Assert.Equal((short)-2350, gain.Value);

            // 3000 is above the range and the bar reads 1200; -9000 set on the bar ends as -7200
            // in the model.
            gain.Value = 3000;
            Assert.Equal(1200, bar.CurrentValue);
            bar.CurrentValue = -9000;
            Assert.Equal((short)-7200, gain.Value);
            // On this vertical bar a mouse-down at y = 0, the top edge, sets the maximum 1200.
            Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 0, 0));
            Assert.Equal((short)1200, gain.Value);
        }

        [Fact]
        public void DeqBypassButtonFlipsItsValueAndFollowsIt()
        {
            var filter = new DEQFilter();
            var control = new DEQFilterSimpleControl { FilterParam = filter };
            bool before = filter.ByPass.Value;

            // A click raised through OnClick flips ByPass and the button state together.
            Raise(control.checkedButton_ByPass, "OnClick", EventArgs.Empty);
            Assert.Equal(!before, filter.ByPass.Value);
            Assert.Equal(!before, control.checkedButton_ByPass.Checked);

            // Changing the model updates the button back.
            filter.ByPass.Value = before;
            Assert.Equal(before, control.checkedButton_ByPass.Checked);
        }

        [Fact]
        public void DeqFullBandwidthTypeDisablesQAndFrequency()
        {
            var filter = new DEQFilter();
            var control = new DEQFilterSimpleControl { FilterParam = filter };
            var combo = Field<ComboFormBox>(control, "comboFormBox_Filter");

            // Choosing the Full Bandwd entry stores Blank and disables the Q and frequency boxes.
            combo.Choose(combo.DataSource.Find(p => p.Name == "Full Bandwd"));
            Assert.Equal((byte)DEQFilter.DEQFilterType.Blank, filter.Filter.Value);
            Assert.False(Field<MyTextBox>(control, "myTextBox_QValue").Enabled);
            Assert.False(Field<MyTextBox>(control, "myTextBox_Freq").Enabled);

            // Setting the model type back shows Low Shelf in the combo and enables Q again.
            filter.Filter.Value = (byte)DEQFilter.DEQFilterType.LowShelf;
            Assert.Equal("Low Shelf", combo.MyText);
            Assert.True(Field<MyTextBox>(control, "myTextBox_QValue").Enabled);
        }

        [Fact]
        public void DeqThresholdBoxWritesTypedNumbersAndRefusesOutOfRange()
        {
            var filter = new DEQFilter();
            var control = new DEQFilterSimpleControl { FilterParam = filter };
            var box = Field<MyTextBox>(control, "myTextBox_Threshold");
            // The threshold is held in hundredths of a dB and shown with two decimals, so the
            // default reads -20.00.
            Assert.Equal("-20.00", box.MyText);

            box.MyText = "-12.5";
            // Commit parses -12.5 into -1250.
            box.Commit();
            Assert.Equal(-1250, filter.Threshold.Value);

            box.MyText = "5";
            // 5 is out of range, so the model keeps -1250 and the text reverts to -12.50.
            box.Commit();
            Assert.Equal(-1250, filter.Threshold.Value);
            Assert.Equal("-12.50", box.MyText);
        }

        [Theory]
        [InlineData("192.168.1.10", true, false)]
        [InlineData("255.255.255.0", true, true)]
        [InlineData("255.255.254.0", true, true)]
        [InlineData("255.0.255.0", true, false)]
        [InlineData("0.0.0.0", true, false)]
        [InlineData("192.168.1.256", false, false)]
        [InlineData("10.0..1", false, false)]
        public void IpTextBoxChecksAddressesAndMasks(string text, bool valid, bool mask)
        {
            var box = new IPTextBox { text = text };
            Assert.Equal(valid, box.IsValueValid);
            Assert.Equal(mask, box.IsMaskValid);
        }

        [Fact]
        public void PeqResponseAtAPeakingCentreIsItsGainAndBypassedBandsAddNothing()
        {
            var eq = new Equalizer_P();
            eq.ByPassAll.Value = false;
            // Band 3 is a peaking band with Gain 60, expected to give 6.0 dB at the frequency
            // passed to ResponseDb.
            Filter band = eq.EQFilter[3];
            band.SubType.Value = EqFilterType.Peq;
            band.Freq.Value = 10000;
            band.Gain.Value = 60;
            band.QValue.Value = 141;
            band.ByPass.Value = false;
            // Band 4 gets -120 at the same frequency but keeps its constructed bypass state; the
            // 6.0 expectation means it adds nothing.
            eq.EQFilter[4].Freq.Value = 10000;
            eq.EQFilter[4].Gain.Value = -120;
            var diagram = new PeqDiagram { PeqParam = eq };

            // Compared to six decimal places.
            Assert.Equal(6.0, diagram.ResponseDb(1000), 6);
            // With band 3 bypassed as well, the response is flat at 0.0.
            band.ByPass.Value = true;
            Assert.Equal(0.0, diagram.ResponseDb(1000), 6);
        }
    }
}
