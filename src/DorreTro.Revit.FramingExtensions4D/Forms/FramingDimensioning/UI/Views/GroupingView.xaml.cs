using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GroupingView.xaml
/// </summary>
public partial class GroupingView : UserControl
{
    /// <summary>
    /// Grouping panel whose behaviour comes entirely from XAML bindings.
    /// </summary>
    public GroupingView()
    {
        InitializeComponent();
    }
}
