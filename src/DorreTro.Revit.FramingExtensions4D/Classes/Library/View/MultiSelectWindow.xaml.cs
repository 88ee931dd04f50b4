/*
 * Code-behind for a WPF window that calls Preloader.Load and then loads its XAML markup, adding no
 * other logic.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using DorreTro.Wpf.Controls;
using DorreTro.Wpf.Preload;

namespace DorreTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // Runs before InitializeComponent, so its work is finished before any of the window's
            // markup is loaded.
            Preloader.Load();

            InitializeComponent();
        }
    }
}
