/*
 * An inbox entry as the service returns it, with its numeric ID and receive date.
 */
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Inbox.Model
{
    public class InboxResponse
    {
        public long InboxID { get; set; }
        public long Channel { get; set; }
        public string Sender { get; set; }        
        public string Subject { get; set; }       
        public DateTime InboxDate { get; set; }
        public string Account { get; set; }
    }
}
