using System.Diagnostics;

namespace CommonLib
{
	/// <summary>Hands URLs and files to the system's opener (the shell on Windows, xdg-open on Unix).</summary>
	public static class ProcessExe
	{
		public static void Web(string AUrl)
		{
			ShellExecute(AUrl, "", "");
		}

		/// <summary>Opens the user manual: the PDF beside the program, else the product's web site.</summary>
		public static void Manual()
		{
			string pdf = System.IO.Path.ChangeExtension(typeof(ProcessExe).Assembly.Location, ".pdf");
			if (System.IO.File.Exists(pdf)) ShellExecute(pdf, "", "");
			else Web(AppLib.SoftwareDesc.WebSite);
		}

		public static void ShellExecute(string AFileName, string AWorkingDir, string AArguments)
		{
			bool unix = System.Environment.OSVersion.Platform == System.PlatformID.Unix;
			ProcessStartInfo psi = unix && !AFileName.EndsWith(".exe", System.StringComparison.OrdinalIgnoreCase)
				? new ProcessStartInfo("xdg-open", "\"" + AFileName + "\"")
				: new ProcessStartInfo(AFileName, AArguments);
			psi.UseShellExecute = !unix;
			if (AWorkingDir != "") psi.WorkingDirectory = AWorkingDir;
			Process.Start(psi);
		}
	}
}
