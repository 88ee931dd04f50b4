namespace DorreTro.Wpf.Styles
{
    /// <summary>
    /// Constructing one loads the styles library, which is all that the preloader asks of it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
