/*
 * Code-behind for a user control whose constructor does nothing beyond loading its XAML.
 */
using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Logica di interazione per GlobalGeometryMeasureSettingsView.xaml
    /// </summary>
    public partial class GlobalGeometryMeasureSettingsView : UserControl
    {

        public GlobalGeometryMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
