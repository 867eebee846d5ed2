namespace EVREVIA.Core.Evlaren.Outlook.helpers
{
	public static class OutlookSchema
	{
        /// <summary>
        /// Message-ID header of the message itself; MailHelper reads it.
        /// </summary>
        public const string PR_INTERNET_MESSAGE_ID = "http://schemas.microsoft.com/mapi/proptag/0x1035001F";

		//Message-ID of the message to which this is a reply.
		public const string PR_INTERNET_IN_REPLY_TO = "http://schemas.microsoft.com/mapi/proptag/0x1042001F";

		//Both the Message-ID header and In-Reply-To header of the messages in a thread or conversation.
		public const string PR_INTERNET_REFERENCES_ID = "http://schemas.microsoft.com/mapi/proptag/0x1039001F";

		//Identifies a conversation.
		public const string PR_CONVERSATION_ID = "http://schemas.microsoft.com/mapi/proptag/0x30130102";
	}
}
