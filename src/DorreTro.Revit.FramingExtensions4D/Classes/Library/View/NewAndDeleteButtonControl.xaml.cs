/*
 * Code-behind for a WPF user control whose constructor only loads its XAML markup; nothing else
 * happens in code.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
