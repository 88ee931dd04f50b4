/*
 * Pins the ToString text of RadiatorSymbolInfo and SortMarkViewItem, field labels and separators
 * included.
 */
using Autodesk.Revit.DB;
using DorreTro.Revit.Extentions.Calculate.Heating;
using DorreTro.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using Xunit;

namespace DorreTro.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void RadiatorSymbolInfoTextHoldsIdPowerAndLength()
        {
            var info = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(42)), 1500, 600);

            Assert.Equal("symbolId=42;Power=1500;Length=600", info.ToString());
        }

        [Fact]
        public void SortMarkViewItemTextKeepsEveryLabelWhenPartlyFilled()
        {
            // The unset members print as nothing after their labels, which stay.
            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2" };

            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : , Last Sort Mark Id : , " +
                "Calculated Index : , Last Calculated Index : ", item.ToString());
        }
    }
}
