namespace Ac.WpfControls
{
    /// <summary>
    /// Constructing one loads the WPF controls library, which is all that the preloader asks of it.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
