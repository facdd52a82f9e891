using System.Runtime.Serialization;

namespace Broadcast
{
    /// <summary>
    /// The body of a programme extension request.
    /// </summary>
    [DataContract]
    public class LiveExtensionAsync
    {
        [DataMember(Name = "minutes")]
        public int Minutes { get; set; }
    }
}
