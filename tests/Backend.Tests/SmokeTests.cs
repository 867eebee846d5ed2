using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using Microsoft.Office.Interop.Outlook;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Smoke()
        {
            var p = new EVREVIAPanel { Collapsable = true, Size = new Size(200, 100) };
            using (var bmp = new Bitmap(200, 100))
            using (var g = Graphics.FromImage(bmp))
            {
                p.GetType().GetMethod("OnPaint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(p, new object[] { new PaintEventArgs(g, new Rectangle(0, 0, 200, 100)) });
            }
            Microsoft.Office.Interop.Outlook.Application.Reset();
            var s = new Microsoft.Office.Interop.Outlook.Application().Session.AddStore("Buzon", true);
            MailItem m = new MailItem();
            m.Move(s.GetDefaultFolder(OlDefaultFolders.olFolderInbox));
            Assert.Single(((Folder)s.GetDefaultFolder(OlDefaultFolders.olFolderInbox)).Items);
            helpers.RegistryHelper.SaveSetting("gtd", "x", "1");
            Assert.Equal("1", helpers.RegistryHelper.GetSetting("gtd", "x", "0"));
            Assert.Contains("OnPressOpen", new EVREVIA.Core.Evlaren.Outlook.Ribbon2().GetCustomUI(""));
        }
    }
}
