/*
 * Holds one noise suppression level and sets it back to 0 when the object is built and on every
 * InitParam call.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The noise suppressor: its level.</summary>
    public class ANS : BaseParam
    {
        public NotifyValue<int> ANSLevel = new NotifyValue<int>(0, 3, 0);

        public ANS()
        {
            InitParam();
        }

        public override void InitParam()
        {
            ANSLevel.Value = 0;
        }
    }
}
