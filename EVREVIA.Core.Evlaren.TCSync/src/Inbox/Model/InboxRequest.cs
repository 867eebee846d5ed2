/*
 * Request bodies for creating an inbox entry, which InboxService sends either as JSON or as a form
 * part beside an uploaded file.
 */
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Inbox.Model
{
    public class InboxRequest
    {
        public string Account { get; set; }
        /// <summary>
        /// Nullable here, unlike ManagerUID on the attachment, so it can be sent as null.
        /// </summary>
        public long? ManagerUID { get; set; }
        public long Channel { get; set; }
        public string IssueUID { get; set; }
        public string Sender { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string BodyHtml { get; set; }
        public DateTime? InboxDate { get; set; }
        public string MessageId { get; set; }
        public InboxAttachmentRequest InboxAttachment { get; set; }
    }

    public class InboxAttachmentRequest
    {
        public long InboxID { get; set; }
        public long ManagerUID { get; set; }
        public string FileName { get; set; }
        public string Type { get; set; }
    }
}
