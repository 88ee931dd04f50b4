/*
 * Three regression curve shapes to choose from: linear, logarithmic or power.
 */
namespace DorreTro.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
