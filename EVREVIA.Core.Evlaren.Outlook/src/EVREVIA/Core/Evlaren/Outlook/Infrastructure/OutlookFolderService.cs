/*
 * Reads and shapes Outlook folders through Interop. It finds or creates inbox subfolders, resolves
 * backslash-separated folder paths, and fills a WinForms TreeView with an account's mail folders.
 * The tree fill first rebuilds the static exclusion list through GetFolderToExclude. It then walks
 * the folder tree depth first, and CheckValidFolder filters each folder against that list and a
 * few name fragments. Every method creates its own Application object rather than sharing one.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVREVIA.Core.Evlaren.Outlook.utils;

namespace EVREVIA.Core.Evlaren.Outlook.Infrastructure {
    public class OutlookFolderService {
        /// <summary>
        /// Stays null until GetFolderToExclude runs. Before that, CheckValidFolder fails on any
        /// mail folder, and its catch returns false.
        /// </summary>
        public static List<string> foldersToCheck;

        /// <summary>
        /// Returns the first direct child of the default store's inbox whose name matches exactly.
        /// If there is none, it creates one, leaving the folder type to Outlook's default.
        /// </summary>
        public static MAPIFolder GetMAPIFolder(string nameFolder) {
            _Application application = new Microsoft.Office.Interop.Outlook.Application();
            MAPIFolder defaultFolder = application.Session.DefaultStore.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
            MAPIFolder USFolder = null;

            foreach (MAPIFolder Folder in defaultFolder.Folders) {
                if (Folder.Name == nameFolder) {
                    USFolder = Folder;
                    break;
                }
            }

            if (USFolder == null) {
                USFolder = defaultFolder.Folders.Add(nameFolder, System.Type.Missing);
            }

            return USFolder;
        }
        /* 
       * Get folders list (always empty)
       * 
       * @param TreeView treeViewFolders
       * 
       * @return List<string>
       */
        public static List<string> GetFoldersName(System.Windows.Forms.TreeView treeViewFolders) {
            return new List<string>();
        }

        /* 
       * Get folders Main by account address
       * 
       * @param string accountAddress
       * 
       * @return Folder
       */
        public static Microsoft.Office.Interop.Outlook.Folder GetFoldersByAccount(string accountAddress) {
            // Returns the root of the account's delivery store, which is the parent of its inbox.
            // The loop does not break, so the last account with a matching address wins. No match
            // leaves the account null, and the resulting exception is logged and turned into null.
            try {
                _Application application = new Microsoft.Office.Interop.Outlook.Application();
                Account accountByAdress = null;
                foreach (Account account in application.ActiveExplorer().Session.Accounts) {
                    if (account.SmtpAddress == accountAddress) {
                        accountByAdress = account;
                    }
                } return accountByAdress.DeliveryStore.GetDefaultFolder(OlDefaultFolders.olFolderInbox).Parent;
            } catch (System.Exception ex) {
                Logger.WriteLog("***EXCEPTION*** OutlookFolderService: GetFoldersByAccount", ex.ToString());
                return null;
            }


        }
        /* 
       * Fill the tree view with the account folders
       * 
       * @param TreeView treeViewFolders
       * 
       * @return bool
       */
        public static bool SetFoldersInTreeView(System.Windows.Forms.TreeView treeViewFolders, string accountAddress, OlAccountType accountType = OlAccountType.olExchange) {

            // Rebuilds the exclusion list from the shown folder's store before the walk because
            // CheckValidFolder reads the static foldersToCheck on every call.
            try {
                treeViewFolders.Nodes.Clear();

                _Application application = new Microsoft.Office.Interop.Outlook.Application();

                Microsoft.Office.Interop.Outlook.Folder folder;
                // An empty address uses the default store. Otherwise, a failed account lookup
                // returns null, and the Store access below throws into the catch, which returns
                // false.
                if (accountAddress == "") {
                    Logger.WriteLog("OutlookFolderService: SetFoldersInTreeView: Folder by Account", "defaultAccount");
                    folder = application.Session.DefaultStore.GetDefaultFolder(OlDefaultFolders.olFolderInbox).Parent;
                } else {
                    Logger.WriteLog("OutlookFolderService: SetFoldersInTreeView: Folder by Account", accountAddress);
                    folder = GetFoldersByAccount(accountAddress);
                }
                GetFolderToExclude(accountType, folder.Store);


                // Top-level folders are taken in Outlook's order, while deeper levels are sorted.
                // Each node's subtree is filled before the check, so an excluded top folder drops
                // its whole branch.
                foreach (Microsoft.Office.Interop.Outlook.Folder childFolder in folder.Folders) {
                    System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(childFolder.Name);
                    // Top nodes carry FolderPath in Tag, a form GetFolder can parse.
                    node.Tag = childFolder.FolderPath;
                    Logger.WriteLog("OutlookFolderService: SetFoldersInTreeView", childFolder.Name);
                    GetFolders(childFolder, node, accountType);
                    if (CheckValidFolder(childFolder, accountType)) {
                        treeViewFolders.Nodes.Add(node);
                    }
                }

                return true;
            } catch (System.Exception ex) {
                Logger.WriteLog("***EXCEPTION*** OutlookFolderService: SetFoldersInTreeView", ex.ToString());
                return false;
            }
        }
        /* 
       * Get folders recursively
       * 
       * @param Microsoft.Office.Interop.Outlook.Folder folder
       * @param System.Windows.Forms.TreeNode node
       * 
       */
        public static void GetFolders(Microsoft.Office.Interop.Outlook.Folder folder, System.Windows.Forms.TreeNode node, OlAccountType accountType = OlAccountType.olExchange) {

            // Recurses depth first into each child before deciding whether to attach it. Non-mail
            // folders are skipped together with everything beneath them.
            List<OrderFolder> folders = GetFoldersSorted(folder.Folders);
            foreach (OrderFolder childFolder in folders) {
                System.Windows.Forms.TreeNode childNode = new System.Windows.Forms.TreeNode(childFolder.Name);
                // Child nodes carry FullFolderPath in Tag, while top nodes carry FolderPath.
                childNode.Tag = childFolder.FullFolderPath;
                GetFolders(childFolder.Folder, childNode, accountType);
                // Each child is checked itself, so only valid mail folders are added.
                if (childFolder.Folder.DefaultItemType == Microsoft.Office.Interop.Outlook.OlItemType.olMailItem) {
                    if (CheckValidFolder(childFolder.Folder, accountType)) {
                        node.Nodes.Add(childNode);
                    }
                }
            }

        }

        /// <summary>
        /// Snapshots each child folder into OrderFolder so the list can be sorted by name while
        /// keeping the live folder for recursion.
        /// </summary>
        private static List<OrderFolder> GetFoldersSorted(Microsoft.Office.Interop.Outlook.Folders folders) {

            List<OrderFolder> orderFolders = new List<OrderFolder>();

            foreach (Microsoft.Office.Interop.Outlook.Folder folder in folders) {
                orderFolders.Add(new OrderFolder() { Name = folder.Name, StoreId = folder.StoreID, EntryId = folder.EntryID, FullFolderPath = folder.FullFolderPath, Folder = folder });
            }
            orderFolders.Sort(delegate (OrderFolder x,
                                    OrderFolder y) {
                // Uses string.CompareTo, which compares by the current culture, not ordinally.
                return x.Name.CompareTo(y.Name);
            }
            );
            return orderFolders;
        }

        /* 
         * Check valid folder
         * 
         * @param Microsoft.Office.Interop.Outlook.MAPIFolder folder
         * 
         * @return bool
         */
        private static bool CheckValidFolder(Microsoft.Office.Interop.Outlook.MAPIFolder folder, OlAccountType accountType = OlAccountType.olExchange) {

            try {
                bool result = true;
                // Non-mail folders are always rejected. Mail folders are rejected on an exact path
                // match with the exclusion list, or on a case-sensitive name fragment.
                if (folder.DefaultItemType == Microsoft.Office.Interop.Outlook.OlItemType.olMailItem) {
                    foreach (string path in foldersToCheck) {
                        if (folder.FolderPath == path) {
                            result = false;
                            break;
                        }
                    }

                    if (result == true
                     && (folder.Name.Contains("Yammer")
                        || folder.Name.Contains("WebExtAddIns")
                        || folder.Name.Contains("Problemas de sincronización"))) {
                        result = false;
                    }
                } else {
                    result = false;
                }

                return result;
            } catch (System.Exception ex) {
                Logger.WriteLog("***EXCEPTION*** OutlookFolderService: CheckValidFolder", ex.ToString());
                return false;
            }
        }

        /* 
       * Check folder exception
       * 
       * @param Microsoft.Office.Interop.Outlook._Application application
       * @param OlDefaultFolders folder
       * 
       * @return string folderPath
       */
        public static string CheckFolderException(Microsoft.Office.Interop.Outlook._Application application, OlDefaultFolders folder, Store store = null) {
            // Reads the given store, else the default one. Stores lacking this default folder
            // throw; the empty string marks that case and is stripped later.
            try {
                return (store ?? application.Session.DefaultStore).GetDefaultFolder(folder).FolderPath;
            } catch (System.Exception) { return ""; }
        }

        /* 
       * Get folder from path
       * 
       * @param string folderPath
       * 
       * @return MAPIFolder
       */
        public static MAPIFolder GetFolder(string folderPath) {
            // For example, "\\Mailbox\Inbox\Sub" loses its leading two backslashes and splits into
            // "Mailbox", "Inbox" and "Sub". The first part is looked up among the session's top
            // folders, and each later part is looked up one level down. Any exception on the way
            // returns null.
            Microsoft.Office.Interop.Outlook.MAPIFolder folder;
            string sDelim = "\\";
            try {
                //get a reference to the Application object
                _Application application = new Microsoft.Office.Interop.Outlook.Application();

                //Remove two delimiter slashes if exist
                if (folderPath.StartsWith(@"\\")) {
                    folderPath = folderPath.Remove(0, 2);
                }

                //Split folder Path into array for folder parsing.
                string[] folderValues = folderPath.Split(sDelim.ToCharArray());

                //first index is primary folder (Mail box Name).
                folder = application.Session.Folders[folderValues[0]] as Microsoft.Office.Interop.Outlook.Folder;

                if (folder != null) {
                    // GetUpperBound(0) is the last index, so every part after the first is
                    // visited.
                    for (int i = 1; i <= folderValues.GetUpperBound(0); i++) {
                        folder = folder.Folders[folderValues[i]] as Microsoft.Office.Interop.Outlook.Folder;
                        if (folder == null) {
                            return null;
                        }
                    }
                    return folder;
                }
                return folder;
            } catch {
                return null;
            }
        }

        /* 
       * Get folders to exclude
       * 
       */
        private static void GetFolderToExclude(OlAccountType accountType = OlAccountType.olExchange, Store store = null) {
            // Rebuilds the list from scratch on each call, reading the given store or the default
            // store when null. Conflicts and local failures are added only for Exchange accounts.
            // Deleted items, sent mail, drafts, junk, RSS feeds and tasks are always added.
            foldersToCheck = new List<string>();
            _Application application = new Microsoft.Office.Interop.Outlook.Application();
            if (accountType == OlAccountType.olExchange) {
                foldersToCheck.Add(CheckFolderException(application, OlDefaultFolders.olFolderConflicts, store));
                foldersToCheck.Add(CheckFolderException(application, OlDefaultFolders.olFolderLocalFailures, store));
            }
            foldersToCheck.Add(CheckFolderException(application, OlDefaultFolders.olFolderDeletedItems, store));
            foldersToCheck.Add(CheckFolderException(application, OlDefaultFolders.olFolderSentMail, store));
            foldersToCheck.Add(CheckFolderException(application, OlDefaultFolders.olFolderDrafts, store));
            foldersToCheck.Add(CheckFolderException(application, OlDefaultFolders.olFolderJunk, store));
            foldersToCheck.Add(CheckFolderException(application, OlDefaultFolders.olFolderRssFeeds, store));
            foldersToCheck.Add(CheckFolderException(application, OlDefaultFolders.olFolderTasks, store));
            // Drops the "" entries from stores that lack one of these default folders.
            foldersToCheck.RemoveAll(x => x == "");
        }

        /* 
      * Check folder exists in inbox
      * 
      * @param string nameFolder
      * 
      * @return bool
      */
        public static bool FolderExists(string nameFolder) {
            // Looks only at direct children of the default store's inbox, comparing names exactly
            // and case-sensitively.
            _Application application = new Microsoft.Office.Interop.Outlook.Application();
            Microsoft.Office.Interop.Outlook.Folders folder = application.Session.DefaultStore.GetDefaultFolder(OlDefaultFolders.olFolderInbox).Folders;

            foreach (Microsoft.Office.Interop.Outlook.MAPIFolder folderItem in folder) {
                if (folderItem.Name == nameFolder) {
                    return true;
                }
            }
            return false;
        }

        /* 
       * Check is folder Sent Mail
       * 
       * @return bool
       */
        public static bool IsFolderSent() {
            // Compares EntryIDs of the active explorer's folder and the session's default Sent
            // Items folder. A sent folder in another account's store therefore gives false.
            _Application application = new Microsoft.Office.Interop.Outlook.Application();

            Microsoft.Office.Interop.Outlook.MAPIFolder currentFolder = application.ActiveExplorer().CurrentFolder;
            Microsoft.Office.Interop.Outlook.MAPIFolder folderSent = application.ActiveExplorer().Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);

            if (currentFolder.EntryID == folderSent.EntryID) {
                return true;
            }
            return false;
        }

        /* 
       * Get current folder name
       * 
       * @return string
       */
        public static string GetCurrentFolder() {
            // Returns only the display name of the active explorer's current folder, not its path.
            _Application application = new Microsoft.Office.Interop.Outlook.Application();
            Microsoft.Office.Interop.Outlook.MAPIFolder currentFolder = application.ActiveExplorer().CurrentFolder;
            return currentFolder.Name;
        }
    }

    /// <summary>
    /// Holds the values read once from a folder for sorting, together with the live Interop folder
    /// used to recurse.
    /// </summary>
    public class OrderFolder {
        /* 
       * Order class folders
       */
        public string Name;
        public string StoreId;
        public string EntryId;
        public string FullFolderPath;

        public Microsoft.Office.Interop.Outlook.Folder Folder;
    }
}
