using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;

namespace PeldeNex.Inventaires.Tests
{
    public class LicenceTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        static void AddItems(int count)
        {
            for (int i = 0; i < count; i++) DB.Direct.SetField("ITEM", "Id_File", DB.Tools.AddNewEmptyRecord("ITEM"), AppData.Id_File);
        }

        [Fact]
        public void AStoredKeyLeavesTheProgramUnregistered()
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Registration", "Key", "ABCD-EFGH-IJKL-MNOP-QRST");
            Shareware.Init();
            Assert.Equal("ABCD-EFGH-IJKL-MNOP-QRST", SharewareLib.Data.SerialKey);
            Assert.True(SharewareLib.Key.IsShareware());

            ToolStripMenuItem registration = new ToolStripMenuItem { Visible = false };
            SharewareLib.Demo.Menu(registration);
            Assert.True(registration.Available);
        }

        [Fact]
        public void TheTwentyFirstItemOfAFolderIsRefused()
        {
            Shareware.Init();
            int first = env.CreateFolder("Maison");
            AddItems(19);
            Assert.True(SharewareLib.Demo.CanAdd());
            AddItems(1);
            Assert.False(SharewareLib.Demo.CanAdd());

            env.CreateFolder("Bureau");
            Assert.True(SharewareLib.Demo.CanAdd());
            env.OpenFolder(first);
            Assert.False(SharewareLib.Demo.CanAdd());
        }

        /// <summary>Runs the update check against a local version server answering AVersion.</summary>
        static MiscCtrl.UpdateVersionBtnCtrl CheckAgainst(string AVersion)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config\\Servers", "Version", "http://localhost:" + port + "/version");
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add("http://localhost:" + port + "/");
                server.Start();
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
                btn.Check();
                Assert.True(btn.CheckThread.Join(10000));
                Assert.True(after);
                Assert.True(btn.VersionChecked);
                return btn;
            }
        }

        [Fact]
        public void UpdateCheckComparesTheServedVersionWithThisOne()
        {
            Version current = Version.Parse(Update.CurrentVersion());
            Assert.False(CheckAgainst(current.ToString()).IsNewVersion);
            Assert.False(CheckAgainst(new Version(current.Major, current.Minor - 1, 9, 9).ToString()).IsNewVersion);
            MiscCtrl.UpdateVersionBtnCtrl newer = CheckAgainst(new Version(current.Major, current.Minor, current.Build + 1, 0).ToString());
            Assert.True(newer.IsNewVersion);
            Assert.EndsWith("/telechargement", newer.Data.Url);
        }

        [Fact]
        public void ScannerSettingsAreReadBackPerProduct()
        {
            ScannerLib.Config.SourceName = "Scanner TWAIN virtuel";
            ScannerLib.Config.Resolution = 300;
            ScannerLib.Config.PixelType = ScannerLib.TPixelType.Gray;
            ScannerLib.Config.Save(SoftwareDesc.SoftName);
            ScannerLib.Config.SourceName = "";
            ScannerLib.Config.Resolution = 200;
            ScannerLib.Config.PixelType = ScannerLib.TPixelType.Color;

            ScannerLib.Config.Load("Autre produit");
            Assert.Equal("", ScannerLib.Config.SourceName);
            ScannerLib.Config.Load(SoftwareDesc.SoftName);
            Assert.Equal("Scanner TWAIN virtuel", ScannerLib.Config.SourceName);
            Assert.Equal(300, ScannerLib.Config.Resolution);
            Assert.Equal(ScannerLib.TPixelType.Gray, ScannerLib.Config.PixelType);
            ScannerLib.Config.SourceName = "";
            ScannerLib.Config.Resolution = 200;
            ScannerLib.Config.PixelType = ScannerLib.TPixelType.Color;
        }

        [Fact]
        public void PrinterSettingsAreReadBackAndAMissingPrinterIsReported()
        {
            PrintersLib.Config.PaperName = "A5";
            PrintersLib.Config.Landscape = true;
            PrintersLib.Config.MarginLeft = 25;
            PrintersLib.Config.Save();
            PrintersLib.Config.PaperName = "A4";
            PrintersLib.Config.Landscape = false;
            PrintersLib.Config.MarginLeft = 10;

            PrintersLib.Config.Init();
            Assert.Equal("A5", PrintersLib.Config.PaperName);
            Assert.True(PrintersLib.Config.Landscape);
            Assert.Equal(25, PrintersLib.Config.MarginLeft);

            PrintersLib.Config.PrinterName = "Imprimante retirée";
            PrintersLib.Config.Save();
            Assert.Throws<InvalidOperationException>(() => PrintersLib.Config.Init());
            PrintersLib.Config.PrinterName = "";
            PrintersLib.Config.PaperName = "A4";
            PrintersLib.Config.Landscape = false;
            PrintersLib.Config.MarginLeft = 10;
        }
    }
}
