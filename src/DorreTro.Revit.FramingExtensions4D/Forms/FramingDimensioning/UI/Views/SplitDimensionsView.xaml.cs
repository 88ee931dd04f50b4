using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Logica di interazione per SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        /// <summary>
        /// Split dimensions panel; only loads its XAML and bindings.
        /// </summary>
        public SplitDimensionsView()
        {
            InitializeComponent();
        }
    }
}
