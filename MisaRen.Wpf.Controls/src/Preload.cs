namespace MisaRen.Wpf.Controls
{
    /// <summary>
    /// Made by the preloader so that this library is loaded.
    /// </summary>
    public class Preload
    {
    }
}
