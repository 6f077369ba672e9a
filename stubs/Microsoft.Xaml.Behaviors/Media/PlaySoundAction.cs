// Stand-in for the behaviours package Microsoft.Xaml.Behaviors.Wpf, which is not served here: the
// preloader only constructs this action to load the library.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
