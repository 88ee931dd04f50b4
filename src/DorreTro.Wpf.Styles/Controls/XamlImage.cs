using System.Windows.Controls;

namespace DorreTro.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in vector form: whatever its Template holds, usually a ControlTemplate of
    /// paths kept in a resource dictionary.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
