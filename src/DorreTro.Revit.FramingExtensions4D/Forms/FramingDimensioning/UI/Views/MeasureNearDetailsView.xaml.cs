using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Logica di interazione per MeasureNearDetailsView.xaml
    /// </summary>
    public partial class MeasureNearDetailsView : UserControl
    {
        /// <summary>
        /// Near-measure details panel; behaviour is defined entirely in its XAML bindings.
        /// </summary>
        public MeasureNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
