/*
 * Two-valued success or failure outcomes, one enum for reading and one for validation.
 */
namespace DorreTro.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success,
        Failed
    }

    public enum ValidationResult
    {
        Success,
        Failed
    }
}
