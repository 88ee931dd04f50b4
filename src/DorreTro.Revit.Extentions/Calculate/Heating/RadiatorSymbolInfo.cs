/*
 * Pairs a Revit family symbol with a power value and a length, all held in public fields set by
 * the constructor and formatted as one line by ToString.
 */
using Autodesk.Revit.DB;

namespace DorreTro.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// 暖气片 类型信息
    /// </summary>
    public class RadiatorSymbolInfo 
    {
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Reads symbol.Id, so a null symbol throws here.
            return $"symbolId={symbol.Id};Power={Power};Length={Length}";
        }

        public FamilySymbol symbol;
        public double Power;
        /// <summary>
        /// 散热器长度
        /// </summary>
        public double Length;
    }
}
