using System;

namespace DorreTro.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    /// <summary>
    /// Generate SortMarkViewItem.
    /// </summary>
    public class SortMarkViewItem
    {
        /// <summary>
        /// Gets a string stand for the current mark.
        /// </summary>
        public string CurrentMark { get; set; }

        /// <summary>
        /// Gets a string stand for the new mark.
        /// </summary>
        public string NewMark { get; set; }

        /// <summary>
        /// Gets a string stand for the SortMarkId.
        /// </summary>
        public string SortMarkId { get; set; }

        /// <summary>
        /// Gets a string stand for the Last SortMarkI.
        /// </summary>
        public string LastSortMarkId { get; set; }

        /// <summary>
        /// Gets a string stand for the Calculated SortMarkId.
        /// </summary>
        public string CalculatedSortMarkId { get; set; }

        /// <summary>
        /// Gets a string stand for the Last Calculated SortMarkId.
        /// </summary>
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Returns a string stand for the SortMarkViewItem.
        /// </summary>
        /// <returns>A string stand for the SortMarkViewItem.</returns>
        public override string ToString()
        {
            // Interpolating a null property yields an empty segment rather than throwing, so every
            // label and separator stays in place for partly filled items. CalculatedSortMarkId and
            // LastCalculatedSortMarkId are shown as "Calculated Index" and "Last Calculated
            // Index", so renaming those labels changes the display and logging text.
            // Every call builds a fresh string from the current property values, so edits made
            // after construction are reflected.
            return $"CurrentMark : {CurrentMark}, " +
                $"New Mark : {NewMark}, " +
                $"Sort Mark Id : {SortMarkId}, " +
                $"Last Sort Mark Id : {LastSortMarkId}, " +
                $"Calculated Index : {CalculatedSortMarkId}, " +
                $"Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
