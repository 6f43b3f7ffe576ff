// Stand-in for the maker's Ac.WpfControls library: the integer spin box, as a plain type.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
