using System;

namespace Ixdenex.bas.Manager
{
    /// <summary>Arguments of the device model's events.</summary>
    public class NetEventArgs : EventArgs
    {
    }
}
