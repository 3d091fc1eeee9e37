using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>A set of routes; each value is the index of the chosen source.</summary>
    public class Router : BaseParam
    {
        public NotifyValue<int>[] RouterOuterArray;

        public Router(int count)
        {
            RouterOuterArray = new NotifyValue<int>[count];
            for (int i = 0; i < count; i++)
            {
                RouterOuterArray[i] = new NotifyValue<int>(0, 0xFF, 0);
            }
            InitParam();
        }

        /// <summary>Every route on the first source.</summary>
        public override void InitParam()
        {
            foreach (NotifyValue<int> route in RouterOuterArray)
            {
                route.Value = 0;
            }
        }
    }
}
