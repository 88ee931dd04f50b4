/*
 * Code-behind for a WPF user control; the constructor only loads the control's XAML markup, and
 * the class adds no other members.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            InitializeComponent();
        }
    }
}
