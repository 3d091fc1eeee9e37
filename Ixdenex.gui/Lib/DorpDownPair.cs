namespace Ixdenex.gui.Lib
{
    /// <summary>One entry of a drop-down list: the caption shown and the value it stands for.</summary>
    public class DorpDownPair<TName, TValue>
    {
        public DorpDownPair(TName name, TValue value)
        {
            Name = name;
            Value = value;
        }

        public TName Name { get; private set; }

        public TValue Value { get; private set; }

        public override string ToString()
        {
            return Name == null ? string.Empty : Name.ToString();
        }
    }
}
