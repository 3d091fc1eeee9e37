/*
 * Holds only the enum of list names; the static class has no state or methods of its own.
 */
namespace Ixdenex.bas.DspParams
{
    public static class DSPBaseParam
    {
        /// <summary>The lists of the device model; each name is its key in DspParamDic.</summary>
        public enum ParamType
        {
            /// <summary>
            /// No member has an explicit value, so they count from 0 in declaration order, with
            /// InputSource 0 and Delay 26; inserting or reordering a name shifts the number of
            /// every name after it.
            /// </summary>
            InputSource,
            Output,
            InMeter,
            OutMeter3,
            GEN,
            InRouter,
            Mixer,
            AllMixer,
            INAFCMixer,
            INDuckerMixer,
            InAGCRouter,
            AutoMixer,
            AFC,
            InANS,
            AEC,
            INDEQ3,
            INPEQ5,
            OUTPEQ8,
            OUTPEQ31,
            XOVER,
            Limiter,
            Expander,
            Compress,
            AGC,
            INDelay,
            OUTDelay,
            Delay
        }
    }
}
