/*
 * Keeps a backup copy of the current device's DSP parameters, keyed the same way as
 * DevManager.CurrentVertex.DspParamDic. The backup is rebuilt whenever a default topology load is
 * reported.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Service
{
    public class ParamResetService
    {
        static ParamResetService()
        {
            DspParamBackupDic = new Dictionary<string, List<BaseParam>>();

            // DevManager.CurrentVertex must already be set when the class is first touched,
            // because the subscription happens in the static constructor.
            DevManager.CurrentVertex.LoadDefaultTopoed += CurrentVertex_LoadDefTopoed;
        }

        public static Dictionary<string, List<BaseParam>> DspParamBackupDic { get; }

        /// <summary>
        /// Has an empty body. Calling it is enough to run the static constructor, which creates the
        /// dictionary and subscribes to the event.
        /// </summary>
        public static void Init() { }

        private static void CurrentVertex_LoadDefTopoed(object sender, NetEventArgs e)
        {
            UpdateBackupParamDic();
        }

        public static void UpdateBackupParamDic()
        {
            DspParamBackupDic.Clear();

            foreach (KeyValuePair<string, List<BaseParam>> kvp in DevManager.CurrentVertex.DspParamDic)
            {
                // Each parameter is cloned, so the backup lists are separate from the live
                // parameter lists.
                DspParamBackupDic.Add(kvp.Key, kvp.Value.Select(p => (BaseParam)p.Clone()).ToList());
            }
        }
    }
}
