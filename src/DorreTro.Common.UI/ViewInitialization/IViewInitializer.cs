using System.Windows;

namespace DorreTro.Common.UI.ViewInitialization
{
    /// <summary>
    /// Adjusts a window once its XAML has been loaded, before its view model is set.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window window);
    }
}
