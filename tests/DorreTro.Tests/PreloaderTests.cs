/*
 * Preloader.Load should leave every named library loaded in the app domain, matched by simple
 * assembly name. Only presence is checked, so a library loaded before the call also passes.
 */
using System;
using System.Linq;
using DorreTro.Wpf.Preload;
using Xunit;

namespace DorreTro.Tests
{
    public class PreloaderTests
    {
        [Fact]
        public void LoadLeavesEachLibraryItNamesLoaded()
        {
            Preloader.Load();

            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetName().Name).ToList();
            Assert.All(new[]
            {
                "DorreTro.Wpf.Extensions", "DorreTro.Wpf.Styles", "DorreTro.Wpf.Controls", "DorreTro.Wpf.Common",
                "Ac.WpfControls", "DorreTro.TreeListViewControl", "DorreTro.HelpWindow", "Microsoft.Xaml.Behaviors"
            }, library => Assert.Contains(library, loaded));
        }
    }
}
