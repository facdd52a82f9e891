namespace Broadcast
{
    /// <summary>
    /// Named only by a using static directive; none of its members is used.
    /// </summary>
    internal static class SekaiKakutei
    {
    }
}
