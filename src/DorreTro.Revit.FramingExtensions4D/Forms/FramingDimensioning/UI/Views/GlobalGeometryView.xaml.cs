using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Logica di interazione per GlobalGeometryView.xaml
    /// </summary>
    public partial class GlobalGeometryView : UserControl
    {
        /// <summary>
        /// Global geometry panel; only loads its XAML, with behaviour coming from bindings.
        /// </summary>
        public GlobalGeometryView()
        {
            InitializeComponent();
        }
    }
}
