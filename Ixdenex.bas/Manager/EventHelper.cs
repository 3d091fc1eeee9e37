using System;

namespace Ixdenex.bas.Manager
{
    public static class EventHelper
    {
        /// <summary>
        /// Raises an event whose handler list may be empty.
        /// </summary>
        public static void RaiseNetEvent<T>(EventHandler<T> handler, object sender, T args)
        {
            if (handler != null)
            {
                handler(sender, args);
            }
        }
    }
}
