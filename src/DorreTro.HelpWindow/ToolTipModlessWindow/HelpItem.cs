namespace DorreTro.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Constructing one loads the help window library, which is all that the preloader asks of it.
    /// </summary>
    public class HelpItem
    {
    }
}
