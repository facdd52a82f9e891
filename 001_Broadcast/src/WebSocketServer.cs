namespace Broadcast
{
    /// <summary>
    /// Named only as the type of an unused field of Broadcast.
    /// </summary>
    internal class WebSocketServer
    {
    }
}
