/*
 * Dialog view model whose view closes through the base class's Close event.
 */
using DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
{
}
