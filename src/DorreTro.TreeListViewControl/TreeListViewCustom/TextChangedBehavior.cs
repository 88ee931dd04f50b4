namespace DorreTro.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Constructing one loads the tree list view library, which is all that the preloader asks of it.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
