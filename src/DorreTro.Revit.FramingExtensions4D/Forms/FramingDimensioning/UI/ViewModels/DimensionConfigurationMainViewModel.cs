using DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
{
    /// <summary>
    /// Called by the view once it has been laid out, and only once.
    /// </summary>
    public void Load()
    {
    }
}
