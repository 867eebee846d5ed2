/*
 * Turns an Outlook mail into an inbox request for the TCSync inbox service, and afterwards deletes
 * or moves the mail. MailHelper supplies the addresses, the message id and the on-disk copy. A
 * registry flag decides whether the message file goes along as an attachment. Create does its work
 * on the calling thread up to the upload. GetFileName and DoPostActionMail run on worker tasks.
 */
using EVREVIA.Core.Evlaren.Outlook.helpers;
using EVREVIA.Core.Evlaren.Outlook.settings;
using EVREVIA.Core.Evlaren.Outlook.utils;
using Microsoft.Office.Interop.Outlook;
using EVREVIA.Core.Evlaren.TCSync.Inbox;
using EVREVIA.Core.Evlaren.TCSync.Inbox.Model;
using helpers;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVREVIA.Core.Evlaren.Outlook.Infrastructure;

namespace EVREVIA.Core.Evlaren.Outlook.Infrastructure
{
    public class InboxService
    {

        /// <summary>
        /// Builds the request, then returns the task from the TCSync Create. Any exception raised
        /// while building the request is shown to the user, and the method returns a task that
        /// completes with false.
        /// </summary>
        public Task<bool> Create(MailItem mailItem)
        {
            try
            {
                Logger.WriteLog(this, "Create: Creamos el objeto Mail ");
                MailHelper m = new MailHelper(mailItem);

               

                // The attachment is named after the subject, with a fixed name when the subject is
                // blank or whitespace, and is typed as a saved message.
                InboxAttachmentRequest ir = new InboxAttachmentRequest()
                {
                    FileName = string.IsNullOrWhiteSpace(mailItem.Subject) ? "Sin asunto" : mailItem.Subject,
                    Type = "msg"
                };
                // An empty body becomes "" and an empty subject becomes a single space, unlike
                // GetMailData. Channel is fixed at 1.
                InboxRequest r = new InboxRequest()
                {
                    Account = m.ReceiptAdress,
                    Body = string.IsNullOrEmpty(mailItem.Body) ? "" : mailItem.Body,
                    BodyHtml = mailItem.HTMLBody,
                    Channel = 1,
                    InboxDate = mailItem.SentOn,
                    IssueUID = null,
                    Sender = m.SenderAdress,
                    Subject = string.IsNullOrEmpty(mailItem.Subject) ? " " : mailItem.Subject,
                    InboxAttachment = ir,
                    MessageId = m.MessageId
                };

                // Only the exact value "1" saves the mail. Any other value drops the attachment
                // and passes an empty file name to Create.
                string saveEmail = RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.SAVE_EMAIL, RegistryConst.DEFAULT_SAVE_EMAIL);
                string fileName = "";
                if (saveEmail == "1")
                {
                    fileName = m.SaveToDisk();
                }
                else
                {
                    r.InboxAttachment = null;
                }

                
                return EVREVIA.Core.Evlaren.TCSync.Inbox.InboxService.Create(r,fileName);
            }
            catch (System.Exception e)
            {
                // The message box blocks on the calling thread before the false task is returned.
                System.Windows.Forms.MessageBox.Show(e.Message, "Gestión de correo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return Task.Factory.StartNew(() => { return false; });
            }

        }

        /// <summary>
        /// Saving to disk runs on a worker task. The result is the saved path, which IssueService
        /// checks against "".
        /// </summary>
        public Task<string> GetFileName(MailItem mailItem)
        {
            MailHelper mail = new MailHelper(mailItem);
            return Task.Factory.StartNew(() => { return mail.SaveToDisk(); });
        }

        /// <summary>
        /// Copies Body and Subject as they are, with no empty-value substitution and no attachment.
        /// </summary>
        public InboxRequest GetMailData(MailItem mailItem)
        {
            Logger.WriteLog(this, "GetMailData: Obtenemos los datos del EMAIL ");
            MailHelper m = new MailHelper(mailItem);
            return new InboxRequest()
            {
                Account = m.ReceiptAdress,
                Body = mailItem.Body,
                BodyHtml = mailItem.HTMLBody,
                Channel = 1,
                InboxDate = mailItem.SentOn,
                IssueUID = null,
                Sender = m.SenderAdress,
                Subject = mailItem.Subject,
                MessageId = m.MessageId
            };
        }

        /// <summary>
        /// Reads the post-action setting inside the task. Any exception, including a failed folder
        /// lookup or move, yields false. A value that matches neither action still yields true.
        /// </summary>
        public Task<bool> DoPostActionMail(MailItem mailItem)
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    string postAction = RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.POST_ACTION, "");
                    if (postAction == RegistryConst.DELETE)
                    {
                        mailItem.Delete();
                    }
                    if (postAction == RegistryConst.MOVE_TO_FOLDER)
                    {
                        // The target folder is chosen per sending account's SMTP address. The
                        // stored path is then resolved by GetFolder, which returns null when any
                        // path part is missing.
                        string folderId = RegistryFolderService.GetSelectedFolderByAccountAddress(mailItem.SendUsingAccount.SmtpAddress);
                        MAPIFolder folder = OutlookFolderService.GetFolder(folderId);
                        mailItem.Move(folder);
                    }
                    return true;
                }
                catch (System.Exception)
                {
                    return false;
                }
            });

        }
    }
}
