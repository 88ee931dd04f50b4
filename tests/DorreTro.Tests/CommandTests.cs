using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DorreTro.Revit.WallPlus;
using DorreTro.Revit.WallPlus.Commands;
using Xunit;

namespace DorreTro.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// Internal so that LicensingTests compares against the same text, which must match the
        /// shown warning exactly.
        /// </summary>
        internal const string LicenceWarning = "You don't have a license for this feature. Please check your Licensing Status.";

        [Theory]
        [InlineData(typeof(cModifyFrame))]
        [InlineData(typeof(cModifyStructuralConnections))]
        [InlineData(typeof(cModifyStructuralFramings))]
        public void ExecuteShowsTheLicenceWarningCommitsNothingAndIsCancelled(Type commandType)
        {
            var command = (IExternalCommand)Activator.CreateInstance(commandType);
            var document = new Document();
            var message = string.Empty;
            // Starts as Failed, so the Cancelled check proves that Execute assigned it.
            var result = Result.Failed;

            // CloseWhile's timer closes the warning box, so Execute returns instead of waiting for
            // a user.
            var shown = Dialogs.CloseWhile(() => result = command.Execute(
                new ExternalCommandData(new UIApplication(new UIDocument(document))), ref message, new ElementSet()));

            Assert.Equal(new[] { LicenceWarning }, shown);
            Assert.Empty(document.CommittedTransactions);
            Assert.Equal(Result.Cancelled, result);
        }

        [Fact]
        public void StartWithoutTheLicenceCheckCommitsTheFrameChangeAndCallsBack()
        {
            var document = new Document();
            var calls = 0;

            // The callback counts its calls, so the check below shows it ran exactly once, after
            // the commit.
            var result = cModifyFrame.Start(new UIApplication(new UIDocument(document)), () => calls++, false);

            Assert.Equal(Result.Succeeded, result);
            Assert.Equal(new[] { "Change Framing Parameters" }, document.CommittedTransactions);
            Assert.Equal(1, calls);
        }
    }
}
