namespace MisaRen.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Made by the preloader so that this library is loaded.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
