using dalreLia.Helpers;

namespace dalreLia.Models
{
    /// <summary>
    /// A notification as the app shows it, made from a push message.
    /// </summary>
    public class NotifyModel
    {
        public string id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string keyid { get; set; }
        public NotifyType type { get; set; }
    }
}
