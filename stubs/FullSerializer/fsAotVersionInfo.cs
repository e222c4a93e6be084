// Stand-in for the FullSerializer library's fsAotVersionInfo, which no registry serves: the name
// alone.
namespace FullSerializer
{
    public struct fsAotVersionInfo
    {
    }
}
