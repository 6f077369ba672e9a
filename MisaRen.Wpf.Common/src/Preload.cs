namespace MisaRen.Wpf.Common
{
    /// <summary>
    /// Made by the preloader so that this library is loaded.
    /// </summary>
    public class Preload
    {
    }
}
