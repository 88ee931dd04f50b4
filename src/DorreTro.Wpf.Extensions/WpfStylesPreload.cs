namespace DorreTro.Wpf.Extensions
{
    /// <summary>
    /// Constructing one loads the WPF extensions library, which is all that the preloader asks of it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
