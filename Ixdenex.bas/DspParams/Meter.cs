using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The level meters of a group of channels (dB x 100); 0..15 local, 16..31 network audio.</summary>
    public class Meter : BaseParam
    {
        public NotifyValue<float>[] LevelValue;

        public NotifyValue<bool> ShowValue = new NotifyValue<bool>();

        public Meter() : this(32)
        {
        }

        public Meter(int count)
        {
            LevelValue = new NotifyValue<float>[count];
            for (int i = 0; i < count; i++)
            {
                LevelValue[i] = new NotifyValue<float>(-7200, 2400, -7200);
            }
            InitParam();
        }

        /// <summary>All meters at their floor.</summary>
        public override void InitParam()
        {
            foreach (NotifyValue<float> level in LevelValue)
            {
                level.Value = level.Min;
            }
            ShowValue.Value = false;
        }
    }
}
