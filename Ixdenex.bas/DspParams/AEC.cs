/*
 * Holds the echo canceller's two level settings and sets both back to 0, first when the object is
 * built and again on every later InitParam call.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The echo canceller: echo and noise suppression levels.</summary>
    public class AEC : BaseParam
    {
        public NotifyValue<int> AECLevel = new NotifyValue<int>(0, 3, 0);

        public NotifyValue<int> AECNsLevel = new NotifyValue<int>(0, 3, 0);

        public AEC()
        {
            InitParam();
        }

        public override void InitParam()
        {
            AECLevel.Value = 0;
            AECNsLevel.Value = 0;
        }
    }
}
