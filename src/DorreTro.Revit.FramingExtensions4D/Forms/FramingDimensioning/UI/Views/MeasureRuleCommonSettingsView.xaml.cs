/*
 * Loads the control's XAML, then makes the OrderedMeasureDetails element both a drag source and a
 * drop target. These calls must follow InitializeComponent, which assigns that element.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Logica di interazione per MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
