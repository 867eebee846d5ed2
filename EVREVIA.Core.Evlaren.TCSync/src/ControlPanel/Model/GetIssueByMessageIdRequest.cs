/*
 * The request body for the message-id issue calls. In IssueService each call sets either messageId
 * or lstMessageId, never both.
 */
using System.Collections.Generic;
using EVREVIA.Core.Evlaren.TCSync.Common.Model;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    class GetIssueByMessageIdRequest
    {
        public DTPagination pagination { get; set; }
        public string messageId { get; set; }
        public List<string> lstMessageId { get; set; }
    }
}
