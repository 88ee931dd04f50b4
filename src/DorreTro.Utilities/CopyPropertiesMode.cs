/*
 * Three modes for copying properties: match by name, by attribute, or both.
 */
namespace DorreTro.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
