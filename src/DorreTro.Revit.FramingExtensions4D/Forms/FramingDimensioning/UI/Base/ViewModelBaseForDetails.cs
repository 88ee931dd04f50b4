using System;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

/// <summary>
/// A view model that closes its view: CloseView raises Close with the dialog's result.
/// </summary>
public abstract class ViewModelBaseForDetails
{
    public event Action<bool> Close;

    public void CloseView(bool result)
    {
        Close?.Invoke(result);
    }
}
