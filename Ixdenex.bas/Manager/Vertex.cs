using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.DspParams.DSPBaseParam;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// The parameter model of the device: every DSP block, by list name, with its NotifyValues.
    /// The blocks are made once and kept; views bind to their NotifyValues, and a reload of the
    /// defaults writes the factory values into them. Every change of a value is sent to the
    /// connected device (ParamEncoder), except while IsLoadSceneFile is set, while IsSendToDevice
    /// is cleared, and while a value the device reported is applied.
    /// </summary>
    public class Vertex
    {
        /// <summary>Input channels of the device.</summary>
        public const int InputCount = 4;

        /// <summary>Output channels of the device.</summary>
        public const int OutputCount = 8;

        /// <summary>Each NotifyValue of the model and the block that holds it.</summary>
        private readonly Dictionary<INotifyValue, BaseParam> valueParams = new Dictionary<INotifyValue, BaseParam>();

        /// <summary>Each block of the model and the name of its list.</summary>
        private readonly Dictionary<BaseParam, string> paramKeys = new Dictionary<BaseParam, string>();

        /// <summary>True on the thread that applies values reported by the device.</summary>
        [ThreadStatic]
        private static bool applyingDeviceData;

        public Vertex()
        {
            DspParamDic = CreateDefaultParams();
            foreach (KeyValuePair<string, List<BaseParam>> pair in DspParamDic)
            {
                foreach (BaseParam param in pair.Value)
                {
                    paramKeys[param] = pair.Key;
                    foreach (INotifyValue value in param.GetNotifyValues())
                    {
                        valueParams[value] = param;
                        value.PropertyChanged += Value_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>The blocks by list name (the names of DSPBaseParam.ParamType).</summary>
        public Dictionary<string, List<BaseParam>> DspParamDic { get; }

        /// <summary>True while values are written that must not be echoed to the device.</summary>
        public bool IsLoadSceneFile { get; set; }

        /// <summary>True while changes are to be sent to the device.</summary>
        public bool IsSendToDevice { get; set; } = true;

        /// <summary>Raised after the default model has been (re)loaded.</summary>
        public event EventHandler<NetEventArgs> LoadDefaultTopoed;

        /// <summary>The block that holds the given value, or null for a value outside the model.</summary>
        public ValueIndex GetValueIndex(INotifyValue value)
        {
            BaseParam param;
            if (value != null && valueParams.TryGetValue(value, out param))
            {
                return new ValueIndex(param);
            }
            return null;
        }

        /// <summary>
        /// Runs apply (the handlers of a device reply) without sending the values it sets back
        /// to the device.
        /// </summary>
        internal void ApplyDeviceData(Action apply)
        {
            bool applying = applyingDeviceData;
            applyingDeviceData = true;
            try
            {
                apply();
            }
            finally
            {
                applyingDeviceData = applying;
            }
        }

        /// <summary>Sends a changed value of the model to the device.</summary>
        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsLoadSceneFile || !IsSendToDevice || applyingDeviceData || !DevManager.IsConnected)
            {
                return;
            }
            BaseParam param = valueParams[(INotifyValue)sender];
            string key = paramKeys[param];
            List<BaseParam> list = DspParamDic[key];
            Protocal.DSPCmdData cmd = ParamEncoder.Encode(key, list, list.IndexOf(param), (INotifyValue)sender);
            if (cmd != null)
            {
                Protocal.SendByteData((int)CmdCode.DspData, cmd.ToBytes());
            }
        }

        /// <summary>Writes the factory values into every block, then raises LoadDefaultTopoed.</summary>
        public void LoadDefaultTopo()
        {
            foreach (KeyValuePair<string, List<BaseParam>> pair in CreateDefaultParams())
            {
                List<BaseParam> list = DspParamDic[pair.Key];
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].SetParamValue(pair.Value[i]);
                }
            }
            if (LoadDefaultTopoed != null)
            {
                LoadDefaultTopoed(this, new NetEventArgs());
            }
        }

        /// <summary>
        /// The default model. Inputter/Outputter lists hold the local channels (0..15), the ducker
        /// and SPL channels (16, 17) and the network-audio channels (18..33); each block's
        /// CompileIndex is one more than the one before.
        /// </summary>
        private static Dictionary<string, List<BaseParam>> CreateDefaultParams()
        {
            Dictionary<string, List<BaseParam>> dic = new Dictionary<string, List<BaseParam>>();
            int compileIndex = 0;
            Action<ParamType, int, Func<int, BaseParam>> add = (type, count, create) =>
            {
                List<BaseParam> list = new List<BaseParam>();
                for (int i = 0; i < count; i++)
                {
                    BaseParam param = create(i);
                    param.CompileIndex = compileIndex++;
                    list.Add(param);
                }
                dic.Add(type.ToString(), list);
            };

            int local = BasicConfig.MaxChannelCount;
            int danteStart = local + 2;
            int all = danteStart + BasicConfig.MaxDanteChannelCount;
            int meters = local + BasicConfig.MaxDanteChannelCount;

            add(ParamType.InputSource, all, i => new Inputter { Alias = { Value = (i + 1).ToString() } });
            add(ParamType.Output, all, i => new Outputter
            {
                Alias = { Value = (i + 1).ToString() },
                Type = { Value = i < local ? 1 : i >= danteStart ? 2 : 0 }
            });
            add(ParamType.InMeter, 1, i => new Meter(meters));
            add(ParamType.OutMeter3, 1, i => new Meter(meters));
            add(ParamType.GEN, local, i => new GEN());
            add(ParamType.InRouter, 1, i => new Router(2 * local));
            add(ParamType.Mixer, 1, i => new Mixer(InputCount, OutputCount));
            add(ParamType.AllMixer, 1, i => new Mixer(29, all));
            add(ParamType.INAFCMixer, 1, i => new Mixer(all, 4));
            add(ParamType.INDuckerMixer, 1, i => new Mixer(local, 2));
            add(ParamType.InAGCRouter, 1, i => new Router(66));
            add(ParamType.AutoMixer, 1, i => new AutoMixer(meters));
            add(ParamType.AFC, 1, i => new ANC());
            add(ParamType.InANS, 1, i => new ANS());
            add(ParamType.AEC, 1, i => new AEC());
            add(ParamType.INDEQ3, InputCount, i => new Equalizer_D());
            add(ParamType.INPEQ5, InputCount, i => new Equalizer_P(Equalizer_P.InputBandFreqs));
            add(ParamType.OUTPEQ8, OutputCount, i => new Equalizer_P(Equalizer_P.OutputBandFreqs));
            add(ParamType.OUTPEQ31, InputCount, i => new Equalizer_G(31));
            add(ParamType.XOVER, OutputCount, i => new XOVER());
            add(ParamType.Limiter, OutputCount, i => new Limiter());
            add(ParamType.Expander, InputCount, i => new Expander());
            add(ParamType.Compress, InputCount, i => new Compress());
            add(ParamType.AGC, InputCount, i => new AGC());
            add(ParamType.INDelay, InputCount, i => new Delay(1000, 3400));
            add(ParamType.OUTDelay, OutputCount, i => new Delay(160, 544));
            add(ParamType.Delay, OutputCount, i => new Delay());
            return dic;
        }
    }
}
