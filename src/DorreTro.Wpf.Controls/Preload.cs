namespace DorreTro.Wpf.Controls
{
    /// <summary>
    /// Constructing one loads this controls library, which is all that the preloader asks of it.
    /// </summary>
    public class Preload
    {
    }
}
