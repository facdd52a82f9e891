namespace Broadcast
{
    /// <summary>
    /// Created by Broadcast; none of its members is used.
    /// </summary>
    internal class FormClose
    {
    }
}
