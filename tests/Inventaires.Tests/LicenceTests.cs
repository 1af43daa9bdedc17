/*
 * Tests the shareware licence, the unregistered reminder, the update check, and how scanner and
 * printer settings are saved and read back. Each test works against its own TestEnvironment, which
 * Dispose tears down. The form-driven tests go through Run. Judging by the assertions, Run returns
 * the type names of the forms shown while an action runs, in order, and hands each form to a
 * callback that acts on it. The update test serves a version reply from a local HTTP listener that
 * the program is pointed at through the registry.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using AppLib;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;

namespace PeldeNex.Inventaires.Tests
{
    public class LicenceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new test-class instance for every test, so each test gets a fresh
        /// environment, and Dispose tears it down afterwards.
        /// </summary>
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        [Fact]
        public void AKeyTypedOrStoredLeavesTheProgramUnregistered()
        {
            Shareware.Init();
            // The callback types a key into the serial-key form and presses OK. The message box
            // that answers it is the second name in the list asserted below.
            List<string> shown = Run(SharewareLib.Dialog.SerialKey, f =>
            {
                Field<TextBox>(f, "Ed_Key").Text = "ABCD-EFGH-IJKL-MNOP-QRST";
                Call(f, "Btn_Ok_Click");
                f.Close();
            });
            Assert.Equal(new[] { "SerialKeyForm", "MessageBoxForm" }, shown);
            // The typed key is refused: the program stays shareware and Load finds nothing stored.
            Assert.True(SharewareLib.Key.IsShareware());
            Assert.Equal("", SharewareLib.Key.Load());

            // A key written straight into the registry is read by the next Init into
            // Data.SerialKey, but even so it does not make the program registered.
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Registration", "Key", "ABCD-EFGH-IJKL-MNOP-QRST");
            Shareware.Init();
            Assert.Equal("ABCD-EFGH-IJKL-MNOP-QRST", SharewareLib.Data.SerialKey);
            Assert.True(SharewareLib.Key.IsShareware());

            // The menu item starts hidden, so Available turning true shows that Demo.Menu offers
            // registration while the program is unregistered.
            ToolStripMenuItem registration = new ToolStripMenuItem { Visible = false };
            SharewareLib.Demo.Menu(registration);
            Assert.True(registration.Available);
        }

        [Fact]
        public void WhileUnregisteredTheReminderComesAndLeadsToTheOrderForm()
        {
            Shareware.Init();
            string product = null, price = null;
            // The reminder timer's tick handler is called directly instead of waiting for the
            // timer, and the main form is disposed once the check is done.
            using (fMain main = new fMain())
                Assert.Equal(new[] { "MessageForm", "OrderForm" }, Run(() => Call(main, "Timer_Shareware_Tick"), f =>
                {
                    // The first form is the reminder. Its Order button opens the order form, which
                    // falls through to the label reads below on the callback's next call.
                    if (f is SharewareLib.MessageForm) { Call(f, "Btn_Order_Click"); f.Close(); return; }
                    product = Field<Label>(f, "Lab_Product").Text;
                    price = Field<Label>(f, "Lab_Price").Text;
                    f.Close();
                }));
            Assert.StartsWith("PeldeNex Inventaires " + SoftwareDesc.GetShortVersionString(), product);
            // The price label is compared as literal French-formatted text, currency sign
            // included.
            Assert.Equal("Prix : 39,90 €", price);
        }

        /// <summary>Runs the update check against a local version server answering AVersion.</summary>
        static MiscCtrl.UpdateVersionBtnCtrl CheckAgainst(string AVersion)
        {
            // Binding port 0 lets the system pick a free port. It is released straight away so
            // that the HttpListener below can claim it, and the configured version URL points
            // there.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config\\Servers", "Version", "http://localhost:" + port + "/version");
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add("http://localhost:" + port + "/");
                server.Start();
                // The listener answers exactly one request, asynchronously. The reply is key=value
                // lines carrying the version under test, a download url on the same port and an
                // empty minversion.
                server.BeginGetContext(r =>
                {
                    HttpListenerContext c = server.EndGetContext(r);
                    byte[] body = Encoding.UTF8.GetBytes("version=" + AVersion + "\nurl=http://localhost:" + port + "/telechargement\nminversion=\n");
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }, null);
                MiscCtrl.UpdateVersionBtnCtrl btn = new MiscCtrl.UpdateVersionBtnCtrl();
                bool after = false;
                btn.AfterCheck += (s, e) => after = true;
                // Check does its work on CheckThread. Joining it with a ten-second limit makes
                // sure the reply has been handled before AfterCheck and VersionChecked are
                // asserted.
                btn.Check();
                Assert.True(btn.CheckThread.Join(10000));
                Assert.True(after);
                Assert.True(btn.VersionChecked);
                // The button is returned after the listener is disposed; its check results are
                // already set by then.
                return btn;
            }
        }

        [Fact]
        public void UpdateCheckComparesTheServedVersionWithThisOne()
        {
            Version current = Version.Parse(SoftwareDesc.Version);
            Assert.False(CheckAgainst(current.ToString()).IsNewVersion);
            Assert.False(CheckAgainst(new Version(current.Major, current.Minor - 1, 9, 9).ToString()).IsNewVersion);
            // One build above the current version is reported as newer, and Data.Url carries the
            // url from the served reply.
            MiscCtrl.UpdateVersionBtnCtrl newer = CheckAgainst(new Version(current.Major, current.Minor, current.Build + 1, 0).ToString());
            Assert.True(newer.IsNewVersion);
            Assert.EndsWith("/telechargement", newer.Data.Url);
        }

        [Fact]
        public void ScannerSettingsAreReadBackPerProduct()
        {
            // The values saved under this product's name are then overwritten in memory, so only a
            // real Load can bring them back.
            ScannerLib.Config.SourceName = "Scanner TWAIN virtuel";
            ScannerLib.Config.Resolution = 300;
            ScannerLib.Config.PixelType = ScannerLib.TPixelType.Gray;
            ScannerLib.Config.Save(SoftwareDesc.SoftName);
            ScannerLib.Config.SourceName = "";
            ScannerLib.Config.Resolution = 200;
            ScannerLib.Config.PixelType = ScannerLib.TPixelType.Color;

            // Loading under another product name leaves the source name empty, which shows that
            // the settings are stored per product.
            ScannerLib.Config.Load("Autre produit");
            Assert.Equal("", ScannerLib.Config.SourceName);
            ScannerLib.Config.Load(SoftwareDesc.SoftName);
            Assert.Equal("Scanner TWAIN virtuel", ScannerLib.Config.SourceName);
            Assert.Equal(300, ScannerLib.Config.Resolution);
            Assert.Equal(ScannerLib.TPixelType.Gray, ScannerLib.Config.PixelType);
            // The static scanner config is put back to its defaults so later tests do not inherit
            // these values.
            ScannerLib.Config.SourceName = "";
            ScannerLib.Config.Resolution = 200;
            ScannerLib.Config.PixelType = ScannerLib.TPixelType.Color;
        }

        [Fact]
        public void AMissingSavedPrinterIsReported()
        {
            // Saving the name of a printer that does not exist makes the next Init throw
            // InvalidOperationException.
            PrintersLib.Config.PrinterName = "Imprimante retirée";
            PrintersLib.Config.Save();
            Assert.Throws<InvalidOperationException>(() => PrintersLib.Config.Init());
            PrintersLib.Config.PrinterName = "";
        }
    }
}
