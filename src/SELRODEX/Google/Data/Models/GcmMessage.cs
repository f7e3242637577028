/*
 * Describes a push message body: the target device registration ids plus a payload whose type is
 * chosen by the caller through T.
 */
using System.Collections.Generic;

namespace SELRODEX.Google.Data.Models
{
    public class GcmMessage<T>
    {
        public List<string> registration_ids { get; set; }
        /// <summary>
        /// RHNotificationData is one payload shape that can serve as T here.
        /// </summary>
        public T data { get; set; }
    }

    public class RHNotificationData
    {
        public string endpoint { get; set; }
        public string shortmessage { get; set; }
        public string message { get; set; }
        public string title { get; set; }        
        public string routetype { get; set; }
        public string routeid { get; set; }
    }
}
