namespace MD.Timing
{
    /// <summary>
    /// Timing definitions shared by the clocks and the options.
    /// </summary>
    public class TimeKeeper
    {
        /// <summary>
        /// Whether a clock counts up to its limit or down to zero.
        /// </summary>
        public enum CountDirectionEnum
        {
            Up,
            Down
        }
    }
}
