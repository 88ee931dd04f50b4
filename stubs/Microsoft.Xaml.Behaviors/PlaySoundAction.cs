// Plain stand-in for the Microsoft.Xaml.Behaviors library's PlaySoundAction: constructing one
// loads the library, which is all that the preloader asks of it.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
