namespace DorreTro.ElementUtils
{
    /// <summary>
    /// Orientation of rebar
    /// </summary>
    public enum RebarOrientation
    {
        /// <summary>
        /// Horizontal rebar
        /// </summary>
        Horizontal = 0,

        /// <summary>
        /// Vertical rebar
        /// </summary>
        Vertical = 1,

        /// <summary>
        /// No orientation
        /// </summary>
        None = 2
    }
}
