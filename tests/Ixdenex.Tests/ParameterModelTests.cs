/*
 * Checks the parameter model behind the channel views: view data shares the very parameter objects
 * held in DspParamDic, resets read factory values from a separate backup, LoadDefaultTopo rewrites
 * values in place, and paste copies values between channels of one kind. The constructor
 * re-initialises the backup and loads the default topology, so each test starts from factory
 * values; nothing here talks to a device.
 */
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Xunit;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.Tests
{
    public class ParameterModelTests
    {
        private static readonly Vertex Model = DevManager.CurrentVertex;

        public ParameterModelTests()
        {
            ParamResetService.Init();
            Model.LoadDefaultTopo();
        }

        /// <summary>
        /// The result is cast with as, so a wrong type gives null rather than an exception.
        /// </summary>
        private static T Get<T>(int ch, EViewType inOrOut) where T : class
        {
            return ViewDataService.GetViewData(typeof(T), ch, inOrOut, 0) as T;
        }

        [Fact]
        public void ViewDataHoldsTheModelsValuesOfItsChannel()
        {
            var comp1 = Get<CompressViewData>(1, EViewType.Input);
            var out2 = (OutputViewData)ViewDataService.GetViewData(typeof(OutputViewData), 2);
            var lim2 = Get<LimiterViewData>(2, EViewType.Out);

            comp1.ComParam.CThresHold.Value = -1000;
            ((Outputter)Model.DspParamDic["Output"][2]).Mute.Value = true;

            // Set through the view and read through the dictionary, which only agrees if both hold
            // the same Compress object.
            Assert.Equal(-1000, ((Compress)Model.DspParamDic["Compress"][1]).CThresHold.Value);
            Assert.True(out2.Mute.Value);
            Assert.Same(((Limiter)Model.DspParamDic["Limiter"][2]).LThresHold, lim2.LimParam.LThresHold);
            // Channels 0 and 1 must not share one parameter object, or an edit on one would show
            // on the other.
            Assert.NotSame(Get<CompressViewData>(0, EViewType.Input).ComParam, comp1.ComParam);
            // The owner of channel 1's threshold has a compile index one above channel 0's, e.g.
            // 11 against 10, so channels of one kind sit next to each other in compile order.
            Assert.Equal(1, Model.GetValueIndex(comp1.ComParam.CThresHold).Param.CompileIndex - Model.DspParamDic["Compress"][0].CompileIndex);
            // Output EQ channel 3's band frequency resolves to the entry under OUTPEQ8, the key
            // that view reads from.
            Assert.Same(Model.DspParamDic["OUTPEQ8"][3], Model.GetValueIndex(Get<EqViewData>(3, EViewType.Out).EqParam.EQFilter[5].Freq).Param);
        }

        [Fact]
        public void ResetRestoresFactoryValuesFromADeepCopy()
        {
            var comp = Get<CompressViewData>(0, EViewType.Input);
            var eq = Get<EqViewData>(3, EViewType.Out);
            var input = (InputViewData)ViewDataService.GetViewData(typeof(InputViewData), 1);
            int factory = comp.ComParam.CThresHold.Value;

            comp.ComParam.CThresHold.Value = factory - 500;
            eq.EqParam.EQFilter[4].Freq.Value = 12345;
            input.ChanGain.Value = -3000;

            // The backup still holds the factory threshold after the edit above, so it is a
            // separate copy, not the live object.
            Assert.Equal(factory, ((Compress)ParamResetService.DspParamBackupDic["Compress"][0]).CThresHold.Value);
            // Each view's Reset is given its own view type.
            comp.Reset(EViewType.IN);
            eq.Reset(EViewType.Out);
            input.Reset(EViewType.Input);
            Assert.Equal(factory, comp.ComParam.CThresHold.Value);
            // The EQ reset takes band 4's frequency from OutputBandFreqs, and the input gain
            // returns to 0.
            Assert.Equal(Equalizer_P.OutputBandFreqs[4], eq.EqParam.EQFilter[4].Freq.Value);
            Assert.Equal(0, input.ChanGain.Value);
        }

        [Fact]
        public void LoadDefaultTopoWritesFactoryValuesIntoTheBoundValues()
        {
            var lim = Get<LimiterViewData>(5, EViewType.Out);
            var mixer = (Mixer)Model.DspParamDic["Mixer"][0];
            // Both edits go into objects that LoadDefaultTopo must then overwrite.
            lim.LimParam.LThresHold.Value = -2400;
            mixer.MixMatrix[3, 7].Value = true;

            Model.LoadDefaultTopo();

            // The view still holds the same Limiter instance, so factory values are written into
            // existing objects rather than new objects replacing them.
            Assert.Same(Model.DspParamDic["Limiter"][5], lim.LimParam);
            Assert.Equal(0, lim.LimParam.LThresHold.Value);
            Assert.False(mixer.MixMatrix[3, 7].Value);
        }

        [Fact]
        public void PasteCopiesValuesBetweenChannelsOfOneKindOnly()
        {
            var from = Get<EqViewData>(0, EViewType.Out);
            var to = Get<EqViewData>(1, EViewType.Out);
            int changes = 0;
            // Counts notifications on the target band's gain, to show the paste sets it once.
            to.EqParam.EQFilter[2].Gain.PropertyChanged += (s, e) => changes++;
            from.EqParam.EQFilter[2].Gain.Value = 60;
            from.EqParam.EQFilter[2].SubType.Value = EqFilterType.HS6;
            from.EqParam.ByPassAll.Value = false;

            Assert.True(to.CanPaste(from));
            to.Paste(from);

            Assert.Equal(60, to.EqParam.EQFilter[2].Gain.Value);
            Assert.Equal(EqFilterType.HS6, to.EqParam.EQFilter[2].SubType.Value);
            Assert.False(to.EqParam.ByPassAll.Value);
            // Exactly one notification means the paste assigned the gain a single time.
            Assert.Equal(1, changes);
            // Values are copied; the target keeps its own parameter objects.
            Assert.NotSame(from.EqParam.EQFilter[2].Gain, to.EqParam.EQFilter[2].Gain);
            // Paste is refused both from a limiter into an EQ and from an EQ into a crossover.
            Assert.False(to.CanPaste(Get<LimiterViewData>(1, EViewType.Out)));
            Assert.False(Get<XoverViewData>(1, EViewType.Out).CanPaste(to));
        }
    }
}
