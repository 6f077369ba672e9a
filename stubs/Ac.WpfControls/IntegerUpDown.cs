// Stand-in for the outside WPF control library Ac.WpfControls, which no registry serves: the
// preloader only constructs this control to load the library.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
