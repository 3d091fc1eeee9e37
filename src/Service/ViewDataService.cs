/*
 * Builds view-data objects for the GUI from a DSP parameter dictionary that maps a block name to a
 * list of BaseParam entries, usually indexed by channel. A static constructor registers one
 * builder delegate per view-data type. The public GetViewData overloads look up the delegate by
 * type, cast it to the signature they expect and run it on DevManager.CurrentVertex.DspParamDic.
 * The generic GetBackUpViewData methods run the same builders on
 * ParamResetService.DspParamBackupDic instead. Most builders read one channel's parameter objects
 * and alias, while the mixer builders collect rows and columns from several Mixer, Router and
 * AutoMixer blocks into arrays on the result.
 */
using System;
using System.Collections.Generic;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.bas.Configuration;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// Every member is static, so an instance carries no state and all callers share the one
    /// delegate table.
    /// </summary>
    public class ViewDataService
    {
        /// <summary>
        /// Maps each view-data type to its builder. Delegate signatures differ by type:
        /// (dictionary, channel) for InputViewData and OutputViewData; (dictionary, channel,
        /// EViewType) for the per-channel block views and ConfigViewData; and (dictionary) alone
        /// for the mixer, Dante channel and meter views. Each GetViewData overload casts to exactly
        /// one of these, so a caller must pick the overload whose parameters match the registered
        /// delegate. The field is readonly, but the dictionary it holds can still be changed
        /// through this public reference.
        /// </summary>
        public static readonly Dictionary<Type, Delegate> _viewDataFuncDic;
        /// <summary>
        /// Runs once, before the class is first used. Dictionary.Add throws ArgumentException on a
        /// repeated key, so each view-data type can be registered only once.
        /// </summary>
        static ViewDataService()
        {
            _viewDataFuncDic = new Dictionary<Type, Delegate>();

            // These two take only a channel index and are reached through GetViewData(Type, int).
            _viewDataFuncDic.Add(typeof(InputViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetInputViewData));
            _viewDataFuncDic.Add(typeof(OutputViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetOutputViewData));
            // These take a channel index and an EViewType. Most builders use the EViewType only to
            // choose between InputSource and Output for the channel's alias.
            _viewDataFuncDic.Add(typeof(InputSourceViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetInputSourceViewData));
            _viewDataFuncDic.Add(typeof(EqViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetEqViewData));
            _viewDataFuncDic.Add(typeof(ExpanderViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetExpanderViewData));
            _viewDataFuncDic.Add(typeof(CompressViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetCompressViewData));
            _viewDataFuncDic.Add(typeof(AgcViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetAgcViewData));
            _viewDataFuncDic.Add(typeof(INDelayViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetInDelayViewData));
            _viewDataFuncDic.Add(typeof(OutDelayViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetOutDelayViewData));
            _viewDataFuncDic.Add(typeof(XoverViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetXoverViewData));
            _viewDataFuncDic.Add(typeof(DelayViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetDelayViewData));
            _viewDataFuncDic.Add(typeof(LimiterViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetLimiterViewData));
            _viewDataFuncDic.Add(typeof(OutputSensitivityViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetOutputSensitivityViewData));
            _viewDataFuncDic.Add(typeof(GeqViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetGeqViewData));
            _viewDataFuncDic.Add(typeof(InDEQ3ViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetInDEQ3ViewData));
            // These take only the dictionary and assemble whole matrices or fixed channel ranges
            // rather than a single channel.
            _viewDataFuncDic.Add(typeof(InAfcMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInAfcMixerViewData));
            _viewDataFuncDic.Add(typeof(InAnsMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInAnsMixerViewData));
            _viewDataFuncDic.Add(typeof(AecViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAecViewData));
            _viewDataFuncDic.Add(typeof(AllMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAllMixerViewData));
            _viewDataFuncDic.Add(typeof(DanteChnViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetDanteChnViewData));
            _viewDataFuncDic.Add(typeof(MeterViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetMeterViewData));
            
            // ConfigViewData is registered with the three-argument signature, so it has to be
            // fetched through the four-parameter overload even though its builder reads only the
            // channel number.
            _viewDataFuncDic.Add(typeof(ConfigViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetConfigViewData));
        }

        /// <summary>
        /// Collects names and meter levels for a block of 16 channels that sit past the start of
        /// each list. The four arrays are sized by BasicConfig.MaxDanteChannelCount, but the loop
        /// fills exactly 16 slots. That count must therefore be at least 16, and any slots beyond
        /// 16 stay at their default.
        /// </summary>
        private static DanteChnViewData GetDanteChnViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            var viewData = new DanteChnViewData();
            var inMeterparam = dspParamDic["InMeter"][0] as Meter;
            var outMeterparam = dspParamDic["OutMeter3"][0] as Meter;
            viewData.DanteInChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            viewData.DanteOutChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            viewData.InMeterValues = new NotifyValue<float>[BasicConfig.MaxDanteChannelCount];
            viewData.OutMeterValues = new NotifyValue<float>[BasicConfig.MaxDanteChannelCount];
            // The offsets differ between lists: channel i reads InputSource and Output entry i +
            // 18 but meter level i + 16. For i = 0 that is InputSource[18], Output[18] and
            // LevelValue[16], so both name lists need at least 34 entries and both LevelValue
            // arrays at least 32.
            for (int i = 0; i < 16; i++)
            {
                viewData.DanteInChanName[i] = (dspParamDic["InputSource"][i + 18] as Inputter).Alias;
                viewData.DanteOutChanName[i] = (dspParamDic["Output"][i + 18] as Outputter).Alias;
                viewData.InMeterValues[i] = inMeterparam.LevelValue[i + 16];
                viewData.OutMeterValues[i] = outMeterparam.LevelValue[i + 16];
            }
            return viewData;
        }

        /// <summary>
        /// Copies the top-left 4 x 8 block of the Mixer block's MixMatrix and InputGain without
        /// transposing, so view cell [2, 5] is mixer cell [2, 5]. If either matrix is smaller than
        /// 4 by 8, the copy throws IndexOutOfRangeException.
        /// </summary>
        private static ConfigViewData GetConfigViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            Mixer mixerData = (Mixer)dspParamDic["Mixer"][0];
            var result = new ConfigViewData();
            result.ChanNumber = chanNumber;
            result.MixValue = new NotifyValue<bool>[4, 8];
            result.InputGain = new NotifyValue<short>[4, 8];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    result.MixValue[i, j] = mixerData.MixMatrix[i, j];
                    result.InputGain[i, j] = mixerData.InputGain[i, j];
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves a dictionary-only builder for the current device and returns null for a type
        /// with no entry. Only the types registered with the single-parameter delegate match the
        /// cast here.
        /// </summary>
        public static IViewData GetViewData(Type t)
        {
            if (_viewDataFuncDic.ContainsKey(t))
            {
                var func = _viewDataFuncDic[t] as Func<Dictionary<string, List<BaseParam>>, IViewData>;
                return func.Invoke(DevManager.CurrentVertex.DspParamDic);
            }

            return null;
        }

        /// <summary>
        /// This overload checks the cast result. A registered type whose delegate has another
        /// signature, such as EqViewData, yields null instead of an exception. Only InputViewData
        /// and OutputViewData match.
        /// </summary>
        public static IViewData GetViewData(Type t, int ch)
        {
            if (_viewDataFuncDic.ContainsKey(t))
            {
                var func = _viewDataFuncDic[t] as Func<Dictionary<string, List<BaseParam>>, int, IViewData>;
                if (func != null)
                {
                    return func.Invoke(DevManager.CurrentVertex.DspParamDic, ch);
                }
            }

            return null;
        }

        /// <summary>
        /// Uses a direct cast, so a registered type with a different delegate signature throws
        /// InvalidCastException rather than returning null. The builder always reads the current
        /// device's parameter dictionary.
        /// </summary>
        public static IViewData GetViewData(Type t, int ch, EViewType inOrOut, int rerver)
        {
            if (_viewDataFuncDic.ContainsKey(t))
            {
                var func = (Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>)_viewDataFuncDic[t];
                return func.Invoke(DevManager.CurrentVertex.DspParamDic, ch, inOrOut);
            }

            return null;
        }

        /// <summary>
        /// Runs the builder registered for T on the backup parameter set held by ParamResetService
        /// rather than the live device, and returns the result typed as T.
        /// </summary>
        public static T GetBackUpViewData<T>() where T : class, IViewData,new()
        {
            return GetViewData<T>(ParamResetService.DspParamBackupDic);
        }

        /// <summary>
        /// Backup counterpart of the channel-only overload; T must be registered with the
        /// (dictionary, channel) signature.
        /// </summary>
        public static T GetBackUpViewData<T>(int chanNumber) where T : class, IViewData, new()
        {
            return GetViewData<T>(ParamResetService.DspParamBackupDic, chanNumber);
        }

        /// <summary>
        /// Backup counterpart of the channel-and-view-type overload; T must be registered with the
        /// three-argument signature, or the direct cast throws.
        /// </summary>
        public static T GetBackUpViewData<T>(int chanNumber,EViewType inOrOut) where T : class, IViewData, new()
        {
			return GetViewData<T>(ParamResetService.DspParamBackupDic, chanNumber, inOrOut, 0);
        }

        /// <summary>
        /// Typed version that takes the dictionary explicitly. An unregistered T returns
        /// default(T), which is null under the class constraint. The builder's IViewData result is
        /// converted with as T.
        /// </summary>
        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic) where T : class, IViewData,new()
        {
            var t = typeof(T);
            if (_viewDataFuncDic.ContainsKey(t))
            {
                var func = _viewDataFuncDic[t] as Func<Dictionary<string, List<BaseParam>>, IViewData>;
                return func.Invoke(dspParamDic) as T;
            }

            return default(T);

        }

        /// <summary>
        /// Channel-only typed version; it is used by GetBackUpViewData(int) with the backup
        /// dictionary.
        /// </summary>
        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic,int chanNumber) where T : class, IViewData, new()
        {
            var t = typeof(T);
            if (_viewDataFuncDic.ContainsKey(t))
            {
                var func = _viewDataFuncDic[t] as Func<Dictionary<string, List<BaseParam>>, int, IViewData>;
                return func.Invoke(dspParamDic, chanNumber) as T;
            }

            return default(T);
        }

        /// <summary>
        /// Channel-and-view-type typed version; it casts directly, like its public counterpart, so
        /// a signature mismatch throws InvalidCastException.
        /// </summary>
        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber,EViewType inOrOut,int rer) where T : class, IViewData, new()
        {
            var t = typeof(T);
            if (_viewDataFuncDic.ContainsKey(t))
            {
                var func = (Func<Dictionary<string, List<BaseParam>>, int, EViewType,IViewData>)_viewDataFuncDic[t];
                return func.Invoke(dspParamDic, chanNumber, inOrOut) as T;
            }

            return default(T);
        }



        /// <summary>
        /// Matches only a delegate taking the dictionary and two integers. For a registered type
        /// whose delegate has any other signature, the as cast gives null and the method returns
        /// null.
        /// </summary>
        public static IViewData GetViewData(Type t, int ch, int och)
        {
            if (_viewDataFuncDic.ContainsKey(t))
            {
                var func = _viewDataFuncDic[t] as Func<Dictionary<string, List<BaseParam>>,int,int, IViewData>;
                if (func != null)
                {
                    return func.Invoke(DevManager.CurrentVertex.DspParamDic, ch,och);
                }
            }

            return null;
        }


        /// <summary>
        /// Combines the channel's Inputter settings with its level from the single InMeter block,
        /// using the same index in both. Channel 5 reads InputSource[5] and InMeter LevelValue[5].
        /// An index past either list throws, and an entry that is not an Inputter makes param null.
        /// </summary>
        private static InputViewData GetInputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            Inputter param = dspParamDic["InputSource"][chanNumber] as Inputter;
            var meterparam = dspParamDic["InMeter"][0] as Meter;
            return new InputViewData()
            {
                MeterValue = meterparam.LevelValue[chanNumber],
                ChanName = param.Alias,
                ChanGain = param.ChanGain,
                Sensitivity = param.Sensitivity,
                DisSensitivity = param.DisSensitivity,
                IsPreMeter = param.IsPre,
                ChanNumber = chanNumber,
                Mute = param.Mute,
                ShowTip = param.ShowTip,
                Phant = param.Phant
            };
        }

        /// <summary>
        /// Output counterpart of GetInputViewData: Output[chanNumber] plus level chanNumber of the
        /// OutMeter3 block. The view's Invert_disable is filled from the Outputter's Invert member.
        /// </summary>
        private static OutputViewData GetOutputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            Outputter param = dspParamDic["Output"][chanNumber] as Outputter;
            var meterparam = dspParamDic["OutMeter3"][0] as Meter;
            return new OutputViewData
            {
                MeterValue = meterparam.LevelValue[chanNumber],
                ChanName = param.Alias,
                ChanGain = param.ChanGain,
                Sensitivity = param.Sensitivity,
                IsPreMeter = param.IsPre,
                ChanNumber = chanNumber,
                ValidChanGain = param.ValidChanGain,
                Mute = param.Mute,
                ShowTip = param.ShowTip,
                Invert_disable = param.Invert
            };
        }

        /// <summary>
        /// For channels 0 to 15, joins the channel's Inputter settings, its GEN entry and two
        /// entries of the InRouter block's RouterOuterArray. Higher channels get an empty
        /// InputSourceViewData.
        /// </summary>
        private static InputSourceViewData GetInputSourceViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            Inputter inputter = (Inputter)dspParamDic["InputSource"][chanNumber];
            // The InputSource entry has already been read and cast above, so chanNumber must be a
            // valid InputSource index even for channels that return empty here.
            if (chanNumber > 15)
            {
                return new InputSourceViewData();
            }

            GEN gen = (GEN)dspParamDic["GEN"][chanNumber];
            Router router = (Router)dspParamDic["InRouter"][0];
            // The router array holds two ranges back to back, read at chanNumber and at chanNumber
            // + BasicConfig.MaxChannelCount. With a MaxChannelCount of 16, channel 3 reads entries
            // 3 and 19.
            var meterRouter = router.RouterOuterArray[chanNumber];
            var outputRouter = router.RouterOuterArray[chanNumber + BasicConfig.MaxChannelCount];

            return new InputSourceViewData()
            {
                Invert = inputter.Invert,
                Phant = inputter.Phant,
                Mute = inputter.Mute,
                Sensitivity = inputter.Sensitivity,
				DisSensitivity = inputter.DisSensitivity,
                GLevel = gen.SignalGenAttr.Level,
                GFreq = gen.SignalGenAttr.Freq,
                GAvail = gen.Avail,
                GType = gen.SignalGenType,
                MeterRefInRouterValue = meterRouter,
                OutputRefInRouterValue = outputRouter,
                ChanNumber = chanNumber,
                ChannelName = inputter.Alias
            };
        }

        /// <summary>
        /// Has no bounds check: an index past the INDEQ3 list throws ArgumentOutOfRangeException,
        /// and an entry of another type throws InvalidCastException.
        /// </summary>
        private static InDEQ3ViewData GetInDEQ3ViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            var deqParam = (Equalizer_D)dspParamDic["INDEQ3"][chanNumber];
            return new InDEQ3ViewData()
            {
                DeqParam = deqParam,
                ChanNumber = chanNumber
            };
        }

        /// <summary>
        /// Selects INPEQ5 for InputView and OUTPEQ8 for OutputView, and takes the alias from the
        /// matching InputSource or Output list. The guard tests the channel against the name list,
        /// not the EQ list, so the EQ list must be at least as long. Any other EViewType, or a
        /// channel past the name list, returns an empty EqViewData.
        /// </summary>
        private static EqViewData GetEqViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if ((inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber))
            {
                Equalizer_P eqParam = inOrOut == EViewType.InputView ? (Equalizer_P)dspParamDic["INPEQ5"][chanNumber] : (Equalizer_P)dspParamDic["OUTPEQ8"][chanNumber];

                return new EqViewData()
                {
                    EqParam = eqParam,
                    ChanNumber = chanNumber,
                    ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias
                };
            }
            return new EqViewData();
        }

        /// <summary>
        /// Reads OUTPEQ31 at chanNumber whichever view type is passed; the view type only chooses
        /// where the alias comes from. An empty GeqViewData is returned when either the OUTPEQ31
        /// list or the chosen name list is too short.
        /// </summary>
        private static GeqViewData GetGeqViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["OUTPEQ31"].Count > chanNumber)
            {
                if ((inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber))
                {
                    var param = (Equalizer_G)dspParamDic["OUTPEQ31"][chanNumber];

                    var result = new GeqViewData()
                    {
                        GEqParam = param,
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias
                    };

                    // XOVER is not part of the guard above, so the XOVER list must also reach
                    // chanNumber or this line throws.
                    result.XoverParam = (XOVER)dspParamDic["XOVER"][chanNumber];

                    // Adds one Filter per GEQ band to GeqFilter. Each band keeps its own gain and
                    // uses the shared Bandwidth as its Q, with bypass switched off. A GEQGain list
                    // of n entries appends n filters.
                    for (int i = 0; i < param.GEQGain.Count; i++)
                    {
                        Filter f = new Filter()
                        {
                            ChnnIndex = chanNumber,
                            Gain = param.GEQGain[i],
                            QValue = param.Bandwidth,
                            ByPass = { Value = false }
                        };
                        result.GeqFilter.Add(f);
                    }

                    return result;
                }
            }

            return new GeqViewData();

        }

        /// <summary>
        /// Checks that the Expander list and the view's name list both reach chanNumber, then pairs
        /// the channel's Expander entry with its alias; otherwise it returns an empty
        /// ExpanderViewData.
        /// </summary>
        private static ExpanderViewData GetExpanderViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["Expander"].Count > chanNumber)
            {
                if ((inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber))
                {
                    var param = (Expander)dspParamDic["Expander"][chanNumber];
                    return new ExpanderViewData()
                    {
                        ExpParam = param,
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias
                    };
                }
            }
            return new ExpanderViewData();
        }

        /// <summary>
        /// Same two-level guard as the expander builder, applied to the Compress list; the result
        /// carries the channel's Compress entry and alias.
        /// </summary>
        private static CompressViewData GetCompressViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["Compress"].Count > chanNumber)
            {
                if ((inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber))
                {
                    var param = (Compress)dspParamDic["Compress"][chanNumber];
                    return new CompressViewData()
                    {
                        ComParam = param,
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias
                    };
                }
            }
            return new CompressViewData();

        }

        /// <summary>
        /// Same guard pattern on the AGC list; an unknown EViewType or a short list yields an empty
        /// AgcViewData.
        /// </summary>
        private static AgcViewData GetAgcViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["AGC"].Count > chanNumber)
            {
                if ((inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber))
                {
                    var param = (AGC)dspParamDic["AGC"][chanNumber];
                    return new AgcViewData()
                    {
                        AgcParam = param,
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias
                    };
                }
            }
            return new AgcViewData();
        }

        /// <summary>
        /// Builds the full AllMixer grid as 22 view rows of 26 columns. Each view row is one mixer
        /// output and each column one mixer input, so MixMatrix and InputGain are read transposed
        /// as [input, output]. It also adds channel names and the ExtMixer rows from INAFCMixer and
        /// AutoMixer. Output and input indices are remapped in fixed blocks, traced at each loop
        /// below.
        /// </summary>
        private static AllMixerViewData GetAllMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            var result = new AllMixerViewData();
            var mixer = (Mixer)dspParamDic["AllMixer"][0];
            var inMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            var autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            // Only the last ExtBypass slot reflects device state, the AutoMixer bypass; the first
            // three are new false values.
            result.ExtBypass[0] = new NotifyValue<bool>(false);
            result.ExtBypass[1] = new NotifyValue<bool>(false);
            result.ExtBypass[2] = new NotifyValue<bool>(false);
            result.ExtBypass[3] = autoMixer.ByPass;
            // The outer arrays have 22 rows; each row is allocated with 26 columns when it is
            // filled below.
            result.MixerValues = new NotifyValue<bool>[22][];
            result.Gain = new NotifyValue<short>[22][];
            // ExtMixer rows 0 to 2 have 18 slots, for mixer inputs 0 to 17, while row 3 has 16,
            // one per AutoMixer channel.
            result.ExtMixer = new NotifyValue<bool>[4][];
            result.ExtMixer[0] = new NotifyValue<bool>[18];
            result.ExtMixer[1] = new NotifyValue<bool>[18];
            result.ExtMixer[2] = new NotifyValue<bool>[18];
            result.ExtMixer[3] = new NotifyValue<bool>[16];
            result.InputChanName = new NotifyValue<string>[20];
            result.OutputChanName = new NotifyValue<string>[20];

            // The first BasicConfig.MaxChannelCount name slots copy list entries one to one; with
            // 20 slots in total, this assumes a MaxChannelCount of at most 16 so that the next
            // loop does not overwrite them.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                result.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                result.OutputChanName[i] = (dspParamDic["Output"][i] as Outputter).Alias;
            }

            // Name slots 16 to 19 skip four list entries: slot 16 reads InputSource[20] and
            // Output[20], and slot 19 reads entry 23.
            for (int i = 16; i < 20; i++)
            {
                result.InputChanName[i] = (dspParamDic["InputSource"][i + 4] as Inputter).Alias;
                result.OutputChanName[i] = (dspParamDic["Output"][i + 4] as Outputter).Alias;
            }

            // View rows 0 to 15 are AllMixer outputs 0 to 15.
            for (int i = 0; i < 16; i++)
            {
                result.MixerValues[i] = new NotifyValue<bool>[26];
                result.Gain[i] = new NotifyValue<short>[26];
                // Columns 0 to 19 are mixer inputs 0 to 19 in order.
                for (int j = 0; j < 20; j++)
                {
                    result.MixerValues[i][j] = mixer.MixMatrix[j, i];
                    result.Gain[i][j] = mixer.InputGain[j, i];
                }
                // Columns 22 to 25 read inputs three higher: column 22 is input 25 and column 25
                // is input 28.
                for (int j = 22; j < 26; j++)
                {
                    result.MixerValues[i][j] = mixer.MixMatrix[j + 3, i];
                    result.Gain[i][j] = mixer.InputGain[j + 3, i];
                }
                // Columns 21 and 20 are filled from inputs 23 and 21 respectively, so view column
                // 20 shows input 21 and column 21 shows input 23.
                result.MixerValues[i][21] = mixer.MixMatrix[23, i];
                result.Gain[i][21] = mixer.InputGain[23, i];

                result.MixerValues[i][20] = mixer.MixMatrix[21, i];
                result.Gain[i][20] = mixer.InputGain[21, i];

                // For channel i, ExtMixer rows 0 to 2 are INAFCMixer input i at outputs 0, 1 and
                // 2, and row 3 is AutoMixer channel i's AutoMix flag.
                result.ExtMixer[0][i] = inMixer.MixMatrix[i, 0];
                result.ExtMixer[1][i] = inMixer.MixMatrix[i, 1];
                result.ExtMixer[2][i] = inMixer.MixMatrix[i, 2];
                result.ExtMixer[3][i] = autoMixer.ChanList[i].AutoMix;
            }

            // View row 16 is filled from AllMixer output analogOutIndex, using the same column
            // layout as rows 0 to 15.
            result.MixerValues[16] = new NotifyValue<bool>[26];
            result.Gain[16] = new NotifyValue<short>[26];
            // analogOutIndex is 16, so view row 16 reads output column 16.
            int analogOutIndex = 16;
            for (int i = 0; i < dspParamDic["Output"].Count; i++)
            {
                var outParam = dspParamDic["Output"][i] as Outputter;
                if (outParam.Type.Value == 1)
                {
                    break;
                }
            }

            // View row 17 is filled from output danteIndex.
            result.MixerValues[17] = new NotifyValue<bool>[26];
            result.Gain[17] = new NotifyValue<short>[26];
            // danteIndex is 18, so view row 17 reads output 18 and output 17 has no view row.
            int danteIndex = 18;
            for (int i = 0; i < dspParamDic["Output"].Count; i++)
            {
                var outParam = dspParamDic["Output"][i] as Outputter;
                if (outParam.Type.Value == 2)
                {
                    break;
                }
            }

            // Columns 0 to 19 of rows 16 and 17 are inputs 0 to 19, as in the first sixteen rows.
            for (int i = 0; i < 20; i++)
            {
                result.MixerValues[16][i] = mixer.MixMatrix[i, analogOutIndex];
                result.Gain[16][i] = mixer.InputGain[i, analogOutIndex];

                result.MixerValues[17][i] = mixer.MixMatrix[i, danteIndex];
                result.Gain[17][i] = mixer.InputGain[i, danteIndex];
            }
            // Same special columns as above: column 21 from input 23 and column 20 from input 21,
            // for both outputs.
            result.MixerValues[16][21] = mixer.MixMatrix[23, analogOutIndex];
            result.Gain[16][21] = mixer.InputGain[23, analogOutIndex];

            result.MixerValues[17][21] = mixer.MixMatrix[23, danteIndex];
            result.Gain[17][21] = mixer.InputGain[23, danteIndex];

            result.MixerValues[17][20] = mixer.MixMatrix[21, danteIndex];
            result.Gain[17][20] = mixer.InputGain[21, danteIndex];

            result.MixerValues[16][20] = mixer.MixMatrix[21, analogOutIndex];
            result.Gain[16][20] = mixer.InputGain[21, analogOutIndex];

            // Columns 22 to 25 again read inputs 25 to 28.
            for (int i = 22; i < 26; i++)
            {
                result.MixerValues[16][i] = mixer.MixMatrix[i + 3, analogOutIndex];
                result.Gain[16][i] = mixer.InputGain[i + 3, analogOutIndex];

                result.MixerValues[17][i] = mixer.MixMatrix[i + 3, danteIndex];
                result.Gain[17][i] = mixer.InputGain[i + 3, danteIndex];
            }

            // View rows 18 to 21 are outputs two higher, 20 to 23: row 18 reads output 20 and row
            // 21 reads output 23.
            for (int i = 18; i < 22; i++)
            {
                result.MixerValues[i] = new NotifyValue<bool>[26];
                result.Gain[i] = new NotifyValue<short>[26];

                for (int j = 0; j < 20; j++)
                {
                    result.MixerValues[i][j] = mixer.MixMatrix[j, i + 2];
                    result.Gain[i][j] = mixer.InputGain[j, i + 2];
                }

                for (int j = 22; j < 26; j++)
                {
                    result.MixerValues[i][j] = mixer.MixMatrix[j + 3, i + 2];
                    result.Gain[i][j] = mixer.InputGain[j + 3, i + 2];
                }

                result.MixerValues[i][21] = mixer.MixMatrix[23, i + 2];
                result.Gain[i][21] = mixer.InputGain[23, i + 2];

                result.MixerValues[i][20] = mixer.MixMatrix[21, i + 2];
                result.Gain[i][20] = mixer.InputGain[21, i + 2];
            }

            // Slots 16 and 17 of ExtMixer rows 0 to 2 are INAFCMixer inputs 16 and 17; row 3 has
            // only 16 slots and gets none.
            result.ExtMixer[0][16] = inMixer.MixMatrix[16, 0];
            result.ExtMixer[1][16] = inMixer.MixMatrix[16, 1];
            result.ExtMixer[2][16] = inMixer.MixMatrix[16, 2];

            result.ExtMixer[0][17] = inMixer.MixMatrix[17, 0];
            result.ExtMixer[1][17] = inMixer.MixMatrix[17, 1];
            result.ExtMixer[2][17] = inMixer.MixMatrix[17, 2];

            return result;
        }

        /// <summary>
        /// Besides the selected output's Sensitivity, Mute, Tel and Invert, it collects the Tel
        /// flag of outputs 0 to 15 whatever chanNumber is, so the Output list needs at least 16
        /// entries.
        /// </summary>
        private static OutputSensitivityViewData GetOutputSensitivityViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            Outputter param = (Outputter)dspParamDic["Output"][chanNumber];

            var result = new OutputSensitivityViewData()
            {
                SensitivityValue = param.Sensitivity,
                MuteValue = param.Mute,
                TelValue = param.Tel,
                InvertValue = param.Invert,
                ChanNumber = chanNumber,
                ChannelName = ((Outputter)dspParamDic["Output"][chanNumber]).Alias
            };

            result.TelValues = new NotifyValue<bool>[16];

            for (int i = 0; i < 16; i++)
            {
                result.TelValues[i] = ((Outputter)dspParamDic["Output"][i]).Tel;
            }

            return result;
        }

        /// <summary>
        /// Reads the INDelay list after checking that both it and the view's name list reach
        /// chanNumber; otherwise it returns an empty INDelayViewData.
        /// </summary>
        private static INDelayViewData GetInDelayViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["INDelay"].Count > chanNumber)
            {
                if ((inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber))
                {
                    return new INDelayViewData()
                    {
                        DelayParam = (Delay)dspParamDic["INDelay"][chanNumber],
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias
                    };
                }
            }
            return new INDelayViewData();
        }

        /// <summary>
        /// Same pattern as the input-delay builder, but on the OUTDelay list.
        /// </summary>
        private static OutDelayViewData GetOutDelayViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["OUTDelay"].Count > chanNumber)
            {
                if ((inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber))
                {
                    return new OutDelayViewData()
                    {
                        DelayParam = (Delay)dspParamDic["OUTDelay"][chanNumber],
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias
                    };
                }
            }
            return new OutDelayViewData();
        }

        /// <summary>
        /// Same pattern on the Delay list, returning an empty DelayViewData when either list is too
        /// short.
        /// </summary>
        private static DelayViewData GetDelayViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["Delay"].Count > chanNumber)
            {
                if ((inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber))
                {
                    return new DelayViewData()
                    {
                        DelayParam = (Delay)dspParamDic["Delay"][chanNumber],
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias
                    };
                }
            }
            return new DelayViewData();
        }

        /// <summary>
        /// Both branches build the same result from XOVER, Limiter and OUTDelay at chanNumber, plus
        /// the Invert flag of Output[chanNumber]; they differ only in which name list the guard
        /// checks. The guard covers XOVER and the name list only, so Limiter, OUTDelay and Output
        /// must also reach chanNumber, even for InputView.
        /// </summary>
        private static XoverViewData GetXoverViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["XOVER"].Count > chanNumber)
            {
                if (inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber)
                {
                    return new XoverViewData()
                    {
                        XoverParam = (XOVER)dspParamDic["XOVER"][chanNumber],
                        LimParam = (Limiter)dspParamDic["Limiter"][chanNumber],
                        DelayParam = (Delay)dspParamDic["OUTDelay"][chanNumber],
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias,
                        InvertValue = ((Outputter)dspParamDic["Output"][chanNumber]).Invert
                    };
                }
                else if (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber)
                {
                    return new XoverViewData()
                    {
                        XoverParam = (XOVER)dspParamDic["XOVER"][chanNumber],
                        LimParam = (Limiter)dspParamDic["Limiter"][chanNumber],
                        DelayParam = (Delay)dspParamDic["OUTDelay"][chanNumber],
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias,
                        InvertValue = ((Outputter)dspParamDic["Output"][chanNumber]).Invert
                    };
                }
            }

            return new XoverViewData();
        }

        /// <summary>
        /// Checks that the Limiter list and the view's name list reach chanNumber, then pairs the
        /// channel's Limiter entry with its alias; otherwise it returns an empty LimiterViewData.
        /// </summary>
        private static LimiterViewData GetLimiterViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["Limiter"].Count > chanNumber)
            {
                if ((inOrOut == EViewType.InputView && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.OutputView && dspParamDic["Output"].Count > chanNumber))
                {
                    var param = (Limiter)dspParamDic["Limiter"][chanNumber];
                    return new LimiterViewData()
                    {
                        LimParam = param,
                        ChanNumber = chanNumber,
                        ChannelName = inOrOut == EViewType.InputView ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias
                    };
                }
            }

            return new LimiterViewData();
        }
        /// <summary>
        /// Collects routing flags for output 0 of INAFCMixer: local inputs, an optional block of 16
        /// further inputs, two extra inputs, and the matching AllMixer row. It then adds ducker and
        /// auto-mix flags shared with GetInAnsMixerViewData and GetAecViewData.
        /// </summary>
        private static InAfcMixerViewData GetInAfcMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            var afcParam = dspParamDic["AFC"][0];
            var mixer = (Mixer)dspParamDic["INAFCMixer"][0];
            var mixerAll = (Mixer)dspParamDic["AllMixer"][0];
            var result = new InAfcMixerViewData()
            {
                InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount]
            };
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                result.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            result.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];

            result.DanteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            result.DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];

            // Local flags are INAFCMixer inputs 0 to 15 at output 0; MixerValues is sized by
            // MaxChannelCount, so it needs at least 16 slots.
            for (int i = 0; i < 16; i++)
            {
                result.MixerValues[i] = mixer.MixMatrix[i, 0];
            }
            // Inputs 18 to 33 are read only when the mixer reports at least 34 inputs, landing in
            // slots 0 to 15; input 20 goes to slot 2. Otherwise these slots stay at their default.
            if (mixer.InputNum.Value >= 34)
            {
                for (int i = 18; i < 34; i++)
                {
                    result.DanteMixerValues[i - 18] = mixer.MixMatrix[i, 0];
                }
            }
            // Output flags come from AllMixer row 16 across outputs 18 to 33, again only when at
            // least 34 outputs exist.
            if (mixerAll.OutputNum.Value >= 34)
            {
                for (int i = 18; i < 34; i++)
                {
                    result.DanteOutMixerValues[i - 18] = mixerAll.MixMatrix[16, i];
                }
            }
            // Inputs 16 and 17 at output 0 supply the DuckerMixerValues and SplMixerValues flags.
            result.DuckerMixerValues = mixer.MixMatrix[16, 0];
            result.SplMixerValues = mixer.MixMatrix[17, 0];
            var outrouterparams = (Router)dspParamDic["InAGCRouter"][0];
            var inducerropsr = (Mixer)dspParamDic["INDuckerMixer"][0];
            var autoMixerparam = (AutoMixer)dspParamDic["AutoMixer"][0];
            result.InAncMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            result.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            result.DanteInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            result.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // Fixed entries 48 and 65 of the InAGCRouter array; the other two mixer builders read
            // the same two entries.
            result.InDuckerrouter = outrouterparams.RouterOuterArray[48];
            result.InAnCrouter = outrouterparams.RouterOuterArray[65];
            // For each local channel, INDuckerMixer output 1 gives InAncMixerValues, output 0
            // gives InDuckerMixerValues, and the AutoMixer channel gives InAutoMixerValues.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                result.InAncMixerValues[i] = inducerropsr.MixMatrix[i, 1];
                result.InDuckerMixerValues[i] = inducerropsr.MixMatrix[i, 0];
                result.InAutoMixerValues[i] = autoMixerparam.ChanList[i].AutoMix;
            }
            // When the AutoMixer has at least 32 channels, channels 16 to 31 fill slots 0 to 15;
            // channel 20 goes to slot 4.
            if (autoMixerparam.ChanList.Count >= 32)
            {
                for (int i = 0; i < 16; i++)
                {
                    result.DanteInAutoMixerValues[i] = autoMixerparam.ChanList[i + 16].AutoMix;
                }
            }
            result.ByPass = autoMixerparam.ByPass;
            return result;
        }

        /// <summary>
        /// Same layout as GetInAfcMixerViewData, but it reads INAFCMixer output 1 and AllMixer row
        /// 17, and adds the InANS block's ANSLevel.
        /// </summary>
        private static InAnsMixerViewData GetInAnsMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            var mixer = (Mixer)dspParamDic["INAFCMixer"][0];
            var mixerAll = (Mixer)dspParamDic["AllMixer"][0];
            var ansparam = (ANS)dspParamDic["InANS"][0];
            var result = new InAnsMixerViewData();
            result.DanteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            result.DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            result.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            result.AnsLevel = ansparam.ANSLevel;
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                result.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }
            result.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < 16; i++)
            {
                // Local flags are inputs 0 to 15 at output 1.
                result.MixerValues[i] = mixer.MixMatrix[i, 1];
            }
            // Inputs 18 to 33 at output 1 go to slots 0 to 15, only when at least 34 inputs exist.
            if (mixer.InputNum.Value >= 34)
            {
                for (int i = 18; i < 34; i++)
                {
                    result.DanteMixerValues[i - 18] = mixer.MixMatrix[i, 1];
                }
            }
            // AllMixer row 17 across outputs 18 to 33 goes to slots 0 to 15.
            if (mixerAll.OutputNum.Value >= 34)
            {
                for (int i = 18; i < 34; i++)
                {
                    result.DanteOutMixerValues[i - 18] = mixerAll.MixMatrix[17, i];
                }
            }
            // Inputs 16 and 17 at output 1.
            result.DuckerMixerValues = mixer.MixMatrix[16, 1];
            result.SplMixerValues = mixer.MixMatrix[17, 1];
            var outrouterparams = (Router)dspParamDic["InAGCRouter"][0];
            var inducerropsr = (Mixer)dspParamDic["INDuckerMixer"][0];
            var autoMixerparam = (AutoMixer)dspParamDic["AutoMixer"][0];
            result.InAncMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            result.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            result.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            result.DanteInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            result.InDuckerrouter = outrouterparams.RouterOuterArray[48];
            result.InAnCrouter = outrouterparams.RouterOuterArray[65];
            // Same ducker and auto-mix sources as the AFC builder: INDuckerMixer outputs 1 and 0,
            // and the AutoMixer channel flags.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                result.InAncMixerValues[i] = inducerropsr.MixMatrix[i, 1];
                result.InDuckerMixerValues[i] = inducerropsr.MixMatrix[i, 0];
                result.InAutoMixerValues[i] = autoMixerparam.ChanList[i].AutoMix;
            }
            // AutoMixer channels 16 to 31 go to slots 0 to 15 only when at least 32 channels
            // exist.
            if (autoMixerparam.ChanList.Count >= 32)
            {
                for (int i = 0; i < 16; i++)
                {
                    result.DanteInAutoMixerValues[i] = autoMixerparam.ChanList[i + 16].AutoMix;
                }
            }
            result.ByPass = autoMixerparam.ByPass;
            return result;
        }

        /// <summary>
        /// Combines two INAFCMixer outputs: output 2 supplies the local flags and output 3 the
        /// remote flags. It adds the AEC levels, AllMixer row 18, and ExtMixerValues rows built
        /// from the same ducker and auto-mix sources the other mixer builders use.
        /// </summary>
        private static AecViewData GetAecViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            var mixer = (Mixer)dspParamDic["INAFCMixer"][0];
            var outrouterparams = (Router)dspParamDic["InAGCRouter"][0];
            var inducerropsr = (Mixer)dspParamDic["INDuckerMixer"][0];
            var autoMixerparam = (AutoMixer)dspParamDic["AutoMixer"][0];
            var mixerAll = (Mixer)dspParamDic["AllMixer"][0];
            var aecparam = (AEC)dspParamDic["AEC"][0];
            var result = new AecViewData();
            result.AecLevel = aecparam.AECLevel;
            result.AecNsLevel = aecparam.AECNsLevel;
            result.InDuckerrouter = outrouterparams.RouterOuterArray[48];
            result.InAnCrouter = outrouterparams.RouterOuterArray[65];
            result.DanteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            result.DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            result.DanteRemoteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            result.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                result.InputChanName[i] = ((Inputter)dspParamDic["InputSource"][i]).Alias;
            }

            // With at least 34 inputs, inputs 18 to 33 fill slots 0 to 15 twice: from output 2
            // into DanteMixerValues and from output 3 into DanteRemoteMixerValues.
            if (mixer.InputNum.Value >= 34)
            {
                for (int i = 18; i < 34; i++)
                {
                    result.DanteMixerValues[i - 18] = mixer.MixMatrix[i, 2];
                }
                for (int i = 18; i < 34; i++)
                {
                    result.DanteRemoteMixerValues[i - 18] = mixer.MixMatrix[i, 3];
                }
            }
            // AllMixer row 18 across outputs 18 to 33.
            if (mixerAll.OutputNum.Value >= 34)
            {
                for (int i = 18; i < 34; i++)
                {
                    result.DanteOutMixerValues[i - 18] = mixerAll.MixMatrix[18, i];
                }
            }
            // LocalMixerValues has three slots beyond the local channels, filled just below.
            result.LocalMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 3];
            result.RemoteMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            result.ExtMixerValues[0] = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            result.ExtMixerValues[1] = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            result.ExtMixerValues[2] = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // Here ExtBypass index 0 is the AutoMixer bypass and indices 1 and 2 are new false
            // values, whereas GetAllMixerViewData puts the AutoMixer bypass at index 3.
            result.ExtBypass = new NotifyValue<bool>[3];
            result.ExtBypass[1] = new NotifyValue<bool>(false);
            result.ExtBypass[2] = new NotifyValue<bool>(false);
            result.ExtBypass[0] = autoMixerparam.ByPass;
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                result.LocalMixerValues[i] = mixer.MixMatrix[i, 2];
            }

            // Slot 16 is input 16 at output 2, and the last two slots are inputs MaxChannelCount
            // and MaxChannelCount + 1 at output 3. With a MaxChannelCount of 16, slots 17 and 18
            // read inputs 16 and 17 at output 3.
            result.LocalMixerValues[16] = mixer.MixMatrix[16, 2];
            result.LocalMixerValues[BasicConfig.MaxChannelCount + 1] = mixer.MixMatrix[BasicConfig.MaxChannelCount, 3];
            result.LocalMixerValues[BasicConfig.MaxChannelCount + 2] = mixer.MixMatrix[BasicConfig.MaxChannelCount + 1, 3];
            result.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            result.DanteInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            // Remote flags are inputs 0 to MaxChannelCount - 1 at output 3; the loop also fills
            // the per-channel AutoMix flags.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                result.RemoteMixerValues[i] = mixer.MixMatrix[i, 3];
                result.InAutoMixerValues[i] = autoMixerparam.ChanList[i].AutoMix;
            }
            // ExtMixerValues row 0 is the AutoMix flag, row 1 INDuckerMixer output 0 and row 2
            // INDuckerMixer output 1, for each local channel.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                result.ExtMixerValues[2][i] = inducerropsr.MixMatrix[i, 1];
                result.ExtMixerValues[1][i] = inducerropsr.MixMatrix[i, 0];
                result.ExtMixerValues[0][i] = autoMixerparam.ChanList[i].AutoMix;
            }

            // Inputs 16 and 17 at output 2.
            result.DuckerMixerValues = mixer.MixMatrix[16, 2];
            result.SplMixerValues = mixer.MixMatrix[17, 2];
            // AutoMixer channels 16 to 31 fill slots 0 to 15 only when at least 32 channels exist.
            if (autoMixerparam.ChanList.Count >= 32)
            {
                for (int i = 0; i < 16; i++)
                {
                    result.DanteInAutoMixerValues[i] = autoMixerparam.ChanList[i + 16].AutoMix;
                }
            }
            return result;
        }

        /// <summary>
        /// Takes only the ShowValue flags of the InMeter and OutMeter3 blocks; both blocks must be
        /// present, since a missing key throws KeyNotFoundException.
        /// </summary>
        private static MeterViewData GetMeterViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            var result = new MeterViewData();
            var inmeterparam = dspParamDic["InMeter"][0] as Meter;
            var outmeterparam = dspParamDic["OutMeter3"][0] as Meter;
            result.ShowInText = inmeterparam.ShowValue;
            result.ShowOutText = outmeterparam.ShowValue;
            return result;
        }
    }
}
