// Stand-in for Outlook, the host program (not rebuilt here): the object-model types that the
// add-in calls and that its own interop interfaces (src/Microsoft/Office/Interop/Outlook) do not
// hold, over one in-memory mailbox. Every new Application() reaches the same session, as with
// the one running Outlook. Stores carry their default folders, mails carry their MAPI properties;
// SaveAs writes the item to a file as MIME text, and Move, Delete and Folders.Add change the
// mailbox. Members beyond Outlook's (Reset, AddStore, AddAccount, Items) only set the mailbox up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>Outlook's numbers for the default folders.</summary>
    public enum OlDefaultFolders
    {
        olFolderDeletedItems = 3,
        olFolderOutbox = 4,
        olFolderSentMail = 5,
        olFolderInbox = 6,
        olFolderCalendar = 9,
        olFolderContacts = 10,
        olFolderTasks = 13,
        olFolderDrafts = 16,
        olFolderConflicts = 19,
        olFolderSyncIssues = 20,
        olFolderLocalFailures = 21,
        olFolderJunk = 23,
        olFolderRssFeeds = 25
    }

    public class Application : _Application
    {
        private static NameSpace session = new NameSpace();

        /// <summary>Starts again with an empty mailbox.</summary>
        public static void Reset()
        {
            session = new NameSpace();
        }

        public NameSpace Session => session;

        /// <summary>
        /// Always returns the session's one Explorer, whose CurrentFolder starts at the default
        /// store's Inbox; Outlook's ActiveExplorer gives null when no explorer window is open.
        /// </summary>
        public Explorer ActiveExplorer()
        {
            return session.Explorer;
        }

        /// <summary>
        /// Only olMailItem gives an item here, and every other type throws; Outlook also creates
        /// appointments, contacts, tasks and its other item types.
        /// </summary>
        public object CreateItem(OlItemType ItemType)
        {
            if (ItemType != OlItemType.olMailItem)
            {
                throw new COMException("Only mail items are kept by this mailbox.");
            }
            return new MailItem();
        }

        /// <summary>
        /// Does nothing in this stub; Outlook reloads the named form region's definition.
        /// </summary>
        public void RefreshFormRegionDefinition(string RegionName)
        {
        }
    }

    public class NameSpace
    {
        internal NameSpace()
        {
            Folders = new Folders(this);
            Explorer = new Explorer(this);
        }

        internal Explorer Explorer { get; }

        /// <summary>The top folder of each store.</summary>
        public Folders Folders { get; }

        public Accounts Accounts { get; } = new Accounts();

        public Store DefaultStore { get; private set; }

        public Recipient CurrentUser { get; set; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            return DefaultStore.GetDefaultFolder(FolderType);
        }

        /// <summary>Adds a store with its default folders; the first one added is the default store.</summary>
        public Store AddStore(string displayName, bool exchange)
        {
            Store store = new Store(displayName);
            store.Root = new Folder(store, this, displayName, OlItemType.olMailItem);
            Folders.Add(store.Root);
            store.AddDefault(OlDefaultFolders.olFolderInbox, store.Root, "Inbox", OlItemType.olMailItem);
            store.AddDefault(OlDefaultFolders.olFolderSentMail, store.Root, "Sent Items", OlItemType.olMailItem);
            store.AddDefault(OlDefaultFolders.olFolderDeletedItems, store.Root, "Deleted Items", OlItemType.olMailItem);
            store.AddDefault(OlDefaultFolders.olFolderDrafts, store.Root, "Drafts", OlItemType.olMailItem);
            store.AddDefault(OlDefaultFolders.olFolderOutbox, store.Root, "Outbox", OlItemType.olMailItem);
            store.AddDefault(OlDefaultFolders.olFolderJunk, store.Root, "Junk Email", OlItemType.olMailItem);
            store.AddDefault(OlDefaultFolders.olFolderRssFeeds, store.Root, "RSS Feeds", OlItemType.olMailItem);
            store.AddDefault(OlDefaultFolders.olFolderCalendar, store.Root, "Calendar", OlItemType.olAppointmentItem);
            store.AddDefault(OlDefaultFolders.olFolderContacts, store.Root, "Contacts", OlItemType.olContactItem);
            store.AddDefault(OlDefaultFolders.olFolderTasks, store.Root, "Tasks", OlItemType.olTaskItem);
            if (exchange)
            {
                Folder syncIssues = store.AddDefault(OlDefaultFolders.olFolderSyncIssues, store.Root, "Sync Issues", OlItemType.olMailItem);
                store.AddDefault(OlDefaultFolders.olFolderConflicts, syncIssues, "Conflicts", OlItemType.olMailItem);
                store.AddDefault(OlDefaultFolders.olFolderLocalFailures, syncIssues, "Local Failures", OlItemType.olMailItem);
            }
            if (DefaultStore == null)
            {
                DefaultStore = store;
                Explorer.CurrentFolder = store.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
            }
            return store;
        }

        public Account AddAccount(string smtpAddress, Store deliveryStore)
        {
            Account account = new Account { SmtpAddress = smtpAddress, DeliveryStore = deliveryStore };
            Accounts.Add(account);
            return account;
        }
    }

    public class Explorer
    {
        internal Explorer(NameSpace session)
        {
            Session = session;
        }

        public NameSpace Session { get; }

        public MAPIFolder CurrentFolder { get; set; }
    }

    public class Store
    {
        private readonly Dictionary<OlDefaultFolders, Folder> defaults = new Dictionary<OlDefaultFolders, Folder>();

        internal Store(string displayName)
        {
            DisplayName = displayName;
        }

        public string DisplayName { get; }

        public string StoreID { get; } = Guid.NewGuid().ToString("N").ToUpperInvariant();

        internal Folder Root { get; set; }

        /// <summary>Like Outlook's VARIANT result, it converts to Folder or MAPIFolder where it is used.</summary>
        public dynamic GetDefaultFolder(OlDefaultFolders FolderType)
        {
            Folder folder;
            if (!defaults.TryGetValue(FolderType, out folder))
            {
                throw new COMException("The store " + DisplayName + " has no folder " + FolderType + ".");
            }
            return folder;
        }

        internal Folder AddDefault(OlDefaultFolders type, Folder parent, string name, OlItemType itemType)
        {
            Folder folder = new Folder(this, parent, name, itemType);
            parent.Folders.Add(folder);
            defaults[type] = folder;
            return folder;
        }
    }

    public class Account
    {
        public string SmtpAddress { get; set; }

        public Store DeliveryStore { get; set; }
    }

    public class Accounts : IEnumerable
    {
        private readonly List<Account> accounts = new List<Account>();

        internal void Add(Account account)
        {
            accounts.Add(account);
        }

        public IEnumerator GetEnumerator() => accounts.GetEnumerator();
    }

    public class Folder : MAPIFolder
    {
        private readonly Store store;

        internal Folder(Store store, object parent, string name, OlItemType defaultItemType)
        {
            this.store = store;
            Parent = parent;
            Name = name;
            DefaultItemType = defaultItemType;
            Folders = new Folders(this);
        }

        /// <summary>The parent folder, or the session for the top folder of a store.</summary>
        public object Parent { get; }

        public OlItemType DefaultItemType { get; }

        public string EntryID { get; } = Guid.NewGuid().ToString("N").ToUpperInvariant();

        public Folders Folders { get; }

        public string Name { get; set; }

        public string StoreID => store.StoreID;

        public string FolderPath => (Parent is Folder ? ((Folder)Parent).FolderPath : "\\") + "\\" + Name;

        public string FullFolderPath => FolderPath;

        /// <summary>The mails in this folder.</summary>
        public List<MailItem> Items { get; } = new List<MailItem>();

        public Store Store => store;
    }

    public class Folders : _Folders
    {
        private readonly List<Folder> folders = new List<Folder>();
        private readonly object parent;

        internal Folders(object parent)
        {
            this.parent = parent;
        }

        /// <summary>A one-based number or a folder name; one that matches nothing throws, as in Outlook.</summary>
        public MAPIFolder this[object Index]
        {
            get
            {
                Folder folder = Index is int ? folders.ElementAtOrDefault((int)Index - 1) : folders.FirstOrDefault(f => f.Name == (string)Index);
                if (folder == null)
                {
                    throw new COMException("The folder " + Index + " could not be found.");
                }
                return folder;
            }
        }

        public MAPIFolder Add(string Name, object Type)
        {
            Folder owner = parent as Folder;
            if (owner == null || folders.Any(f => f.Name == Name))
            {
                throw new COMException("Cannot create the folder " + Name + ".");
            }
            Folder folder = new Folder(owner.Store, owner, Name, Type is OlItemType ? (OlItemType)Type : owner.DefaultItemType);
            folders.Add(folder);
            return folder;
        }

        internal void Add(Folder folder)
        {
            folders.Add(folder);
        }

        public IEnumerator GetEnumerator() => folders.GetEnumerator();
    }

    public class ExchangeUser
    {
        public string PrimarySmtpAddress { get; set; }
    }

    /// <summary>An address; GetExchangeUser gives null unless it belongs to an Exchange user.</summary>
    public class MailAddressEntry : AddressEntry
    {
        private readonly ExchangeUser exchangeUser;

        public MailAddressEntry(string address, ExchangeUser exchangeUser = null)
        {
            Address = address;
            this.exchangeUser = exchangeUser;
        }

        public string Address { get; }

        public ExchangeUser GetExchangeUser()
        {
            return exchangeUser;
        }
    }

    public class MailRecipient : Recipient
    {
        public MailRecipient(AddressEntry addressEntry)
        {
            AddressEntry = addressEntry;
        }

        public AddressEntry AddressEntry { get; set; }
    }

    public class MailRecipients : Recipients
    {
        private readonly List<Recipient> recipients = new List<Recipient>();

        public int Count => recipients.Count;

        public Recipient Add(string address, ExchangeUser exchangeUser = null)
        {
            Recipient recipient = new MailRecipient(new MailAddressEntry(address, exchangeUser));
            recipients.Add(recipient);
            return recipient;
        }

        public IEnumerator GetEnumerator() => recipients.GetEnumerator();
    }

    public class PropertyAccessor
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        /// <summary>Like Outlook's VARIANT result; a property the item lacks throws, as in Outlook.</summary>
        public dynamic GetProperty(string SchemaName)
        {
            object value;
            if (!properties.TryGetValue(SchemaName, out value))
            {
                throw new COMException("The property " + SchemaName + " is unknown or cannot be found.");
            }
            return value;
        }

        public void SetProperty(string SchemaName, object Value)
        {
            properties[SchemaName] = Value;
        }
    }

    public class MailItem : _MailItem
    {
        private Folder folder;

        public Application Application => new Application();

        public string Body { get; set; }

        public string EntryID { get; } = Guid.NewGuid().ToString("N").ToUpperInvariant();

        public string Subject { get; set; }

        public string HTMLBody { get; set; }

        public MailRecipients Recipients { get; } = new MailRecipients();

        Recipients _MailItem.Recipients => Recipients;

        public DateTime SentOn { get; set; } = new DateTime(4501, 1, 1);

        public string To { get; set; }

        public OlBodyFormat BodyFormat { get; set; }

        public string SenderEmailAddress { get; set; }

        /// <summary>"EX" for an Exchange sender, "SMTP" otherwise.</summary>
        public string SenderEmailType { get; set; }

        public PropertyAccessor PropertyAccessor { get; } = new PropertyAccessor();

        public Account SendUsingAccount { get; set; }

        public AddressEntry Sender { get; set; }

        /// <summary>The folder that holds the mail, null once deleted for good.</summary>
        public Folder Parent => folder;

        /// <summary>Moves the mail to its store's Deleted Items; from there it is gone.</summary>
        public void Delete()
        {
            Store store = folder?.Store;
            folder?.Items.Remove(this);
            Folder deleted = store?.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems);
            if (deleted == null || deleted == folder)
            {
                folder = null;
                return;
            }
            folder = deleted;
            deleted.Items.Add(this);
        }

        /// <summary>
        /// Empty in this stub; in Outlook it opens the mail in an inspector window, modal when
        /// Modal is true.
        /// </summary>
        public void Display(object Modal)
        {
        }

        public object Move(MAPIFolder DestFldr)
        {
            Folder destination = DestFldr as Folder;
            if (destination == null)
            {
                throw new COMException("The mail cannot be moved to that folder.");
            }
            folder?.Items.Remove(this);
            folder = destination;
            destination.Items.Add(this);
            // Gives back the same object with the same EntryID; Outlook returns the moved item as
            // another object, whose EntryID can change.
            return this;
        }

        /// <summary>Writes the mail with its headers as MIME text, whatever the Type asked for.</summary>
        public void SaveAs(string Path, object Type)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("From: " + SenderEmailAddress);
            text.AppendLine("To: " + To);
            text.AppendLine("Subject: " + Subject);
            text.AppendLine("Date: " + SentOn.ToString("r"));
            foreach (Recipient recipient in Recipients)
            {
                text.AppendLine("X-Recipient: " + ((MailAddressEntry)recipient.AddressEntry).Address);
            }
            text.AppendLine("Content-Type: text/plain; charset=utf-8");
            text.AppendLine();
            text.Append(Body);
            File.WriteAllText(Path, text.ToString(), Encoding.UTF8);
        }
    }
}
