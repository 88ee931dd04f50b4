namespace DorreTro.ElementUtils.StorageClasses
{
    /// <summary>
    /// What kind of element is it in CNC data
    /// </summary>
    public enum CNCElementType
    {
        /// <summary>
        /// None
        /// </summary>
        none = 0,

        /// <summary>
        /// A chord 
        /// </summary>
        chord = 1,

        /// <summary>
        /// A web
        /// </summary>
        web = 2,

        /// <summary>
        /// A single plate on a wall, floor or roof
        /// </summary>
        plate = 3,

        /// <summary>
        /// A hole or notch
        /// </summary>
        hole = 4,

        /// <summary>
        /// A stud 
        /// </summary>
        stud = 5,

        /// <summary>
        /// A log
        /// </summary>
        log = 6,

        /// <summary>
        /// A single frame beam
        /// </summary>
        frameBeam = 7,

        /// <summary>
        /// A single c-section wall detail 
        /// </summary>
        detail = 8,

        /// <summary>
        /// A wall panel (can contain more one or more detail)
        /// </summary>
        panel = 9,

        /// <summary>
        /// A sheathing plate
        /// </summary>
        sheathing = 10 // sheathing plate
    }
}
