/*
 * Shows a dialog bound to a view model whose Close event, raised with a result, sets DialogResult
 * and closes the window; closing by other means only detaches that event.
 */
using DorreTro.Common.UI.ViewInitialization;
using DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DorreTro.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for ConfigurationSelectionMainView.xaml
/// </summary>
public partial class ConfigurationSelectionMainView : Window
{
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new DorreTro.Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
    {
    }

    /// <summary>
    /// The view model must be a ConfigurationSelectionMainViewModel, since both handlers cast
    /// DataContext to that type.
    /// </summary>
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, DorreTro.Common.UI.ViewInitialization.IViewInitializer viewInitializer)
    {
        Preloader.Load();
        InitializeComponent();
        viewInitializer.InitializeView(this);
        this.DataContext = viewModel;
        viewModel.Close += CloseView;
        this.Closing += ViewClosing;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
        var thisViewModel = (ConfigurationSelectionMainViewModel)DataContext;
        thisViewModel.Close -= CloseView;
    }

    private void CloseView(bool result)
    {
        var thisViewModel = (ConfigurationSelectionMainViewModel)this.DataContext;
        // Close then raises Closing, whose handler removes this subscription again; removing a
        // handler that is no longer attached has no effect.
        thisViewModel.Close -= CloseView;
        // Setting DialogResult requires the window to have been shown with ShowDialog.
        this.DialogResult = result;
        this.Close();
    }
}
