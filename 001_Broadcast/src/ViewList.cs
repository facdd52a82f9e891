/*
 * Holds one displayed row as nine string properties, from number, ID and name through NG score and
 * Vpos.
 */
namespace Broadcast {
    public class ViewList {

        public string Num { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public string Message { get; set; }
        public string Command { get; set; }
        public string PostTime { get; set; }
        public string UserImage { get; set; }
        public string NGScore { get; set; }
        public string Vpos { get; set; }

    }
}
