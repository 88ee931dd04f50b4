namespace DorreTro.ElementUtils.WallUtils
{
    /// <summary>
    /// Ends of wall
    /// </summary>
    public enum WallEndType
    {
        /// <summary>
        /// Invalid Wall end
        /// </summary>
        Invalid = -1,

        /// <summary>
        /// Start of wall
        /// </summary>
        Start = 0, // Start of wall

        /// <summary>
        /// End of wall
        /// </summary>
        End = 1,  // End of wall

        /// <summary>
        /// Middle of wall
        /// </summary>
        Midlle = 2  // Middle of wall
    }
}
