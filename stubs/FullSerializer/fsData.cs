// Stand-in for the FullSerializer library's fsData, which no registry serves: the name alone.
namespace FullSerializer
{
    public class fsData
    {
    }
}
