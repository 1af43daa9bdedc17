using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace NetLib
{
	public static class Internet
	{
		/// <summary>
		/// True when a TCP connection opens to the product's web site (or to the host:port of the
		/// setting "&lt;SoftwareRegKey&gt;\Config\Servers" / "Internet") within 3 seconds.
		/// </summary>
		public static bool IsConnected()
		{
			if (!NetworkInterface.GetIsNetworkAvailable()) return false;
			Uri site = new Uri(AppLib.SoftwareDesc.WebSite);
			string target = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Servers", "Internet", site.Host + ":" + site.Port);
			int i = target.LastIndexOf(':');
			try
			{
				using (TcpClient c = new TcpClient())
				{
					IAsyncResult r = c.BeginConnect(target.Substring(0, i), int.Parse(target.Substring(i + 1)), null, null);
					if (!r.AsyncWaitHandle.WaitOne(3000)) return false;
					c.EndConnect(r);
					return true;
				}
			}
			catch (SocketException) { return false; }
		}
	}
}
