/*
 * Shows a modal window for a DimensionConfigurationMainViewModel and calls its Load once the
 * window has loaded. A Close event from the view model sets the given DialogResult and closes the
 * window. Any other close calls the view model's CloseView(false), forces DialogResult to false
 * and clears the DataContext.
 */
using DorreTro.Common.UI.ViewInitialization;
using DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DorreTro.Wpf.Preload;
using System;
using System.ComponentModel;
using System.Windows;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new DorreTro.Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            this.Loaded += Load;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object? sender, CancelEventArgs e)
        {
            // Both handlers are removed before CloseView(false), so the view model cannot reenter
            // this window's CloseView.
            Closing -= ViewClosing;
            var thisViewModel = (DimensionConfigurationMainViewModel)this.DataContext;
            thisViewModel.Close -= CloseView;
            thisViewModel.CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }


        private void CloseView(bool result)
        {
            // Without this, Close would run ViewClosing and replace the result with false.
            Closing -= ViewClosing;
            var thisViewModel = (DimensionConfigurationMainViewModel)this.DataContext;
            thisViewModel.Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }

        private void Load(object? sender, EventArgs args)
        {
            // Detaching first means the view model's Load runs at most once, even if Loaded is
            // raised again.
            this.Loaded -= Load;
            var thisViewModel = (DimensionConfigurationMainViewModel)this.DataContext;
            thisViewModel.Load();
        }
    }
}
