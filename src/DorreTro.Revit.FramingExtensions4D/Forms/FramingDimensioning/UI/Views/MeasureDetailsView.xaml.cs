using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsView.xaml
/// </summary>
public partial class MeasureDetailsView : UserControl
{
    /// <summary>
    /// Measure details panel; only loads its XAML.
    /// </summary>
    public MeasureDetailsView()
    {
        InitializeComponent();
    }
}
