using System;
using DorreTro.Licensing;
using Xunit;

namespace DorreTro.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void IsSpLicenceValidWithNoCheckIsFalseAndShowsNothing()
        {
            // Starts as true, so the false check proves the call assigned it.
            var valid = true;

            var shown = Dialogs.CloseWhile(() => valid = Licenses.IsSpLicenceValid(null));

            Assert.False(valid);
            Assert.Empty(shown);
        }

        [Fact]
        public void LaunchProtectedToolFunctionShowsTheErrorOfAFailingStartAndIsFalse()
        {
            var launched = true;

            var shown = Dialogs.CloseWhile(() => launched = Licenses.LaunchProtectedToolFunction(
                () => throw new InvalidOperationException("the tool failed")));

            Assert.False(launched);
            // Assert.Single also proves exactly one dialog; only the start of its text is pinned.
            Assert.StartsWith("the tool failed", Assert.Single(shown));
        }

        [Fact]
        public void LaunchProtectedToolFunctionShowsTheLicenceWarningWhenTheStartIsRefusedAndIsFalse()
        {
            var launched = true;

            var shown = Dialogs.CloseWhile(() => launched = Licenses.LaunchProtectedToolFunction(() =>
            {
                // The test expects this check to be refused, so the true below is never returned.
                Licenses.CheckForWallLicense();
                return true;
            }));

            Assert.False(launched);
            Assert.Equal(new[] { CommandTests.LicenceWarning }, shown);
        }

        [Fact]
        public void LaunchProtectedToolFunctionIsTrueWhenTheStartRuns()
        {
            var ran = false;
            var launched = false;

            // The assignment ran = true is itself the lambda's value, so the start gives true.
            var shown = Dialogs.CloseWhile(() => launched = Licenses.LaunchProtectedToolFunction(() => ran = true));

            Assert.True(launched);
            Assert.True(ran);
            Assert.Empty(shown);
        }
    }
}
