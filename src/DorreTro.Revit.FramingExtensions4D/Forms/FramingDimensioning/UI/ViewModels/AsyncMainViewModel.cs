namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// The data context of CollapsableAsyncMainView.
/// </summary>
public class AsyncMainViewModel
{
}
