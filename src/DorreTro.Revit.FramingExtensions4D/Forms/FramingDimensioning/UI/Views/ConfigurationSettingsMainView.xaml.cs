/*
 * Shows a modal settings window for a ConfigurationSettingsMainViewModel. A Close event from the
 * view model sets the given DialogResult and closes the window. Any other close calls the view
 * model's CloseView(false), sets DialogResult to false and clears the DataContext.
 */
using DorreTro.Common.UI.ViewInitialization;
using DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new DorreTro.Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object? sender, CancelEventArgs e)
        {
            var thisViewModel = (ConfigurationSettingsMainViewModel)DataContext;
            // Both handlers are detached before the view model's CloseView runs, so a Close event
            // raised from there cannot reenter this window's CloseView.
            this.Closing -= ViewClosing;
            thisViewModel.Close -= CloseView;
            thisViewModel.CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }


        private void CloseView(bool result)
        {
            // Detaching ViewClosing first stops Close from running it and overwriting the result
            // with false.
            Closing -= ViewClosing;
            var thisViewModel = (ConfigurationSettingsMainViewModel)this.DataContext;
            thisViewModel.Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }
    }
}
