using System.IO;

namespace CommonLib
{
	public static class Disk
	{
		/// <summary>True when the drive (letter, or root on Unix) is a removable one such as a USB stick.</summary>
		public static bool IsUsb(string ADrive)
		{
			string root = ADrive.Length == 1 && char.IsLetter(ADrive[0]) ? ADrive + ":\\" : ADrive;
			try { return new DriveInfo(root).DriveType == DriveType.Removable; }
			catch (System.ArgumentException) { return false; }
		}
	}
}
