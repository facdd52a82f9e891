// Stand-in for NicoSitePlugin.NicoAPI: the code only names the class in a using static line, so
// an empty class is all there is.
namespace NicoSitePlugin
{
    public static class NicoAPI
    {
    }
}
