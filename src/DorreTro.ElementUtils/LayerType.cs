namespace DorreTro.ElementUtils
{
    /// <summary>
    /// Wall layer func
    /// </summary>
    public enum LayerType
    {
        /// <summary>
        /// Undefined
        /// </summary>
        Undifiend,

        /// <summary>
        /// Top of wall
        /// </summary>
        Top,

        /// <summary>
        /// Bottom of wall
        /// </summary>
        Bottom,

        /// <summary>
        /// Interior facing wall
        /// </summary>
        Interior,
        
        /// <summary>
        /// Exterior facing wall
        /// </summary>
        Exterior,

        /// <summary>
        /// Side of wall
        /// </summary>
        Side
    }
}
