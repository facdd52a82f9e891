namespace Broadcast
{
    /// <summary>
    /// An item of "data" in the reply to a programme extension: the new end time.
    /// </summary>
    public class StartResult
    {
        public string End_time { get; set; }
    }
}
