// Stand-in for Microsoft.Xaml.Behaviors: the one action the program constructs, as a plain type.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
