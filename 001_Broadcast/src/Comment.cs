namespace Broadcast
{
    /// <summary>
    /// One comment received from the live's chat, as OnComment reads it.
    /// </summary>
    public class Comment
    {
        public string Thread { get; set; }
        public string No { get; set; }
        public string Uid { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string Score { get; set; }
        public string Vpos { get; set; }
        public string Category { get; set; }
        public bool IsOwner { get; set; }
        public bool IsOperator { get; set; }
        public bool IsPermium { get; set; }
    }
}
