/*
 * Extracts addressing data from an Outlook mail item at construction and can later write the item
 * to a temp file, optionally gzipped. The constructor resolves sender and receiving account to
 * SMTP addresses, gathers recipients' Exchange SMTP addresses with the account address as
 * fallback, and builds a de-duplicated list of the message's References ids plus its own id. The
 * item is stored only after every read succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using EVREVIA.Core.Evlaren.Outlook.utils;
using Microsoft.Office.Interop.Outlook;

namespace EVREVIA.Core.Evlaren.Outlook.helpers
{
	public class MailHelper
	{
		private string _senderAdress;

		private string _receiptAdress;

		private List<string> _receiptAddressList;

		private string _messageId;

		private List<string> _messageIdList;

		private MailItem _mailItem;

		public string SenderAdress => _senderAdress;

		public string MessageId => _messageId;

		public string ReceiptAdress => _receiptAdress;

		public List<string> MessageIdList => _messageIdList;

		public List<string> ReceiptAddressList => _receiptAddressList;

		/// <summary>
		/// Saves the item under a fresh temporary file name and returns that path for the caller to
		/// handle.
		/// </summary>
		public string SaveToDisk()
		{
			string tempFileName = Path.GetTempFileName();
			((_MailItem)_mailItem).SaveAs(tempFileName);
			return tempFileName;
		}

		public string SaveToDiskAndCompress()
		{
			FileInfo fileInfo = new FileInfo(SaveToDisk());
			using (FileStream fileStream = fileInfo.OpenRead())
			{
				// For a temp file such as tmpA1.tmp the archive is written beside it as
				// tmpA1.tmp.gz; hidden files and files already ending in .gz are not compressed.
				if ((File.GetAttributes(fileInfo.FullName) & FileAttributes.Hidden) != FileAttributes.Hidden && fileInfo.Extension != ".gz")
				{
					using (FileStream destination = File.Create(fileInfo.FullName + ".gz"))
					{
						using (GZipStream gzipStream = new GZipStream(destination, CompressionMode.Compress))
						{
							fileStream.CopyTo(gzipStream);
						}
					}
				}
			}
			// The uncompressed copy is removed once the .gz file holds it.
			if (File.Exists(fileInfo.FullName + ".gz"))
			{
				fileInfo.Delete();
			}
			return fileInfo.FullName + ".gz";
		}

		public MailHelper(MailItem mailItem)
		{
			try
			{
				Logger.WriteLog(this, "iniciamos extracción de datos del mail. Creación de mailItem");
				_senderAdress = mailItem.SenderEmailAddress;
				Logger.WriteLog(this, "SenderEmailType: " + mailItem.SenderEmailType);
				// "EX" senders carry an Exchange address rather than SMTP, so the primary SMTP
				// address is looked up; if that fails, SenderEmailAddress is kept.
				if (mailItem.SenderEmailType == "EX")
				{
					try
					{
						_senderAdress = mailItem.Sender.GetExchangeUser().PrimarySmtpAddress;
					}
					catch (System.Exception)
					{
					}
				}
				try
				{
					_receiptAdress = mailItem.SendUsingAccount.SmtpAddress;
					Logger.WriteLog(this, "SendUsingAccount.SmtpAddress: " + _receiptAdress);
				}
				catch (System.Exception)
				{
					// Falls back to the current session user's primary SMTP address; an error here
					// reaches the outer catch and is rethrown.
					_receiptAdress = mailItem.Application.ActiveExplorer().Session.CurrentUser.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
					Logger.WriteLog(this, "mailItem.Application.ActiveExplorer().Session.CurrentUser.AddressEntry.GetExchangeUser().PrimarySmtpAddress: " + _receiptAdress);
				}
				_receiptAddressList = new List<string>();
				Recipients recipients = mailItem.Recipients;
				if (recipients != null)
				{
					Logger.WriteLog(this, "mailItem.Recipients.Count : " + recipients.Count);
				}
				else
				{
					Logger.WriteLog(this, "mailItem.Recipients null ");
				}
				try
				{
					// Only recipients that resolve to an Exchange user with an SMTP address are
					// added; a null Recipients collection throws here and is caught below, leaving
					// the list empty.
					foreach (Recipient item in recipients)
					{
						if (item != null && item.AddressEntry != null && item.AddressEntry.GetExchangeUser() != null && item.AddressEntry.GetExchangeUser().PrimarySmtpAddress != null)
						{
							ReceiptAddressList.Add(item.AddressEntry.GetExchangeUser().PrimarySmtpAddress);
						}
					}
					Logger.WriteLog(this, "ReceiptAddressList: " + string.Join(", ", ReceiptAddressList));
				}
				catch (System.Exception ex)
				{
					Logger.WriteLog(this, "*********Line 157 Exception al obtener recipients: No existen varios receptores. NO corta Hilo");
					Logger.WriteLog(this, ex.ToString());
				}
				// An empty recipient list gets the receiving account's address, so callers always
				// see at least one entry.
				if (_receiptAddressList.Count == 0)
				{
					_receiptAddressList.Add(_receiptAdress);
				}

                _messageId = mailItem.PropertyAccessor.GetProperty(OutlookSchema.PR_INTERNET_MESSAGE_ID);
                Logger.WriteLog(this, "PR_INTERNET_MESSAGE_ID: " + _messageId);
                string text = "";
                try
                {
                    // The first mail of a thread has no References, so the item lacks the property.
                    text = mailItem.PropertyAccessor.GetProperty(OutlookSchema.PR_INTERNET_REFERENCES_ID);
                    Logger.WriteLog(this, "PR_INTERNET_REFERENCES_ID: " + text);
                }
                catch (System.Exception ex)
                {
                    Logger.WriteLog(this, "PR_INTERNET_REFERENCES_ID no existe: " + ex.Message);
                }
                // References is space-separated: "<a@x> <b@x>" plus own id <c@x> gives [<a@x>,
                // <b@x>, <c@x>]; an absent property yields one empty string, removed by the
                // filter, and Distinct drops a repeated id.
                _messageIdList = text.Split(new char[1] { ' ' }).ToList();
				_messageIdList.Add(_messageId);
				_messageIdList = (from s in _messageIdList
					where !string.IsNullOrWhiteSpace(s)
					select s).Distinct().ToList();
				Logger.WriteLog(this, "_messageIdList: " + string.Join(", ", _messageIdList));
				Logger.WriteLog(this, "FIN CONSTRUCTOR MAILHELPER");
			}
			catch (System.Exception ex2)
			{
				Logger.WriteLog(this, "********* EXCEPTION: " + ex2.ToString());
				throw ex2;
			}
			_mailItem = mailItem;
		}
	}
}
