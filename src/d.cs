namespace EVVIRIA
{
    /// <summary>
    /// Holds one value, as FrmFiles keeps each number common to all files.
    /// </summary>
    public class d<T>
    {
        public T value;

        public d(T value)
        {
            this.value = value;
        }
    }
}
