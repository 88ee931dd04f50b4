using System;

namespace DorreTro.ElementUtils
{
    /// <summary>
    /// Kinds of roof beams
    /// </summary>
    [Flags]
    public enum RoofBeamType
    {
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Rafter
        /// </summary>
        Rafter = 1,

        /// <summary>
        /// Hip
        /// </summary>
        Hip = 2,

        /// <summary>
        /// Valley
        /// </summary>
        Valley = 4,

        /// <summary>
        /// Ridge
        /// </summary>
        Ridge = 8,

        /// <summary>
        /// Trimmer
        /// </summary>
        Trimer = 16,

        /// <summary>
        /// Girder
        /// </summary>
        Girder = 32,

        /// <summary>
        /// Sleeper
        /// </summary>
        Sleeper = 64
    }
}
