using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Bouton de la barre de menus : la recherche d'une nouvelle version (AppLib.Update) se fait sur
	/// un thread (CheckThread) ; AfterCheck est levé ensuite sur le thread du contrôle. Un clic
	/// ouvre la page de téléchargement (Data.Url) quand une nouvelle version existe.
	/// </summary>
	public class UpdateVersionBtnCtrl : UserControl
	{
		public delegate void AfterCheckHandler(object sender, EventArgs e);

		public event AfterCheckHandler AfterCheck;

		private readonly LinkLabel Link_Version = new LinkLabel();

		public Thread CheckThread { get; private set; }

		public AppLib.Update.Data Data { get; private set; } = new AppLib.Update.Data();

		public bool IsNewVersion { get; set; }

		public bool VersionChecked { get; set; }

		public UpdateVersionBtnCtrl()
		{
			Link_Version.Dock = DockStyle.Fill;
			Link_Version.TextAlign = ContentAlignment.MiddleRight;
			Link_Version.LinkBehavior = LinkBehavior.HoverUnderline;
			Link_Version.LinkClicked += (s, e) => { if (IsNewVersion) CommonLib.ProcessExe.Web(Data.Url); };
			Controls.Add(Link_Version);
		}

		public void Check()
		{
			if (CheckThread != null && CheckThread.IsAlive) return;
			Link_Version.Text = "Recherche d'une mise à jour ...";
			CheckThread = new Thread(() =>
			{
				AppLib.Update.Data d = new AppLib.Update.Data();
				VersionChecked = AppLib.Update.Read(d);
				IsNewVersion = VersionChecked && AppLib.Update.IsNewer(d.Version);
				Data = d;
				if (IsHandleCreated) BeginInvoke(new MethodInvoker(OnAfterCheck)); else OnAfterCheck();
			});
			CheckThread.IsBackground = true;
			CheckThread.Start();
		}

		private void OnAfterCheck()
		{
			Link_Version.Text = IsNewVersion ? "Version " + Data.Version + " disponible" : "";
			if (AfterCheck != null) AfterCheck(this, EventArgs.Empty);
		}
	}
}
