using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Logica di interazione per CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        /// <summary>
        /// Cut measure settings panel; no code-behind logic beyond loading its XAML markup.
        /// </summary>
        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
