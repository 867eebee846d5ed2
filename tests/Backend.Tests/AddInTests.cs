using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using EVREVIA.Core.Evlaren.Outlook;
using EVREVIA.Core.Evlaren.Outlook.helpers;
using EVREVIA.Core.Evlaren.Outlook.Infrastructure;
using EVREVIA.Core.Evlaren.Outlook.utils;
using EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;
using OutlookApplication = Microsoft.Office.Interop.Outlook.Application;
using Registry = helpers.RegistryHelper;

namespace Backend.Tests
{
    /// <summary>
    /// xUnit builds one PortalFixture and shares it across every test of this class, while the
    /// constructor below runs again for each test.
    /// </summary>
    public class AddInTests : IClassFixture<PortalFixture>
    {
        /// <summary>
        /// MAPI property tag 0x1035 with type 001F (Unicode string) is the internet Message-ID
        /// header.
        /// </summary>
        private const string MessageIdProperty = "http://schemas.microsoft.com/mapi/proptag/0x1035001F";
        /// <summary>
        /// MAPI property tag 0x1039 with type 001F is the internet References header.
        /// </summary>
        private const string ReferencesProperty = "http://schemas.microsoft.com/mapi/proptag/0x1039001F";
        private readonly PortalFixture portal;
        private readonly NameSpace session;
        private readonly Store store;
        private readonly Account account;

        public AddInTests(PortalFixture portal)
        {
            this.portal = portal;
            portal.Use();
            OutlookApplication.Reset();
            session = new OutlookApplication().Session;
            store = session.AddStore("buzon@fincas.test", true);
            account = session.AddAccount("buzon@fincas.test", store);
            // The current user is an Exchange entry whose primary SMTP address is the store's
            // mailbox, which the MailData tests expect back as ReceiptAdress.
            session.CurrentUser = new MailRecipient(new MailAddressEntry("/o=fincas/cn=buzon", new ExchangeUser { PrimarySmtpAddress = "buzon@fincas.test" }));
        }

        private Folder Default(OlDefaultFolders type) => store.GetDefaultFolder(type);

        /// <summary>
        /// Returns the last child of the named array in the portal's store, so it is the record the
        /// latest request added; read it right after the call under test.
        /// </summary>
        private JToken Stored(string name) => portal.Server.Store[name].Last;

        private MailItem NewMail(bool exchange = true, bool references = true)
        {
            MailItem mail = (MailItem)new OutlookApplication().CreateItem(OlItemType.olMailItem);
            mail.Subject = "Fuga en el garaje";
            mail.Body = "Hay agua en la plaza 12.";
            mail.HTMLBody = "<p>Hay agua en la plaza 12.</p>";
            mail.SentOn = new DateTime(2026, 12, 1, 10, 30, 0);
            mail.SenderEmailType = exchange ? "EX" : "SMTP";
            mail.SenderEmailAddress = exchange ? "/o=fincas/cn=lucia" : "vecina.1a@correo.test";
            mail.Sender = new MailAddressEntry(mail.SenderEmailAddress, exchange ? new ExchangeUser { PrimarySmtpAddress = "vecina.1a@correo.test" } : null);
            mail.SendUsingAccount = account;
            mail.Recipients.Add("/o=fincas/cn=gestor", exchange ? new ExchangeUser { PrimarySmtpAddress = "gestor@fincas.test" } : null);
            mail.Recipients.Add("otro@correo.test");
            mail.PropertyAccessor.SetProperty(MessageIdProperty, "<m1@correo.test>");
            if (references)
            {
                // There are two spaces before the second id, yet
                // MailData_ExchangeSenderRecipientsAndMessageIds expects exactly three ids, so
                // empty pieces must not appear in MessageIdList.
                mail.PropertyAccessor.SetProperty(ReferencesProperty, "<a1@correo.test>  <m1@correo.test> <a2@correo.test>");
            }
            // The mail starts in Inbox, which is the folder
            // AfterAction_DeletesMovesOrLeavesTheMail expects when nothing moves it.
            mail.Move(Default(OlDefaultFolders.olFolderInbox));
            return mail;
        }

        [Fact]
        public void Startup_CreatesThePane_AsTheSavedSettingSays_AndThePressTogglesAndSavesIt()
        {
            // With "0" the pane starts hidden, the press shows it and "1" is saved; with "1" it
            // starts shown, the press hides it and "0" is saved.
            foreach (string saved in new[] { "0", "1" })
            {
                Registry.SaveSetting("gtd", "visiblePannel", saved);
                ThisAddIn addIn = new ThisAddIn();
                addIn.FinishInitialization();
                Assert.Equal(saved == "1", Assert.Single(addIn.CustomTaskPanes).Visible);

                new Ribbon2().OnPressOpen(null);
                Assert.Equal(saved != "1", addIn.CustomTaskPanes.Single().Visible);
                Assert.Equal(saved == "1" ? "0" : "1", Registry.GetSetting("gtd", "visiblePannel", ""));
            }
        }

        [Fact]
        public void Ribbon_XmlCallbacksExistOnRibbon2()
        {
            ThisAddIn addIn = new ThisAddIn();
            var ribbon = (Microsoft.Office.Core.IRibbonExtensibility)addIn.RequestService(typeof(Microsoft.Office.Core.IRibbonExtensibility).GUID);
            XDocument xml = XDocument.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Explorer"));
            // Attribute values are collected in document order, so the expected array also fixes
            // their order in the ribbon XML.
            string[] callbacks = xml.Descendants().Attributes().Where(a => new[] { "onLoad", "onAction", "getImage" }.Contains(a.Name.LocalName)).Select(a => a.Value).ToArray();
            Assert.Equal(new[] { "Ribbon_Load", "GetImage", "OnPressOpen" }, callbacks);
            // Type.GetMethod(string) finds only public methods, so each callback must be public on
            // Ribbon2.
            Assert.All(callbacks, name => Assert.NotNull(typeof(Ribbon2).GetMethod(name)));
        }

        /// <summary>
        /// A region of another type, so the lookup must pick the banner by its type and not by its
        /// position in the list.
        /// </summary>
        private class OtherRegion : IFormRegion
        {
        }

        [Fact]
        public void FormRegions_FindTheBanner()
        {
            BannerGestion banner = new BannerGestion();
            Assert.Same(banner, new WindowFormRegionCollection(new List<IFormRegion> { new OtherRegion(), banner }).BannerGestion);
            Assert.Null(new WindowFormRegionCollection(new List<IFormRegion> { new OtherRegion() }).BannerGestion);
        }

        [Fact]
        public void MailData_ExchangeSenderRecipientsAndMessageIds()
        {
            MailItem mail = NewMail();
            MailHelper helper = new MailHelper(mail);
            Assert.Equal("vecina.1a@correo.test", helper.SenderAdress);
            Assert.Equal("buzon@fincas.test", helper.ReceiptAdress);
            Assert.Equal(new[] { "gestor@fincas.test" }, helper.ReceiptAddressList);
            // The References order is kept and the mail's own id, already among them, is not added
            // a second time.
            Assert.Equal(new[] { "<a1@correo.test>", "<m1@correo.test>", "<a2@correo.test>" }, helper.MessageIdList);

            Assert.Contains("Subject: Fuga en el garaje", File.ReadAllText(helper.SaveToDisk()));
            // SaveToDiskAndCompress is expected to write a GZip file whose decompressed text
            // contains the body.
            using (GZipStream zip = new GZipStream(File.OpenRead(helper.SaveToDiskAndCompress()), CompressionMode.Decompress))
            {
                Assert.Contains("Hay agua en la plaza 12.", new StreamReader(zip).ReadToEnd());
            }

            var data = new InboxService().GetMailData(mail);
            Assert.Equal("<m1@correo.test>", data.MessageId);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), data.InboxDate);
            Assert.True(File.Exists(new InboxService().GetFileName(mail).Result));
        }

        [Fact]
        public void MailData_SmtpSenderNonExchangeRecipientsAndNoSendingAccount()
        {
            MailItem mail = NewMail(exchange: false);
            mail.SendUsingAccount = null;
            MailHelper helper = new MailHelper(mail);
            Assert.Equal("vecina.1a@correo.test", helper.SenderAdress);
            Assert.Equal("buzon@fincas.test", helper.ReceiptAdress);
            // For an SMTP mail with no sending account, the recipient list is expected to hold the
            // mailbox address alone.
            Assert.Equal(new[] { "buzon@fincas.test" }, helper.ReceiptAddressList);
        }

        [Fact]
        public void MailStartingAThread_WithoutReferences_ListsItsOwnId_AndIsSavedToTheInbox()
        {
            MailItem mail = NewMail(exchange: false, references: false);
            // The address is changed after NewMail built the Sender entry, so the inbox record's
            // Sender must come from SenderEmailAddress.
            mail.SenderEmailAddress = "fontaneria@proveedor.test";
            Assert.Equal(new[] { "<m1@correo.test>" }, new MailHelper(mail).MessageIdList);
            Assert.True(new InboxService().Create(mail).Result);
            Assert.Equal("fontaneria@proveedor.test", (string)Stored("inbox")["Sender"]);
        }

        [Fact]
        public void SaveMail_ToThePortalInbox_WithTheFileOrAsJsonAlone()
        {
            Registry.SaveSetting("gtd", "saveEmail", "1");
            Assert.True(new InboxService().Create(NewMail()).Result);
            JToken entry = Stored("inbox");
            Assert.Equal("<m1@correo.test>", (string)entry["MessageId"]);
            Assert.Equal("vecina.1a@correo.test", (string)entry["Sender"]);
            Assert.Equal("msg", (string)entry["InboxAttachment"]["Type"]);
            Assert.Contains("Subject: Fuga en el garaje", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String((string)entry["File"]["Content"])));

            Registry.SaveSetting("gtd", "saveEmail", "0");
            Assert.True(new InboxService().Create(NewMail()).Result);
            entry = Stored("inbox");
            // Without File the add-in must have used the plain JSON inbox path.
            Assert.Null(entry["File"]);
            Assert.Equal(JTokenType.Null, entry["InboxAttachment"].Type);
            // The setting is set back to "1" so later tests start with mail saving on.
            Registry.SaveSetting("gtd", "saveEmail", "1");
        }

        [Fact]
        public void NewIssueFromAMail_UploadsTheMail_AndSendsToManagement()
        {
            Registry.SaveSetting("gtd", "saveEmail", "1");
            IssueRequest request = new IssueRequest { idComunidad = "1201", txDescripcionCorta = "Fuga en el garaje", messageId = "<m1@correo.test>", idPrioridad = "5" };
            Assert.True(new EVREVIA.Core.Evlaren.Outlook.Infrastructure.IssueService().NewIssue(NewMail(), request).Result);
            JToken document = Stored("documents");
            // The name is expected to start with the community id and the start of the subject.
            Assert.StartsWith("emailAdjunto_1201_Fuga _", (string)document["txNombre"]);
            Assert.Equal(61, (int)document["idTipoDocumento"]);
            JToken issue = Stored("issues");
            // The request asks for priority "5", but the stored issue is expected to hold "2".
            Assert.Equal("2", (string)issue["idPrioridad"]);
            Assert.Equal((int)document["idDocumento"], (int)issue["docs"][0]);

            Assert.True(new EVREVIA.Core.Evlaren.Outlook.Infrastructure.IssueService().SendIssueToGestion(new SendIssueGestionRequest { idIncidencia = (int)issue["idIncidencia"], txDescripcion = "A gestión" }).Result);
            Assert.Equal((int)issue["idIncidencia"], (int)Stored("gestiones")["idIncidencia"]);
            Assert.False(new EVREVIA.Core.Evlaren.Outlook.Infrastructure.IssueService().SendIssueToGestion(new SendIssueGestionRequest { idIncidencia = 1 }).Result);
        }

        [Theory]
        [InlineData("delete", "buzon@fincas.test", "Deleted Items", true)]
        [InlineData("moveToFolder", "buzon@fincas.test", "Gestionados", true)]
        [InlineData("moveToFolder", "otra@fincas.test", "Inbox", false)]
        [InlineData("ignore", "buzon@fincas.test", "Inbox", true)]
        public void AfterAction_DeletesMovesOrLeavesTheMail(string postAction, string savedAccount, string endsIn, bool result)
        {
            // GetMAPIFolder creates the folder when it is missing (see
            // Folders_TreeWithoutExcludedOnes_PathsAndTheCurrentFolder), so the target exists
            // before its path is saved.
            MAPIFolder target = OutlookFolderService.GetMAPIFolder("Gestionados");
            Registry.SaveSetting("gtd", "postAction", postAction);
            Registry.SaveSetting("gtd", "accountFolderToMove", savedAccount);
            Registry.SaveSetting("gtd", "folderToMove", target.FolderPath);
            MailItem mail = NewMail();
            // Rows: delete ends in Deleted Items; moveToFolder moves only when the saved account
            // is this mailbox, and with another account the mail stays and the result is false;
            // ignore leaves it in Inbox.
            Assert.Equal(result, new InboxService().DoPostActionMail(mail).Result);
            Assert.Equal(endsIn, mail.Parent.Name);
        }

        [Fact]
        public void Folders_TreeWithoutExcludedOnes_PathsAndTheCurrentFolder()
        {
            Folder inbox = Default(OlDefaultFolders.olFolderInbox);
            inbox.Folders.Add("Gestionados", Type.Missing);
            inbox.Folders.Add("Avisos", Type.Missing);
            store.Root.Folders.Add("Yammer Root", Type.Missing);
            TreeView tree = new TreeView();
            Assert.True(OutlookFolderService.SetFoldersInTreeView(tree, "buzon@fincas.test"));
            // Yammer Root must not appear among the top-level nodes.
            Assert.Equal(new[] { "Inbox", "Outbox", "Sync Issues" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // The folders were added as Gestionados then Avisos, so the expected order shows the
            // children are sorted by name.
            Assert.Equal(new[] { "Avisos", "Gestionados" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Each node's Tag holds the folder's full path, the form GetFolder accepts below.
            Assert.Equal(@"\\buzon@fincas.test\Inbox\Avisos", tree.Nodes[0].Nodes[0].Tag);
            Assert.False(OutlookFolderService.SetFoldersInTreeView(tree, "nadie@fincas.test"));
            session.AddAccount("otra@fincas.test", session.AddStore("otra@fincas.test", false));
            Assert.True(OutlookFolderService.SetFoldersInTreeView(tree, "otra@fincas.test"));
            // The tree is rebuilt for the second account, and that store is expected to show only
            // Inbox and Outbox.
            Assert.Equal(new[] { "Inbox", "Outbox" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

            Assert.Equal("Avisos", OutlookFolderService.GetFolder(@"\\buzon@fincas.test\Inbox\Avisos").Name);
            Assert.Null(OutlookFolderService.GetFolder(@"\\buzon@fincas.test\Inbox\No existe"));
            Assert.False(OutlookFolderService.FolderExists("Nueva"));
            // Two calls give the same EntryID, so the second call must find the folder the first
            // one created.
            Assert.Equal(OutlookFolderService.GetMAPIFolder("Nueva").EntryID, OutlookFolderService.GetMAPIFolder("Nueva").EntryID);
            Assert.True(OutlookFolderService.FolderExists("Nueva"));

            Assert.Equal("Inbox", OutlookFolderService.GetCurrentFolder());
            Assert.False(OutlookFolderService.IsFolderSent());
            new OutlookApplication().ActiveExplorer().CurrentFolder = Default(OlDefaultFolders.olFolderSentMail);
            Assert.True(OutlookFolderService.IsFolderSent());
        }

        [Fact]
        public void WorkQueue_RunsOneAtATime_AndDropsPendingWork()
        {
            // "first" holds the only worker on the gate. While it waits, "pending" and "after" are
            // queued with false and "latest" without it; the expected run order shows that
            // "latest" drops "pending" but not the later "after".
            CSThreadPool pool = new CSThreadPool("prueba");
            ManualResetEvent gate = new ManualResetEvent(false), started = new ManualResetEvent(false);
            List<string> ran = new List<string>();
            int running = 0, most = 0;
            Action<object> work = name =>
            {
                // most records the highest number of runs at once; 1 means the queue never ran two
                // items together.
                most = Math.Max(most, Interlocked.Increment(ref running));
                if ((string)name == "first")
                {
                    started.Set();
                    gate.WaitOne();
                }
                lock (ran) ran.Add((string)name);
                Interlocked.Decrement(ref running);
            };
            pool.QueueWork(work, "first");
            Assert.True(started.WaitOne(5000));
            pool.QueueWork(work, "pending", false);
            pool.QueueWork(work, "latest");
            pool.QueueWork(work, "after", false);
            gate.Set();
            Stopwatch watch = Stopwatch.StartNew();
            while (ran.Count < 3 && watch.ElapsedMilliseconds < 5000) Thread.Sleep(20);
            // The extra wait lets a dropped "pending" run show up before the order is checked.
            Thread.Sleep(200);
            Assert.Equal(new[] { "first", "latest", "after" }, ran);
            Assert.Equal(1, most);
        }

        [Fact]
        public void DelayedAction_RunsOnceOnTheUiTimer()
        {
            int runs = 0;
            // Nothing may run synchronously; the loop below pumps the message loop so a WinForms
            // timer on this thread can fire, and after 500 ms exactly one run is expected.
            DelayHelper.DelayAction(20, () => runs++);
            Assert.Equal(0, runs);
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 500)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.Equal(1, runs);
        }

        [Fact]
        public void RemoveHtmlTags_KeepsABareLessThan()
        {
            // Tags with attributes, self-closing tags and uppercase tags are removed, but "<"
            // followed by a space is kept. "a < b" + "" + " y " + "c" gives "a < b y c".
            Assert.Equal("a < b y c", StringUtils.RemoveHTMLTags("<p class=\"x\">a < b</p><br/> y <B>c</B>"));
        }

        [Fact]
        public void Settings_SaveGetDeleteAndCopyFromAnOlderVersion()
        {
            // A fresh section name per run keeps this test clear of values left by earlier runs.
            string section = "prueba" + Guid.NewGuid().ToString("N");
            Assert.Equal("defecto", Registry.GetSetting(section, "clave", "defecto"));
            Registry.SaveSetting(section, "clave", "valor");
            Registry.SaveSetting(section, "otra", "valor2");
            using (RegistryKey key = System.Windows.Forms.Application.UserAppDataRegistry.OpenSubKey(section, true))
            {
                key.SetValue("numero", 5);
            }
            Assert.Equal("valor", Registry.GetSetting(section, "clave", "defecto"));
            // A DWORD value is expected to read as null, not as the default.
            Assert.Null(Registry.GetSetting(section, "numero", "defecto"));
            Registry.DeleteSetting(section, "clave");
            Assert.Equal("defecto", Registry.GetSetting(section, "clave", "defecto"));
            Assert.Equal("valor2", Registry.GetSetting(section, "otra", ""));
            Registry.DeleteSetting(section);
            Assert.Equal("", Registry.GetSetting(section, "otra", ""));
            System.Windows.Forms.Application.UserAppDataRegistry.DeleteSubKeyTree(section);

            RegistryKey current = System.Windows.Forms.Application.UserAppDataRegistry;
            // This takes the key path between the hive and the last part. For a name such as
            // HKEY_CURRENT_USER\Software\A\B\V it gives Software\A\B, the parent under which
            // sibling version keys sit.
            string parentPath = current.Name.Substring(current.Name.IndexOf('\\') + 1, current.Name.LastIndexOf('\\') - current.Name.IndexOf('\\') - 1);
            using (RegistryKey older = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(parentPath + "\\0.0.2\\" + section))
            {
                older.SetValue("postAction", "moveToFolder");
            }
            // validateData is expected to copy the setting from the 0.0.2 key into the current
            // version's section.
            Registry.validateData(section);
            Assert.Equal("moveToFolder", Registry.GetSetting(section, "postAction", ""));
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(parentPath + "\\0.0.2\\" + section);
            System.Windows.Forms.Application.UserAppDataRegistry.DeleteSubKeyTree(section);
        }

        [Fact]
        public void Logger_WritesOnlyWhenSaveLogsIsOn()
        {
            string quiet = "silencio-" + Guid.NewGuid(), loud = "registro-" + Guid.NewGuid();
            // The logger is stopped before and after writing so both entries are flushed, and none
            // left from before mixes in.
            Logger.StopLogger();
            Registry.SaveSetting("gtd", "saveLogs", "0");
            Logger.WriteLog("prueba", quiet);
            Registry.SaveSetting("gtd", "saveLogs", "1");
            Logger.WriteLog("prueba", loud);
            Registry.SaveSetting("gtd", "saveLogs", "0");
            Logger.StopLogger();
            // Every file below the working folder whose path contains LogPlugin_ is read, since
            // the log may sit in a subfolder.
            string[] logs = Directory.GetFiles(".", "*", SearchOption.AllDirectories).Where(f => f.Contains("LogPlugin_")).Select(File.ReadAllText).ToArray();
            Assert.Contains(logs, text => text.Contains("prueba --> " + loud));
            Assert.DoesNotContain(logs, text => text.Contains(quiet));
        }
    }
}
