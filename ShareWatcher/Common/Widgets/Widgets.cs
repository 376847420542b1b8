namespace ShareWatcher.Common.Widgets
{
    /// <summary>
    /// Hash code of one value, for the equality comparers of found files.
    /// </summary>
    public class HashQuickN<T>
    {
        private readonly T Value;

        public HashQuickN(T value)
        {
            Value = value;
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.GetHashCode();
        }
    }

    public class HashQuickNumeric<T> : HashQuickN<T> where T : struct
    {
        public HashQuickNumeric(T value) : base(value)
        {
        }
    }
}
