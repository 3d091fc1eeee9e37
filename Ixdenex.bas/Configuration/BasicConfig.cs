namespace Ixdenex.bas.Configuration
{
    /// <summary>Channel counts of the DSP model.</summary>
    public static class BasicConfig
    {
        /// <summary>Local channels; network-audio channels follow after two extra channels (ducker, SPL).</summary>
        public static int MaxChannelCount { get; } = 16;

        /// <summary>Network-audio channels.</summary>
        public static int MaxDanteChannelCount { get; } = 16;

        public static ModuleInfo ModuleInfo { get; } = new ModuleInfo();
    }

    /// <summary>The module in use.</summary>
    public class ModuleInfo
    {
        /// <summary>Input channels in use; at most BasicConfig.MaxChannelCount.</summary>
        public int InChnnNum { get; set; } = 4;
    }
}
