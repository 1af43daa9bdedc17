namespace SharewareLib
{
	public static class Key
	{
		/// <summary>The stored serial key ("" when none is stored).</summary>
		public static string Load()
		{
			return RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Registration", "Key", "");
		}

		/// <summary>True unless the loaded key passes the licence check (SLib.sk).</summary>
		public static bool IsShareware()
		{
			return string.IsNullOrEmpty(Data.SerialKey) || !SLib.sk.Check(Data.SerialKey, false);
		}
	}
}
