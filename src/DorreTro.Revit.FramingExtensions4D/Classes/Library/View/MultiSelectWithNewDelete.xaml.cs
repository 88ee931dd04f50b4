/*
 * Code-behind for a WPF user control with no logic of its own; its layout and behavior come from
 * its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            InitializeComponent();
        }
    }
}
