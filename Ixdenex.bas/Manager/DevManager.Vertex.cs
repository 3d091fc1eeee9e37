namespace Ixdenex.bas.Manager
{
    public static partial class DevManager
    {
        public static Vertex CurrentVertex { get; } = new Vertex();
    }
}
