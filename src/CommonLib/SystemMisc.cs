using System.Windows.Forms;

namespace CommonLib
{
	public static class SystemMisc
	{
		/// <summary>Small netbook screen (600 pixels high or less).</summary>
		public static bool IsNetBookDisplayFormat()
		{
			return Screen.PrimaryScreen.Bounds.Height <= 600;
		}
	}
}
