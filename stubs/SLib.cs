// Stand-in for SLib, the maker's licence library and its licence server, which cannot be had
// here. Every key is refused (the program stays unregistered); reports are written to stderr.
using System;

namespace SLib
{
	public static class sk
	{
		/// <summary>Licence check of a key: always refused.</summary>
		public static bool Check(string AKey, bool AOnLine)
		{
			Console.Error.WriteLine("[SLib stand-in] clé refusée");
			return false;
		}

		/// <summary>True = illegal key: every key is.</summary>
		public static bool IllKey(string AKey)
		{
			return true;
		}

		public static void CheckFirstLaunch()
		{
			Console.Error.WriteLine("[SLib stand-in] premier lancement de " + AppLib.SoftwareDesc.SoftName);
		}

		/// <summary>Error report sent to the licence server; here written to stderr.</summary>
		public static void CheckFalsePositive(string AMessage)
		{
			Console.Error.WriteLine("[SLib stand-in] rapport : " + AMessage);
		}

		/// <summary>Removes the stored key.</summary>
		public static void Delete()
		{
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Registration", "Key", "");
		}
	}
}
