namespace DorreTro.Wpf.Common
{
    /// <summary>
    /// Constructing one loads the common WPF library, which is all that the preloader asks of it.
    /// </summary>
    public class Preload
    {
    }
}
